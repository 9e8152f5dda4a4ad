namespace StudentManagement.Win.Models.StudentParent;

/// <summary>
/// The created parents, with their id and base_id.
/// </summary>
public class StudentParentCreateResponse
{
    public List<StudentParentModel> Data { get; set; }
}
