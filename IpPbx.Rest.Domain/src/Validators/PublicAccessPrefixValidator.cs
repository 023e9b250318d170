/*
 * Chains the public access prefix checks, format first and then collisions, and returns the first
 * outcome that is not OK. An invalid prefix such as "12" is rejected as IncorrectFormat without
 * consulting LibManager, so only single-digit prefixes reach the collision lookup.
 */
using TorveRia;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.Validators
{
    public class PublicAccessPrefixValidator : BaseValidator<string, PublicAccessPrefixValidationOutcome>
    {
        private readonly LibManager libManager;

        public PublicAccessPrefixValidator(LibManager libManager)
        {
            this.libManager = libManager;
        }

        protected override IEntityValidation<string, PublicAccessPrefixValidationOutcome>[] Validators
        {
            get
            {
                return new IEntityValidation<string, PublicAccessPrefixValidationOutcome>[]
                {
                    new PublicAccessPrefixFormatValidator(),
                    new PublicAccessPrefixCollisionsValidator(libManager)
                };
            }
        }

        protected override PublicAccessPrefixValidationOutcome IsEntityValidResult => PublicAccessPrefixValidationOutcome.OK;
    }
}
