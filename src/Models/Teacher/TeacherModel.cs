/*
 * A listed teacher row with identity, name, branch and a nested working-days object.
 */
namespace StudentManagement.Win.Models.Teacher;

/// <summary>
/// Teacher row as listed, with its working days.
/// </summary>
public class TeacherModel
{
    public int id { get; set; }
    public Guid base_id { get; set; }
    public Guid school_base_id { get; set; }
    public string identity_number { get; set; }
    public string name { get; set; }
    public string surname { get; set; }
    public string branch { get; set; }
    public string created_by { get; set; }
    public string updated_by { get; set; }
    /// <summary>
    /// Read case-insensitively, and left null when the row has no parameters key.
    /// </summary>
    public TeacherParameter parameters { get; set; }
}
