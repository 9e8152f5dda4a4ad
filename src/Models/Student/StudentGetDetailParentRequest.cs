namespace StudentManagement.Win.Models.Student;

/// <summary>
/// Parent of the student shown on the detail screen.
/// </summary>
public class StudentGetDetailParentRequest
{
    public Guid parent_base_id { get; set; }
}
