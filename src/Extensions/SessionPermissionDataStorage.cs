namespace StudentManagement.Win.Extensions
{
    /// <summary>
    /// The signed-in user as read from the permissions token; Name and NameIdentifier are written
    /// into created_by and updated_by.
    /// </summary>
    public static class SessionPermissionDataStorage
    {
        public static PermissionData CurrentPermissionData { get; set; }
    }

    public class PermissionData
    {
        public string Name { get; set; }
        public string NameIdentifier { get; set; }
    }
}
