/*
 * Asks LibManager's internal number enum for the collision types of the requested number, passing
 * CurrentValue along, and maps the first reported type to an outcome.
 */
using System.Collections.Generic;
using System.Linq;
using IpPbx.Rest.Domain.Extensions;
using TorveRia;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.Validators
{
    public class InternalNumberCollisionsValidator : IEntityValidation<InternalNumberValidationRequest, InternalNumberValidationOutcome>
    {
        private readonly LibManager libManager;

        public InternalNumberCollisionsValidator(LibManager libManager)
        {
            this.libManager = libManager;
        }

        public InternalNumberValidationOutcome Validate(InternalNumberValidationRequest value)
        {
            InternalNumberValidationOutcome validationOutcome = InternalNumberValidationOutcome.OK;

            IEnumerable<string> collisionTypes = this.libManager.GetInternalNumberEnum()
                .GetCollisionTypes(value.InternalNumber, value.CurrentValue);
            if (collisionTypes.Any())
            {
                // Only the first reported collision decides the outcome, so the order of the
                // reported types decides which outcome wins when there are several.
                switch (collisionTypes.First())
                {
                    // An emergency number range match on its own is not treated as a collision,
                    // and the outcome stays OK.
                    case "EmergencyNumberRangeMatch":
                        break;
                    // PAP maps to PublicAccesPrefixCollision and PortBundleAccessPrefix maps to
                    // TrunkSelectionPrefixCollision.
                    case "PAP":
                        validationOutcome = InternalNumberValidationOutcome.PublicAccesPrefixCollision;
                        break;
                    case "PortBundleAccessPrefix":
                        validationOutcome = InternalNumberValidationOutcome.TrunkSelectionPrefixCollision;
                        break;
                    case "EmergencyNumber":
                        validationOutcome = InternalNumberValidationOutcome.ReservedEmergencyNumberCollision;
                        break;
                    // Any type not listed above, including unknown strings, becomes NotFree. The
                    // string matching is case-sensitive.
                    default:
                        validationOutcome = InternalNumberValidationOutcome.NotFree;
                        break;
                }
            }

            return validationOutcome;
        }
    }
}
