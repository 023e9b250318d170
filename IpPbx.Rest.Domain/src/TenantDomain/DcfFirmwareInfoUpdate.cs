/*
 * Carries the editable fields of a firmware entry. Unlike DcfFirmwareInfo it has a single firmware
 * version and URL instead of separate Cds and Fis pairs, and no Id or device type name.
 */
using System;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Rest.CommonServices.FirmwareInfoService.Models;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class DcfFirmwareInfoUpdate
    {
        public string VendorId { get; set; }
        public string VendorName { get; set; }
        public string DeviceTypeId { get; set; }
        public string FirmwareVersion { get; set; }
        public string FirmwareUrl { get; set; }
        public bool UpdateEnabled { get; set; }
        public bool AutoSyncEnabled { get; set; }
        public DateTime? LastSync { get; set; }
        public string DectSystemType { get; set; }
        public string AllowedFirmwareUrlSchemes { get; set; }
    }
}
