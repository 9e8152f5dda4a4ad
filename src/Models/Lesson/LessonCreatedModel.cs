namespace StudentManagement.Win.Models.Lesson;

/// <summary>
/// Describes a lesson as returned after creation, with its int id and base_id.
/// </summary>
public class LessonCreatedModel
{
    /// <summary>
    /// Neither status nor created_by appears here, although LessonCreateRequest sets both.
    /// </summary>
    public int id { get; set; }
    public Guid base_id { get; set; }
    public Guid school_base_id { get; set; }
    public Guid student_id { get; set; }
    public string name { get; set; }
    public DateTime lesson_start_date_time { get; set; }
    public DateTime lesson_end_date_time { get; set; }
    public Guid teacher_id { get; set; }
    public string teacher_name { get; set; }
    public string lunch_break { get; set; }
    public string teacher_branch { get; set; }
    public string student_group { get; set; }
}
