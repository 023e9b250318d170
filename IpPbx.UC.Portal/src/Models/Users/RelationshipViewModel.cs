namespace IpPbx.UC.Portal.Models.Users
{
    using System.Collections.Generic;

    /// <summary>
    /// One row of a principal's signalling relationships: the partner (user or group) and which of
    /// the four signals flow between them.
    /// </summary>
    public class RelationshipViewModel
    {
        public string Name { get; set; }

        public Principal Selection { get; set; }

        public bool SignalIncommingCalls { get; set; }

        public bool ReceiveCallSignaling { get; set; }

        public bool SendStatusMessages { get; set; }

        public bool ReceiveStatusMessages { get; set; }

        /// <summary>True when an existing relationship is edited, false when one is added.</summary>
        public bool EditMode { get; set; }

        /// <summary>The partners the popup offers.</summary>
        public List<Principal> Values { get; set; }
    }

    /// <summary>
    /// A user or a group, as the partner of a relationship.
    /// </summary>
    public class Principal
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public bool IsUser { get; set; }

        public int FromSite { get; set; }

        public int ToSite { get; set; }
    }
}
