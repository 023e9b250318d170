/*
 * Describes a call peer by number, name, device name and device IP address; any of these may be
 * null.
 */
#nullable enable

namespace IpPbx.UC.ManagementAPI.Client.Models.Extensions.Info
{
    public class ActiveCallPeerInfo
    {
        public string? Number { get; set; }
        public string? Name { get; set; }
        public string? DeviceName { get; set; }
        public string? DeviceIpAddress { get; set; }
    }
}
