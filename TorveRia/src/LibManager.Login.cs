using System;
using System.Net;
using System.Net.Http;
using System.Text;
using IpPbx.Configuration.Model.Info;
using Newtonsoft.Json;
using TorroTia.Exceptions;

namespace TorveRia
{
    /// <summary>
    /// The login REST of the configuration server (&lt;LoginRestAddress&gt; = ".../ippbx/client/v1.0/login/"):
    /// tokens for user and password, their refresh, and the password reset.
    /// </summary>
    public partial class LibManager
    {
        /// <summary>The base address of the login REST of a server, from the setting LoginRestAddress.</summary>
        internal static Uri GetLoginRestAddress(string wsBaseUrl)
        {
            return new Uri(string.Format(Settings.LoginRestAddress, wsBaseUrl));
        }

        /// <summary>
        /// The calls to the login REST accept the server's own certificate through their handler's
        /// callback (AcceptAnyServerCertificate). Mono calls only the process-wide callback, so
        /// there the calls to the login REST get it; any other certificate is still checked.
        /// </summary>
        public static void AcceptLoginRestCertificate()
        {
            if (!Settings.AcceptAnyServerCertificate || Type.GetType("Mono.Runtime") == null)
                return;
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) =>
                errors == System.Net.Security.SslPolicyErrors.None
                || (sender as HttpWebRequest)?.RequestUri.AbsolutePath.StartsWith(GetLoginRestAddress("localhost").AbsolutePath, StringComparison.OrdinalIgnoreCase) == true;
        }

        private static HttpResponseMessage PostToLoginRest(string wsBaseUrl, string action, object body)
        {
            WebRequestHandler handler = new WebRequestHandler();
            handler.UseProxy = false;
            if (Settings.AcceptAnyServerCertificate)
            {
                handler.ServerCertificateValidationCallback += (sender, cert, chain, error) => true;
                AcceptLoginRestCertificate();
            }
            using (HttpClient client = new HttpClient(handler) { BaseAddress = GetLoginRestAddress(wsBaseUrl) })
            {
                client.Timeout = DefaultCallbackRequestTimeout;
                StringContent content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
                return client.PostAsync(action, content).Result;
            }
        }

        /// <summary>
        /// A refused login comes back as 401/403; the reason phrase tells a locked user or an
        /// expired password (thrown, with whether the password policy applies) from a wrong one (not succeeded).
        /// </summary>
        private static LoginResult ReadLoginResult(HttpResponseMessage response, string userName)
        {
            using (response)
            {
                if (response.StatusCode == HttpStatusCode.Forbidden || response.StatusCode == HttpStatusCode.Unauthorized)
                {
                    string reason = response.ReasonPhrase ?? string.Empty;
                    if (reason.StartsWith("UserLocked"))
                        throw new SSecurityAccessException(SSecurityAccessException.AccessErr.g_ERROR_USER_ACCOUNT_LOCKED,
                            SMessageResources.GUI_ERROR_LOGIN_USER_LOCKED, userName);
                    if (reason.StartsWith("PasswordExpired"))
                    {
                        string answer = response.Content.ReadAsStringAsync().Result;
                        throw new SSecurityAccessException(SSecurityAccessException.AccessErr.g_ERROR_PASSWORD_MUST_BE_CHANGED,
                            SMessageResources.GUI_ERROR_LOGIN_INVALID_USER, userName)
                        {
                            PasswordPolicyEnabled = answer.Length > 0 && (bool?)Newtonsoft.Json.Linq.JObject.Parse(answer)["PasswordPolicyEnabled"] == true
                        };
                    }
                    // Wrong user or password: refused, as the API reads a plain 401 of the login REST.
                    return new LoginResult { LoginSucceeded = false };
                }
                if (!response.IsSuccessStatusCode)
                    return new LoginResult { LoginSucceeded = false };
                LoginResult result = JsonConvert.DeserializeObject<LoginResult>(response.Content.ReadAsStringAsync().Result);
                result.LoginSucceeded = !string.IsNullOrEmpty(result.AccessToken);
                return result;
            }
        }

