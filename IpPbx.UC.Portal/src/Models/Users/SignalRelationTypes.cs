namespace IpPbx.UC.Portal.Models.Users
{
    /// <summary>
    /// What a signalling relationship signals, as the REST API names it.
    /// </summary>
    public static class SignalingTypes
    {
        public const string Calls = "Calls";

        public const string Status = "Status";
    }

    /// <summary>
    /// Between which principals a signalling relationship runs, as the REST API names it.
    /// </summary>
    public static class RelationTypes
    {
        public const string UserToUser = "user_user";

        public const string GroupToGroup = "group_group";

        public const string UserToGroup = "user_group";

        public const string GroupToUser = "group_user";
    }
}
