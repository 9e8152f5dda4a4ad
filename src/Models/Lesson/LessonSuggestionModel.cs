namespace StudentManagement.Win.Models.Lesson;

/// <summary>
/// Describes one proposed lesson with the same fields as LessonCreateRequest plus a base_id.
/// </summary>
public class LessonSuggestionModel
{
    public Guid school_base_id { get; set; }
    public Guid student_id { get; set; }
    public Guid teacher_id { get; set; }
    /// <summary>
    /// Not present on LessonCreateRequest, which has no base_id.
    /// </summary>
    public Guid base_id { get; set; }
    public string name { get; set; }
    public DateTime lesson_start_date_time { get; set; }
    public DateTime lesson_end_date_time { get; set; }
    public bool status { get; set; }
    public string teacher_name { get; set; }
    public string lunch_break { get; set; }
    public string teacher_branch { get; set; }
    public string student_group { get; set; }
    public string created_by { get; set; }
}
