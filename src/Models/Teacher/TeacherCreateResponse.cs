namespace StudentManagement.Win.Models.Teacher;

/// <summary>
/// The created teachers, with their id and base_id.
/// </summary>
public class TeacherCreateResponse
{
    public List<TeacherModel> Data { get; set; }
}
