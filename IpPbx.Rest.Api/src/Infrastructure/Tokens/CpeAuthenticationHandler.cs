/*
 * Implements login, token refresh, two-factor login, password change and reset, and tenant lookup
 * against the configured CDS address. Plain login and refresh go through AuthenticationProcessor
 * and are repackaged as AuthenticationResponse<AuthenticationResult>. First-factor and two-factor
 * logins instead POST JSON directly to the login REST service through CreateClient, and
 * CreateErrResponse maps their failures onto the same status codes. Password reset operations call
 * static LibManager methods with the CDS address string, wrapped in Task.Run where the signature
 * is asynchronous. The address read at construction is shared by every call.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;

using IpPbx.Configuration.Model.Info;
using IpPbx.Configuration.Model.Parameters;
using IpPbx.Rest.Api.Controllers;
using IpPbx.Rest.Api.Infrastructure.Configuration;
using IpPbx.Rest.CommonServices.Exceptions;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.Security;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Web.Model;

using Newtonsoft.Json;

using TorveRia;

using TenantInfo = IpPbx.Rest.Domain.TenantDomain.TenantInfo;

namespace IpPbx.Rest.Api.Infrastructure.Tokens
{
    public class CpeAuthenticationHandler : IAuthenticationHandler
    {
        private readonly ILibManagerFactory libManagerFactory;
        private readonly IPAddress cdsAddress;

        public CpeAuthenticationHandler(IConfiguration configuration)
        {
            // The address is read twice from configuration. It is kept here for the direct REST
            // calls and read again for the factory that AuthenticationProcessor uses.
            cdsAddress = configuration.GetIpPbxAddress();
            libManagerFactory = new LibManagerFactory(configuration.GetIpPbxAddress());
        }

        public AuthenticationResponse<AuthenticationResult> Login(string username, string password,
            int? targetTenantId)
        {
            // A new processor is created per call; it holds only the factory reference and its
            // fixed error map, so nothing carries over between logins.
            var response =
                new AuthenticationProcessor(libManagerFactory).Authenticate(new Credentials
                {
                    UserName = username,
                    Password = password
                });
            // On success only the tokens and user id are copied. On failure the processor's status
            // code and message, including 432/433/434, are forwarded unchanged.
            if (response.IsSuccesful)
            {
                return new AuthenticationResponse<AuthenticationResult>(new AuthenticationResult
                {
                    AccessToken = response.AccessToken,
                    RefreshToken = response.RefreshToken,
                    UserId = response.UserId
                }, String.Empty);
            }

            return new AuthenticationResponse<AuthenticationResult>(response.StatusCode, response.Message);
        }

        public AuthenticationResponse<FirstFactorAuthenticationResult> LoginFirstFactor(string username,
            string password, int? targetTenantId)
        {
            AuthenticationResponse<FirstFactorAuthenticationResult> response = null;
            // Unlike Login, this method lower-cases the name itself and posts to
            // acquirefirstfactortoken. The call blocks until the reply arrives.
            var loginResponse = Login(LoginApiController.LoginType.FirstFactor, this.cdsAddress,
                                      username.ToLowerInvariant(), password);
            if (!loginResponse.IsSuccessStatusCode)
            {
                response = this.CreateErrResponse<FirstFactorAuthenticationResult>(loginResponse);
            }
            else
            {
                // Blocks on the body read. The raw JSON is kept as the message alongside the
                // deserialized result.
                var toSend = loginResponse.Content.ReadAsStringAsync().Result;
                response = new AuthenticationResponse<FirstFactorAuthenticationResult>(
                    JsonConvert.DeserializeObject<FirstFactorAuthenticationResult>(toSend), toSend);
            }

            return response;
        }

        public AuthenticationResponse<AuthenticationResult> LoginTwoFactors(string firstFactorAccessToken,
            string secondFactorAccessToken)
        {
            AuthenticationResponse<AuthenticationResult> response = null;
            // Posts the first-factor token and the second factor to acquiretokenbytwofactors.
            // Failures go through CreateErrResponse, as for the first factor.
            var result = LoginWithSecondFactor(this.cdsAddress, firstFactorAccessToken, secondFactorAccessToken);
            if (!result.IsSuccessStatusCode)
            {
                response = this.CreateErrResponse<AuthenticationResult>(result);
            }
            else
            {
                var toSend = result.Content.ReadAsStringAsync().Result;
                response =
                    new AuthenticationResponse<AuthenticationResult>(JsonConvert.DeserializeObject<AuthenticationResult>(toSend), toSend);
            }

            return response;
        }

        public AuthenticationResponse<AuthenticationResult> RefreshToken(string refreshToken)
        {
            // Same flow as Login, but the processor renews the token with the refresh token, so no
            // user name is involved.
            var response =
                new AuthenticationProcessor(libManagerFactory).Authenticate(refreshToken);
            if (response.IsSuccesful)
            {
                return new AuthenticationResponse<AuthenticationResult>(
                    new AuthenticationResult
                    {
                        AccessToken = response.AccessToken,
                        RefreshToken = response.RefreshToken,
                        UserId = response.UserId
                    }, String.Empty);
            }

            return new AuthenticationResponse<AuthenticationResult>(response.StatusCode, response.Message);
        }

        public async Task<AuthenticationResponse<object>>
            ChangeUserPassword(CredentialChange newCredentials)
        {
            // The connector is used only to supply WSBaseUrl for the base address. It is disposed
            // once the request has finished.
            using (var libManager = libManagerFactory.GetConnectorNoAuth())
            {
                var wrh = new WebRequestHandler();
                wrh.ServerCertificateValidationCallback +=
                    (sender, cert, chain, error) => true;
                wrh.UseProxy = false;
                var client = new HttpClient(wrh)
                {
                    BaseAddress = new Uri(string.Format(TorveRia.Properties.Settings.Default.LoginRestAddress, libManager.WSBaseUrl))
                };
                var content = new StringContent(JsonConvert.SerializeObject(newCredentials), Encoding.UTF8,
                    "application/json");

                // newCredentials is posted as JSON to the credentials endpoint. Status and body
                // are returned as received, so the caller sees the server's own code and text.
                var response = await client.PostAsync("credentials", content);
                HttpStatusCode status = response.StatusCode;
                string resultText = await response.Content.ReadAsStringAsync();

                return new AuthenticationResponse<object>(status, resultText);
            }
        }

        public TenantInfo GetTenantInfo(string upn)
        {
            using (var client = CreateClient(this.cdsAddress))
            {
                TenantInfo info = null;
                // Blocks on the GET. Any non-success status yields null rather than an error.
                var result = client.GetAsync(string.Format("tenantinfo?organizationalAccount={0}", upn)).Result;
                if (result.IsSuccessStatusCode)
                {
                    var modelInfo = result.Content.ReadAsAsync<Web.Model.TenantInfo>().Result;

                    // Copies every field from the web model into the domain TenantInfo type that
                    // callers receive.
                    info = new TenantInfo
                    {
                        AppUriId = modelInfo.AppUriId,
                        AuthenticationEndpoint = modelInfo.AuthenticationEndpoint,
                        AuthenticationPorts = modelInfo.AuthenticationPorts,
                        ClientID = modelInfo.ClientID,
                        ConnectorEndpoint = modelInfo.ConnectorEndpoint,
                        ConnectorPorts = modelInfo.ConnectorPorts,
                        FallbackAuthenticationEndpoint = modelInfo.FallbackAuthenticationEndpoint,
                        FallbackAuthenticationPorts = modelInfo.FallbackAuthenticationPorts,
                        FallbackConnectorEndpoint = modelInfo.FallbackConnectorEndpoint,
                        FallbackConnectorPorts = modelInfo.FallbackConnectorPorts,
                        OemId = modelInfo.OemId,
                        OnlineHelpUri = modelInfo.OnlineHelpUri,
                        TenantDomain = modelInfo.TenantDomain,
                        TenantId = modelInfo.TenantId,
                        TwoFactorAuthEnabledRequired = modelInfo.TwoFactorAuthEnabledRequired,
                        UserId = modelInfo.UserId,
                        TenantName = modelInfo.TenantName,
                    };
                }

                return info;
            }
        }

        public async Task<UserPasswordResetRequestResult> CreateUserPasswordResetRequest(UserPasswordResetRequestCreate parameters)
        {
            // The static LibManager call returns its result directly, so it runs on a pool thread
            // to keep the method awaitable.
            return await Task.Run(() =>
                LibManager.CreatePasswordResetRequest(
                    this.cdsAddress.ToString(),
                    parameters.UserEmailAddress));
        }

        /// <summary>
        /// Asks the configuration server to mail a password reset link to the user named by username
        /// (an email address): 200 when the mail went out, 400 with the server's detail otherwise.
        /// </summary>
        public AuthenticationResponse ResetUserPassword(string username)
        {
            var result = LibManager.CreatePasswordResetRequest(this.cdsAddress.ToString(), username);
            // A null result also gives 400. The fixed text is used when the server supplies no
            // Detail.
            return result != null && result.Result == PasswordResetRequestResultType.Success
                ? new AuthenticationResponse(HttpStatusCode.OK, string.Empty)
                : new AuthenticationResponse(HttpStatusCode.BadRequest, result?.Detail ?? "The password could not be reset.");
        }

        public async Task<UserPasswordResetTokenValidationResult> ValidatePasswordRequestToken(ValidatePasswordResetTokenParameters parameters)
        {
            // Validates the reset token on a pool thread and returns the result type without
            // interpreting it.
            return await Task.Run(() =>
                LibManager.ValidateUserPasswordResetToken(
                    this.cdsAddress.ToString(),
                    parameters.ResetToken));
        }

        public async Task<UserPasswordResetWithTokenResult> SetUserPasswordResetWithToken(SetPasswordWithTokenParameters parameters)
        {
            // Sets the new password using the reset token. As with the other reset calls, the
            // result is returned unchanged.
            return await Task.Run(() =>
                LibManager.UserPasswordResetWithToken(
                    this.cdsAddress.ToString(),
                    parameters.ResetToken,
                    parameters.NewPassword));
        }

        public AuthenticationResponse<AuthenticationResult> GetTenantToken(int targetTenantId)
        {
            // Tenant tokens are not issued by this handler, so every call fails with 403.
            throw new ManagementApiException(HttpStatusCode.Forbidden,
                "This method is only allowed for VelvodexON authentication");
        }

        private AuthenticationResponse<T> CreateErrResponse<T>(HttpResponseMessage response) where T : class
        {
            AuthenticationResponse<T> resp = null;

            // The order matters: the two 403 reason-phrase checks run before the general 403/401
            // branch. A 403 starting 'PasswordExpired' gives 432 and a 403 starting 'UserLocked'
            // gives 433. Any other 403 or 401 gives 401 'Wrong username/password', and all other
            // statuses pass through with their reason phrase.
            if (response.StatusCode == HttpStatusCode.Forbidden &&
                response.ReasonPhrase.StartsWith("PasswordExpired"))
            {
                resp =
                    new AuthenticationResponse<T>((HttpStatusCode)432, "The user needs to change its password");
            }
            else if (response.StatusCode == HttpStatusCode.Forbidden &&
                     response.ReasonPhrase.StartsWith("UserLocked"))
            {
                resp = new AuthenticationResponse<T>((HttpStatusCode)433, "The user is locked");
            }
            else if (response.StatusCode == HttpStatusCode.Forbidden ||
                response.StatusCode == HttpStatusCode.Unauthorized)
            {
                resp = new AuthenticationResponse<T>(HttpStatusCode.Unauthorized, "Wrong username/password");
            }
            else
            {
                resp = new AuthenticationResponse<T>(response.StatusCode, response.ReasonPhrase);
            }

            return resp;
        }

        private HttpResponseMessage Login(LoginApiController.LoginType loginType,
             IPAddress libManagerAddress, string upn, string password)
        {
            // PostAsync buffers the response body by default, so callers can still read the
            // content after this client is disposed on return.
            using (var client = CreateClient(libManagerAddress))
            {
                var content = new StringContent(JsonConvert.SerializeObject(new
                {
                    UserName = upn,
                    Password = password
                }), Encoding.UTF8, "application/json");

                // FirstFactor selects acquirefirstfactortoken; every other login type posts to
                // acquiretoken.
                if (loginType == LoginApiController.LoginType.FirstFactor)
                {
                    return client.PostAsync("acquirefirstfactortoken", content).Result;
                }
                return client.PostAsync("acquiretoken", content).Result;
            }
        }

        private HttpResponseMessage LoginWithSecondFactor(IPAddress libManagerAddress, string firstFactorToken, string secondFactorPassword)
        {
            using (var client = CreateClient(libManagerAddress))
            {
                var content = new StringContent(JsonConvert.SerializeObject(new TwoFactorCredentials
                {
                    FirstFactorAccessToken = firstFactorToken,
                    SecondFactor = secondFactorPassword
                }), Encoding.UTF8, "application/json");

                // Blocks until the reply arrives; the response is handed back unread for the
                // caller to inspect.
                return client.PostAsync("acquiretokenbytwofactors", content).Result;
            }
        }

        private HttpClient CreateClient(IPAddress address)
        {
            var wrh = new System.Net.Http.WebRequestHandler();
            wrh.ServerCertificateValidationCallback += (sender, cert, chain, error) => true;
            // Requests go straight to the given address, bypassing any system proxy.
            wrh.UseProxy = false;

            Uri adressForCred;
            // LoginRestAddress is a format string whose placeholder receives the host. IPv6
            // addresses are bracketed, e.g. fe80::1 becomes [fe80::1].
            if (address.AddressFamily != System.Net.Sockets.AddressFamily.InterNetworkV6)
            {
                adressForCred = new Uri(string.Format(TorveRia.Properties.Settings.Default.LoginRestAddress, address.ToString()));
            }
            else
            {
                adressForCred = new Uri(string.Format(TorveRia.Properties.Settings.Default.LoginRestAddress, "[" + address + "]"));
            }

            return new HttpClient(wrh) { BaseAddress = adressForCred };
        }
    }
}
