/*
 * Exposes a media encryption type to JSON as a case-insensitive name while keeping the parsed enum
 * internal and out of serialization.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class MediaEncryptionSettings
    {
        [JsonIgnore]
        internal MediaEncryptionType? MediaEncryptionTypeEnum { get; set; }


        [Required]
        public string MediaEncryptionType
        {
            get => MediaEncryptionTypeEnum.HasValue ? Enum.GetName(typeof(MediaEncryptionType), MediaEncryptionTypeEnum) : string.Empty;
            set
            {
                // The enum is cleared first, so null or an unparsable name leaves it unset; the
                // getter then returns an empty string, which Required rejects in Validate.
                MediaEncryptionTypeEnum = null;
                if (value != null && Enum.TryParse(value, true, out MediaEncryptionType mediaEncryptionTypeRestValue))
                {
                    MediaEncryptionTypeEnum = mediaEncryptionTypeRestValue;
                }
            }
        }

        public void Validate()
        {
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, validateAllProperties: true);
        }
    }
}
