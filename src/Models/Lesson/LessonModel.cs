namespace StudentManagement.Win.Models.Lesson;

/// <summary>
/// Describes a stored lesson with its ids, times, status, teacher and student details, and the user
/// who last changed it.
/// </summary>
public class LessonModel
{
    public int id { get; set; }
    public Guid base_id { get; set; }
    public Guid school_base_id { get; set; }
    public Guid student_id { get; set; }
    public Guid teacher_id { get; set; }
    public string name { get; set; }
    public DateTime lesson_start_date_time { get; set; }
    public DateTime lesson_end_date_time { get; set; }
    public bool status { get; set; }
    public string teacher_name { get; set; }
    public string teacher_branch { get; set; }
    public string lunch_break { get; set; }
    public string student_group { get; set; }
    /// <summary>
    /// Records the updater; this type has no created_by field.
    /// </summary>
    public string updated_by { get; set; }
}
