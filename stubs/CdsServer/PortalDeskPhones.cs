// Stand-in for the configuration server: the address ranges the phone controller scans for desk
// phones (members of the AdminService handler in Services.cs), kept in the stored phone
// controller configuration (PortalPhoneManager.cs), and the address of the server's PBX service.
using System.Linq;
using TorveRia.WSAdminFacade;

namespace CdsServer
{
    public partial class AdminService
    {
        /// <summary>The server's own address, as the phone manager's.</summary>
        public string GetPbxServiceIpAddress() { return m_Store.Settings.InstanceAddress; }

        /// <summary>A range added to the stored configuration (the next range id; Id is the range's number).</summary>
        public void AddPhoneControllerAddressRange(int PhoneControllerID, string BeginAddress, string EndAddress, string FallBackPhoneMgr, int Id, string PhoneMgr)
        {
            TPhoneControllerAddressRangeEnum ranges = Ranges(PhoneControllerID);
            int next = ranges.PhoneControllerAddressRangeEntries.Select(r => r.m_PhoneControllerAddressRangeID).DefaultIfEmpty(0).Max() + 1;
            ranges.PhoneControllerAddressRangeEntries = ranges.PhoneControllerAddressRangeEntries.Concat(new[] { new TPhoneControllerAddressRangeEnum.TPhoneControllerAddressRangeEntry
            {
                m_PhoneControllerAddressRangeID = next, m_PhoneControllerID = PhoneControllerID, m_BeginAddress = BeginAddress, m_EndAddress = EndAddress,
                m_FallbackPhoneMgr = FallBackPhoneMgr, m_Id = Id, m_PhoneMgr = PhoneMgr
            } }).ToArray();
        }

        public void ModifyPhoneControllerAddressRange(int phoneControllerAddressRangeID, int phoneControllerID, string beginAddress, string endAddress, string fallBackPhoneMgr, int id, string phoneMgr)
        {
            TPhoneControllerAddressRangeEnum.TPhoneControllerAddressRangeEntry range = Ranges(phoneControllerID).PhoneControllerAddressRangeEntries.FirstOrDefault(r => r.m_PhoneControllerAddressRangeID == phoneControllerAddressRangeID);
            if (range == null)
                throw CdsFault.NotFound("Address range", phoneControllerAddressRangeID);
            range.m_BeginAddress = beginAddress;
            range.m_EndAddress = endAddress;
            range.m_FallbackPhoneMgr = fallBackPhoneMgr;
            range.m_Id = id;
            range.m_PhoneMgr = phoneMgr;
        }

        public void DeletePhoneControllerAddressRange(int PhoneControllerID, int AddressRangeId)
        {
            TPhoneControllerAddressRangeEnum ranges = Ranges(PhoneControllerID);
            if (!ranges.PhoneControllerAddressRangeEntries.Any(r => r.m_PhoneControllerAddressRangeID == AddressRangeId))
                throw CdsFault.NotFound("Address range", AddressRangeId);
            ranges.PhoneControllerAddressRangeEntries = ranges.PhoneControllerAddressRangeEntries.Where(r => r.m_PhoneControllerAddressRangeID != AddressRangeId).ToArray();
        }

        /// <summary>The address ranges of the stored configuration.</summary>
        private TPhoneControllerAddressRangeEnum Ranges(int phoneControllerId)
        {
            TPhoneControllerEnum.TPhoneControllerEntry[] stored = GetPhoneControllerConfiguration(phoneControllerId).PhoneControllerEntries;
            if (stored.Length == 0)
                throw CdsFault.NotFound("Phone controller", phoneControllerId);
            return stored[0].m_TPhoneControllerAddressRangeEnum;
        }
    }
}
