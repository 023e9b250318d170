/*
 * Mutable state of one signed-in management user: tokens and expiry, identity and tenant data, the
 * role set, connection and mode flags, licensing alert texts, and a currently selected user and
 * trunk group. SessionManager fills it at login or when restoring it from claims, and updates the
 * tokens on refresh.
 */
using System;
using IpPbx.UC.ManagementAPI.Session;

namespace IpPbx.UC.ManagementAPI.Session
{
    internal class ManagementSession : IManagementSession
    {
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
        public DateTimeOffset ExpiresOn { get; set; }
        public int UserId { get; set; }
        public string TenantName { get; set; }
        public int TenantId { get; set; }
        public int ResellerId { get; set; }
        public string Username { get; set; }
        public string UserDisplayName { get; set; }
        public IRoleSet RoleSet { get; set; }
        public bool IsUpnLogin { get; set; }
        public bool IsConnectedToBackend { get; set; }
        public string InstallationType { get; set; }
        public bool IsVelvodexOnUser { get; set; }
        public string UserProfileImage { get; set; }
        public string LicensingWarningAlert { get; set; }
        public string LicensingHeaderBarAlert { get; set; }
        public bool IsExpertModeEnabled { get; set; }
        public string PowerCloudTenantVersion { get; set; }
        public string PowerCloudScaleUnitSubdomain { get; set; }

        /// <summary>
        /// Delegates to RoleSet, so it works only after roles are loaded; a session restored with
        /// forLogout has no RoleSet and this throws.
        /// </summary>
        public bool HasAnyRoles(params string[] roles)
        {
            return RoleSet.HasAnyRoles(roles);
        }

        public int SelectedUserId { get; set; }
        public string SelectedUsername { get; set; }
        public int SelectedTrunkGroupId { get; set; }
        public string SelectedTrunkGroup { get; set; }

        /// <summary>
        /// Sets both selected-user fields together; the trunk group fields have no matching helper
        /// and are set directly.
        /// </summary>
        public void SelectUser(int userId, string username)
        {
            SelectedUserId = userId;
            SelectedUsername = username;
        }
    }
}
