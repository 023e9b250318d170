/*
 * Sends the management API's login, token, password-reset and account calls, and reads tenant,
 * user and license data for a session. Calls that have no generated request class go through Send.
 * Send puts the route under ApiPath, packs header, query and body into a CallParameters, and picks
 * GET, PUT or POST. Only the login calls pass LoginFailure, which turns refusals into exceptions.
 * The other reads build a generated request over a client factory from restApiFactory, with the
 * session's access token when For is used and without one otherwise, and return the response's
 * Value.
 */
using System.Net;
using System.Text;
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Info;
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Rest.Api.Models;
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Web.Model;
using IpPbx.UC.ManagementAPI.Client.Models.TorveRia.WSAdminFacade;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.global;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.Requests.users;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Session;
using InstallationDetails = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.InstallationDetails;
using TenantInfo = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.TenantInfo;
using TenantInfoPowerCloud = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.TenantInfoPowerCloud;

namespace IpPbx.UC.ManagementAPI
{
    /// <summary>
    /// Login, logout, password and tenant calls of the management API. The login calls go out
    /// without a token; the calls for a session carry the session's access token.
    /// </summary>
    public class ManagementService : IManagementService
    {
        /// <summary>
        /// Every Send route is added to this prefix, so "login" becomes /ippbx/api/v1.0/login.
        /// </summary>
        private const string ApiPath = "/ippbx/api/v1.0/";

        /// <summary>
        /// Gives out a request handler for each call and none is kept, so each call gets the token
        /// it asks for, or none.
        /// </summary>
        private readonly IRestApiFactory restApiFactory;

        public ManagementService(IRestApiFactory restApiFactory)
        {
            this.restApiFactory = restApiFactory;
        }

        public Task<AuthenticationResult> Login(string username, string password)
        {
            // Username and password travel only in the Basic Authorization header, never in the
            // body.
            return Send<AuthenticationResult>(HttpMethod.Post, "login", new CallParameters { Authorization = Basic(username, password) }, LoginFailure);
        }

        public Task<AuthenticationResult> TokenLogin(string authenticationToken)
        {
            // The token goes in the query string under the key accessToken.
            return Send<AuthenticationResult>(HttpMethod.Post, "tokenlogin", new CallParameters { Query = Pair("accessToken", authenticationToken) }, LoginFailure);
        }

        public Task<FirstFactorAuthenticationResult> LoginFirstFactor(string username, string password)
        {
            // This is the first step of a two-factor login; LoginTwoFactor then sends a
            // first-factor access token together with the second factor.
            return Send<FirstFactorAuthenticationResult>(HttpMethod.Post, "loginfirstfactor", new CallParameters { Authorization = Basic(username, password) }, LoginFailure);
        }

        public Task<AuthenticationResult> LoginTwoFactor(string firstFactorAccessToken, string secondFactor)
        {
            var credentials = new TwoFactorCredentials { FirstFactorAccessToken = firstFactorAccessToken, SecondFactor = secondFactor };
            // Both values go as one JSON body, and refusals map through the same LoginFailure as
            // the other login calls.
            return Send<AuthenticationResult>(HttpMethod.Post, "logintwofactors", new CallParameters { Body = credentials }, LoginFailure);
        }

        public Task<bool> IsTwoFactorAuthenticationRequired(string username)
        {
            // No failure mapping is passed here, unlike the login calls.
            return Send<bool>(HttpMethod.Get, "twofactorsrequired", new CallParameters { Query = Pair("username", username) });
        }

        public Task<string> GetTwoFactorQrCode(string username, string sharedKey)
        {
            return Send<string>(HttpMethod.Post, "loginqrcode", new CallParameters { Body = new LoginQrCodeRequest { Username = username, SharedKey = sharedKey } });
        }

        public async Task Logout(string accessToken)
        {
            // Send uses a handler made without a token, so the token to end is named in the JSON
            // body as AccessToken.
            await Send<object>(HttpMethod.Post, "logout", new CallParameters { Body = new { AccessToken = accessToken } });
        }

        public async Task UpdatePassword(CredentialChange model)
        {
            // Only the model is sent; no session token is attached to this call.
            await Send<object>(HttpMethod.Put, "password", new CallParameters { Body = model });
        }

