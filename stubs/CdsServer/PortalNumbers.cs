// Stand-in for the configuration server: the number ranges and public numbers the portal's
// public-number suggestions read (a group's or user's create popup).
using System.Collections.Generic;
using System.Linq;
using TorveRia.WSAdminFacade;
using TorveRia.WSPortBundle;
using InternalNumber = TorveRia.WSInternalNumber;

namespace CdsServer
{
    public partial class AdminService
    {
        /// <summary>The number ranges of a port (0: of every port), each with its port and trunk group.</summary>
        public TNumberRangeAdminViewEnum GetPortNumberRangesAdminView1(int PortID)
        {
            List<TNumberRangeAdminViewEnum.TNumberRangeAdminViewEntry> rows = new List<TNumberRangeAdminViewEnum.TNumberRangeAdminViewEntry>();
            foreach (TPortBundleEnum.TPortBundleEntry bundle in m_Store.PortBundles.Where(b => true))
                foreach (TPortEnum.TPortEntry port in bundle.m_TPortEnum?.PortEntries ?? new TPortEnum.TPortEntry[0])
                    if (PortID == 0 || port.m_PortID == PortID)
                        foreach (TPortNumberRangeEnum.TPortNumberRangeEntry range in port.m_TPortNumberRangeEnum?.PortNumberRangesEntries ?? new TPortNumberRangeEnum.TPortNumberRangeEntry[0])
                            rows.Add(new TNumberRangeAdminViewEnum.TNumberRangeAdminViewEntry
                            {
                                m_PortNumberRangeID = range.m_PortNumberRangeID, m_PortID = port.m_PortID, m_PortName = port.m_Name,
                                m_PortBundleID = bundle.m_PortBundleID, m_PortBundleName = bundle.m_Name, m_NumberType = range.m_NumberType,
                                m_CountryCode = range.m_CountryCode, m_AreaCode = range.m_AreaCode, m_HeadNumber = range.m_HeadNumber,
                                m_TailNumberStart = range.m_TailNumberStart, m_TailNumberEnd = range.m_TailNumberEnd, m_Realm = range.m_Realm,
                            });
            return new TNumberRangeAdminViewEnum { NumberRangeAdminViewEntries = rows.ToArray() };
        }

        /// <summary>The first number of a range that no internal number has as its public number; null when none is left.</summary>
        public string GetFreePublicNumberFromRange(int rangeId)
        {
            FindAndPersistFreeNumbers(rangeId, true);
            lock (m_Store.FreeNumbers)
                return m_Store.FreeNumbers[rangeId].FirstOrDefault();
        }

        /// <summary>Whether an internal number has the public number; if so, its user's or group's id and name.</summary>
        public bool GetPublicNumberOwner(out bool groupFound, out int FoundEntryID, out string FoundName, string PublicNumber)
        {
            InternalNumber.TInternalNumberEnum.TInternalNumberEntry owner = m_Store.InternalNumbers.Where(n =>
                (n.m_TPublicNumberEnum?.PublicNumbersEntries ?? new InternalNumber.TPublicNumberEnum.TPublicNumberEntry[0]).Any(p => p.m_Number == PublicNumber)).FirstOrDefault();
            groupFound = owner != null && owner.m_GroupID > 0;
            FoundEntryID = owner == null ? -1 : groupFound ? owner.m_GroupID : owner.m_UserID;
            FoundName = owner == null ? string.Empty : groupFound ? m_Store.Groups.Get(owner.m_GroupID).m_Name : m_Store.Users.Get(owner.m_UserID).m_Name;
            return owner != null;
        }
    }
}
