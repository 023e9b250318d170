/*
 * Holds a mobile phone number and a link string.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    public class UserSelfConfiguration
    {
        public string NumberMobilePhone { get; set; }
        public string Url { get; set; }
    }
}
