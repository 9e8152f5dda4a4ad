namespace StudentManagement.Win.Models.Teacher;

/// <summary>
/// One teacher's detail with its working days.
/// </summary>
public class TeacherDetailModel
{
    public string identity_number { get; set; }
    public string name { get; set; }
    public string surname { get; set; }
    public string branch { get; set; }
    public TeacherParameter parameters { get; set; }
}
