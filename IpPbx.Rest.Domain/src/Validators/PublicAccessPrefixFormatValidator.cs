/*
 * Accepts only text that int.TryParse reads as a value from 0 to 9. So "5" passes, while "12",
 * "-1" and "x" give IncorrectFormat. Because TryParse allows leading zeros and surrounding spaces,
 * " 05" also passes.
 */
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.Validators
{
    public class PublicAccessPrefixFormatValidator : IEntityValidation<string, PublicAccessPrefixValidationOutcome>
    {

        public PublicAccessPrefixValidationOutcome Validate(string value)
        {
            int digit;
            if (!int.TryParse(value, out digit))
            {
                return PublicAccessPrefixValidationOutcome.IncorrectFormat;
            }

            if (digit < 0 || digit > 9)
            {
                return PublicAccessPrefixValidationOutcome.IncorrectFormat;        
            }
            return PublicAccessPrefixValidationOutcome.OK;
        }
    }
}
