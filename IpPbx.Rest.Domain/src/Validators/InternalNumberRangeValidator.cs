/*
 * Checks that an internal number string lies inside the range returned by InternalNumbersHelper,
 * which is fetched afresh on each call.
 */
using System;
using IpPbx.Rest.Domain.Helpers;
using TorveRia;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.Validators {

    public class InternalNumberRangeValidator : IEntityValidation<string, InternalNumberValidationOutcome> {
        private readonly LibManager libManager;
        public InternalNumberRangeValidator(LibManager libManager) {
            this.libManager = libManager;
        }

        public InternalNumberValidationOutcome Validate(string value) {
            var helper = new InternalNumbersHelper(this.libManager);
            var numberRange = helper.GetNumbersRange();
            // Strings compare as text, so equal length is checked first. With range "100" to
            // "199", "150" is OK, "1500" fails on length and "099" sorts below "100".
            if (value.Length != numberRange.Start.Length
                || value.CompareTo(numberRange.Start) < 0
                || value.CompareTo(numberRange.End) > 0)
                return InternalNumberValidationOutcome.OutOfRange;
            return InternalNumberValidationOutcome.OK;
        }
    }
}
