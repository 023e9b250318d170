/*
 * Holds the server-wide PBX settings in one object: number range, voicemail and hold music, SMTP
 * mail, call detail records, recording, STUN, default codecs, password policy, and retention and
 * quota limits. Property attributes declare length caps, required values and path or file checks.
 * Validate runs all of them at once, so a caller fills the object and then calls Validate before
 * relying on it.
 */
using IpPbx.Configuration.Model.DataAnnotations;
using System;
using System.ComponentModel.DataAnnotations;
using IpPbx.IpPbxCDSSharedLib.API.Admin;

namespace IpPbx.Configuration.Model.Entities
{
    public class GlobalConfig
    {

        public int EntryID { get; set; }

        /// <summary>
        /// Range is given double bounds, so the string is parsed as a number and non-numeric text
        /// fails with the 'should not contain characters' message. Range lets an empty string
        /// through, and Required with AllowEmptyStrings false is what rejects empty or whitespace
        /// input. StringLength limits the value to 10 characters.
        /// </summary>
        [StringLength(10, ErrorMessage = "NumberRangeStart cannot be longer than 10 digits")]
        [Range(0, 9223372036854775807, ErrorMessage = "NumberRangeStart should not contain characters")]
        [Required(AllowEmptyStrings = false)]
        public string NumberRangeStart { get; set; }


        /// <summary>
        /// Gets the same numeric and length checks as NumberRangeStart; for example '5000' passes,
        /// while '50a0' fails the range check.
        /// </summary>
        [StringLength(10, MinimumLength = 1, ErrorMessage = "NumberRangeEnd cannot be longer than 10 digits")]
        [Range(0, 9223372036854775807, ErrorMessage = "NumberRangeEnd should not contain characters")]
        [Required]
        public string NumberRangeEnd { get; set; }

        /// <summary>
        /// Required with AllowEmptyStrings = true rejects only null, so an empty path is accepted.
        /// </summary>
        [StringLength(512)]
        [Required(AllowEmptyStrings = true)]
        public string DefaultVoiceMailFile { get; set; }

        public byte? VoiceMailRecCodec { get; set; }

        public int? DefaultRedialListLen { get; set; }

        public int? DefaultPhoneCallListLen { get; set; }

        public string LCROwnProviderRateId { get; set; }

        public bool LCREnabled { get; set; }

        /// <summary>
        /// The RequiredIf attribute is given the MailMode property name and MailMode.Smtp, which
        /// ties this check to the MailMode property declared at the end of the class.
        /// </summary>
        [StringLength(128)]
        [RequiredIf("MailMode", MailMode.Smtp, AllowEmptyStrings = false, ErrorMessage = "Smtp Server Required")]
        

        public string MailServer { get; set; }

        [Display(Name = "Smtp credentials ID")]
        public int? SmtpCredentialsId { get; set; }

        [StringLength(128, ErrorMessage = "SMTPUser should have betwween 1 and 128 characters.")]
        public string SMTPUser { get; set; }

        /// <summary>
        /// Held as bytes rather than a string, so no length attribute applies to it.
        /// </summary>
        public byte[] SMTPPassword { get; set; }

        public bool UseSMTPAuthentication { get; set; }

        public string VoiceMailSenderAddress { get; set; }

        /// <summary>
        /// StringLength here only caps the value at 512 characters; Required is what rejects an
        /// empty or whitespace file name.
        /// </summary>
        [StringLength(512, ErrorMessage = "HoldMusicFile should have minimum 1 characters")]
        [Required(AllowEmptyStrings = false)]
        public string HoldMusicFile { get; set; }

        public byte LogCDRMode { get; set; }

        [StringLength(512)]
        [Directory(IsBoundedToAppsDirectory:true, Exists = false, Routed = true, ErrorMessage = "Invalid file path")]
        public string CDRFileFolder { get; set; }

        public int? MaxCDRFileSize { get; set; }

        [StringLength(128)]
        [File(Exists = false, Required = true)]
        public string DefaultSkinFileName { get; set; }

        public float? ChargingUnitValue { get; set; }

        [StringLength(5)]
        [Required(AllowEmptyStrings = false)]
        public string ChargingUnitCurrency { get; set; }

