/*
 * Groups a phone's device info with its attached key modules, the module count limit and supported
 * module names.
 */
using System.Collections.Generic;

namespace IpPbx.Rest.Domain.UserDomain
{
    public class UserDcfPhoneConfiguration
    {
        public UserDcfDeviceInfo Phone { get; set; }

        public ICollection<UserDcfDeviceInfo> KeysModules { get; set; }

        public int MaxNumberOfKeyModules { get; set; }

        public ICollection<string> SupportedKeyModules { get; set; }
    }
}
