namespace StudentManagement.Win.Models.Student;

/// <summary>
/// One transport approval: when and by whom the student was delivered, and where.
/// </summary>
public class StudentGetDetailApprovalRequest
{
    public DateTime delivery_date { get; set; }
    public string driver_full_name { get; set; }
    public double latitude { get; set; }
    public double longitude { get; set; }
    public string student_transport_status { get; set; }
    public string description { get; set; }
}
