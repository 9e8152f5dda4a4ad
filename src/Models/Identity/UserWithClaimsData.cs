namespace StudentManagement.Win.Models.Identity
{
    /// <summary>
    /// Bundles a user with that user's claims, roles and login history; none of the lists is
    /// created by default, so each stays null until set.
    /// </summary>
    public class UserWithClaimsData
    {
        public User.UserListDto User { get; set; }
        public List<ClaimDto> Claims { get; set; }
        public List<RoleDto> Roles { get; set; }
        public List<LoginHistoryDto> Logins { get; set; }
    }
}
