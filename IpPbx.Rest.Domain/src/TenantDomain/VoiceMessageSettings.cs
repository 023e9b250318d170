/*
 * Voicemail retention and quota limits, with an attribute check on the retention days.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class VoiceMessageSettings
    {
        /// <summary>
        /// Null passes; 0 or a negative number fails.
        /// </summary>
        [Range(1, int.MaxValue, ErrorMessage = "The number of Voice Message Retention Days should be greater than null.")]
        public int? VoiceMessageRetentionDays { get; set; }

        public int? VoiceMessageMaxRetentionDays { get; set; }

        public int VoiceMessageQuotaPerUserInMegaBytes { get; set; }

        public int VoiceMessageMaxQuotaPerUserInMegaBytes { get; set; }

        public int GroupVoiceMessageQuotaPerUserInMegaBytes { get; set; }

        public int GroupVoiceMessageMaxQuotaPerUserInMegaBytes { get; set; }

        public void Validate()
        {
            ValidationContext validationContext = new ValidationContext(this);
            // The true argument makes Range run; with false only Required attributes would be
            // checked.
            Validator.ValidateObject(this, validationContext, true);
        }
    }
}
