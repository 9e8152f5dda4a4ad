namespace StudentManagement.Win.Models.Lesson;

/// <summary>
/// Holds the options for asking for lesson suggestions for one school.
/// </summary>
public class LessonSuggestionRequest
{
    public Guid school_base_id { get; set; }
    public bool randomizeStudents { get; set; }
    /// <summary>
    /// Both course_suggestion_week and schedule are plain strings; this type does not parse them.
    /// </summary>
    public string course_suggestion_week { get; set; }
    public string schedule { get; set; }
}
