namespace StudentManagement.Win.Models.Teacher;

/// <summary>
/// Body for editing one teacher; base_id selects it.
/// </summary>
public class TeacherUpdateRequest
{
    public Guid base_id { get; set; }
    public string identity_number { get; set; }
    public string name { get; set; }
    public string surname { get; set; }
    public string branch { get; set; }
    public string updated_by { get; set; }
    public TeacherParameterUpdateRequest updateParameters { get; set; }
}
