/*
 * Validation rules for a desk-phone user PIN, declared as attributes on the interface property.
 */
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using IpPbx.UC.Portal.Models.DataAnnotations;

namespace IpPbx.UC.Portal.Models.DeskPhones
{
    public interface IUserPin
    {
        /// <summary>
        /// PIN length is capped at 16 characters. The Remote attribute makes MVC client validation
        /// call the Users controller's IsUniqueUserPin action, also posting the UserId and
        /// DestinationUserId field values.
        /// </summary>
        [Display(Name = "DeskPhonesTab_Pin", ResourceType = typeof(Resources.Resources))]
        [Numeric(true)]
        [StringLength(16, ErrorMessageResourceName = "Common_Validation_MaxLength", ErrorMessageResourceType = typeof(Resources.Resources))]
        [Remote("IsUniqueUserPin", "Users", AdditionalFields = "UserId,DestinationUserId", ErrorMessageResourceName = "CreateUser_Validation_VelvodexPhonePinAlreadyExists", ErrorMessageResourceType = typeof(Resources.Resources))]
        string UserPin { get; set; }
    }
}
