/*
 * Describes a device: type info, its key array, a KeysModule number, and a map of function-key
 * labels by string key.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    public class UserDcfDeviceInfo
    {
        public DcfDeviceTypeInfo DeviceTypeInfo { get; set; }
        public UserDcfPhoneKey[] Keys { get; set; }
        public int KeysModule { get; set; }
        public global::System.Collections.Generic.Dictionary<string, string> LocalizedFunctionKeyLabels { get; set; }
    }
}
