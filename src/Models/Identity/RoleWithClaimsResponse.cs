namespace StudentManagement.Win.Models.Identity;

/// <summary>
/// Holds a message and a list of roles, each with its claims.
/// </summary>
public class RoleWithClaimsResponse
{
    public string Message { get; set; }
    public List<RoleWithClaimsDto> Data { get; set; }
}
