/*
 * Maps the server type from the global configuration items to an installation type, one case per
 * known server type. The VelvodexOn check is built on that mapping.
 */
using IpPbx.Rest.Domain.TenantDomain;
using TorveRia;
using TorveRia.Proxies.GlobalConfig;

namespace IpPbx.Rest.Domain.Extensions
{
    public static class LibManagerExtensions
    {
        /// <summary>
        /// True only for the VelvodexOn server type.
        /// </summary>
        public static bool IsVelvodexOnInstallation(this LibManager libManager)
        {
            return libManager.GetInstallationType() == InstallationType.VelvodexOn;
        }

        /// <summary>
        /// Calls GetGlobalConfigItems on each call. The names don't match one to one: Enterprise
        /// becomes OnPrem and Cloud becomes VelvodexOn.
        /// </summary>
        public static InstallationType GetInstallationType(this LibManager libManager)
        {
            var serverType = libManager.GetGlobalConfigItems().ServerType;
            switch (serverType)
            {
                case ServerType.Enterprise:
                    return InstallationType.OnPrem;
                case ServerType.Hosted:
                    return InstallationType.Hosted;
                case ServerType.Cloud:
                    // Cloud is the only server type for which IsVelvodexOnInstallation returns
                    // true.
                    return InstallationType.VelvodexOn;
                case ServerType.CloudLicensed:
                    return InstallationType.CloudLicensed;
                // Server types without a mapping become Unknown rather than throwing.
                default:
                    return InstallationType.Unknown;
            }
        }
    }
}
