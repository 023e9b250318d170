/*
 * Upload page model that adds the access-checked actions for uploading the file and assigning
 * users.
 */
using System.ComponentModel.DataAnnotations;
using IpPbx.UC.Portal.Models.Shared;

namespace IpPbx.UC.Portal.Models.DeskPhonesImport
{
    public class ImportDeskPhonesPageViewModel : BaseUploadFileViewModel
    {
        #region Properties

        public ActionInfo UploadFileAction { get; set; }
        public ActionInfo AssignUsersAction { get; set; }

        #endregion
    }
}
