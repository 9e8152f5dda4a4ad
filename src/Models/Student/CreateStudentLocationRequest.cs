namespace StudentManagement.Win.Models.Student;

/// <summary>
/// Address and coordinates of a student; coordinates may be missing.
/// </summary>
public class CreateStudentLocationRequest
{
    public string address_description { get; set; }
    public double? latitude { get; set; }
    public double? longitude { get; set; }
    public string created_by { get; set; }
}
