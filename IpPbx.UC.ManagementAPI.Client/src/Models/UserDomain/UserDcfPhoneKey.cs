/*
 * One key entry: device id, key index and module, function and label; SpeedDialIndex is nullable
 * while the other ints are not.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    public class UserDcfPhoneKey
    {
        public int DeviceId { get; set; }
        public string Function { get; set; }
        public int KeyIndex { get; set; }
        public int KeyModule { get; set; }
        public string Label { get; set; }
        public int? SpeedDialIndex { get; set; }
        public string SpeedDialNumber { get; set; }
        public string InternalNumber { get; set; }
    }
}
