/*
 * Identifies a connected IpPbx by id and server, with an optional last sync date.
 */
using System;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class ConnectedSite
    {
        public int ConnectedIpPbxId { get; set; }
        public DateTime? LastSyncDate { get; set; }
        public string ConnectedServer { get; set; }
    }
}
