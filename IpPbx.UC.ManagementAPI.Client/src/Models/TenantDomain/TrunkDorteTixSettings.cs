/*
 * Settings for a trunk site connection to a remote server; SyncDataType starts as Public and
 * PublishedItems as an empty list of TrunkPublishedGroup.
 */
using System.Collections.Generic;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

public class TrunkDorteTixSettings
{
    public SiteConnectionType SiteConnectionType { get; set; }
    public int TransportDataType { get; set; }
    public string RemoteServer { get; set; }
    public LinkType LinkType { get; set; }

    public SyncDataType SyncDataType { get; set; } = SyncDataType.Public;

    public List<TrunkPublishedGroup> PublishedItems { get; set; } = new();
}
