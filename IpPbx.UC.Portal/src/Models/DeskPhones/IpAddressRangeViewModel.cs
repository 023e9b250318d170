/*
 * Form model for one IP address range and its phone manager address. A null Id means a new range;
 * a set Id means editing.
 */
using System.ComponentModel.DataAnnotations;
using IpPbx.UC.Portal.Models.DataAnnotations;

namespace IpPbx.UC.Portal.Models.DeskPhones
{
    public class IpAddressRangeViewModel
    {
        #region Properties

        public int? Id { get; set; }

        [Display(Name = "IpAddressRange_FromAddress", ResourceType = typeof(Resources.Resources))]
        [RequiredNoWhitespace]
        [IpAddress]
        [System.Web.Mvc.Remote("IsValidIpAddressRange", "PhoneManagerConfiguration", AdditionalFields = "FromAddress,ToAddress,Id",ErrorMessageResourceName = "IpAddressRange_InvalidRangeError",ErrorMessageResourceType=typeof(Resources.Resources))]
        public string FromAddress { get; set; }

        [Display(Name = "IpAddressRange_ToAddress", ResourceType = typeof(Resources.Resources))]
        [RequiredNoWhitespace]
        [IpAddress]
        [System.Web.Mvc.Remote("IsValidIpAddressRange", "PhoneManagerConfiguration", AdditionalFields = "FromAddress,ToAddress,Id", ErrorMessageResourceName = "IpAddressRange_InvalidRangeError", ErrorMessageResourceType = typeof(Resources.Resources))]
        public string ToAddress { get; set; }

        /// <summary>
        /// Unlike the range ends, this accepts an IP address or an FQDN and has no server-side
        /// check.
        /// </summary>
        [Display(Name = "IpAddressRange_PhoneManagerAddress", ResourceType = typeof(Resources.Resources))]
        [RequiredNoWhitespace]
        [IpAddressOrFqdn]
        public string PhoneManagerAddress { get; set; }

        public bool EditMode => Id.HasValue;

        #endregion
    }
}
