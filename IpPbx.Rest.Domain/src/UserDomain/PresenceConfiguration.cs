/*
 * User presence settings: away and do-not-disturb flags, away and appointment texts with optional
 * expiration times, and the login device type serialized by enum name. Validate checks every
 * property. Either text may be null, but one longer than 512 characters throws
 * ValidationException.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.UserDomain
{
    public class PresenceConfiguration
    {
        [Required]
        public bool IsAway { get; set; }

        [Required]
        public bool DoNotDisturb { get; set; }

        [StringLength(512)]
        public string AwayText { get; set; }
        public DateTime? Expiration { get; set; }

        [StringLength(512)]
        public string AppointmentText { get; set; }
        public DateTime? AppointmentExpiration { get; set; }


        [Required]
        [JsonConverter(typeof(StringEnumConverter))]
        public LoginDeviceType LoginDeviceType { get; set; }

        public void Validate()
        {
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, true);
        }
    }
}
