namespace StudentManagement.Win.Models.Identity;

/// <summary>
/// Wraps a single permissions token string.
/// </summary>
public class PermissionsResponse
{
    public string permissions_token { get; set; }
}
