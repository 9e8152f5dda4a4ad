namespace StudentManagement.Win.Models.Identity;

/// <summary>
/// One claim of a role: its type and its value as text ("true"/"false").
/// </summary>
public class ClaimDto
{
    public string type { get; set; }
    public string value { get; set; }
}
