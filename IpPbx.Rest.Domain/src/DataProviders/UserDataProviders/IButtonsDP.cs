/*
 * Declares per-user button configuration reads and writes, import through IImportableFileDP with
 * ButtonsImportParameters and a bool result, and export to a byte array.
 */
using IpPbx.Rest.Domain.DataProviders.TenantDataProviders;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    public interface IButtonsDP : IImportableFileDP<ButtonsImportParameters, bool>
    {
        ButtonsConfiguration GetButtonsConfiguration(int userId);

        void SetButtonsConfiguration(int userId, ButtonsConfiguration buttonsConfiguration);

        /// <summary>
        /// The caller passes in the configuration, speed dials and shortcuts alongside userId.
        /// </summary>
        byte[] Export(ButtonsExportDetails buttonsExportDetails, ButtonsConfiguration buttonsConfiguration,
            DomainList<SpeedDial> userSpeedDials, DomainList<UserShortcutConfiguration> shortcuts, int userId);
    }
}
