namespace StudentManagement.Win.Models.Identity;

/// <summary>
/// Holds login credentials together with the name of a login provider.
/// </summary>
public class LoginRequest
{
    public string Email { get; set; }
    public string Password { get; set; }
    /// <summary>
    /// Defaults to "WindowsApplication" unless a caller sets it.
    /// </summary>
    public string Provider { get; set; } = "WindowsApplication";
}
