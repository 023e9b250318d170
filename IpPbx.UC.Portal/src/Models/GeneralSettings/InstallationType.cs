/*
 * Turns an installation type code, one of the InstallationTypes constants, into its localized
 * display name.
 */
namespace IpPbx.UC.Portal.Models.GeneralSettings
{
    using IpPbx.UC.Portal.Models.Shared;

    /// <summary>
    /// The translated name of an installation type (one of InstallationTypes).
    /// </summary>
    public class InstallationType
    {
        public string GetInstallationType(string installationType)
        {
            // Any other value, and null, falls to the default branch and shows the Unknown text
            // instead of throwing.
            switch (installationType)
            {
                case InstallationTypes.OnPrem:
                    return Resources.Resources.InstallationType_OnPrem;
                case InstallationTypes.Hosted:
                    return Resources.Resources.InstallationType_Hosted;
                case InstallationTypes.VelvodexOn:
                    return Resources.Resources.InstallationType_VelvodexOn;
                case InstallationTypes.CloudLicensed:
                    return Resources.Resources.InstallationType_CloudLicensed;
                default:
                    return Resources.Resources.InstallationType_Unknown;
            }
        }
    }
}
