namespace StudentManagement.Win.Models.Teacher;

/// <summary>
/// Envelope of one teacher's detail.
/// </summary>
public class TeacherDetailResponse
{
    public List<TeacherDetailModel> Data { get; set; }
}
