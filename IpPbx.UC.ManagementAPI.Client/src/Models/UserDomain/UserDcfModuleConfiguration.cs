/*
 * Keys for one KeysModule of the device identified by MacAddress.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    public class UserDcfModuleConfiguration
    {
        public string MacAddress { get; set; }
        public int KeysModule { get; set; }
        public UserDcfPhoneKey[] Keys { get; set; }
    }
}
