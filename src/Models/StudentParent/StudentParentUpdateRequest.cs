/*
 * Carries the full set of parent fields for an edit, so a field left null goes out as JSON null
 * rather than being skipped.
 */
namespace StudentManagement.Win.Models.StudentParent;

/// <summary>
/// Body for editing one parent pair; base_id selects it.
/// </summary>
public class StudentParentUpdateRequest
{
    public Guid base_id { get; set; }
    public string mother_identity_number { get; set; }
    public string mother_name { get; set; }
    public string mother_surname { get; set; }
    public string mother_telephone { get; set; }
    public string father_identity_number { get; set; }
    public string father_name { get; set; }
    public string father_surname { get; set; }
    public string father_telephone { get; set; }
    /// <summary>
    /// Stamped with the editing user, where the create body has created_by.
    /// </summary>
    public string updated_by { get; set; }
}
