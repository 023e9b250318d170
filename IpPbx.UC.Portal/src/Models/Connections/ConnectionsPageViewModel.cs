/*
 * Holds the locations and trunks action targets plus flags for access to the trunks list and to
 * trunk groups.
 */
using IpPbx.UC.Portal.Models.Shared;

namespace IpPbx.UC.Portal.Models.Connections
{
    public class ConnectionsPageViewModel
    {
        public ActionInfo LocationsActionInfo { get; set; }
        public ActionInfo TrunksActionInfo { get; set; }
        public bool HasAccessToTrunksList { get; set; }
        public bool HasAccessToTrunkGroups { get; set; }
    }
}
