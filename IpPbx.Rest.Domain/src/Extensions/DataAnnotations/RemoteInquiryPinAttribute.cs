/*
 * Validates an optional PIN by running RemoteInquiryPinValidator checks in a fixed order and
 * stopping at the first failure, whose message it writes into ErrorMessage.
 */
using System.ComponentModel.DataAnnotations;
using IpPbx.Rest.Domain.Helpers;

namespace IpPbx.Rest.Domain.Extensions.DataAnnotations
{
    public class RemoteInquiryPinAttribute : ValidationAttribute
    {
        public override bool IsValid(object value)
        {
            // A null PIN is accepted, so the property is optional; only a non-string value fails
            // with the type message.
            if (value == null) return true;

            var pinString = value as string;
            if (pinString == null)
            {
                ErrorMessage = "The pin must be a string";
                return false;
            }

            var validator = new RemoteInquiryPinValidator();

            // A true result from HasLength is treated as a failure and paired with the
            // minimum-length message.
            if (validator.HasLength(pinString))
            {
                ErrorMessage = "The pin must be 5 digits or more long";
                return false;
            }

            if (!validator.ContainsDigits(pinString))
            {
                ErrorMessage = "The pin must consists of digits only";
                return false;
            }

            if (validator.ContainsSameDigits(pinString))
            {
                ErrorMessage = "The pin must not consist of single repeating digit";
                return false;
            }

            // The call with true is paired with the ascending-example message and the call with
            // false with the descending one.
            if (validator.IsSeries(pinString, true))
            {
                ErrorMessage = "The pin must not look like the following: 12345, 56789, etc.";
                return false;
            }

            if (validator.IsSeries(pinString, false))
            {
                ErrorMessage = "The pin must not look like the following: 54321, 98765, etc.";
                return false;
            }

            return true;
        }
    }
}
