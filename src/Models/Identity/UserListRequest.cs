namespace StudentManagement.Win.Models.Identity;

/// <summary>
/// Identifies the business, by its Guid, whose users are listed.
/// </summary>
public class UserListRequest
{
    public Guid business_id { get; set; }
}
