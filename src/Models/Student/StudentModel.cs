namespace StudentManagement.Win.Models.Student;

/// <summary>
/// Student row as listed. parents holds the parent rows shown when the row is expanded.
/// </summary>
public class StudentModel
{
    public int id { get; set; }
    public Guid base_id { get; set; }
    public Guid school_base_id { get; set; }
    public Guid student_parent_id { get; set; }
    public string identity_number { get; set; }
    public string name { get; set; }
    public string surname { get; set; }
    public string ram_no { get; set; }
    public string created_by { get; set; }
    public string updated_by { get; set; }
    public DateTime birthday { get; set; }
    public StudentParameterModel parameters { get; set; }
    public CreateStudentLocationRequest CreateStudentLocationRequest { get; set; }
    public List<ParentModel> parents { get; set; }
}
