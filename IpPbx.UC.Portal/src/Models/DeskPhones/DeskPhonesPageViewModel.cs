using IpPbx.UC.Portal.Models.DataAnnotations;
using IpPbx.UC.Portal.Models.DeskPhones;
using IpPbx.UC.Portal.Models.Shared;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.UC.Portal.Models.DeskPhones
{
    /// <summary>
    /// Shared by the admin desk phone grid and a user's own desk phone page; the flags below choose
    /// what is shown.
    /// </summary>
    public class DeskPhonesPageViewModel
    {
        #region Properties

        public ActionInfo ReadAction { get; set; }
        public ActionInfo CreateAction { get; set; }
        public ActionInfo OpenImportAction { get; set; }
        public ActionInfo EditAction { get; set; }
        public ActionInfo DeleteAction { get; set; }
        public ActionInfo MoveAction { get; set; }
        public string Description { get; set; }
        public bool IsAdminUser { get; set; }
        
        /// <summary>
        /// Indicates that the operator admin is handling a user
        /// <remarks>This is useful to display different configuration items</remarks>
        /// </summary>
        public bool IsInUserDeskphonesContext { get; set; }

        #endregion
    }
}
