/*
 * Name, email and internal, external and mobile numbers of one contact; all strings.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    public class UserHomeScreenMyAdminInfo
    {
        public string Name { get; set; }
        public string Email { get; set; }
        public string InternalNumber { get; set; }
        public string ExternalNumber { get; set; }
        public string MobileNumber { get; set; }
    }
}
