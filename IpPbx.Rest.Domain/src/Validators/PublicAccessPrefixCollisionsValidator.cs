/*
 * Checks a public access prefix against the collision types that LibManager reports for it,
 * passing no current value.
 */
using System.Linq;
using IpPbx.Rest.Domain.Extensions;
using TorveRia;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.Validators
{
    public class PublicAccessPrefixCollisionsValidator : IEntityValidation<string, PublicAccessPrefixValidationOutcome>
    {
        private readonly LibManager libManager;

        public PublicAccessPrefixCollisionsValidator(LibManager libManager)
        {
            this.libManager = libManager;
        }

        public PublicAccessPrefixValidationOutcome Validate(string value)
        {
            var validationOutcome = PublicAccessPrefixValidationOutcome.OK;
            // Collisions of type PAP are filtered out, so a prefix whose only collision is of that
            // type passes as OK.
            var internalNumberCollision = this.libManager.GetInternalNumberEnum().GetCollisionTypes(value, null)
                .Where(type => type != "PAP").ToList();
            if (internalNumberCollision.Any())
            {
                switch (internalNumberCollision.First())
                {
                    case "PortBundleAccessPrefix":
                        validationOutcome = PublicAccessPrefixValidationOutcome.TrunkSelectionPrefixCollision;
                        break;
                    case "EmergencyNumber":
                    // Unlike the internal number check, an emergency range match counts here and
                    // maps to ReservedEmergencyNumberCollision.
                    case "EmergencyNumberRangeMatch":
                        validationOutcome = PublicAccessPrefixValidationOutcome.ReservedEmergencyNumberCollision;
                        break;
                    // Any other remaining type becomes InternalNumberCollision. Only the first
                    // remaining type is used.
                    default:
                        validationOutcome = PublicAccessPrefixValidationOutcome.InternalNumberCollision;
                        break;
                }
            }

            return validationOutcome;
        }
    }
}
