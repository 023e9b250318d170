namespace IpPbx.UC.Portal.Models.Users
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Web.Mvc;
    using IpPbx.UC.Portal.Models.DataAnnotations;
    using IpPbx.UC.Portal.Models.Shared;
    using IpPbx.UC.Portal.Resources;

    /// <summary>
    /// Model to edit a user.
    /// </summary>
    public class CreateTenantUserViewModel : BaseUserViewModel, ICreateNumberMapping
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CreateTenantUserViewModel"/> class.
        /// </summary>
        public CreateTenantUserViewModel()
        {
            // Nested credential models are created up front so the create form can render and bind
            // their fields on a new instance.
            this.IpPbxLoginCredentials = new IpPbxLoginCredentialsViewModel();
            this.SipCredentials = new SipCredentialsViewModel();
            // This property is declared on this class, unlike the other two, which come from
            // BaseUserViewModel.
            this.VelvodexPhoneCredentials = new VelvodexPhoneCredentialsViewModel();
        }

        /// <summary>
        /// Gets or sets the suggested public number for the user.
        /// </summary>
        public IEnumerable<string> SuggestedPublicNumbers { get; set; }

        /// <summary>
        /// Gets or sets the user's display name.
        /// </summary>
        [RequiredNoWhitespace]
        [Display(Name = "Common_DisplayName", ResourceType = typeof(Resources))]
        [Remote("IsUniqueDisplayName", "Users", ErrorMessageResourceName = "CreateUser_Validation_DisplayNameAlreadyExists", ErrorMessageResourceType = typeof(Resources))]
        [StringLength(maximumLength: 80, ErrorMessageResourceName = "Common_Validation_MaxLength", ErrorMessageResourceType = typeof(Resources))]
        [UserName]
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the user's Email address.
        /// </summary>
        [DataType(DataType.EmailAddress)]
        [Display(Name = "Common_Email", ResourceType = typeof(Resources))]
        [EmailAddress(ErrorMessageResourceName = "Common_Validation_InvalidEmail", ErrorMessageResourceType = typeof(Resources))]
        [Remote("IsUniqueEmail", "Users", ErrorMessageResourceName = "CreateUser_Validation_EmailAlreadyExists", ErrorMessageResourceType = typeof(Resources))]
        public string Email { get; set; }

        /// <summary>
        /// Gets or sets the identifier of the feature profile.
        /// </summary>
        [Display(Name = "Common_FeatureProfile", ResourceType = typeof(Resources))]
        public int FeatureProfileId { get; set; }

        /// <summary>
        /// Gets or sets the internal number of the user.
        /// </summary>
        [Range(0, int.MaxValue, ErrorMessageResourceName = "Common_Validation_InternalNumber", ErrorMessageResourceType = typeof(Resources))]
        [Display(Name = "Common_InternalNumber", ResourceType = typeof(Resources))]
        [Remote("IsValidInternalNumber", "Numbers")]
        public string InternalNumber { get; set; }

        /// <summary>
        /// Gets or sets the error message if internal number is invalid.
        /// </summary>
        public string InternalNumberErrorMessage { get; set; }

        /// <summary>
        /// Gets or sets the public number of the user.
        /// </summary>
        [Display(Name = "Common_PublicNumber", ResourceType = typeof(Resources))]
        [Remote("IsValidPublicNumber", "Numbers")]
        public string PublicNumber { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the user should be shown in the phonebook.
        /// </summary>
        [Display(Name = "Common_ShowInPhonebook", ResourceType = typeof(Resources))]
        public bool ShowInPhonebook { get; set; }

        /// <summary>
        /// Gets or sets the comment for the user.
        /// </summary>
        [Display(Name = "CreateUser_Description", ResourceType = typeof(Resources))]
        [StringLength(maximumLength: 256, ErrorMessageResourceName = "Common_Validation_MaxLength", ErrorMessageResourceType = typeof(Resources))]
        public string Comment { get; set; }

        /// <summary>
        /// Gets or sets the id of the template user whose data should be used.
        /// </summary>
        public int TemplateUserId { get; set; }

        /// <summary>
        /// Gets or sets the user's calling rights identifier.
        /// </summary>
        [Display(Name = "Common_CallingRight", ResourceType = typeof(Resources))]
        public int CallingRightsId { get; set; }

        /// <summary>
        /// Gets or sets the flag that indicates if device login is blocked for the user.
        /// </summary>
        [Display(Name = "Terminals_LoginNotAllowed", ResourceType = typeof(Resources))]
        public bool LoginNotAllowed { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to add a certified phone at the same time.
        /// </summary>
        [Display(Name = "DeskPhonesTab_AddCertificatePhone", ResourceType = typeof(Resources))]
        public bool AddCertifiedPhone { get; set; }

        /// <summary>
        /// Gets or sets the mac address of the certified device.
        /// </summary>
        [Display(Name = "DeskPhone_MacAdress", ResourceType = typeof(Resources))]
        [RequiredNoWhitespace]
        [Remote("IsMacAddressUnique", "DeskPhones", ErrorMessageResourceName = "DeskPhone_Validation_MacAddressInUse", ErrorMessageResourceType = typeof(Resources))]
        [MacAddress]
        public string MacAddress { get; set; }

        /// <summary>
        /// Gets or sets the credentials for the Velvodex device.
        /// </summary>
        public VelvodexPhoneCredentialsViewModel VelvodexPhoneCredentials { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [send welcome email].
        /// </summary>
        [Display(Name = "CreateUser_SendWelcomeEmail", ResourceType = typeof(Resources))]
        public bool SendWelcomeEmail { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether is it possible to send welcome email.
        /// </summary>
        public bool WelcomeEmailTabAvailable { get; set; }

        /// <summary>
        /// Gets a value indicating whether the admin can save the user.
        /// </summary>
        public override bool CanEditUser
        {
            get
            {
                // A user being created can always be saved. The base class leaves this decision to
                // each derived model.
                return true;
            }
        }
    }
}
