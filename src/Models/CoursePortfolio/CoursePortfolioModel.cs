/*
 * Describes one course portfolio entry: who teaches whom, on which weekday string and between
 * which TimeSpan times.
 */
namespace StudentManagement.Win.Models.CoursePortfolio;

public class CoursePortfolioModel
{
    public int id { get; set; }
    public Guid base_id { get; set; }
    public Guid teacher_id { get; set; }
    public Guid student_id { get; set; }
    /// <summary>
    /// Present here but not in CoursePortfolioFilterModel.
    /// </summary>
    public Guid school_base_id { get; set; }
    public TimeSpan lesson_start_time { get; set; }
    public TimeSpan lesson_end_time { get; set; }
    public string day_of_week { get; set; }
    public string teacher_full_name { get; set; }
    public string student_full_name { get; set; }
    public string student_group { get; set; }
    public string lunch_break { get; set; }
    /// <summary>
    /// Nullable, so null stays distinct from false, unlike the plain bool in the filter model.
    /// </summary>
    public bool? status { get; set; }
    public string teacher_branch { get; set; }
}