        /// <summary>
        /// True when the API answers; a connection failure raises <see cref="ManagementApiNotAccessibleException"/>.
        /// </summary>
        public async Task<bool> CheckManagementApiAccess()
        {
            try
            {
                // Any successful answer counts, and the details are thrown away.
                await GetInstallationDetails();
                return true;
            }
            catch (HttpRequestException exception)
            {
                // Only the message is kept; the original exception is not attached. Exception
                // types other than HttpRequestException pass through unchanged.
                throw new ManagementApiNotAccessibleException(exception.Message);
            }
        }

        public async Task<UserRole> GetAdministrativeRoles(IManagementSession session)
        {
            // The parameter object is empty, so only the session's token tells which user's roles
            // are read.
            return (await new CurrentUserRoles(For(session)).CurrentUserRoles_GetAsync(new CurrentUserRoles.CurrentUserRoles_Get_Parameters())).Value;
        }

        public async Task<TenantInfo> GetTenantInfo(IManagementSession session)
        {
            // Both the username and the flag from the session go along; the token comes from For.
            var parameters = new Client.Requests.tenant.TenantInfo.TenantInfoGetParameters { Username = session.Username, IsVelvodexOnUser = session.IsVelvodexOnUser };
            return (await new Client.Requests.tenant.TenantInfo(For(session)).TenantInfo_GetAsync(parameters)).Value;
        }

        public async Task<TenantInfoPowerCloud> GetTenantInfoPowerCloud(string upn)
        {
            var parameters = new Client.Requests.tenant.TenantInfoPowerCloud.TenantInfoPowerCloudGetParameters { Upn = upn };
            // This call carries no session token, because the handler comes straight from
            // restApiFactory; the upn alone picks the tenant.
            return (await new Client.Requests.tenant.TenantInfoPowerCloud(restApiFactory.GetRequestHandler()).TenantInfoPowerCloud_GetAsync(parameters)).Value;
        }

        public Task<AuthenticationResult> RefreshToken(string refreshToken)
        {
            // The refresh token string is the whole body and is serialized as a JSON string; no
            // failure mapping is used.
            return Send<AuthenticationResult>(HttpMethod.Post, "refreshtoken", new CallParameters { Body = refreshToken });
        }

        public async Task<ShortUserInfo> GetLoggedUserInformation(IManagementSession session)
        {
            // The user is looked up by the session's UserId, not by username.
            var parameters = new UserInformation.UserInformationGetParameters { UserId = session.UserId, IsVelvodexOnUser = session.IsVelvodexOnUser };
            return (await new UserInformation(For(session)).UserInformation_GetAsync(parameters)).Value;
        }

        public async Task<InstallationDetails> GetInstallationDetails()
        {
            // No session is needed here, which is why CheckManagementApiAccess can use this call
            // as a reachability probe.
            return (await new Client.Requests.global.InstallationDetails(restApiFactory.GetRequestHandler()).InstallationDetails_GetAsync()).Value;
        }

        public async Task<LicenseActivationStatus> GetLicenseActivationStatus(IManagementSession session)
        {
            // The three license reads take no parameters, so the session token alone decides what
            // they return.
            return (await new LicenseActivation(For(session)).LicenseActivation_GetAsync()).Value;
        }

        public async Task<LicenseAlertInfo[]> GetLicenseAlerts(IManagementSession session)
        {
            return (await new LicenseAlert(For(session)).LicenseAlert_GetAsync()).Value;
        }

        public async Task<LicenseInfoCollections> GetLicenseInformation(IManagementSession session)
        {
            return (await new LicenseInfo(For(session)).LicenseInfo_GetAsync()).Value;
        }

        public Task<UserPasswordResetRequestResult> PasswordResetRequestCreate(UserPasswordResetRequestCreate passwordResetRequestParameters)
        {
            // The three password-reset calls go through Send without a token or failure mapping;
            // all they need travels in the JSON body.
            return Send<UserPasswordResetRequestResult>(HttpMethod.Post, "passwordresetrequest/create", new CallParameters { Body = passwordResetRequestParameters });
        }

        public Task<UserPasswordResetWithTokenResult> PasswordResetRequestPerform(UserPasswordResetPerformParameters parameters)
        {
            return Send<UserPasswordResetWithTokenResult>(HttpMethod.Post, "passwordresetrequest/perform", new CallParameters { Body = parameters });
        }