        /// <summary>Asks the server for an access and a refresh token for user and password.</summary>
        public static LoginResult AcquireTokenFromCds(string wsBaseUrl, string userName, string password)
        {
            return ReadLoginResult(PostToLoginRest(wsBaseUrl, "acquiretoken", new { UserName = userName, Password = password }), userName);
        }

        /// <summary>Exchanges a refresh token for a new pair of tokens.</summary>
        public static LoginResult RefreshTokenAtCds(string wsBaseUrl, string refreshToken)
        {
            return ReadLoginResult(PostToLoginRest(wsBaseUrl, "refresh", new { RefreshToken = refreshToken }), null);
        }

        /// <summary>True when the server accepts the token for a call; else err tells why.</summary>
        public static bool ValidateAccessTokenAtCds(string wsBaseUrl, string accessToken, out string err)
        {
            err = null;
            try
            {
                using (LibManager libManager = new LibManager
                {
                    WSBaseUrl = wsBaseUrl,
                    EncodedJasonWebToken = accessToken,
                    AuthenticationMode = SProxyObject.AuthenticationMode.JasonWebToken,
                    BaseProtocol = SProxyObject.BaseProtocol.HTTP
                })
                {
                    libManager.GetPhoneClientFacade().GetCurrentUserID();
                }
                return true;
            }
            catch (Exception ex)
            {
                err = ex.Message;
                return false;
            }
        }

        public static UserPasswordResetRequestResult CreatePasswordResetRequest(string wsBaseUrl, string userEmailAddress)
        {
            return ReadResetResult<UserPasswordResetRequestResult>(
                PostToLoginRest(wsBaseUrl, "passwordreset/request", new { UserEmailAddress = userEmailAddress }));
        }

        public static UserPasswordResetTokenValidationResult ValidateUserPasswordResetToken(string wsBaseUrl, string resetToken)
        {
            return ReadResetResult<UserPasswordResetTokenValidationResult>(
                PostToLoginRest(wsBaseUrl, "passwordreset/validate", new { ResetToken = resetToken }));
        }

        public static UserPasswordResetWithTokenResult UserPasswordResetWithToken(string wsBaseUrl, string resetToken, string newPassword)
        {
            return ReadResetResult<UserPasswordResetWithTokenResult>(
                PostToLoginRest(wsBaseUrl, "passwordreset/set", new { ResetToken = resetToken, NewPassword = newPassword }));
        }

        private static T ReadResetResult<T>(HttpResponseMessage response)
        {
            using (response)
            {
                string text = response.Content.ReadAsStringAsync().Result;
                if (!response.IsSuccessStatusCode)
                    throw new SSystemException(string.Format("{0} {1}: {2}", (int)response.StatusCode, response.ReasonPhrase, text));
                return JsonConvert.DeserializeObject<T>(text);
            }
        }

        /// <summary>
        /// After the user changed the password: the new one is used from now on, and a token
        /// connection gets a new token for it.
        /// </summary>
        internal UserLoginResult ApplyNewPassword(string newPassword)
        {
            Password = newPassword;
            UserCredentialsAuthenticationResult result = new UserCredentialsAuthenticationResult { ResultType = UserCredentialsAuthenticationResultType.Success };
            if (AuthenticationMode == SProxyObject.AuthenticationMode.JasonWebToken && !string.IsNullOrEmpty(Username))
            {
                LoginResult login = AcquireTokenFromCds(WSBaseUrl, Username, newPassword);
                EncodedJasonWebToken = login.AccessToken;
                result.AccessToken = login.AccessToken;
                result.RefreshToken = login.RefreshToken;
                result.UserId = login.UserId;
            }
            return new UserLoginResult(result, this, Username);
        }
    }
}
