/*
 * One firmware entry deserialized from the FIS JSON response. Properties are matched by name, so
 * renaming one stops it from being filled.
 */
namespace IpPbx.Rest.CommonServices.FirmwareInfoService.Models
{
    public class FisFirmware
    {
        public string Vendor { get; set; }
        public string VendorId { get; set; }
        public string DeviceType { get; set; }
        public string DeviceTypeId { get; set; }
        public string FirmwareVersion { get; set; }
        public string FirmwareDescription { get; set; }
        public string FirmwareUrl { get; set; }
        public bool AutoSyncSupported { get; set; }
    }
}
