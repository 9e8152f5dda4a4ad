/*
 * Pascal-cased names are sent exactly as written, so these keys go out as Status, Monday and so
 * on, unlike the lower-case keys of the update body.
 */
namespace StudentManagement.Win.Models.Teacher;

/// <summary>
/// Working days sent with a new teacher.
/// </summary>
public class TeacherParameterRequest
{
    public bool Status { get; set; }
    public bool Monday { get; set; }
    public bool Tuesday { get; set; }
    public bool Wednesday { get; set; }
    public bool Thursday { get; set; }
    public bool Friday { get; set; }
    public bool Saturday { get; set; }
    public bool Sunday { get; set; }
    public string created_by { get; set; }
}
