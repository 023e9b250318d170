/*
 * Keys for the device identified by MacAddress, without a module number.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    public class UserDcfPhoneKeysConfiguration
    {
        public string MacAddress { get; set; }
        public UserDcfPhoneKey[] Keys { get; set; }
    }
}
