/*
 * Validate checks every data annotation on the object, not only Required, and throws
 * ValidationException on the first failure. Subclasses call base and then add their own rules.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace IpPbx.Rest.Domain
{
    public abstract class ValidatedEntity
    {
        public virtual void Validate()
        {
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, true);
        }
    }
}
