using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Info;
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Web.Model;
using IpPbx.UC.ManagementAPI.Client.Models.TorveRia.WSAdminFacade;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.Requests;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Models.Users;
using IpPbx.UC.ManagementAPI.Session;
using TenantInfo = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.TenantInfo;

namespace IpPbx.UC.ManagementAPI
{
    /// <summary>
    /// An interface of a service that implements Velvodex.IpPbx.UC.ManagementAPI.Client.Requests.
    /// </summary>
    public interface IManagementService
    {
        /// <summary>
        /// Logs the user to the config peer using basic <see href="https://tools.ietf.org/html/rfc7617">HTTP authentication</see>.
        /// </summary>
        /// <param name="username">The username.</param>
        /// <param name="password">The password.</param>
        /// <returns>Specifies the information and access token used for performing management requests.</returns>
        /// <seealso cref="LoginFirstFactor"/>
        /// <seealso cref="LoginTwoFactor"/>
        Task<AuthenticationResult> Login(string username, string password);

        /// <summary>
        /// Logs the user to the config peer using <see cref="ManagementTokenLogin"/>.
        /// </summary>
        /// <param name="authenticationToken">Sue-Bearer token to use for authentication (<seealso href="https://tools.ietf.org/html/rfc6750">RFC 6750</seealso>)</param>
        /// <returns>Specifies information from the login process and access token</returns>
        Task<AuthenticationResult> TokenLogin(string authenticationToken);

        /// <summary>
        /// Detects whether the first factor is valid and returns information about the user, access token and determines whether second factor is required to login the user.
        /// </summary>
        /// <param name="username">The username.</param>
        /// <param name="password">The password.</param>
        /// <returns>Specifies information about the login process and determines whether second factor is required to login the user.</returns>
        /// <seealso cref="Login"/>
        /// <seealso cref="LoginTwoFactor"/>
        Task<FirstFactorAuthenticationResult> LoginFirstFactor(string username, string password);

        /// <summary>
        /// Detects whether the second factor is valid and logs in the user.
        /// </summary>
        /// <param name="firstFactorAccessToken">Specifies the first factor access token obtained from POST ManagementAuthentication request.</param>
        /// <param name="secondFactor">MFA.</param>
        /// <returns>Specifies information about the login process and access token to authenticate the following requests.</returns>
        /// <seealso cref="Login"/>
        /// <seealso cref="LoginFirstFactor"/>
        Task<AuthenticationResult> LoginTwoFactor(string firstFactorAccessToken, string secondFactor);

        /// <summary>
        /// Determines whether two factor authentication required for specified user.
        /// </summary>
        /// <param name="username">Username of user to check.</param>
        /// <returns>True if two factor authentication required by user to login.</returns>
        Task<bool> IsTwoFactorAuthenticationRequired(string username);

        /// <summary>
        /// Gets the two factor QR code containing URI with authentication parameters used to generate PIN code for login. 
        /// </summary>
        /// <param name="username">Username of user to get code for.</param>
        /// <param name="sharedKey">Shared key used for PIN generation.</param>
        /// <returns>QR code image in "data:image/png;base64, {Base64 bytes}" format.</returns>
        Task<string> GetTwoFactorQrCode(string username, string sharedKey);

        /// <summary>
        /// Logs out the user and invalidates the authentication token.
        /// </summary>
        /// <param name="accessToken">The access token.</param>
        Task Logout(string accessToken);

        /// <summary>
        /// Updates the password.
        /// </summary>
        /// <param name="model">The model.</param>
        Task UpdatePassword(CredentialChange model);

        /// <summary>
        /// Checks whether the Managemend API is accessible by the logged user based on the access token.
        /// </summary>
        /// <returns></returns>
        Task<bool> CheckManagementApiAccess();

        /// <summary>
        /// Gets the administrative roles.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <returns>The administrative roles.</returns>
        Task<UserRole> GetAdministrativeRoles(IManagementSession session);

