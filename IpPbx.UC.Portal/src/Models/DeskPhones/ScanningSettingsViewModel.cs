/*
 * Edits the phone scan period, a whole number from 1 to 72, and carries the current scanning state
 * as text.
 */
using System.ComponentModel.DataAnnotations;
using IpPbx.UC.Portal.Models.DataAnnotations;

namespace IpPbx.UC.Portal.Models.DeskPhones
{
    public class ScanningSettingsViewModel
    {
        #region Properties

        [System.ComponentModel.DataAnnotations.Display(Name = "SearchVelvodexPhones_ScanPeriod", ResourceType = typeof(Resources.Resources))]
        [RequiredNoWhitespace]
        [Numeric(false, ErrorMessageResourceName = "SearchVelvodexPhones_ScanPeriod_Validation")]
        [Range(1, 72, ErrorMessageResourceName = "SearchVelvodexPhones_ScanPeriod_Validation", ErrorMessageResourceType = typeof(Resources.Resources))]
        public int ScanPeriod { get; set; }

        public string ScanningState { get; set; }

        #endregion
    }
}
