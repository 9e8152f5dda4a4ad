namespace StudentManagement.Win.Models.Student;

/// <summary>
/// Envelope of the student detail. The key is lower-case data.
/// </summary>
public class StudentGetDetailResponse
{
    public List<StudentGetDetailRequest> data { get; set; }
}
