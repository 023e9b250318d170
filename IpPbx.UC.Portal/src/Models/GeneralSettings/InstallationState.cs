/*
 * Installation outcomes. Installed is implicitly zero and therefore the enum's default value.
 */
namespace IpPbx.UC.Portal.Models.GeneralSettings
{
    public enum InstallationState { Installed, NotInstalled, InstallationFailed }
}
