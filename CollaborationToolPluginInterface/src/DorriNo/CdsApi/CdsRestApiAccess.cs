/*
 * Gets a bearer token for a REST service and uses it to read a user's federation settings and
 * messaging system version. The work runs as a lazy chain of "Ready" checks, each caching its
 * result in a field. First the PBX server, user and auth mode are read from a COM line manager,
 * then an HTTP handler and a client are built on a base URI derived from that server. A token is
 * then acquired by Windows login or with a stored password, and becomes the client's default
 * Authorization header. Every failure is traced and turned into null, false or 0 instead of an
 * exception.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using IpPbx.CLMgrLib;
using IpPbx.CommonLogin;
using IpPbx.Web.Model;
using Newtonsoft.Json;

namespace DorriNo.CdsApi
{
    /// <summary>
    /// class responsible for all access to the REST API using C#
    /// </summary>
    public class CdsRestApiAccess : IDisposable
    {
        /// <summary>
        /// Auth mode value that selects username/password login; any other value, for example 0,
        /// selects Windows login with the process's default credentials.
        /// </summary>
        private const int PbxAuthModePassword = 1;

        /// <summary>
        /// Only consulted to turn the PBX server name into the REST base address.
        /// </summary>
        private readonly CdsRestApiConfiguration configuration;
        private HttpClientHandler httpClientHandler;
        private HttpClient httpClient;
        private Uri baseUri;
        /// <summary>
        /// Once set, it is reused for every later call on this instance and is not requested again.
        /// </summary>
        private AuthenticationResult accessTicket;

        /// <summary>
        /// Filled from the COM line manager when the handler is first built, which overwrites any
        /// value assigned before that point.
        /// </summary>
        public string PbxServer { get; set; } = String.Empty;
        public string PbxUser { get; set; } = String.Empty;
        public int PbxAuthMode { get; set; }

        public CdsRestApiAccess(CdsRestApiConfiguration aConfiguration)
        {
            configuration = aConfiguration ?? throw new ArgumentNullException(nameof(aConfiguration));
        }

        /// <summary>
        /// return the access token if one could be acquired
        /// </summary>
        /// <returns></returns>
        public AuthenticationResult RetrieveToken()
        {
            // The whole chain runs on demand here: COM settings, handler, base URI, client, then
            // token. A failed token attempt leaves the field null, so the next call tries again
            // while reusing the cached client.
            if (!AccessTicketReady())
            {
                // don't do anything if there is no access token
                return null;
            }

            return accessTicket;
        }

        /// <summary>
        /// Retrieves the messaging system to use by reading the users messaging system.
        /// </summary>
        /// <returns></returns>
        public int RetrieveMessagingSystemVersion()
        {
            // Returns 0 both when trust is missing and on any request failure, so a caller cannot
            // tell these apart from a real version value of 0.
            if (!OperatorTrustEstablished())
            {
                // don't do anything if there is no operator trust
                return 0;
            }

            return GetMessagingSystemVersion();
        }

        /// <summary>
        /// Connect the COM CLMgr.ClientLineMgr to retrieve the PBX data
        /// </summary>
        /// <returns>true if the CLMgr.ClientLineMgr could be connected successfully</returns>
        private bool LoginControlSettingsReady()
        {
            try
            {
                // Passing true makes the lookup throw if the ProgID is not registered, which lands
                // in the catch below and yields false.
                var clMgrType = ProgIdClasses.GetTypeFromProgID("CLMgr.ClientLineMgr", true);

                var clMgrTypeInstance = (IClientLineMgrDisp)Activator.CreateInstance(clMgrType);
                // If no instance is created, the three properties keep their earlier values (empty
                // strings and 0 at first), and the method still reports success.
                if (clMgrTypeInstance != null)
                {
                    try
                    {
                        PbxServer = clMgrTypeInstance.DispGetCurrentServer;
                        PbxUser = clMgrTypeInstance.DispGetCurrentUser;
                        PbxAuthMode = clMgrTypeInstance.DispGetCurrentAuthMode;
                    }
                    finally
                    {
                        // Runs in finally so the COM reference is released even when reading a
                        // property throws.
                        if (Marshal.IsComObject(clMgrTypeInstance)) Marshal.ReleaseComObject(clMgrTypeInstance);
                    }
                }

                Trace.TraceInformation($"Applying CDS Settings: Server: {PbxServer}, AuthMode: {PbxAuthMode}, User: {PbxUser}");
                return true;
            }
            catch (Exception exception)
            {
                Trace.TraceError(exception.ToString());
            }

            return false;
        }

        private bool BaseUriReady()
        {
            // A failed build leaves the field null, so a later call retries GetBaseUri.
            if (null != baseUri)
            {
                return true;
            }

            try
            {
                // PbxServer must already be filled here, which HttpClientReady ensures by building
                // the handler first.
                baseUri = new Uri(configuration.GetBaseUri(PbxServer));
                Trace.TraceInformation($"Base Uri: '{baseUri}'");
            }
            catch (Exception exception)
            {
                Trace.TraceError(exception.ToString());
            }

            return null != baseUri;
        }

        /// <summary>
        /// return a configured HTTP client handler
        /// </summary>
        /// <returns></returns>
        private bool HttpClientHandlerReady()
        {
            if (httpClientHandler != null)
            {
                return true;
            }

            // The COM settings are read only while no handler exists, so they are captured once
            // per instance.
            if (!LoginControlSettingsReady())
            {
                return false;
            }

            try
            {
                // With Windows login the handler sends the process's own credentials, and with
                // password mode it does not. The proxy is bypassed, and every TLS certificate is
                // checked by ValidateCertificate.
                httpClientHandler = new HttpClientHandler
                {
                    UseDefaultCredentials = (PbxAuthMode != PbxAuthModePassword),
                    UseProxy = false,
                    ServerCertificateCustomValidationCallback = ValidateCertificate
                };
            }
            catch (Exception exception)
            {
                Trace.TraceError(exception.ToString());
            }

            return httpClientHandler != null;
        }

        /// <summary>
        /// return a configured HTTP client
        /// </summary>
        /// <returns></returns>
        private bool HttpClientReady()
        {
            if (httpClient != null)
            {
                return true;
            }

            // The short-circuit order matters because the handler step reads PbxServer from COM,
            // and BaseUriReady then uses that value. If the handler cannot be built, the base URI
            // is never computed.
            if (!HttpClientHandlerReady() || !BaseUriReady())
            {
                return false;
            }

            try
            {
                // Passing true hands the handler to the client, so disposing the client also
                // disposes the handler.
                httpClient = new HttpClient(httpClientHandler, true) { BaseAddress = baseUri };
            }
            catch (Exception exception)
            {
                Trace.TraceError(exception.ToString());
            }

            return httpClient != null;
        }

        /// <summary>
        /// return an instance of an access token
        /// </summary>
        /// <returns></returns>
        private bool AccessTicketReady()
        {
            if (accessTicket != null)
            {
                return true;
            }

            if (!HttpClientReady())
            {
                return false;
            }

            try
            {
                // The same mode test used for UseDefaultCredentials picks the login route, so the
                // handler's credential setting and the token endpoint always match.
                if (PbxAuthMode != PbxAuthModePassword)
                {
                    accessTicket = AcquireTokenWithWindowsLogin(PbxUser);
                }
                else
                {
                    var securePassword = GetSecurePassword();
                    // If no password is stored, no request is sent and the ticket stays null.
                    if (securePassword != null)
                    {
                        accessTicket = AcquireTokenWithUsernamePassword(PbxUser, securePassword);
                    }
                }

                if (accessTicket != null)
                {
                    // Set on the shared client's default headers so each later GET, such as the
                    // federation config and user requests, carries the token without adding it per
                    // call.
                    httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(@"bearer", accessTicket.AccessToken);
                }
            }
            catch (Exception exception)
            {
                Trace.TraceError(exception.ToString());
            }

            return accessTicket != null;
        }

        /// <summary>
        /// Tell if the user's federation config is enabled, confirmed and belongs to an operator tenant.
        /// </summary>
        /// <returns>The Federation status.</returns>
        private bool OperatorTrustEstablished()
        {
            Trace.TraceInformation("Checking CDS Access Token before requesting Federation Config");
            if (!AccessTicketReady())
            {
                return false;
            }

            try
            {
                Trace.TraceInformation("Requesting Federation Config");
                // The path is relative and resolves against baseUri, using the user id returned
                // with the token.
                string path = $"user/{accessTicket.UserId}/federationconfig";
                var result = httpClient.GetAsync(path).Result;
                result.EnsureSuccessStatusCode();

                // If the body is the JSON literal null, the result is null, and the property
                // access below throws into the catch, giving false.
                FederationConfig federationConfig = JsonConvert.DeserializeObject<FederationConfig>(result.Content.ReadAsStringAsync().Result);
                Trace.TraceInformation($"CDS Federation Config result: {JsonConvert.SerializeObject(federationConfig)}");

                // All three flags must be true. For example, enabled and confirmed but not an
                // operator tenant gives false.
                return federationConfig.FederationEnabled && federationConfig.Confirmed && federationConfig.OperatorTenant;
            }
            catch (Exception exception)
            {
                Trace.TraceError(exception.ToString());
            }

            return false;
        }

        private int GetMessagingSystemVersion()
        {
            Trace.TraceInformation($"Checking CDS Access Token before requesting Messaging System Version");
            if (!AccessTicketReady())
            {
                return 0;
            }

            try
            {
                Trace.TraceInformation("Requesting Messaging System Version");
                // Reads the user resource itself and keeps only the MessagingSystem field from it.
                string path = $"user/{accessTicket.UserId}";
                var result = httpClient.GetAsync(path).Result;
                result.EnsureSuccessStatusCode();

                UserInformation userInformation = JsonConvert.DeserializeObject<UserInformation>(result.Content.ReadAsStringAsync().Result);
                Trace.TraceInformation($"CDS Messaging System result: {JsonConvert.SerializeObject(userInformation)}");

                return userInformation.MessagingSystem;
            }
            catch (Exception exception)
            {
                Trace.TraceError(exception.ToString());
            }

            return 0;
        }

        /// <summary>
        /// call velvodex-service and retrieve an access ticket temporarily
        /// </summary>
        /// <param name="username">a user in the velvodex system</param>
        /// <param name="password">a user password</param>
        /// <returns></returns>
        private AuthenticationResult AcquireTokenWithUsernamePassword(string username, SecureString password)
        {
            if (!HttpClientReady())
            {
                return null;
            }

            try
            {
                Trace.TraceInformation("Requesting Velvodex token for Username: " + username);

                var bstrUnicodePassword = IntPtr.Zero;
                HttpResponseMessage result;
                try
                {
                    // The SecureString is copied into an unmanaged Unicode buffer only long enough
                    // to build the JSON body. The finally block zeroes and frees that buffer
                    // whether or not the POST succeeds.
                    bstrUnicodePassword = Marshal.SecureStringToGlobalAllocUnicode(password);
                    var credentials = new Credentials
                    {
                        UserName = username,
                        Password = Marshal.PtrToStringUni(bstrUnicodePassword),
                    };
                    var resultContent = new StringContent(JsonConvert.SerializeObject(credentials), Encoding.UTF8, "application/json");

                    result = httpClient.PostAsync("login/AcquireToken", resultContent).Result;
                }
                finally
                {
                    Marshal.ZeroFreeGlobalAllocUnicode(bstrUnicodePassword);
                }

                // A 401 or 403 is raised as an invalid-credential error so the log shows a login
                // failure. Like any other non-success status, it is caught below and the method
                // returns null.
                if (result.StatusCode == HttpStatusCode.Forbidden || result.StatusCode == HttpStatusCode.Unauthorized)
                {
                    throw new InvalidCredentialException("Cannot get authentication result from CDS.");
                }
                result.EnsureSuccessStatusCode();

                AuthenticationResult authenticationResult = JsonConvert.DeserializeObject<AuthenticationResult>(result.Content.ReadAsStringAsync().Result);

                Trace.TraceInformation("CDS AcquireToken (for Velvodex User) result:");
                Trace.TraceInformation($"UserId:       {authenticationResult.UserId}");
                return authenticationResult;
            }
            catch (Exception exception)
            {
                Trace.TraceError(exception.ToString());
            }

            return null;
        }

        /// <summary>
        /// call velvodex-service and retrieve an access ticket temporarily using windows login.
        /// </summary>
        /// <param name="username">a Windows username.</param>
        /// <returns><see cref="AuthenticationResult"/> containing relevant info.</returns>
        private AuthenticationResult AcquireTokenWithWindowsLogin(string username)
        {
            if (!HttpClientReady())
            {
                return null;
            }

            try
            {
                Trace.TraceInformation("Requesting Velvodex token for Windows User: " + username);

                WindowsLoginCredentials credentials = new WindowsLoginCredentials()
                {
                    UserName = username
                };

                StringContent resultContent = new StringContent(
                    username != String.Empty ? JsonConvert.SerializeObject(credentials) : String.Empty, 
                    Encoding.UTF8, 
                    "application/json");

                var result = httpClient.PostAsync("windowslogin/AcquireToken", resultContent).Result;

                // Treated the same way as in the password route: rejected credentials and other
                // failures are both traced and become null.
                if (result.StatusCode == HttpStatusCode.Forbidden || result.StatusCode == HttpStatusCode.Unauthorized)
                {
                    throw new InvalidCredentialException("Cannot get authentication result from CDS.");
                }
                result.EnsureSuccessStatusCode();

                var authenticationResult = JsonConvert.DeserializeObject<AuthenticationResult>(result.Content.ReadAsStringAsync().Result);

                Trace.TraceInformation("CDS AcquireToken (for Windows User) result:");
                Trace.TraceInformation($"UserId:       {authenticationResult.UserId}");
                return authenticationResult;
            }
            catch (Exception exception)
            {
                Trace.TraceError(exception.ToString());
            }

            return null;
        }

        /// <summary>
        /// function to verify the X509 certificate of the CDS service
        /// </summary>
        /// <param name="sender">not used</param>
        /// <param name="certificate">will be verified as a X509 certificate</param>
        /// <param name="chain">not used</param>
        /// <param name="error">indicates errors with the certificate</param>
        /// <returns></returns>
        private bool ValidateCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors error)
        {
            // This is an exact string match, so only the literal loopback address skips the check.
            // A server named "localhost" still goes through validation.
            if (PbxServer.Equals("127.0.0.1"))
            {
                Trace.TraceInformation("Remote Connector is used. Certificate check not required.");
                return true;
            }

            // A missing certificate is rejected before the trace lines below, which would
            // otherwise dereference it.
            if (certificate == null)
            {
                Trace.TraceError("Certificate check is required, but the certificate is null.");
                return false;
            }

            Trace.TraceInformation("X509Certificate Issuer:          " + certificate.Issuer);
            Trace.TraceInformation("X509Certificate Expiration Date: " + certificate.GetExpirationDateString());
            Trace.TraceInformation("X509Certificate Subject:         " + certificate.Subject);
            Trace.TraceInformation("X509Certificate Serial Number:   " + certificate.GetSerialNumberString());

            // With no policy errors, the certificate is accepted whatever its subject is.
            if (error == SslPolicyErrors.None)
            {
                Trace.TraceInformation("Certificate is trusted.");
                return true;
            }

            // If the chain is not trusted, the certificate is still accepted when its subject is
            // exactly "CN=" plus the server name, ignoring case. For server name S, "CN=S" passes,
            // but a subject with more parts, such as "CN=S, O=X", does not.
            if (certificate.Subject.Equals($"CN={ PbxServer }", StringComparison.InvariantCultureIgnoreCase))
            {
                Trace.TraceWarning("The CDS REST API certificate is NOT TRUSTED. But the subject matches, so we assume it's a development installation with a self-signed certificate.");
                return true;
            }

            Trace.TraceWarning($"The CDS REST API certificate is NOT TRUSTED: {error}");
            return false;
        }

        /// <summary>
        /// read the user password from the the CommonLogin
        /// </summary>
        /// <returns></returns>
        private SecureString GetSecurePassword()
        {
            SecureString securePassword = null;
            try
            {
                var passwordType = ProgIdClasses.GetTypeFromProgID("CommonLogin.PasswordStorage.1", true);

                IPasswordStorage passwordStorage = (IPasswordStorage)Activator.CreateInstance(passwordType);
                try
                {
                    string pbxServer = PbxServer;
                    string pbxUser = PbxUser;
                    int pbPasswordAvailable;
                    string pbstrPassword;
                    int pbSavePassword;
                    int piRetVal;

                    // Looks up the stored password for the current server and user. Only the
                    // availability flag decides the outcome; the other output values are not
                    // examined.
                    passwordStorage.QueryPassword(0, String.Empty, String.Empty,
                        ref pbxServer, ref pbxUser,
                        out pbPasswordAvailable,
                        out pbstrPassword,
                        out pbSavePassword,
                        out piRetVal);

                    if (pbPasswordAvailable != 0)
                    {
                        // The password is copied into the SecureString one character at a time
                        // from the plain string returned by the COM call.
                        securePassword = new SecureString();
                        pbstrPassword.ToCharArray().ToList()
                            .ForEach(securePassword.AppendChar);
                    }
                    else
                    {
                        Trace.TraceError("User credentials unavailable");
                    }
                }
                finally
                {
                    // Released in finally so the COM object is freed even when the query throws.
                    if (Marshal.IsComObject(passwordStorage)) Marshal.ReleaseComObject(passwordStorage);
                    passwordStorage = null;
                }
            }
            catch (Exception exception)
            {
                Trace.TraceError(exception.ToString());
                // Makes any failure, including one after a partly filled SecureString, return null
                // so that AccessTicketReady skips the password login.
                securePassword = null;
            }

            return securePassword;
        }

        #region IDisposable Support
        /// <summary>
        /// Makes repeated Dispose calls no-ops.
        /// </summary>
        private bool disposedValue = false; // To detect redundant calls

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    if (httpClient != null)
                    {
                        httpClient.Dispose();
                        httpClient = null;
                    }

                    // Checked on its own because the handler can exist without a client, for
                    // example when the base URI could not be built.
                    if (httpClientHandler != null)
                    {
                        httpClientHandler.Dispose();
                        httpClientHandler = null;
                    }
                }

                disposedValue = true;
            }
        }

        /// <summary>
        /// disposes this instance
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }
        #endregion

        /// <summary>
        /// Deserialized from the federation config response. TenantDomain is logged with the rest
        /// but plays no part in the trust decision.
        /// </summary>
        internal class FederationConfig
        {
            public bool FederationEnabled { get; set; }

            public string TenantDomain { get; set; }

            public bool Confirmed { get; set; }

            public bool OperatorTenant { get; set; }
        }

        /// <summary>
        /// Only MessagingSystem is mapped, so other fields in the user response are ignored during
        /// deserialization.
        /// </summary>
        internal class UserInformation
        {
            public int MessagingSystem { get; set; }
        }
    }
}
