/*
 * Holds the actions for opening the firmware edit popup and saving an edit, and whether a
 * connection to FIS is possible.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;
using IpPbx.UC.Portal.Models.Shared;
using IpPbx.UC.Portal.Resources;

namespace IpPbx.UC.Portal.Models.Firmwares
{
    public class FirmwaresPageViewModel
    {
        #region Properties

        public ActionInfo OpenEditFirmwarePopupAction { get; set; }

        public ActionInfo EditFirmwareAction { get; set; }

        public bool CanConnectToFis { get; set; }

        #endregion
    }
}
