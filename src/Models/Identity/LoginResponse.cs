namespace StudentManagement.Win.Models.Identity;

/// <summary>
/// Holds the pair of access and refresh token strings.
/// </summary>
public class LoginResponse
{
    public string access_token { get; set; }
    public string refresh_token { get; set; }
}
