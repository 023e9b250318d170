/*
 * Two firmware view models, one for the firmware list and one for the edit form, each declared in
 * two partial parts in the same namespace. The first parts carry identical members, so one source
 * maps onto both. The second parts add what each page needs: the list a flag telling whether the
 * default firmware is in use, and the form the version, URL and distribution choices it posts.
 */
namespace IpPbx.UC.Portal.Models.Firmwares
{
    using System;
    using System.Collections.Generic;
    using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
    using IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain;
    using IpPbx.UC.Portal.Models.Shared;

    /// <summary>
    /// View model of DcfFirmwareInfo: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class FirmwareInfoViewModel
    {
        /// <summary>
        /// Nullable, so an entry that has no id yet can be shown.
        /// </summary>
        public int? Id { get; set; }

        public string VendorId { get; set; }

        public string VendorName { get; set; }

        public string DeviceTypeId { get; set; }

        public string DeviceType { get; set; }

        public string CdsFirmwareVersion { get; set; }

        public string CdsFirmwareUrl { get; set; }

        public bool UpdateEnabled { get; set; }

        public string FisFirmwareVersion { get; set; }

        public string FisFirmwareUrl { get; set; }

        public bool AutoSyncEnabled { get; set; }

        public bool AutoSyncSupported { get; set; }

        /// <summary>
        /// Null when no sync has been recorded.
        /// </summary>
        public DateTime? LastSync { get; set; }

        public string DefaultFwVersion { get; set; }

        public string DefaultFwUrl { get; set; }

        public string DectSystemType { get; set; }

        public string AllowedFirmwareUrlSchemes { get; set; }
    }

    /// <summary>
    /// View model of DcfFirmwareInfo: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class EditFirmwareViewModel
    {
        public int? Id { get; set; }

        public string VendorId { get; set; }

        public string VendorName { get; set; }

        public string DeviceTypeId { get; set; }

        public string DeviceType { get; set; }

        public string CdsFirmwareVersion { get; set; }

        public string CdsFirmwareUrl { get; set; }

        public bool UpdateEnabled { get; set; }

        public string FisFirmwareVersion { get; set; }

        public string FisFirmwareUrl { get; set; }

        public bool AutoSyncEnabled { get; set; }

        public bool AutoSyncSupported { get; set; }

        public DateTime? LastSync { get; set; }

        public string DefaultFwVersion { get; set; }

        public string DefaultFwUrl { get; set; }

        public string DectSystemType { get; set; }

        public string AllowedFirmwareUrlSchemes { get; set; }
    }
}

namespace IpPbx.UC.Portal.Models.Firmwares
{
    public partial class FirmwareInfoViewModel
    {
        /// <summary>The device runs the default (distributed) firmware.</summary>
        public bool IsDefaultFwUsed { get; set; }
    }

    public partial class EditFirmwareViewModel
    {
        /// <summary>
        /// The firmware typed on the form; CopiedFirmwareUrl and CopiedFirmwareVersion are
        /// preferred over it when set.
        /// </summary>
        public string FirmwareUrl { get; set; }

        public string FirmwareVersion { get; set; }

        public bool IsDefault { get; set; }

        /// <summary>A firmware taken over from the vendor's list; it wins over the typed one.</summary>
        public string CopiedFirmwareUrl { get; set; }

        public string CopiedFirmwareVersion { get; set; }

        /// <summary>
        /// Nullable, so the form can tell distribution left unset from distribution turned off;
        /// DistributeFirmware is the plain choice.
        /// </summary>
        public bool? EnabledDistributeFirmware { get; set; }

        public bool DistributeFirmware { get; set; }
    }
}
