/*
 * Working-day flags for an edit, sent with lower-case keys such as status and monday, and stamped
 * with updated_by.
 */
namespace StudentManagement.Win.Models.Teacher;

/// <summary>
/// Working days sent with an update.
/// </summary>
public class TeacherParameterUpdateRequest
{
    public bool status { get; set; }
    public bool monday { get; set; }
    public bool tuesday { get; set; }
    public bool wednesday { get; set; }
    public bool thursday { get; set; }
    public bool friday { get; set; }
    public bool saturday { get; set; }
    public bool sunday { get; set; }
    public string updated_by { get; set; }
}
