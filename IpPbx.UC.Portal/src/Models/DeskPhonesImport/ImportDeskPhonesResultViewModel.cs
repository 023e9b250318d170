/*
 * Summarizes an import as a count of successes and a list of failures, each holding a MAC address
 * and its error message.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.UC.Portal.Models.DeskPhonesImport
{
    public class DeskPhonesImportResultViewModel
    {
        #region Properties

        public int NumberOfSuccessfulImports { get; set; }

        /// <summary>
        /// Starts as an empty list, so failures can be added without a null check.
        /// </summary>
        public List<DeskPhonesImportResultEntry> FailedImports { get; set; } = new List<DeskPhonesImportResultEntry>();

        #endregion
    }

    public class DeskPhonesImportResultEntry
    {
        #region Properties

        [Display(Name = "DeskPhone_MacAdress", ResourceType = typeof(Resources.Resources))]
        public string MacAddress { get; set; }

        [Display(Name = "ImportDeskPhones_ImportResult_ErrorHeader", ResourceType = typeof(Resources.Resources))]
        public string ErrorMessage { get; set; }

        #endregion
    }
}
