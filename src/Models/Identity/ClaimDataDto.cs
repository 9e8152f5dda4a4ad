/*
 * Describes one claim of a role, with two separate flags for its value and whether it is selected.
 */
namespace StudentManagement.Win.Models.Identity;

public class ClaimDataDto
{
    public string RoleId { get; set; }
    public string Role { get; set; }
    public string ClaimType { get; set; }
    public string ClaimDetails { get; set; }
    /// <summary>
    /// Kept apart from ClaimSelected; the two flags can differ.
    /// </summary>
    public bool ClaimValue { get; set; }
    public bool ClaimSelected { get; set; }
}
