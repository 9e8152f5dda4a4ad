namespace StudentManagement.Win.Models.Student;

/// <summary>
/// Address and coordinates sent with an update; coordinates may be missing.
/// </summary>
public class UpdateStudentLocationRequest
{
    public string address_description { get; set; }
    public double? latitude { get; set; }
    public double? longitude { get; set; }
    public string updated_by { get; set; }
}
