namespace StudentManagement.Win.Models.Lesson;

/// <summary>
/// Holds the fields for creating a lesson: school, student and teacher ids, a name, start and end
/// times, status, branch, group, lunch break and creator.
/// </summary>
public class LessonCreateRequest
{
    public Guid school_base_id { get; set; }
    public Guid student_id { get; set; }
    public Guid teacher_id { get; set; }
    public string name { get; set; }
    /// <summary>
    /// Full DateTime values, unlike the TimeSpan times of day in the course portfolio models.
    /// </summary>
    public DateTime lesson_start_date_time { get; set; }
    public DateTime lesson_end_date_time { get; set; }
    public bool status { get; set; }
    public string teacher_name { get; set; }
    public string lunch_break { get; set; }
    public string teacher_branch { get; set; }
    public string student_group { get; set; }
    public string created_by { get; set; }
}
