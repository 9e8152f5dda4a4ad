namespace StudentManagement.Win.Models.Lesson;

/// <summary>
/// Holds the new values for a lesson, which is picked out by base_id.
/// </summary>
public class LessonUpdateRequest
{
    /// <summary>
    /// The only key here; there is no school_base_id or int id, unlike LessonModel.
    /// </summary>
    public Guid base_id { get; set; }
    public string name { get; set; }
    public DateTime lesson_start_date_time { get; set; }
    public DateTime lesson_end_date_time { get; set; }
    public bool status { get; set; }
    public string teacher_name { get; set; }
    public string teacher_branch { get; set; }
    public string student_group { get; set; }
    public string lunch_break { get; set; }
    public Guid student_id { get; set; }
    public Guid teacher_id { get; set; }
    public string updated_by { get; set; }
}
