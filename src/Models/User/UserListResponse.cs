namespace StudentManagement.Win.Models.User;

/// <summary>
/// Envelope of the business's users.
/// </summary>
public class UserListResponse
{
    public List<UserListDto> Data { get; set; }
}
