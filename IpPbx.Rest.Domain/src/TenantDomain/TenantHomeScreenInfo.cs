using System.Collections.Generic;
using IpPbx.Web.Model;

namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Contains data for display in the tenant home screen
    /// </summary>
    public class TenantHomeScreenInfo
    {
        /// <summary>
        /// The number of users in the tenant
        /// </summary>
        public int UsersCount { get; set; }

        /// <summary>
        /// The number of trunks in the tenant
        /// </summary>
        public int TrunksCount { get; set; }

        /// <summary>
        /// The number of conference rooms in the tenant
        /// </summary>
        public int ConferenceRoomsCount { get; set; }

        /// <summary>
        /// The user name of the tenant admin
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The email of the tenant admin
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// The internal number of the tenant admin
        /// </summary>
        public string InternalNumber { get; set; }

        /// <summary>
        /// The external number of the tenant admin
        /// </summary>
        public string ExternalNumber { get; set; }

        /// <summary>
        /// The mobile number of the tenant admin
        /// </summary>
        public string MobileNumber { get; set; }

        /// <summary>
        /// The groups of the tenant admin
        /// </summary>
        public IEnumerable<string> Groups { get; set; }

        /// <summary>
        /// The forwardings of the tenant admin
        /// </summary>
        public ForwardingConfiguration Forwardings { get; set; }
    }
}
