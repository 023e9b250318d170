/*
 * Keeps the media encryption type as a nullable enum and exposes it to JSON as a string. Because
 * the string setter parses the text, any text that does not parse leaves the type unset.
 */
namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    using System;
    using System.ComponentModel.DataAnnotations;

    using Newtonsoft.Json;

    /// <summary>
    /// Represents the tenant media encryption on provide side.
    /// </summary>
    public class MediaEncryptionSettings
    {
        [JsonIgnore]
        internal MediaEncryptionType? MediaEncryptionTypeEnum { get; set; }

        /// <summary>
        /// Sets or gets the media encryption.
        /// </summary>
        [Required]
        public string MediaEncryptionType
        {
            get
            {
                // An unset type reads back as an empty string. RequiredAttribute rejects empty
                // strings by default, so Validate then fails.
                if (this.MediaEncryptionTypeEnum.HasValue)
                {
                    return Enum.GetName(typeof(MediaEncryptionType), this.MediaEncryptionTypeEnum);
                }

                return string.Empty;
            }

            set
            {
                // The value is cleared first, so null or unparseable text removes any earlier
                // value instead of keeping it.
                this.MediaEncryptionTypeEnum = null;
                // Parsing ignores case, so "none" and "NONE" give the same member.
                if (value != null && Enum.TryParse(value, true, out MediaEncryptionType newValue))
                {
                    this.MediaEncryptionTypeEnum = newValue;
                }
            }
        }

        public void Validate()
        {
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, true);
        }
    }
}
