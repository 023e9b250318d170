/*
 * Holds one global device flag. Validate runs attribute checks on all properties and throws
 * ValidationException on failure.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    public class GlobalDeviceSettings
    {
        public bool VelvodexConnect100WhiteListEnabled { get; set; }

        public void Validate()
        {
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, true);
        }
    }
}
