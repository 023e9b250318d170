/*
 * Settings for updating a device: firmware update switch, key module and count, device name and an
 * optional DECT system id.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class UpdateDcfDeviceParameters
    {
        public bool FirmwareUpdateEnabled { get; set; }
        public string KeyModule { get; set; }
        public int ConfiguredKeyModules { get; set; }
        public string DeviceName { get; set; }
        public int? DectSystemId { get; set; }
    }
}
