namespace StudentManagement.Win.Models.Student;

/// <summary>
/// One entry of the student list: the students and every parent of the school.
/// </summary>
public class StudentListData
{
    public List<StudentModel> Students { get; set; }
    public List<ParentModel> AllParents { get; set; }
}
