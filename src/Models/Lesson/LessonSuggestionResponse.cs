namespace StudentManagement.Win.Models.Lesson;

/// <summary>
/// Envelope of the suggested lessons.
/// </summary>
public class LessonSuggestionResponse
{
    public List<LessonSuggestionModel> Data { get; set; }
}
