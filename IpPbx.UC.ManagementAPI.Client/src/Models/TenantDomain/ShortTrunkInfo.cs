namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// Summary of one trunk: id, name, enabled and logged-on flags, call limits, connection type,
    /// its trunk group and a URL.
    /// </summary>
    public class ShortTrunkInfo
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public int Id { get; set; }

        public bool Enabled { get; set; }

        /// <summary>
        /// Plain ints with no checks; nothing ties MaxCalls to the incoming and outgoing limits.
        /// </summary>
        public int MaxCalls { get; set; }

        public int MaxIncomingCalls { get; set; }

        public int MaxOutgoingCalls { get; set; }

        public string ConnectionType { get; set; }

        public bool LoggedOn { get; set; }

        public int TrunkGroupId { get; set; }

        public string TrunkGroupName { get; set; }

        public string Url { get; set; }
    }
}
