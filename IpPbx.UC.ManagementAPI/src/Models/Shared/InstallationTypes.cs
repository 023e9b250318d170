using System;

namespace IpPbx.UC.ManagementAPI.Models.Shared
{
    /// <summary>
    /// A set of installation types, that should be obtained from installation details.
    /// </summary>
    /// <seealso cref="IManagementService.GetInstallationDetails"/>
    public static class InstallationTypes
    {
        /// <summary>
        /// Represents unknown installation type.
        /// </summary>
        public const string Unknown = "Unknown";

        /// <summary>
        /// Represents "OnPrem" installation type.
        /// </summary>
        public const string OnPrem = "OnPrem";

        /// <summary>
        /// Represents "Hosted" installation type.
        /// </summary>
        [Obsolete($"This installation type is obsolete and should not be used. You should replace it with {nameof(CloudLicensed)}")]
        public const string Hosted = "Hosted";

        /// <summary>
        /// Represents "VelvodexOn powered by Velvodex" installation type.
        /// </summary>
        public const string VelvodexOn = "VelvodexOn";

        /// <summary>
        /// Represents "Powered by VelvodexON" installation type.
        /// </summary>
        public const string CloudLicensed = "CloudLicensed";
    }
}
