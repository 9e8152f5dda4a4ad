/*
 * Carries an email, a role name and a business id for assigning a user to a role.
 */
namespace StudentManagement.Win.Models.Identity;

public class AssignUserRoleRequest
{
    public string email { get; set; }
    public string role_name { get; set; }
    public Guid business_id { get; set; }
}
