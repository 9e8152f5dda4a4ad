namespace StudentManagement.Win.Models.School;

/// <summary>
/// Holds school scheduling settings: lesson length, the break between lessons, a daily lesson
/// limit, lunch break and working hours.
/// </summary>
public class SchoolParameterResponse
{
    public int duration_minutes { get; set; }
    public int break_time_between_lessons { get; set; }
    public int max_daily_lessons { get; set; }
    /// <summary>
    /// Both lunch_break and working_hours are free-form strings, not parsed here.
    /// </summary>
    public string lunch_break { get; set; }
    public string working_hours { get; set; }
}
