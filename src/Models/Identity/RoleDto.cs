namespace StudentManagement.Win.Models.Identity;

/// <summary>
/// Links a role id and role name to a user id.
/// </summary>
public class RoleDto
{
    public string role_id { get; set; }
    public string role_name { get; set; }
    public string user_id { get; set; }
}
