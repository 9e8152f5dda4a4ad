/*
 * Nests the location and parameter bodies inside the student body, so one request carries all
 * three.
 */
namespace StudentManagement.Win.Models.Student;

/// <summary>
/// Body for creating one student with its location and parameters.
/// </summary>
public class StudentCreateRequest
{
    public Guid student_parent_id { get; set; }
    public Guid school_base_id { get; set; }
    public string identity_number { get; set; }
    public string name { get; set; }
    public string surname { get; set; }
    public DateTime birthday { get; set; }
    public string created_by { get; set; }
    public string ram_no { get; set; }
    /// <summary>
    /// These two keys go out Pascal-cased as written, unlike the snake_case fields around them;
    /// renaming a property renames its JSON key.
    /// </summary>
    public CreateStudentLocationRequest CreateStudentLocationRequest { get; set; }
    public StudentCreateParameterRequest CreateStudentParameterRequest { get; set; }
}
