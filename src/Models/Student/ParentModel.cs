namespace StudentManagement.Win.Models.Student;

/// <summary>
/// Parent pair of a student, as listed for the parent lookup and the detail rows.
/// </summary>
public class ParentModel
{
    public Guid parent_base_id { get; set; }
    public string mother_identity_number { get; set; }
    public string mother_name { get; set; }
    public string mother_surname { get; set; }
    public string mother_telephone { get; set; }
    public string father_identity_number { get; set; }
    public string father_name { get; set; }
    public string father_surname { get; set; }
    public string father_telephone { get; set; }
}
