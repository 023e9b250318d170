namespace IpPbx.UC.Portal.Models.Users
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
    using IpPbx.UC.Portal.Models.Shared;

    /// <summary>
    /// The users page: the actions its grid and popups call.
    /// </summary>
    public class UserPageViewModel
    {
        public ActionInfo CreateUserAction { get; set; }

        public ActionInfo OpenCreateUserPopupAction { get; set; }

        public ActionInfo SelectUserAction { get; set; }

        public ActionInfo EditUserAction { get; set; }

        public ActionInfo DeleteUserAction { get; set; }

        public ActionInfo DeleteBulkUserAction { get; set; }
    }

    /// <summary>
    /// One row of the users grid (from the server's user list with its image).
    /// </summary>
    public class UserViewModel
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Comment { get; set; }

        public string LocationName { get; set; }

        public string FeatureProfileDisplayName { get; set; }

        /// <summary>The name and feature profile the licensing screen lists its users by.</summary>
        public string DisplayName { get; set; }

        public int FeatureProfileId { get; set; }

        public string AdminProfileName { get; set; }

        public bool Locked { get; set; }

        public string Image { get; set; }

        /// <summary>The signed-in and the selected user can't be deleted from the grid.</summary>
        public bool NonDeletable { get; set; }
    }

    /// <summary>
    /// The edit page of a user: the user's data, the lists to choose from and the actions the
    /// page calls.
    /// </summary>
    public class EditUserViewModel : BaseUserViewModel, IRelationshipsEditorViewModel
    {
        public EditUserViewModel()
        {
            IpPbxLoginCredentials = new IpPbxLoginCredentialsViewModel();
            SipCredentials = new SipCredentialsViewModel();
            CallConfiguration = new CallConfigurationViewModel();
        }

        public int Id { get; set; }

        [Models.DataAnnotations.RequiredNoWhitespace]
        [Display(Name = "Common_DisplayName", ResourceType = typeof(Resources.Resources))]
        public string DisplayName { get; set; }

        [EmailAddress]
        [Display(Name = "Common_Email", ResourceType = typeof(Resources.Resources))]
        public string Email { get; set; }

        public string Comment { get; set; }

        public bool IsLocked { get; set; }

        public string NumberMobilePhone { get; set; }

        public CallConfigurationViewModel CallConfiguration { get; set; }

        public List<FunctionalPermissionViewModel> FunctionalPermissions { get; set; }

        public RemoteConnectorViewModel RemoteConnector { get; set; }

        public UserAddOnFeaturesViewModel AddOnFeatures { get; set; }

        public bool IsVelvodexOnContext { get; set; }

        public ActionInfo EditAction { get; set; }

        public ActionInfo NonAdminEditAction { get; set; }

        public ActionInfo AddCertificatePasswordAction { get; set; }

        public PrincipalType PrincipalType => PrincipalType.User;

        public ActionInfo GetRelationshipsAction { get; set; }

        public ActionInfo EditRelationshipAction { get; set; }

        public ActionInfo DeleteRelationshipAction { get; set; }

        public ActionInfo AddRelationshipAction { get; set; }

        /// <summary>Only the edit action's access decides whether the form is editable.</summary>
        public override bool CanEditUser => EditAction != null && EditAction.HasAccess;
    }

    /// <summary>
    /// A functional permission of the user, as the edit page lists it.
    /// </summary>
    public class FunctionalPermissionViewModel
    {
        public FunctionalPermissionViewModel()
        {
        }

        public FunctionalPermissionViewModel(FunctionalPermission permission)
        {
            Permission = permission.Permission;
            Enabled = permission.Enabled;
            ParentPermission = permission.ParentPermission;
        }

        public string Permission { get; set; }

        public bool Enabled { get; set; }

        public string ParentPermission { get; set; }
    }

    /// <summary>
    /// The user's remote connector state: its client certificate.
    /// </summary>
    public class RemoteConnectorViewModel
    {
        public string CertificateThumbprint { get; set; }

        public bool ManagedCertificateSecurity { get; set; }

        public string ServerCertExpirationDate { get; set; }
    }

    /// <summary>
    /// The password of a new client certificate for the remote connector.
    /// </summary>
    public class ClientCertificateViewModel
    {
        public int UserId { get; set; }

        [DataType(DataType.Password)]
        public string Password { get; set; }
    }

    /// <summary>
    /// The actions of the user's add-on features (cloud licensed installations only).
    /// </summary>
    public class UserAddOnFeaturesViewModel
    {
        public ActionInfo ReadAction { get; set; }

        public ActionInfo AssignFeatureAction { get; set; }

        public ActionInfo RetainActionInfo { get; set; }

        public ActionInfo OpenAssignPopupAction { get; set; }

        public ActionInfo HasAvailableFeaturesAction { get; set; }
    }

    /// <summary>
    /// The user's login to the PBX: Windows accounts, PBX login and password.
    /// </summary>
    public class IpPbxLoginCredentialsViewModel
    {
        public bool WindowsLoginAllowed { get; set; }

        public string VelvodexItWindowsAccount { get; set; }

        public bool IpPbxLoginAllowed { get; set; }

        public string Login { get; set; }

        /// <summary>The part of the login before the tenant's domain.</summary>
        public string DomainPrefix { get; set; }

        /// <summary>The login with the tenant's domain, as shown.</summary>
        public string TenantDomain { get; set; }

        [DataType(DataType.Password)]
        public string Password { get; set; }

        [DataType(DataType.Password)]
        [Compare("Password", ErrorMessageResourceType = typeof(Resources.Resources), ErrorMessageResourceName = "Common_Validation_PasswordDiffer")]
        public string RepeatPassword { get; set; }

        public bool ChangePasswordOnFirstLogin { get; set; }

        public bool FederatedLoginAllowed { get; set; }

        public bool IpPbxPasswordSet { get; set; }
    }

    /// <summary>
    /// The user's SIP credentials.
    /// </summary>
    public class SipCredentialsViewModel
    {
        public string UserId { get; set; }

        /// <summary>A new user's is the server's default.</summary>
        public string AuthenticationMode { get; set; } = "Default";

        public string UserName { get; set; }

        [DataType(DataType.Password)]
        public string Password { get; set; }

        [DataType(DataType.Password)]
        [Compare("Password", ErrorMessageResourceType = typeof(Resources.Resources), ErrorMessageResourceName = "Common_Validation_PasswordDiffer")]
        public string RepeatPassword { get; set; }

        public bool ServerEnforcesSipAuthentication { get; set; }
    }

    /// <summary>
    /// The user's desk phone login: PIN, MAC address and automatic logon.
    /// </summary>
    public class VelvodexPhoneCredentialsViewModel
    {
        public string VelvodexPhonePin { get; set; }

        public bool AllowVelvodexPhoneLogin { get; set; }

        public string VelvodexPhoneMacAddress { get; set; }

        public bool AutomaticLogonEnabled { get; set; }

        /// <summary>A new user's prefers quality with HD codecs (the server's first mode).</summary>
        public string VoiceCodecQuality { get; set; } = "PreferQualityInclHD";

        public ActionInfo UpdateCredentialsAction { get; set; }

        public ActionInfo NextAvailablePinAction { get; set; }
    }
}
