/*
 * Holds filter values for course portfolio entries: the ids of base, teacher and student, lesson
 * times, names, group, lunch break and status.
 */
namespace StudentManagement.Win.Models.CoursePortfolio;

public class CoursePortfolioFilterModel
{
    public int id { get; set; }
    public Guid base_id { get; set; }
    public Guid teacher_id { get; set; }
    public Guid student_id { get; set; }
    /// <summary>
    /// TimeSpan holds a time of day with no date, while the day itself sits separately in
    /// day_of_week as a string.
    /// </summary>
    public TimeSpan lesson_start_time { get; set; }
    public TimeSpan lesson_end_time { get; set; }
    public string day_of_week { get; set; }
    public string teacher_full_name { get; set; }
    public string student_full_name { get; set; }
    public string teacher_branch { get; set; }
    /// <summary>
    /// A plain bool, so an unset value reads as false; CoursePortfolioModel uses bool? instead.
    /// </summary>
    public bool status { get; set; }
    public string lunch_break { get; set; }
    public string student_group { get; set; }
}
