/*
 * Checks InternalNumberFormatValidator on its own: digits alone give OK, while a letter, a leading
 * plus sign or an empty string give IncorrectFormat.
 */
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.Validators;
using Xunit;

namespace RestDomain.Tests
{
    // The first check of a new internal number (a bad number answers 400).
    public class InternalNumberFormatTests
    {
        [Theory]
        [InlineData("123", InternalNumberValidationOutcome.OK)]
        [InlineData("12a", InternalNumberValidationOutcome.IncorrectFormat)]
        [InlineData("+4912", InternalNumberValidationOutcome.IncorrectFormat)]
        [InlineData("", InternalNumberValidationOutcome.IncorrectFormat)]
        public void OnlyDigitsPass(string number, InternalNumberValidationOutcome expected)
        {
            // Only InternalNumber is set on the request, and the returned outcome is compared
            // directly with the expected enum value.
            var outcome = new InternalNumberFormatValidator().Validate(new InternalNumberValidationRequest { InternalNumber = number });
            Assert.Equal(expected, outcome);
        }
    }
}
