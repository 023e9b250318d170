/*
 * Holds the access-checked actions for reading, creating, editing and deleting IP address ranges,
 * singly or in bulk. It also holds the action for updating the scanning state, plus the current
 * scanning settings.
 */
using IpPbx.UC.Portal.Models.Shared;

namespace IpPbx.UC.Portal.Models.DeskPhones
{
    public class PhoneManagerConfigurationPageViewModel
    {
        #region Properties

        public ActionInfo ReadIpAddressRangesAction { get; set; }
        public ActionInfo UpdateScanningStateAction { get; set; }
        public ActionInfo DeleteIpAddressRangeAction { get; set; }
        public ActionInfo EditIpAddressRangeAction { get; set; }
        public ActionInfo DeleteBulkIpAddressRangesAction { get; set; }
        public ActionInfo CreateIpAddressRangeAction { get; set; }

        public ScanningSettingsViewModel ScanningSettings { get; set; }

        #endregion
    }
}
