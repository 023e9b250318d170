/*
 * Lists imported phones for owner assignment, along with the users to choose from and a message
 * about entries that failed.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Entities;
using IpPbx.UC.Portal.Models.Shared;

namespace IpPbx.UC.Portal.Models.DeskPhonesImport
{
    public class DeskPhonesImportAssignViewModel
    {
        #region Properties

        public IEnumerable<UserWebInfo> Users { get; set; }

        public List<ImportDeskPhoneViewModel> DeskPhones { get; set; }
        public string FailedEntriesMessage { get; set; }
        #endregion
    }
}
