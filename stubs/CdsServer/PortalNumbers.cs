// Stand-in for the configuration server: the number ranges and public numbers the portal's
// public-number suggestions read (a group's or user's create popup).
using System.Linq;
using TorveRia.WSAdminFacade;
using InternalNumber = TorveRia.WSInternalNumber;

namespace CdsServer
{
    public partial class AdminService
    {
        /// <summary>The number ranges of a port (0: of every port), each with its port and trunk group.</summary>
        public TNumberRangeAdminViewEnum GetPortNumberRangesAdminView1(int PortID)
        {
            return new TNumberRangeAdminViewEnum
            {
                NumberRangeAdminViewEntries = NumberRanges().Where(r => PortID == 0 || r.Port.m_PortID == PortID).Select(r => new TNumberRangeAdminViewEnum.TNumberRangeAdminViewEntry
                {
                    m_PortNumberRangeID = r.Range.m_PortNumberRangeID, m_PortID = r.Port.m_PortID, m_PortName = r.Port.m_Name,
                    m_PortBundleID = r.Bundle.m_PortBundleID, m_PortBundleName = r.Bundle.m_Name, m_NumberType = r.Range.m_NumberType,
                    m_CountryCode = r.Range.m_CountryCode, m_AreaCode = r.Range.m_AreaCode, m_HeadNumber = r.Range.m_HeadNumber,
                    m_TailNumberStart = r.Range.m_TailNumberStart, m_TailNumberEnd = r.Range.m_TailNumberEnd, m_Realm = r.Range.m_Realm,
                }).ToArray()
            };
        }

        /// <summary>The first number of a range that no internal number has as its public number; null when none is left.</summary>
        public string GetFreePublicNumberFromRange(int rangeId)
        {
            return FreeNumbers(rangeId).FirstOrDefault();
        }

        /// <summary>Whether an internal number has the public number; if so, its user's or group's id and name.</summary>
        public bool GetPublicNumberOwner(out bool groupFound, out int FoundEntryID, out string FoundName, string PublicNumber)
        {
            InternalNumber.TInternalNumberEnum.TInternalNumberEntry owner = m_Store.InternalNumbers.Where(n => Services.PublicNumbersOf(n).Contains(PublicNumber)).FirstOrDefault();
            groupFound = owner != null && owner.m_GroupID > 0;
            FoundEntryID = owner == null ? -1 : groupFound ? owner.m_GroupID : owner.m_UserID;
            FoundName = owner == null ? string.Empty : groupFound ? m_Store.Groups.Get(owner.m_GroupID).m_Name : m_Store.Users.Get(owner.m_UserID).m_Name;
            return owner != null;
        }
    }
}
