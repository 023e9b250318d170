/*
 * Input for starting a mobile password reset; validation rejects a null, empty or whitespace-only
 * e-mail address.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Web.Model.Parameters
{
    public class UserPasswordResetRequestCreateMobile
    {
        [Required(AllowEmptyStrings = false)]
        public string UserEmailAddress { get; set; }
    }
}
