/*
 * Domain models for users. User holds a user's identity, configuration sections, numbers,
 * credentials and permissions. Its Validate checks the object's own attributes before validating
 * its numbers, SIP credentials and forwarding. UserDcfPhoneKey converts phone key records from the
 * configuration model into the API shape and back, shifting the speed dial index between one-based
 * and zero-based. The remaining types carry home screen summaries, role flags, voicemail
 * announcement settings and selectable files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.UserDomain
{
    public class User : DomainObject
    {
        /// <summary>
        /// Editable(false) is not a validation attribute, so Validate does not check it. Keeping
        /// such values unchanged is up to the code that applies an update.
        /// </summary>
        [Editable(false)]
        [Required] public int UserId { get; set; }

        /// <summary>
        /// At least 1 and at most 80 characters, with no backslash, slash, colon, asterisk,
        /// question mark, double quote, angle bracket, pipe or at sign. For example, jdoe passes,
        /// while a\b and a@b fail.
        /// </summary>
        [Editable(false)]
        [Required]
        [MaxLength(80)]
        [RegularExpression(@"^[^\\/:*?""<>|@]+$", ErrorMessage = "The user name must not contain \\/:*?\"<>|@")]
        public string Name { get; set; }

        [Editable(false)]
        [Required]
        public bool IsLocked { get; set; }

        [MaxLength(256)] public string Comment { get; set; }

        [MaxLength(8)] public string ShortName { get; set; }

        /// <summary>
        /// Required only rejects null. ValidateObject does not check what is inside these sections,
        /// and of the three only ForwardingConfiguration gets its own Validate call below.
        /// </summary>
        [Required] public CallConfiguration CallConfiguration { get; set; }

        [Required] public CtiConfiguration CtiConfiguration { get; set; }

        [Required] public ForwardingConfiguration ForwardingConfiguration { get; set; }

        [Editable(false)]
        [Required]
        public Location Location { get; set; }

        [Editable(false)]
        public Tenant Tenant { get; set; }

        [Editable(false)]
        [Required]
        public FeatureProfile FeatureProfile { get; set; }

        [Editable(false)] public Number VoiceNumber { get; set; }

        [Editable(false)] public Number FaxNumber { get; set; }

        /// <summary>
        /// Required rejects a null sequence but accepts an empty one.
        /// </summary>
        [Editable(false)]
        [Required]
        public IEnumerable<Group> Groups { get; set; }

        /// <summary>
        /// EmailAddress skips null, so an absent address passes.
        /// </summary>
        [EmailAddress] public string Email { get; set; }

        public bool IsPasswordExpired { get; set; }

        public bool AllowSipLogin { get; set; }
        public SipCredentials SipCredentials { get; set; }

        public IpPbxLoginCredentials IpPbxLoginCredentials { get; set; }

        public bool PasswordPolicyEnabled { get; set; }

        public bool IsPasswordPolicyDefault { get; set; }


        /// <summary>
        /// true if all passwords used in the server must comply to the strong password
        /// needed for setting/changing login/sip credentials
        /// false if strong password is not enforced, anyway if IsPasswordPolicyDefault is true, it is recommended to have strong password
        /// not needed for create a new user,leave it as false
        /// </summary>
        public bool ServerEnforcesStrongPassword { get; set; }

        /// <summary>
        /// Negative values fail; 0 passes this range.
        /// </summary>
        [Range(0, int.MaxValue, ErrorMessage = "AdminProfileId must be greater than zero")]
        public int AdminProfileId { get; set; }

        public string AdminProfileName { get; set; }

        public List<FunctionalPermission> FunctionalPermissions { get; set; }

        public string UserPin { get; set; }

        public string EntraIdUniquePrincipalName { get; set; }

        /// <summary>
        /// A plus sign followed by at least one digit and nothing else: +123 passes, while 123 and
        /// +12 3 fail. Null passes.
        /// </summary>
        [MaxLength(128)]
        [RegularExpression(@"^[+][\d]{1,}$", ErrorMessage = "The mobile number is not in canonical format.")]
        public string NumberMobilePhone { get; set; }

        public void Validate()
        {
            // Runs every attribute on this object first. The first failure throws a
            // ValidationException, so the nested checks below never run.
            ValidationContext validationContext = new ValidationContext(this);
            Validator.ValidateObject(this, validationContext, true);

            // Both numbers are optional, so each is validated only when present.
            VoiceNumber?.Validate();
            FaxNumber?.Validate();

            // SipCredentials has its attributes checked directly here with ValidateObject; a null
            // value is skipped.
            if (SipCredentials != null)
            {
                ValidationContext sipCredentialsContext = new ValidationContext(SipCredentials);
                Validator.ValidateObject(SipCredentials, sipCredentialsContext, true);
            }

            // Runs last, after the numbers and the credentials have passed.
            this.ForwardingConfiguration?.Validate();
        }
    }
    
    /// <summary>
    /// Phone key of a user's device in API shape. Its constructors and conversion method move data
    /// between this shape and the configuration model's types.
    /// </summary>
    public class UserDcfPhoneKey
    {
        /// <summary>
        /// Lets serializers create an instance without a configuration record.
        /// </summary>
        public UserDcfPhoneKey()
        {
        }

        public UserDcfPhoneKey(Configuration.Model.DcfDevicePhoneKeyConfiguration userDcfPhoneKey)
        {
            DeviceId = userDcfPhoneKey.DeviceID;
            Function = userDcfPhoneKey.Function;
            KeyIndex = userDcfPhoneKey.KeyIndex;
            KeyModule = userDcfPhoneKey.KeyModule;
            Label = userDcfPhoneKey.Label;
            // SpeedDialIndex is one-based in the UI and device configuration. The database stores
            // it zero-based, so it must be shifted by one when moving between those representations.
            SpeedDialIndex = userDcfPhoneKey.SpeedDialIndex + 1;
            SpeedDialNumber = userDcfPhoneKey.DialNumber;
            InternalNumber = userDcfPhoneKey.InternalNumber;
        }

        public int DeviceId { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public Configuration.Model.Entities.PhoneKeyFunction Function { get; set; }

        public int KeyIndex { get; set; }

        public int KeyModule { get; set; }

        public string Label { get; set; }

        public int? SpeedDialIndex { get; set; }

        public string SpeedDialNumber { get; set; }

        public string InternalNumber { get; set; }

        /// <summary>
        /// Builds the configuration entity from this key, turning a null label into an empty
        /// string. The speed dial index is kept only for SpeedDial keys and shifted back to
        /// zero-based: 3 becomes 2, and null stays null. The internal number is kept only for
        /// InternalNumber keys; other functions get null for both fields.
        /// </summary>
        public Configuration.Model.Entities.UserDcfPhoneKey ToIpPbxConfigurationModelEntitiesUserDcfPhoneKey()
        {
            return new Configuration.Model.Entities.UserDcfPhoneKey
            {
                DeviceId = DeviceId,
                Function = Function,
                KeyIndex = KeyIndex,
                KeyModule = KeyModule,
                Label = Label ?? String.Empty,
                SpeedDialIndex = Function == Configuration.Model.Entities.PhoneKeyFunction.SpeedDial ? SpeedDialIndex - 1 : null,
                InternalNumber = Function == Configuration.Model.Entities.PhoneKeyFunction.InternalNumber ? InternalNumber : null
            };
        }
    }

    public class UserDcfPhoneKeysConfiguration
    {
        public string MacAddress { get; set; }
        
        /// <summary>
        /// This list attribute runs when Validate calls ValidateObject with all properties;
        /// MacAddress has no check.
        /// </summary>
        [Extensions.DataAnnotations.UserDcfPhoneKeyList(ErrorMessage = "Some attributes of UserDcfPhoneKey are not set correctly")]
        public UserDcfPhoneKey[] Keys { get; set; }

        public void Validate()
        {
            ValidationContext validationContext = new ValidationContext(this);
            Validator.ValidateObject(this, validationContext, true);
        }
    }

    /// <summary>
    /// Summary for a user's home screen: contact details, group names, forwardings, file quota and
    /// the user's admin.
    /// </summary>
    public class UserHomeScreenInfo
    {
        public string Name { get; set; }

        public string Email { get; set; }

        public string InternalNumber { get; set; }

        public string ExternalNumber { get; set; }

        public string MobileNumber { get; set; }

        public IEnumerable<string> Groups { get; set; }

        /// <summary>
        /// Qualified through Web.Model, so this is not the ForwardingConfiguration type that User
        /// holds.
        /// </summary>
        public Web.Model.ForwardingConfiguration Forwardings { get; set; }

        public Web.Model.UserFileQuotaInfoMobile UserFileQuotaInfo { get; set; }

        public UserHomeScreenMyAdminInfo MyAdmin { get; set; }
    }

    /// <summary>
    /// Contact details of the user's admin, using the same contact fields as the home screen
    /// summary.
    /// </summary>
    public class UserHomeScreenMyAdminInfo
    {
        public string Name { get; set; }

        public string Email { get; set; }

        public string InternalNumber { get; set; }

        public string ExternalNumber { get; set; }

        public string MobileNumber { get; set; }
    }

        /// <summary>
        /// Admin flags and the list of built-in roles for a user.
        /// </summary>
        public class UserRole
        {
            public string AdministrationProfile { get; set; }
            public bool IsAdmin { get; set; }
            public bool IsServerAdmin { get; set; }
            public bool IsProviderAdmin { get; set; }
            public bool IsTenantAdmin { get; set; }

            /// <summary>
            /// ItemConverterType applies the string converter to each list element, so the roles
            /// travel as member names.
            /// </summary>
            [Newtonsoft.Json.JsonProperty(ItemConverterType = typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
            public List<TorveRia.WSAdminFacade.BuildInRoles> Roles { get; set; }
        }

    /// <summary>
    /// Voicemail announcement and remote inquiry settings, with the available announcement files
    /// and enum choices serialized as member names.
    /// </summary>
    public class VoicemailAnnouncementSettings : ValidatedEntity
    {
        /// <summary>
        /// Inclusive range: 0 and 3600 pass, 3601 fails.
        /// </summary>
        [Range(0, 3600)]
        public int MaxVoicemailLength { get; set; }

        public string VoicemailEmailAddress { get; set; }

        public IEnumerable<SelectableFile> AvailableAnnouncementFiles { get; set; }

        public string CurrentAnnouncementFile { get; set; }
        
        public bool UseRemoteInquiry { get; set; }

        public bool UsePin { get; set; }

        /// <summary>
        /// The PIN attribute runs only when a DataAnnotations validator is applied to this object.
        /// </summary>
        [Extensions.DataAnnotations.RemoteInquiryPin]
        public string RemoteInquiryPin { get; set; }
        
        public bool HasRemoteInquiryPin { get; set; }

        public string RemoteInquiryMailServer { get; set; }

        public string RemoteInquiryUserAccount { get; set; }

        public string RemoteInquiryPassword { get; set; }
        
        public bool HasRemoteInquiryPassword { get; set; }

        public string RemoteInquiryMailFolder { get; set; }

        public bool RemoteInquiryUseSsl { get; set; }

        public bool RemoteInquiryUseEmail { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public RecordingCodec RecordingCodec { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public VoiceMessageQuotaHandling VoiceMessageQuotaHandling { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public Configuration.Model.Entities.VoiceTranscriptionEnabled VoiceTranscriptionEnabled { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public Configuration.Model.Entities.DefaultVoiceTranscriptionEnabled ServerDefaultVoiceTranscriptionEnabled { get; set; }
    }

    /// <summary>
    /// A file offered for selection, identified by a Guid, with a delete flag and a scope written
    /// as its member name.
    /// </summary>
    public class SelectableFile: DomainObject
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public bool CanDelete { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public TorveRia.Proxies.Files.FileScope FileScope { get; set; }
    }

    public class SelectableFileInfo
    {
        /// <summary>
        /// By default, Required rejects names that are null, empty or only whitespace.
        /// </summary>
        [Required]
        public string Name { get; set; }

        [Extensions.DataAnnotations.Culture]
        public string Culture { get; set; }
    }
}
