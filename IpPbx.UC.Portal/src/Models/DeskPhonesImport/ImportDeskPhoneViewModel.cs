/*
 * One imported phone row. A UserId of -1 marks a failed name lookup, and FailureCssClass then
 * returns the red-outline dropdown class; any other value, including null, returns an empty class.
 */
using System.ComponentModel.DataAnnotations;
using IpPbx.UC.Portal.Models.DeskPhones;

namespace IpPbx.UC.Portal.Models.DeskPhonesImport
{
    public class ImportDeskPhoneViewModel : BaseDeskPhoneViewModel
    {
        private const int NameResolutionFailedUserId = -1;
        private const string DropdownRedOutlineCssClass = "dropdown-red-outline";

        #region Properties

        public int Index { get; set; }

        public bool NameResolutionFailed => UserId == NameResolutionFailedUserId;

        public string FailureCssClass => NameResolutionFailed ? DropdownRedOutlineCssClass : string.Empty;

        #endregion
    }
}
