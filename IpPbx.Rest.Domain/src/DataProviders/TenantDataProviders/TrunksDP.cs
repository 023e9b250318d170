/*
 * Builds pageable lists of trunk and trunk-group summaries for the tenant from the admin facade's
 * views. GetTrunks reads the trunk view and the trunk-group view together, maps each trunk, and
 * uses GetProfileName to look up its group's provider profile in the already loaded group view.
 * GetTrunkGroups maps every group, optionally narrows the list by name, and both methods pass the
 * full list to DomainList together with a versioned route.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using IpPbx.Rest.Domain.TenantDomain;
using TorveRia.Proxies.Admin;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    internal class TrunksDP : DataProvider, ITrunksDP
    {
        public TrunksDP(DataProviderContext dpc) : base(dpc)
        {
        }

        /// <summary>
        /// Loads every trunk and every trunk group, then pages in DomainList; the trunk groups are
        /// loaded once so each profile lookup is done in memory.
        /// </summary>
        public DomainList<ShortTrunkInfo> GetTrunks(int page, int pageSize)
        {
            AdminFacade af = libManager.GetAdminFacade();

            var trunkInfoView = af.GetTrunkAdminView1();
            var trunkGroups = af.GetTrunkGroupAdminView1();

            var shortTrunkInfo = new List<ShortTrunkInfo>();

            // Every trunk is mapped before paging, so the whole view is converted whatever page is
            // asked for.
            foreach (TrunkAdminView1Entry tiv in trunkInfoView)
            {
                // LoggedOn is true whenever the view carries a login time, and each entry gets its
                // own link built from its PortID.
                shortTrunkInfo.Add(new ShortTrunkInfo
                {
                    Name = tiv.Name,
                    Description = tiv.Description,
                    ConnectionType = (TrunkType)tiv.PortBundleType,
                    Enabled = tiv.Enabled,
                    Id = tiv.PortID,
                    MaxCalls = tiv.MaxCalls,
                    MaxIncomingCalls = tiv.MaxIncommingCalls,
                    MaxOutgoingCalls = tiv.MaxOutgoingCalls,
                    LoggedOn = !tiv.IsLoginTimeNull,
                    TrunkGroupId = tiv.PortBundleID,
                    TrunkGroupName = tiv.PortBundleName,
                    ProviderProfileName = GetProfileName(tiv.PortBundleID, trunkGroups),
                    Url = UrlHelper.Link(DetermineRouteForVersion("tenant/trunks/{trunkId}"), new { trunkId = tiv.PortID })
                });
            }

            // DomainList receives the complete list and the requested page and page size, with the
            // collection route for its links.
            return new DomainList<ShortTrunkInfo>(shortTrunkInfo, page, pageSize, DetermineRouteForVersion("tenant/trunks"), UrlHelper);
        }

        private string GetProfileName(int trunkGroupId, TrunkGroupAdminView1PrimaryCollection trunkGroups)
        {
            // A linear search runs once per trunk; if several groups share the ID, the first one
            // wins.
            var trunkGroup = trunkGroups.Cast<TrunkGroupAdminView1Entry>().FirstOrDefault(tg => tg.PortBundleID == trunkGroupId);

            // A trunk whose group is not in the view gets a null profile name instead of an error.
            return trunkGroup == null ? null : trunkGroup.ProviderSettingsName;
        }

        public DomainList<TrunkGroupInfo> GetTrunkGroups(int page, int pageSize, string name = "")
        {
            // This group view is read again here, separately from the one loaded in GetTrunks.
            var trunkGroups = AdminFacade.GetTrunkGroupAdminView1();

            var tgi = new List<TrunkGroupInfo>(); 
            foreach (TrunkGroupAdminView1Entry tgv in trunkGroups)
            {
                // NumberOfAssignedTrunks is copied from the view, not counted from the trunk list.
                tgi.Add(new TrunkGroupInfo
                    {
                        TrunkGroupId = tgv.PortBundleID,
                        Name = tgv.Name,
                        Description = tgv.Description,
                        Type = (TrunkType)tgv.PortBundleType,
                        Profile = tgv.ProviderSettingsName,
                        Location = tgv.LocationName,
                        CallingRight = tgv.AccessProfileName,
                        EnableCallRecording = tgv.EnableCallRecording,
                        NumberOfAssignedTrunks = tgv.NumberOfAssignedTrunks
                    });
            }

            // The name filter is applied only when it has 3 or more characters; shorter values
            // return every group. Matching is a case-insensitive prefix match, so "sip" matches
            // "SIP-Main".
            if (!string.IsNullOrEmpty(name) && name.Length >= 3)
                tgi = tgi.Where(ti => ti.Name.ToLower(CultureInfo.InvariantCulture)
                    .StartsWith(name.ToLower(CultureInfo.InvariantCulture))).ToList();

            // Paging happens after filtering, so page numbers refer to the filtered list.
            return new DomainList<TrunkGroupInfo>(tgi, page, pageSize, DetermineRouteForVersion("tenant/trunkgroups"), UrlHelper);
        }
    }
}
