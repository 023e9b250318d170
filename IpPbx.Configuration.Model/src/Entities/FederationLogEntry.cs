using System;

namespace IpPbx.Configuration.Model.Entities
{
    /// <summary>
    /// One entry of the identity federation log: what was done to which federated identity, by
    /// whom, when, and with what result.
    /// </summary>
    public class FederationLogEntry
    {
        public int Id { get; set; }
        public FederationLogAction Action { get; set; }
        public DateTimeOffset At { get; set; }
        public string By { get; set; }
        public Guid? Oid { get; set; }
        public string Upn { get; set; }
        public string DisplayName { get; set; }
        public FederationLogResult Result { get; set; }
        public string OldValue { get; set; }
    }
}
