namespace StudentManagement.Win.Models.School;

/// <summary>
/// Carries the same five school settings as SchoolParameterResponse, plus the name of the user
/// making the change.
/// </summary>
public class SchoolParameterUpdateRequest
{
    public int duration_minutes { get; set; }
    public string lunch_break { get; set; }
    public int break_time_between_lessons { get; set; }
    public string working_hours { get; set; }
    public int max_daily_lessons { get; set; }
    /// <summary>
    /// The only field not found in SchoolParameterResponse.
    /// </summary>
    public string updated_by { get; set; }
}
