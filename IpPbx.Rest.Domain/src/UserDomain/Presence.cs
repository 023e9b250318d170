using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.UserDomain
{
    /// <summary>
    /// Status text longer than 512 characters fails Validate.
    /// </summary>
    public class Presence : DomainObject
    {
        /// Presence status of the user
        public PresenceStatus Status { get; set; }

        /// Freetext entered by the user for presence status away
        [StringLength(512)]
        public string StatusText { get; set; }

        /// Call Forwarding status of the user
        public bool IsForwardingEnabled { get; set; }


        /// <summary>
        /// Passing true checks StringLength as well as Required.
        /// </summary>
        public void Validate()
        {
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, true);
        }
    }
}
