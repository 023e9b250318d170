/*
 * Checks that an internal number lies within the number range from the global configuration, which
 * is read through LibManager on each call.
 */
using TorveRia;
using IpPbx.Rest.Domain;
using System;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.Validators
{
    public class InternalNumberInRangeValidator : IEntityValidation<InternalNumberValidationRequest,
        InternalNumberValidationOutcome>
    {
        private readonly LibManager libManager;

        public InternalNumberInRangeValidator(LibManager libManager)
        {
            this.libManager = libManager;
        }

        public InternalNumberValidationOutcome Validate(InternalNumberValidationRequest value)
        {
            try
            {
#pragma warning disable SG1121 // int.Parse(string Number) works only for digits-only internal numbers
                int receivedNumberLength = value.InternalNumber.Length;
                int receivedNumber = int.Parse(value.InternalNumber);

                TorveRia.Proxies.GlobalConfig.GlobalConfigEntry globalConfigEntry = libManager.GetGlobalConfigEntry();
                string numberRangeStart = globalConfigEntry.NumberRangeStart;
                string numberRangeEnd = globalConfigEntry.NumberRangeEnd;

                int localNumberRangeStart = int.Parse(numberRangeStart);
                int localNumberRangeEnd = int.Parse(numberRangeEnd);
#pragma warning restore SG1121

                // Besides the numeric range, the number may not have more digits than the text of
                // NumberRangeStart. With a range of 100 to 199, 150 passes and 1500 fails on
                // length. 099 passes the length check but fails because 99 is below 100.
                if (receivedNumberLength <= numberRangeStart.Length &&
                    receivedNumber >= localNumberRangeStart
                    && receivedNumber <= localNumberRangeEnd)
                    return InternalNumberValidationOutcome.OK;
                return InternalNumberValidationOutcome.OutOfRange;
            }
            catch (Exception)
            {
                // Any exception is reported as IncorrectFormat rather than OutOfRange. This
                // includes a null number, and a number or range bound that is not numeric or too
                // long for int.
                return InternalNumberValidationOutcome.IncorrectFormat;
            }
        }
    }
}
