namespace StudentManagement.Win.Models.Lesson;

/// <summary>
/// The created lessons, with their id and base_id.
/// </summary>
public class LessonCreateResponse
{
    public List<LessonCreatedModel> Data { get; set; }
}
