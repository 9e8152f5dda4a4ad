namespace StudentManagement.Win.Models.Student;

/// <summary>
/// Location shown on the detail screen; coordinates may be missing.
/// </summary>
public class StudentGetDetailLocationRequest
{
    public double? latitude { get; set; }
    public double? longitude { get; set; }
    public string address_description { get; set; }
}
