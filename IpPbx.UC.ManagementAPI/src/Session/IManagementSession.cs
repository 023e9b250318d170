namespace IpPbx.UC.ManagementAPI.Session
{
    /// <summary>
    /// State of one logged-in portal user, including tokens, tenant, roles and licensing alerts.
    /// </summary>
    public interface IManagementSession
    {
        /// <summary>
        /// Once this time has passed the session needs a refresh or a new login.
        /// </summary>
        DateTimeOffset ExpiresOn { get; set; }
        int UserId { get; set; }
        string TenantName { get; set; }
        int TenantId { get; set; }
        int ResellerId { get; set; }
        string Username { get; set; }
        string UserDisplayName { get; set; }
        /// <summary>
        /// True when the login used a UPN instead of a plain user name.
        /// </summary>
        bool IsUpnLogin { get; set; }
        IRoleSet RoleSet { get; set; }
        /// <summary>
        /// Access and refresh tokens are kept together so that RefreshSessionAsync can renew them.
        /// </summary>
        string AccessToken { get; set; }
        string RefreshToken { get; set; }
        bool IsConnectedToBackend { get; set; }
        string InstallationType { get; set; }
        bool IsVelvodexOnUser { get; set; }
        string UserProfileImage { get; set; }
        /// <summary>
        /// Alert texts shown in the portal; kept in the session so they are not fetched on every
        /// request.
        /// </summary>
        string LicensingWarningAlert { get; set; }
        string LicensingHeaderBarAlert { get; set; }
        bool IsExpertModeEnabled { get; set; }
        /// <summary>
        /// Null when no such value is known for the tenant.
        /// </summary>
        string? PowerCloudTenantVersion { get; set; }
        string? PowerCloudScaleUnitSubdomain { get; set; }

        /// <summary>
        /// Shortcut for the same check on RoleSet.
        /// </summary>
        bool HasAnyRoles(params string[] roles);

        /// <summary>
        /// The user whose screens the portal shows (the signed-in user until an admin selects
        /// another one), and the trunk group selected on the trunk screens.
        /// </summary>
        int SelectedUserId { get; set; }
        string SelectedUsername { get; set; }
        int SelectedTrunkGroupId { get; set; }
        string SelectedTrunkGroup { get; set; }

        void SelectUser(int userId, string username);
    }
}
