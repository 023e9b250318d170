/*
 * Old and new password for a change. Validate rejects a null, empty or whitespace-only value in
 * either field.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.UserDomain
{
    public class NewCredentials
    {
        [Required] public string OldPassword { get; set; }
        [Required] public string NewPassword { get; set; }

        public void Validate()
        {
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, true);
        }
    }
}
