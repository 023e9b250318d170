/*
 * Rejects any internal number that NumberHelper.IsDigitsOnly does not accept, returning
 * IncorrectFormat. It is the first link in InternalNumberValidator, so later links only see
 * numbers that passed this check.
 */
using TorroTia;
using TorroTia.Helpers;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.Validators
{
    public class InternalNumberFormatValidator : IEntityValidation<InternalNumberValidationRequest, InternalNumberValidationOutcome>
    {

        public InternalNumberValidationOutcome Validate(InternalNumberValidationRequest value)
        {
            if (!NumberHelper.IsDigitsOnly(value.InternalNumber))
            {
                return InternalNumberValidationOutcome.IncorrectFormat;
            }
            return InternalNumberValidationOutcome.OK;
        }
    }
}
