namespace StudentManagement.Win.Models.User;

/// <summary>
/// One user of the business, as listed for picking.
/// </summary>
public class UserListDto
{
    public Guid id { get; set; }
    public string username { get; set; }
    public string name { get; set; }
    public string surname { get; set; }
}
