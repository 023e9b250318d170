// Stand-in for the configuration server: the admin views of the trunks and trunk groups that the
// portal's trunks screen reads through the REST API (tenant/trunks, tenant/trunkgroups), made from
// the trunk groups (port bundles) and their trunks (ports) in the store; members of the
// AdminService handler in Services.cs.
using System.Linq;
using TorveRia.WSAdminFacade;
using TorveRia.WSPortBundle;

namespace CdsServer
{
    public partial class AdminService
    {
        /// <summary>Each stored trunk (PortID 0) or the one trunk, with its group's name, type and location; none is logged on.</summary>
        public TTrunkAdminView1Enum GetTrunkAdminView1(int PortID)
        {
            TTrunkAdminView1Enum.TTrunkAdminView1Entry[] trunks = m_Store.PortBundles.Where(b => true).SelectMany(b =>
                (b.m_TPortEnum != null && b.m_TPortEnum.PortEntries != null ? b.m_TPortEnum.PortEntries : new TPortEnum.TPortEntry[0])
                .Where(p => PortID == 0 || p.m_PortID == PortID)
                .Select(p =>
                {
                    TTrunkAdminView1Enum.TTrunkAdminView1Entry view = CdsStore.CopyMembers(p, new TTrunkAdminView1Enum.TTrunkAdminView1Entry());
                    view.m_PortBundleName = b.m_Name;
                    view.m_PortBundleType = b.m_PortBundleType;
                    view.m_LocationID = b.m_LocationID;
                    view.m_LoginTime_Is_Null = true;
                    return view;
                })).ToArray();
            return new TTrunkAdminView1Enum { TrunkAdminView1Entries = trunks, TrunkAdminView1DeletedEntries = new TTrunkAdminView1Enum.TTrunkAdminView1Entry[0] };
        }

        /// <summary>Each stored trunk group (PortBundleID 0) or the one group, with its location's name and the number of its trunks.</summary>
        public TTrunkGroupAdminView1Enum GetTrunkGroupAdminView1(int PortBundleID)
        {
            TTrunkGroupAdminView1Enum.TTrunkGroupAdminView1Entry[] groups = m_Store.PortBundles.Where(b => PortBundleID == 0 || b.m_PortBundleID == PortBundleID).Select(b =>
            {
                TTrunkGroupAdminView1Enum.TTrunkGroupAdminView1Entry view = CdsStore.CopyMembers(b, new TTrunkGroupAdminView1Enum.TTrunkGroupAdminView1Entry());
                view.m_LocationName = m_Store.Locations.Where(l => l.m_LocationID == b.m_LocationID).Select(l => l.m_Name).FirstOrDefault();
                view.m_LocationName_Is_Null = view.m_LocationName == null;
                view.m_AccessProfileName_Is_Null = true;
                view.m_NumberOfAssignedTrunks = b.m_TPortEnum != null && b.m_TPortEnum.PortEntries != null ? b.m_TPortEnum.PortEntries.Length : 0;
                return view;
            }).ToArray();
            return new TTrunkGroupAdminView1Enum { TrunkGroupAdminView1Entries = groups, TrunkGroupAdminView1DeletedEntries = new TTrunkGroupAdminView1Enum.TTrunkGroupAdminView1Entry[0] };
        }
    }
}
