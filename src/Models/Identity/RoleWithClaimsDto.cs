namespace StudentManagement.Win.Models.Identity;

/// <summary>
/// Holds a role id and name together with that role's list of ClaimDto entries.
/// </summary>
public class RoleWithClaimsDto
{
    public string role_id { get; set; }
    public string role_name { get; set; }
    public List<ClaimDto> claims { get; set; }
}
