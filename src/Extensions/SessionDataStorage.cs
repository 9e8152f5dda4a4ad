namespace StudentManagement.Win.Extensions
{
    /// <summary>
    /// The signed-in user's school, sent as school_base_id or business_id.
    /// </summary>
    public static class SessionDataStorage
    {
        public static Guid BusinessId { get; set; }
    }
}
