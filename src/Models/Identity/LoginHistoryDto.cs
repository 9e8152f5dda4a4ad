/*
 * Describes one login record of a user by provider, key, display name and user id.
 */
namespace StudentManagement.Win.Models.Identity;

public class LoginHistoryDto
{
    public string login_provider { get; set; }
    public string provider_key { get; set; }
    public string provider_display_name { get; set; }
    public string user_id { get; set; }
    /// <summary>
    /// Held as a string, not a DateTime, so no date parsing happens in this type.
    /// </summary>
    public string created_date { get; set; }
}
