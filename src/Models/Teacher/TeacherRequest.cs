namespace StudentManagement.Win.Models.Teacher;

/// <summary>
/// Body for creating one teacher. Keys are sent exactly as written.
/// </summary>
public class TeacherRequest
{
    public string identity_number { get; set; }
    public string Name { get; set; }
    public string Surname { get; set; }
    public string Branch { get; set; }
    public Guid school_base_id { get; set; }
    public string created_by { get; set; }
    public TeacherParameterRequest Parameters { get; set; }
}
