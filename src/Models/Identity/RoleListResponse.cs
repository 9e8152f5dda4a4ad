namespace StudentManagement.Win.Models.Identity;

/// <summary>
/// Holds a message and a list of roles, each with a Guid id, a name and a business id.
/// </summary>
public class RoleListResponse
{
    public string Message { get; set; }
    public List<RoleListDto> Data { get; set; }
}

/// <summary>
/// Unlike RoleDto, its ids are Guids rather than strings.
/// </summary>
public class RoleListDto
{
    public Guid id { get; set; }
    public string name { get; set; }
    public Guid business_id { get; set; }
}
