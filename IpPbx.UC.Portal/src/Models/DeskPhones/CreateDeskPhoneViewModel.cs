/*
 * Adds to the shared desk phone fields the list of users for picking an owner and a flag for
 * notifying that owner.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Entities;
using IpPbx.UC.Portal.Models.DataAnnotations;
using IpPbx.UC.Portal.Models.DeskPhones;
using IpPbx.UC.Portal.Models.Shared;

namespace IpPbx.UC.Portal.Models.DeskPhones
{
    public class CreateDeskPhoneViewModel : BaseDeskPhoneViewModel
    {
        #region Properties

        public IEnumerable<UserWebInfo> Users { get; set; }

        /// <summary>
        /// When UserId already holds a value, such as 7, this returns true and user selection
        /// counts as disabled. Only a null UserId leaves it open.
        /// </summary>
        public bool IsUserSelectionDisabled => UserId.HasValue;

        [Display(Name = "DeskPhone_NotifyUser", ResourceType = typeof(Resources.Resources))]
        public bool NotifyUser { get; set; }

        #endregion
    }
}
