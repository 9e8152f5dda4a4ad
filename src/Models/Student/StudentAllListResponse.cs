namespace StudentManagement.Win.Models.Student;

/// <summary>
/// Same envelope as StudentListResponse, read only for its students.
/// </summary>
public class StudentAllListResponse
{
    public List<StudentListData> Data { get; set; }
}
