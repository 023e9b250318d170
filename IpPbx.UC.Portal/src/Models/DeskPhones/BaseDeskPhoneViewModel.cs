/*
 * Holds the fields shared by the desk phone create and import models: a required user id and a MAC
 * address.
 */
using System.ComponentModel.DataAnnotations;
using IpPbx.UC.Portal.Models.DataAnnotations;

namespace IpPbx.UC.Portal.Models.DeskPhones
{
    public class BaseDeskPhoneViewModel
    {
        #region Properties

        [Display(Name = "DeskPhone_User", ResourceType = typeof(Resources.Resources))]
        [RequiredNoWhitespace]
        public int? UserId { get; set; }

        [Display(Name = "DeskPhone_MacAdress", ResourceType = typeof(Resources.Resources))]
        [RequiredNoWhitespace]
        [System.Web.Mvc.Remote(
            "IsMacAddressUnique",
            "DeskPhones",
            ErrorMessageResourceName = "DeskPhone_Validation_MacAddressInUse",
            ErrorMessageResourceType = typeof(Resources.Resources)
        )]
        [MacAddress]
        public string MacAddress { get; set; }

        #endregion
    }
}
