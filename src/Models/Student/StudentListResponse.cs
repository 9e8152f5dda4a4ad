namespace StudentManagement.Win.Models.Student;

/// <summary>
/// Envelope of the student list; only the first entry is read.
/// </summary>
public class StudentListResponse
{
    public List<StudentListData> Data { get; set; }
}
