namespace IpPbx.Rest.Domain.TenantDomain
{
    public class NewBotLinkCredentials
    {
        public string Username { get; set; }
        public string Password { get; set; }
    }

    /// <summary>
    /// Restrictions are optional identifiers; a null restriction sets no condition of that kind.
    /// </summary>
    public class NewBotLinkParams
    {
        // Service number name
        public string Name { get; set; }

        // Service internal number
        public string Extension { get; set; }

        // Bot account login name
        public string Username { get; set; }

        // Account password
        public string Password { get; set; }

        // Show this service if this user is in the Presence Bar
        public int? UserRestriction { get; set; }

        // Show this service if at least one user in this location is in the Presence Bar
        public int? LocationRestriction { get; set; }

        // Show this service if at least one user in this group is in the Presence Bar
        public int? GroupRestriction { get; set; }

        public bool Enabled { get; set; }
    }
}
