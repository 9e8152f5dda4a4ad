namespace StudentManagement.Win.Models.Teacher;

/// <summary>
/// Envelope of the teacher list, as the lesson screen reads it.
/// </summary>
public class TeacherListResponse
{
    public List<TeacherModel> Data { get; set; }
}
