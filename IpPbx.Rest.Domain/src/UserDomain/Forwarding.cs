using IpPbx.Web.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.UserDomain
{
    /// <summary>
    /// Represents one forwarding type in the forwarding configuration
    /// </summary>
    public class Forwarding
    {
        /// <summary>
        /// Indicates whether this forwarding type is enabled or disabled (or forward to intern)
        /// In case of forwarding to intern, the forwarding type will be removed
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public ForwardingState State { get; set; }

        /// <summary>
        /// The forwarding number
        /// </summary>
        [StringLength(30)]
        public string Number { get; set; }

        /// <summary>
        /// The timeout before forwarding
        /// </summary>
        [Range(5, 180, ErrorMessage = "The timeout should be between 5 and 180")]
        public int? Timeout { get; set; }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <exception cref="ValidationException"></exception>
        public void Validate()
        {
            // use the validators from data annotations
            var context = new ValidationContext(this);
            // Timeout may be null and still passes Range; when set it must be 5 to 180. Number may
            // be null, or at most 30 characters.
            Validator.ValidateObject(this, context, true);
        }
    }
}
