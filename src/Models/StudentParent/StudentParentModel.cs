/*
 * A listed parent pair, holding the mother's and the father's identity number, name, surname and
 * telephone.
 */
namespace StudentManagement.Win.Models.StudentParent;

/// <summary>
/// Parent pair row as listed.
/// </summary>
public class StudentParentModel
{
    /// <summary>
    /// Rows carry both a numeric id and a Guid base_id; the update body selects the pair by
    /// base_id.
    /// </summary>
    public int id { get; set; }
    public Guid base_id { get; set; }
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
    public string updated_by { get; set; }
}
