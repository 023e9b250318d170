/*
 * A single string key paired with a string value.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    public class UserAdminHomeInfo
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
