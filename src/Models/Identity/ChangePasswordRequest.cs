/*
 * Carries a username, business id, the old and new passwords and a force_reset flag for a password
 * change.
 */
namespace StudentManagement.Win.Models.Identity;

public class ChangePasswordRequest
{
    public string username { get; set; }
    public Guid business_id { get; set; }
    public bool force_reset { get; set; }
    public string old_password { get; set; }
    public string new_password { get; set; }
}