        /// <summary>
        /// Gets required system licensing state
        /// </summary>
        /// <param name="session"></param>
        /// <returns></returns>
        Task<TenantInfo> GetTenantInfo(IManagementSession session);

        /// <summary>
        /// Gets information about tenant system for Management Api access via Power Cloud service
        /// </summary>
        /// <param name="upn">User UPN sent by Power Cloud</param>
        /// <returns>Tenant information for login and Management Api access</returns>
        Task<TenantInfoPowerCloud> GetTenantInfoPowerCloud(string upn);

        /// <summary>
        /// Gets new tokens sending a refresh token
        /// </summary>
        /// <param name="refreshToken"></param>
        /// <returns></returns>
        Task<AuthenticationResult> RefreshToken(string refreshToken);

        /// <summary>
        /// Gets the logged user information.
        /// </summary>
        /// <param name="session"></param>
        Task<ShortUserInfo> GetLoggedUserInformation(IManagementSession session);

        /// <summary>
        /// Gets the installation details.
        /// </summary>
        /// <returns>Installation details.</returns>
        /// <seealso cref="InstallationDetails"/>
        Task<InstallationDetails> GetInstallationDetails();

        /// <summary>
        /// Gets license activation status.
        /// </summary>
        /// <param name="session"></param>
        Task<LicenseActivationStatus> GetLicenseActivationStatus(IManagementSession session);

        /// <summary>
        /// Gets license alerts.
        /// </summary>
        /// <param name="session"></param>
        Task<LicenseAlertInfo[]> GetLicenseAlerts(IManagementSession session);

        /// <summary>
        /// Gets license info.
        /// </summary>
        /// <param name="session"></param>
        /// <returns></returns>
        Task<LicenseInfoCollections> GetLicenseInformation(IManagementSession session);

        /// <summary>
        /// Creates request for password reset of specified user
        /// </summary>
        /// <param name="passwordResetRequestParameters">Parameters for creation of password reset request</param>
        /// <returns>Asynchronous task with reset request create response</returns>
        /// <exception cref="ServerException{ErrorReasonModel}">Task can fail with it</exception>
        /// <see cref="UserPasswordResetRequestResult"/>
        /// <see cref="UserPasswordResetRequestCreate"/>
        Task<UserPasswordResetRequestResult> PasswordResetRequestCreate(UserPasswordResetRequestCreate passwordResetRequestParameters);

        /// <summary>
        /// Resets user password using password reset request token
        /// </summary>
        /// <param name="parameters">Parameters for password reset execution</param>
        /// <returns>Asynchronous task with reset request perform results</returns>
        /// <exception cref="ServerException{ErrorReasonModel}">Task can fail with it</exception>
        /// <see cref="UserPasswordResetWithTokenResult"/>
        /// <see cref="UserPasswordResetPerformParameters"/>
        Task<UserPasswordResetWithTokenResult> PasswordResetRequestPerform(UserPasswordResetPerformParameters parameters);

        /// <summary>
        /// Validate reset password token to see if it's still valid.
        /// </summary>
        /// <param name="parameters">Could be validated by Token or Login parameter</param>
        /// <returns>Asynchronous task with reset request validation results</returns>
        /// <exception cref="ServerException{ErrorReasonModel}">Task can fail with it</exception>
        /// <see cref="UserPasswordResetTokenValidationResult"/>
        /// <see cref="UserPasswordResetTokenValidateParameters"/>
        Task<UserPasswordResetTokenValidationResult> PasswordResetRequestValidate(UserPasswordResetTokenValidateParameters parameters);

        /// <summary>
        /// Gets the logged user's profile image as a file response, using the given session for
        /// authorization.
        /// </summary>
        Task<FileResponse> GetUserProfileImage(IManagementSession session);

        /// <summary>
        /// Gets the licenses registered for the tenant, grouped by license group. The session
        /// supplies the access token for the request.
        /// </summary>
        Task<IEnumerable<RegisteredLicenseGroup>> GetRegisteredLicenses(IManagementSession session);
    }
}
