/*
 * Holds the desk phone form: the chosen user, a MAC address, an optional PIN and the users to
 * choose from.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Entities;

namespace IpPbx.UC.Portal.Models.DeskPhones
{
    public class DeskPhoneViewModel
    {
        [Display(Name = "DeskPhone_User", ResourceType = typeof(Resources.Resources))]
        [Required(ErrorMessageResourceType = typeof(Resources.Resources), ErrorMessageResourceName = "Common_Validation_Required")]
        public int? UserId { get; set; }

        /// <summary>
        /// The MAC must be six hex pairs, with an optional colon or dash after each of the first
        /// five, so 001122334455 and 00:11-22:33:44:55 both pass. Uniqueness is checked remotely by
        /// DeskPhones.IsMacAddressUnique.
        /// </summary>
        [Display(Name = "DeskPhone_MacAdress", ResourceType = typeof(Resources.Resources))]
        [Required(ErrorMessageResourceType = typeof(Resources.Resources), ErrorMessageResourceName = "Common_Validation_Required")]
        [Remote("IsMacAddressUnique", "DeskPhones", ErrorMessageResourceType = typeof(Resources.Resources), ErrorMessageResourceName = "DeskPhone_Validation_MacAddressInUse")]
        [RegularExpression(@"^([0-9A-Fa-f]{2}[:-]?){5}([0-9A-Fa-f]{2})$", ErrorMessageResourceType = typeof(Resources.Resources), ErrorMessageResourceName = "Common_Validation_MAC")]
        public string MacAddress { get; set; }

        [Display(Name = "DeskPhone_PIN", ResourceType = typeof(Resources.Resources))]
        public string Pin { get; set; }

        public IEnumerable<UserWebInfo> Users { get; set; }

        /// <summary>
        /// True whenever UserId holds a value, and false while it is null.
        /// </summary>
        public bool IsUserSelectionDisabled
        {
            get
            {
                return UserId != null;
            }
        }
    }
}
