/*
 * Chains the internal number checks in a fixed order: format, then collisions, then range, and
 * returns the first outcome that is not OK. Because format runs first, a non-digit number reports
 * IncorrectFormat before LibManager is queried. A taken number reports its collision even if it is
 * also out of range.
 */
using TorveRia;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.Validators
{
    public class InternalNumberValidator : BaseValidator<InternalNumberValidationRequest, InternalNumberValidationOutcome>
    {
        private readonly LibManager libManager;

        public InternalNumberValidator(LibManager libManager)
        {
            this.libManager = libManager;
        }

        protected override IEntityValidation<InternalNumberValidationRequest, InternalNumberValidationOutcome>[] Validators
        {
            get
            {
                return new IEntityValidation<InternalNumberValidationRequest, InternalNumberValidationOutcome>[]
                {
                    new InternalNumberFormatValidator(),
                    new InternalNumberCollisionsValidator(libManager),
                    new InternalNumberInRangeValidator(libManager)
                };
            }
        }

        protected override InternalNumberValidationOutcome IsEntityValidResult => InternalNumberValidationOutcome.OK;
    }
}
