/*
 * Creates a mother-and-father pair in one body under the school named by school_base_id.
 */
namespace StudentManagement.Win.Models.StudentParent;

/// <summary>
/// Body for creating one parent pair.
/// </summary>
public class StudentParentRequest
{
    /// <summary>
    /// Every field is sent even when left empty; a string left null goes out as JSON null.
    /// </summary>
    public Guid school_base_id { get; set; }
    public string mother_identity_number { get; set; }
    public string mother_name { get; set; }
    public string mother_surname { get; set; }
    public string mother_telephone { get; set; }
    public string father_identity_number { get; set; }
    public string father_name { get; set; }
    public string father_surname { get; set; }
    public string father_telephone { get; set; }
    public string created_by { get; set; }
}
