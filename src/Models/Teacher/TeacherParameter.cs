/*
 * Read-side working days of a teacher: a status flag plus one flag per day from Monday to Sunday;
 * a day the service omits reads as false.
 */
namespace StudentManagement.Win.Models.Teacher;

/// <summary>
/// Status and working days of a teacher.
/// </summary>
public class TeacherParameter
{
    public bool status { get; set; }
    public bool monday { get; set; }
    public bool tuesday { get; set; }
    public bool wednesday { get; set; }
    public bool thursday { get; set; }
    public bool friday { get; set; }
    public bool saturday { get; set; }
    public bool sunday { get; set; }
    public string created_by { get; set; }
}
