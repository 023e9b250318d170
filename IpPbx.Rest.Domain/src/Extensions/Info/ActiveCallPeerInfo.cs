/*
 * Holds the number, name, device name and device IP address of the other party in an active call,
 * each paired with a helper that is true when that value is null or the empty string.
 */
namespace IpPbx.Rest.Domain.Extensions.Info
{
    public class ActiveCallPeerInfo
    {
        public string Number { get; set; }
        public bool IsNumberNullOrEmpty()
        {
            return string.IsNullOrEmpty(Number);
        }
        public string Name { get; set; }

        public bool IsNameNullOrEmpty()
        {
            return string.IsNullOrEmpty(Name);
        }

        public string DeviceName { get; set; }

        public bool IsDeviceNameNullOrEmpty()
        {
            return string.IsNullOrEmpty(DeviceName);
        }

        public string DeviceIpAddress { get; set; }

        public bool IsDeviceIpAddressNullOrEmpty()
        {
            return string.IsNullOrEmpty(DeviceIpAddress);
        }
    }
}
