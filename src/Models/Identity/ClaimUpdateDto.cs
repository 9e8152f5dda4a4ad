namespace StudentManagement.Win.Models.Identity;

/// <summary>
/// Names a role and claim type with a boolean claim value; the role_id and claim_type fields are
/// snake_case, while Role and ClaimDetails use PascalCase.
/// </summary>
public class ClaimUpdateDto
{
    public string role_id { get; set; }
    public string claim_type { get; set; }
    public bool claim_value { get; set; }
    public string Role { get; set; }
    public string ClaimDetails { get; set; }
}
