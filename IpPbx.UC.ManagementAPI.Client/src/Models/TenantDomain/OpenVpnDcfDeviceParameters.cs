/*
 * Pairs a hardware id string with the action to apply to that device.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class OpenVpnDcfDeviceParameters
    {
        public string HardwareId { get; set; }

        public HardphoneOpenVpnActionType Action { get; set; }
    }
}