        public bool VoicemailRetrievalDefaultSSL { get; set; }

        public int? LastCallId { get; set; }

        public int? LastCDRFileId { get; set; }

        public short? HoldmusicVolume { get; set; }

        public byte SIPAuthMode { get; set; }

        public DefaultLoginDeviceType LoginDeviceType { get; set; }

        public string NonDeliverableNumber { get; set; }

        public string CDRDBConn { get; set; }

        public byte HiddenCDRNumberDigits { get; set; }

        public bool SmtpWithTls { get; set; }

        public int SmtpPort { get; set; }

        public bool? RecEnabled { get; set; }

        [StringLength(256)]
        [Directory(IsBoundedToAppsDirectory: true, Exists = false, Routed = false)]
        public string RecFolder { get; set; }

        public byte? RecCodec { get; set; }

        public string RecDTMFOn { get; set; }

        public string RecDTMFOff { get; set; }

        public bool? RecAll { get; set; }

        public string RecAutoNumbers { get; set; }

        public byte? RecDirections { get; set; }

        [StringLength(128)]
        [Required(AllowEmptyStrings = false)]
        public string DefaultSIPRealm { get; set; }

        [StringLength(256)]
        [Directory(Exists = false, Routed = true)]
        public string DefaultConversationRecordingPath { get; set; }

        [StringLength(128)]
        [Required(AllowEmptyStrings = true)]
        public string StunServer { get; set; }

        /// <summary>
        /// Required rejects a null port even though StunServer itself may be empty. Range then
        /// limits a set value to 1 through 65535, so 0 fails.
        /// </summary>
        [Required]
        [Range(1, 65535, ErrorMessage = "Allowed Port Range for Stun: 1 - 65535")]
        public short? StunServerPort { get; set; }

        public short MediaEncryptionType { get; set; }

        public bool TransparentCodecModeDisabled { get; set; }

        public bool Default_CodecG711 { get; set; }

        public bool Default_CodecG711_A_law { get; set; }

        public bool Default_CodecG722 { get; set; }

        public bool Default_CodecG729 { get; set; }

        public bool Default_CodecT38 { get; set; }

        public bool Default_CodecTransparentMode { get; set; }

        public DefaultPasswordPolicy DefaultPasswordPolicyEnabled { get; set; }

        public byte DefaultInitialPasswordExpiration { get; set; }

        public short MaxFailedLoginAttempts { get; set; }

        public bool CDRFileRotation { get; set; }

        public DateTime? CDRFileRotationLastWrite { get; set; }

        public DateTime? CDRFileRotationPostfix { get; set; }

        public string TenantDomain { get; set; }

        /// <summary>
        /// Retention and quota settings come in value and maximum pairs. No attribute relates the
        /// two members of a pair, so Validate does not compare them.
        /// </summary>
        public int CDRRetentionDays { get; set; }

        public int CDRRetentionMaxDays { get; set; }

        public int MessagingSystem { get; set; }

        public int? RecordingsRetentionDays { get; set; }

        public int? RecordingsRetentionMaxDays { get; set; }

        public int? S3CredentialId { get; set; }

        public string S3Url { get; set; }

        public int? VoiceMessageRetentionDays { get; set; }

        public int? VoiceMessageRetentionMaxDays { get; set; }

        public int VoiceMessageQuotaInMegaBytes { get; set; }

        public int VoiceMessageMaxQuotaInMegaBytes { get; set; }

        public int GroupVoiceMessageQuotaInMegaBytes { get; set; }

        public int GroupVoiceMessageMaxQuotaInMegaBytes { get; set; }

        public DefaultAppMode ServerDefaultAppMode { get; set; }

        public DefaultVoiceTranscriptionEnabled ServerDefaultVoiceTranscriptionEnabled { get; set; }

        public MailMode MailMode { get; set; }
        /// <summary>
        /// Builds a ValidationContext over this object and calls Validator.ValidateObject with
        /// validateAllProperties set to true, so every property attribute is checked, not only
        /// Required. The first failure is thrown as a ValidationException; on success the method
        /// simply returns.
        /// </summary>
        public void Validate()
        {
            var validationContext = new ValidationContext(this);
            Validator.ValidateObject(this, validationContext, true);
        }
    }
}
