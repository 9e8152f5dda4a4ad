namespace StudentManagement.Win.Models.Student;

/// <summary>
/// The created students, with their id and base_id.
/// </summary>
public class StudentCreateResponse
{
    public List<StudentModel> Data { get; set; }
}
