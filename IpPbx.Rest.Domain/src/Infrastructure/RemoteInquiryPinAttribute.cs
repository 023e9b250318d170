/*
 * Validation attribute for a remote inquiry PIN that runs a fixed chain of
 * RemoteInquiryPinValidator checks. It stops at the first failure and sets ErrorMessage to
 * describe it. Null counts as valid, so the PIN is optional, while any non-string fails.
 */
namespace IpPbx.Rest.Domain.Infrastructure
{
    using System.ComponentModel.DataAnnotations;

    using IpPbx.Rest.Domain.Helpers;

    public class RemoteInquiryPinAttribute : ValidationAttribute
    {
        public override bool IsValid(object value)
        {
            if (value == null)
            {
                return true;
            }

            var asString = value as string;
            if (asString == null)
            {
                // ErrorMessage is state on the attribute instance, so it holds the text of the
                // most recent failed call.
                this.ErrorMessage = "The pin must be a string";
                return false;
            }

            var pinValidator = new RemoteInquiryPinValidator();

            // Order matters: the length check runs before the digit check, so a short non-numeric
            // string reports the length message.
            if (pinValidator.HasLength(asString))
            {
                this.ErrorMessage = "The pin must be 5 digits or more long";
                return false;
            }

            if (!pinValidator.ContainsDigits(asString))
            {
                this.ErrorMessage = "The pin must consists of digits only";
                return false;
            }

            if (pinValidator.ContainsSameDigits(asString))
            {
                this.ErrorMessage = "The pin must not consist of single repeating digit";
                return false;
            }

            // The true flag pairs with the ascending-series message and false with the descending
            // one; single repeating digits are rejected before either series check runs.
            if (pinValidator.IsSeries(asString, true))
            {
                this.ErrorMessage = "The pin must not look like the following: 12345, 56789, etc.";
                return false;
            }

            if (pinValidator.IsSeries(asString, false))
            {
                this.ErrorMessage = "The pin must not look like the following: 54321, 98765, etc.";
                return false;
            }

            return true;
        }
    }
}
