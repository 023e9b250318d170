// Stand-in for the configuration server: the phone controller configuration (scan period and
// start) that the portal's desk phones screen reads and writes through the REST API
// (tenant/pmcscanning); members of the AdminService handler in Services.cs. The store keeps one
// configuration, without address ranges until one is added.
using System;
using TorveRia.WSAdminFacade;

namespace CdsServer
{
    public partial class AdminService
    {
        /// <summary>The stored configuration (PhoneControllerID 0: any), or none.</summary>
        public TPhoneControllerEnum GetPhoneControllerConfiguration(int PhoneControllerID)
        {
            TPhoneControllerEnum.TPhoneControllerEntry stored = m_Store.Item<TPhoneControllerEnum.TPhoneControllerEntry>("CDS/PhoneController");
            bool found = stored != null && (PhoneControllerID == 0 || stored.m_PhoneControllerID == PhoneControllerID);
            return new TPhoneControllerEnum
            {
                PhoneControllerEntries = found ? new[] { stored } : new TPhoneControllerEnum.TPhoneControllerEntry[0],
                PhoneControllerDeletedEntries = new TPhoneControllerEnum.TPhoneControllerEntry[0]
            };
        }

        public int AddPhoneControllerConfiguration(int Period, int RescanInterval, DateTime StartTime)
        {
            m_Store.SetItem("CDS/PhoneController", new TPhoneControllerEnum.TPhoneControllerEntry
            {
                m_PhoneControllerID = 1, m_Period = Period, m_RescanInterval = RescanInterval, m_StartTime = StartTime,
                m_TPhoneControllerAddressRangeEnum = new TPhoneControllerAddressRangeEnum
                {
                    PhoneControllerAddressRangeEntries = new TPhoneControllerAddressRangeEnum.TPhoneControllerAddressRangeEntry[0],
                    PhoneControllerAddressRangeDeletedEntries = new TPhoneControllerAddressRangeEnum.TPhoneControllerAddressRangeEntry[0]
                }
            });
            return 1;
        }

        public void ModifyPhoneControllerConfiguration(int PhoneControllerID, int Period, int RescanInterval, DateTime StartTime)
        {
            TPhoneControllerEnum.TPhoneControllerEntry stored = GetPhoneControllerConfiguration(PhoneControllerID).PhoneControllerEntries[0];
            stored.m_Period = Period;
            stored.m_RescanInterval = RescanInterval;
            stored.m_StartTime = StartTime;
        }
    }
}
