/*
 * Form model for moving a desk phone to another user. The current owner, number, device type and
 * MAC address are only displayed; DestinationUserId, picked from Users, is the one required input.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Entities;
using IpPbx.UC.Portal.Models.DataAnnotations;

namespace IpPbx.UC.Portal.Models.DeskPhones
{
    public class MoveDeskPhoneViewModel
    {
        #region Properties

        #region For display

        public int SourceUserId { get; set; }

        [Display(Name = "MoveDeskPhone_CurrentOwner", ResourceType = typeof(Resources.Resources))]
        public string OwnerName { get; set; }
        
        [Display(Name = "DeskPhone_Number", ResourceType = typeof(Resources.Resources))]
        public string Number { get; set; }

        /// <summary>
        /// DeviceType reuses the phone ID label, so the device type appears under that heading.
        /// </summary>
        [Display(Name = "DeskPhone_PhoneID", ResourceType = typeof(Resources.Resources))]
        public string DeviceType { get; set; }

        [Display(Name = "Common_MacAddress", ResourceType = typeof(Resources.Resources))]
        public string MacAddress { get; set; }

        #endregion

        [Display(Name = "MoveDeskPhone_DestinationUser", ResourceType = typeof(Resources.Resources))]
        [RequiredNoWhitespace]
        public int DestinationUserId { get; set; }

        public IEnumerable<UserWebInfo> Users { get; set; }

        #endregion
    }
}
