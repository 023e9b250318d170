/*
 * Collects a user's contact details, group names, forwarding settings and admin contact details.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    public class UserHomeScreenInfo
    {
        public string Name { get; set; }
        public string Email { get; set; }
        public string InternalNumber { get; set; }
        public string ExternalNumber { get; set; }
        public string MobileNumber { get; set; }
        public string[] Groups { get; set; }
        /// <summary>
        /// Fully qualified because this namespace has its own ForwardingConfiguration class, which
        /// would otherwise be picked.
        /// </summary>
        public global::IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Web.Model.ForwardingConfiguration Forwardings { get; set; }
        public UserHomeScreenMyAdminInfo MyAdmin { get; set; }
    }
}
