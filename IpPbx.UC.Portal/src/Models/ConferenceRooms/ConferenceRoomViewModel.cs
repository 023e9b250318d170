/*
 * Holds a conference room's internal number, optional public number and optional PIN, with
 * localized names and validation rules.
 */
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;

namespace IpPbx.UC.Portal.Models.ConferenceRooms
{
    public class ConferenceRoomViewModel
    {
        [Display(Name = "ConferenceNumber_InternalNumber", ResourceType = typeof(Resources.Resources))]
        [DataAnnotations.Numeric(true)]
        [Remote("IsValidInternalNumber", "Numbers", AdditionalFields = "InternalNumberId")]
        [DataAnnotations.RequiredNoWhitespace]
        public string InternalNumber { get; set; }

        [Display(Name = "ConferenceNumber_PublicNumber", ResourceType = typeof(Resources.Resources))]
        [Remote("IsValidPublicNumber", "Numbers", AdditionalFields = "PublicNumber,InternalNumberId")]
        public string PublicNumber { get; set; }

        [Display(Name = "ConferenceRoom_Pin", ResourceType = typeof(Resources.Resources))]
        [DataAnnotations.Numeric(true, ErrorMessageResourceName = "ConferenceRoom_Validation_PinDigitsOnly", ErrorMessageResourceType = typeof(Resources.Resources))]
        [StringLength(16, MinimumLength = 3, ErrorMessageResourceName = "ConferenceRoom_Validation_PinLength", ErrorMessageResourceType = typeof(Resources.Resources))]
        public string Pin { get; set; }
    }
}
