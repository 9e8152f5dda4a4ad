/*
 * Deserialized from the detail response despite its name, with nested objects for parameters,
 * location and parent and a list of approvals.
 */
namespace StudentManagement.Win.Models.Student;

/// <summary>
/// One student's detail: fields, parameters, location, parent and transport approvals.
/// </summary>
public class StudentGetDetailRequest
{
    public Guid student_base_id { get; set; }
    public string identity_number { get; set; }
    public string name { get; set; }
    public string surname { get; set; }
    public DateTime birthday { get; set; }
    public string ram_no { get; set; }
    /// <summary>
    /// A nested object or list absent from the response is left null rather than empty.
    /// </summary>
    public StudentGetDetailParametersRequest parameters { get; set; }
    public StudentGetDetailLocationRequest location { get; set; }
    public StudentGetDetailParentRequest parent { get; set; }
    public List<StudentGetDetailApprovalRequest> approvals { get; set; }
}
