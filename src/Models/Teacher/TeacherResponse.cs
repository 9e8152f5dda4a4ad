namespace StudentManagement.Win.Models.Teacher;

/// <summary>
/// Envelope of the teacher list.
/// </summary>
public class TeacherResponse
{
    public List<TeacherModel> Data { get; set; }
}
