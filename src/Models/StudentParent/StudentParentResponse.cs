namespace StudentManagement.Win.Models.StudentParent;

/// <summary>
/// Envelope of the parent list.
/// </summary>
public class StudentParentResponse
{
    public List<StudentParentModel> Data { get; set; }
}
