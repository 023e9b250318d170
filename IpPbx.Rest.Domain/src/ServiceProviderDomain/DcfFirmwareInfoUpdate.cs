/*
 * Carries vendor and device type IDs with a single firmware version and URL, unlike
 * DcfFirmwareInfo, which keeps CDS and FIS values apart.
 */
using System;

namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    public class DcfFirmwareInfoUpdate
    {
        public string VendorId { get; set; }
        public string DeviceTypeId { get; set; }
        public string FirmwareVersion { get; set; }
        public string FirmwareUrl { get; set; }
        public bool UpdateEnabled { get; set; }
        public bool AutoSyncEnabled { get; set; }
        public DateTime? LastSync { get; set; }
    }
}
