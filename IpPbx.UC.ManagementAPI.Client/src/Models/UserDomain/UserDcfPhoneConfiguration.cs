/*
 * Groups a phone's device info with its key modules, a module count limit and supported module
 * names.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    public class UserDcfPhoneConfiguration
    {
        public UserDcfDeviceInfo Phone { get; set; }
        public UserDcfDeviceInfo[] KeysModules { get; set; }
        public int MaxNumberOfKeyModules { get; set; }
        public string[] SupportedKeyModules { get; set; }
    }
}