        public Task<UserPasswordResetTokenValidationResult> PasswordResetRequestValidate(UserPasswordResetTokenValidateParameters parameters)
        {
            return Send<UserPasswordResetTokenValidationResult>(HttpMethod.Post, "passwordresetrequest/validate", new CallParameters { Body = parameters });
        }

        public async Task<FileResponse> GetUserProfileImage(IManagementSession session)
        {
            // Reads the image of the session's own user and returns the file response as it comes.
            return (await new UserImage(For(session)).UserImage_GetAsync(new UserImage.UserImageGetParameters { UserId = session.UserId })).Value;
        }

        public async Task<IEnumerable<RegisteredLicenseGroup>> GetRegisteredLicenses(IManagementSession session)
        {
            return (await new RegisteredLicenses(For(session)).RegisteredLicenses_GetAsync()).Value;
        }

        /// <summary>
        /// Puts the session's AccessToken on the handler. Calls that skip this helper and call
        /// GetRequestHandler() directly carry no token.
        /// </summary>
        private IClientFactory For(IManagementSession session)
        {
            return restApiFactory.GetRequestHandler(session.AccessToken);
        }

        /// <summary>
        /// A refused login answers 401 for wrong credentials, 432 when the password must be
        /// changed first and 433 when the user is locked.
        /// </summary>
        private static Exception LoginFailure(HttpResponseMessage response)
        {
            // The cast to int lets the switch match 432 and 433, which have no names in
            // HttpStatusCode.
            switch ((int)response.StatusCode)
            {
                case (int)HttpStatusCode.Unauthorized:
                    return new UnauthorizedAccessException();
                case 432:
                    return new RequiresPasswordChangeException();
                case 433:
                    return new UserLockedException();
                default:
                    // Any other status, 500 for example, is wrapped together with the whole
                    // response.
                    return new VelvodexServerException(response);
            }
        }

        private async Task<T> Send<T>(HttpMethod method, string route, CallParameters parameters, Func<HttpResponseMessage, Exception> failure = null)
        {
            // Builds a new handler without a token on every call; the wrapper is typed by
            // CallParameters and the expected result T.
            var wrapper = restApiFactory.GetRequestHandler().Get<CallParameters, T>();
            // When there is no failure mapping, no RestApiExceptionHandler is made and null is
            // passed on.
            var handler = failure == null ? null : new RestApiExceptionHandler(failure);
            var path = ApiPath + route;
            RequestResponse<T> response;
            // Only GET and PUT are matched; every other method, DELETE included, is sent as POST.
            if (method == HttpMethod.Get)
                response = await wrapper.GetAsync(path, parameters, handler);
            else if (method == HttpMethod.Put)
                response = await wrapper.PutAsync(path, parameters, handler);
            else
                response = await wrapper.PostAsync(path, parameters, handler);
            // Callers of Send<object> ignore this Value and await only for completion and errors.
            return response.Value;
        }

        private static string Basic(string username, string password)
        {
            // This builds standard HTTP Basic credentials. User "a" and password "b" give "a:b",
            // which is turned into UTF-8 bytes and then base64 "YTpi", so the header is "Basic
            // YTpi".
            return "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(username + ":" + password));
        }

        private static KeyValuePair<string, string>[] Pair(string key, string value)
        {
            // Returns a one-element array, the shape that the header, query and body builders
            // return.
            return new[] { new KeyValuePair<string, string>(key, value) };
        }

        /// <summary>
        /// The header, query and JSON body of one call.
        /// </summary>
        private sealed class CallParameters : RequestParametersBase
        {
            /// <summary>
            /// When this is null, no Authorization header is sent.
            /// </summary>
            public string Authorization { get; set; }

            /// <summary>
            /// Passed through unchanged; it stays null when a call sets no query.
            /// </summary>
            public KeyValuePair<string, string>[] Query { get; set; }

            /// <summary>
            /// Can be any object; it is serialized to JSON and sent as a single parameter named
            /// body.
            /// </summary>
            public object Body { get; set; }

            protected override KeyValuePair<string, string>[] BuildInHeaderParameters() => Authorization == null ? null : Pair("Authorization", Authorization);

            protected override KeyValuePair<string, string>[] BuildInQueryParameters() => Query;

            /// <summary>
            /// A null Body gives no body parameters at all, so GET calls such as twofactorsrequired
            /// send none.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInBodyParameters() => Body == null ? null : Pair("body", JsonSerialize(Body));
        }
    }
}
