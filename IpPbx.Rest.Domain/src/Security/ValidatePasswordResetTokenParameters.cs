/*
 * Inputs for validating a reset token; neither property has validation attributes.
 */
namespace IpPbx.Rest.Domain.Security
{
    public class ValidatePasswordResetTokenParameters
    {
        public string ResetToken { get; set; }
        public string DomainName { get; set; }
    }
}
