namespace IpPbx.Configuration.Model
{
    /// <summary>
    /// One member of a group as the group member view lists it.
    /// </summary>
    public class GroupMemberWebInfo
    {
        public int UserID { get; set; }

        public string Username { get; set; }

        public string GroupComment { get; set; }

        public int Position { get; set; }
    }
}
