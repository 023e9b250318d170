/*
 * Home screen data: counts of users, trunks and conference rooms, a name, email and internal,
 * external and mobile numbers, group names, and a forwarding configuration.
 */
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Web.Model;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class TenantHomeScreenInfo
    {
        public int UsersCount { get; set; }

        public int TrunksCount { get; set; }

        public int ConferenceRoomsCount { get; set; }

        public string Name { get; set; }

        public string Email { get; set; }

        public string InternalNumber { get; set; }

        public string ExternalNumber { get; set; }

        public string MobileNumber { get; set; }

        /// <summary>
        /// Group names as strings; null unless set.
        /// </summary>
        public string[] Groups { get; set; }

        public ForwardingConfiguration Forwardings { get; set; }
    }
}
