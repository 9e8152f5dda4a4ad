/*
 * Read-side copy of a student's parameters, filled from the detail response with the same flags as
 * the create and update bodies.
 */
namespace StudentManagement.Win.Models.Student;

/// <summary>
/// Parameters shown on the detail screen.
/// </summary>
public class StudentGetDetailParametersRequest
{
    public bool status { get; set; }
    public bool additional_lesson { get; set; }
    public string group_code { get; set; }
    /// <summary>
    /// Keys are matched without regard to case when read, and a flag missing from the response
    /// stays false rather than failing.
    /// </summary>
    public bool monday_morning { get; set; }
    public bool monday_afternoon { get; set; }
    public bool tuesday_morning { get; set; }
    public bool tuesday_afternoon { get; set; }
    public bool wednesday_morning { get; set; }
    public bool wednesday_afternoon { get; set; }
    public bool thursday_morning { get; set; }
    public bool thursday_afternoon { get; set; }
    public bool friday_morning { get; set; }
    public bool friday_afternoon { get; set; }
    public bool saturday_morning { get; set; }
    public bool saturday_afternoon { get; set; }
    public bool sunday_morning { get; set; }
    public bool sunday_afternoon { get; set; }
}
