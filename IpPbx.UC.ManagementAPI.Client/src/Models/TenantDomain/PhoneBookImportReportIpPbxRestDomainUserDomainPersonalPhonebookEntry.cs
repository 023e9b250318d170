/*
 * Same report shape as the global phone book import, but its arrays hold personal phone book
 * entries.
 */
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class PhoneBookImportReportIpPbxRestDomainUserDomainPersonalPhonebookEntry
    {
        /// <summary>
        /// Deleted is only a count; unlike the other outcomes, no deleted entries are listed.
        /// </summary>
        public int Deleted { get; set; }

        public PersonalPhonebookEntry[] Failed { get; set; }

        public PersonalPhonebookEntry[] Added { get; set; }

        public PersonalPhonebookEntry[] Updated { get; set; }

        public object Renamed { get; set; }

        public PersonalPhonebookEntry[] Skipped { get; set; }
    }
}
