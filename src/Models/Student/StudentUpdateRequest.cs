/*
 * Edits a student and, nested in the same body, its location and parameters.
 */
namespace StudentManagement.Win.Models.Student;

/// <summary>
/// Body for editing one student; base_id selects it.
/// </summary>
public class StudentUpdateRequest
{
    public Guid base_id { get; set; }
    public string identity_number { get; set; }
    public string name { get; set; }
    public string surname { get; set; }
    public DateTime birthday { get; set; }
    public Guid student_parent_id { get; set; }
    public string updated_by { get; set; }
    public string ram_no { get; set; }
    /// <summary>
    /// These two keys start lower-case, unlike the create body's CreateStudentLocationRequest and
    /// CreateStudentParameterRequest; since names are sent as written, the difference reaches the
    /// JSON.
    /// </summary>
    public UpdateStudentLocationRequest updateStudentLocationRequest { get; set; }
    public UpdateStudentParameterRequest updateStudentParameterRequest { get; set; }
}
