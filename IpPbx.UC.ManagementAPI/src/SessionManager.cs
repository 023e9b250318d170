/*
 * Builds, persists and restores authenticated management sessions. Password, two-factor and token
 * logins get an AuthenticationResult from the management service and turn it into a
 * ManagementSession whose expiry is read from the access token. The session is then filled with
 * display name, roles, tenant data, profile image and licensing alerts. GenerateClaimIdentity
 * writes the session into an ApplicationCookie identity with encrypted tokens, and GetSessionAsync
 * rebuilds a session from such an identity on later requests. On restore, roles and tenant data
 * are reloaded through an hour-long memory cache keyed by tenant scope, user id and encrypted
 * username, and RefreshSessionAsync swaps in new tokens and a new expiry in place.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IdentityModel.Tokens.Jwt;
using System.IO;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client;
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Web.Model;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Session;
using IpPbx.UC.ManagementAPI.Session.Licensing;
using IpPbx.UC.ManagementAPI.Services.Implementation;
using IpPbx.UC.ManagementAPI.Utils;
using IpPbx.UC.Logging;
using IpPbx.UC.Portal.Resources;
using TenantInfo = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.TenantInfo;

namespace IpPbx.UC.ManagementAPI
{
    public class SessionManager : ISessionManager
    {
        private IManagementService managementService;
        private ICipherUtility _cipherUtility;
        private IRestApiFactory _restApiFactory;

        // Claim types
        private static readonly string AccessTokenClaimType = "http://velvodex.de/cirrus/api/accesstoken";
        /// <summary>
        /// Each claim type here is written by GenerateClaimIdentity and read back by the
        /// claims-based CreateManagementSession, so the two must stay in step; a type read there
        /// but not written makes FindFirst return null and the restore fail.
        /// </summary>
        private static readonly string RefreshTokenClaimType = "http://velvodex.de/cirrus/api/refreshtoken";
        private static readonly string ExpiresClaimType = "http://velvodex.de/cirrus/api/tokenexpires";
        private static readonly string IsConnectedToBackendClaimType = "http://velvodex.de/cirrus/api/backendConnected";
        private static readonly string IsVelvodexOnUserClaimType = "http://velvodex.de/cirrus/api/swyxonuser";
        private static readonly string IdentityProviderClaimType = "http://schemas.microsoft.com/accesscontrolservice/2010/07/claims/identityprovider";
        private static readonly string LicensingHeaderBarAlertClaimType = "http://velvodex.de/cirrus/api/licensingheaderbaralert";
        private static readonly string LicensingWarningBarAlertClaimType = "http://velvodex.de/cirrus/api/licensingwarningbaralert";
        private static readonly string IsExpertModeEnabledClaimType = "http://velvodex.de/cirrus/api/expertmodeenabled";

        private static readonly ILogger logger = LogManager.GetLogger(typeof(SessionManager));
        /// <summary>
        /// A username containing this marks the login as UPN-style, both at login and when
        /// restoring from claims, e.g. a name of the form name@domain.
        /// </summary>
        private static readonly string UpnSeparator = "@";

        public SessionManager(IManagementService managementService, ICipherUtility cipherUtility, IRestApiFactory restApiFactory)
        {
            this.managementService = managementService;
            this._cipherUtility = cipherUtility;
            this._restApiFactory = restApiFactory;
        }

        /// <summary>
        /// Returns null without calling the service when the identity has no access-token claim.
        /// With forLogout true, only the claims are decoded and the display name fetched; RoleSet
        /// and the tenant fields stay unset.
        /// </summary>
        public async Task<IManagementSession> GetSessionAsync(ClaimsIdentity identity, bool forLogout = false)
        {
            if (identity.FindFirst(AccessTokenClaimType) == null)
            {
                return null;
            }

            return await TryToLoadSessionFromClaim(identity, forLogout);
        }

        /// <summary>
        /// Exchanges the refresh token for new tokens and recomputes ExpiresOn from the new access
        /// token, storing a missing refresh token as an empty string. Only the session object
        /// changes; an existing claims identity keeps the old tokens until GenerateClaimIdentity is
        /// called again. Failures are logged and rethrown.
        /// </summary>
        public async Task RefreshSessionAsync(IManagementSession session)
        {
            try
            {
                AuthenticationResult authenticationResult = await managementService.RefreshToken(session.RefreshToken);

                session.AccessToken = authenticationResult.AccessToken;
                session.RefreshToken = authenticationResult.RefreshToken ?? string.Empty;

                SetExpireDateTimeOffset(session);
            }
            catch (Exception exception)
            {
                logger.Error("Could not refresh the access token", exception);
                throw;
            }
        }

        /// <summary>
        /// Service errors propagate to the caller. The username as typed becomes the session's
        /// Username and sets IsUpnLogin.
        /// </summary>
        public async Task<IManagementSession> LoginAsync(string username, string password)
        {
            AuthenticationResult authenticationResult = await managementService.Login(username, password);

            return await GetManagementSession(authenticationResult, username);
        }

        /// <summary>
        /// Completes a two-factor login from the first step's access token and the PIN. The
        /// username is passed in, and the rest matches a password login.
        /// </summary>
        public async Task<IManagementSession> SecondFactorLoginAsync(string username, string firstFactorAccessToken, string pin)
        {
            AuthenticationResult authenticationResult = await managementService.LoginTwoFactor(firstFactorAccessToken, pin);

            return await GetManagementSession(authenticationResult, username);
        }

        /// <summary>
        /// Any exception from the service is swallowed, so local sign-out can go ahead even when
        /// the remote logout fails.
        /// </summary>
        public async Task LogoutAsync(string accessToken)
        {
            try
            {
                await managementService.Logout(accessToken);
            }
            catch
            {
                // logout regardless of any errors occurring
            }
        }

        /// <summary>
        /// Shared tail of password and two-factor logins, and its order matters. Tokens and UserId
        /// must exist before the user-info call. Username and UserId must be set before role
        /// loading, because they form the cache keys. RoleSet must exist before the certificate
        /// check, which runs last so that an expired-certificate warning replaces the licensing
        /// alerts set just before it.
        /// </summary>
        private async Task<IManagementSession> GetManagementSession(AuthenticationResult authenticationResult, string username)
        {
            IManagementSession session = CreateManagementSession(authenticationResult);

            session.Username = username;
            session.IsUpnLogin = username.Contains(UpnSeparator);

            // Set IsConnected and IsVelvodexOnUser values to show correct option in second factor site
            InstallationDetails installationDetails = await managementService.GetInstallationDetails();
            session.IsConnectedToBackend = installationDetails.IsConnectedToBackend;
            // Whether the tenant uses VelvodexOn is not known here, so default to false
            session.IsVelvodexOnUser = false;

            ShortUserInfo shortUserInfo = await managementService.GetLoggedUserInformation(session);
            session.UserDisplayName = shortUserInfo.Name;

            await LoadRolesAndTenantInformation(session);
            await InitializeLicensingAlerts(session);
            await CheckExpiringCertificate(session);

            return session;
        }

        private async Task CheckExpiringCertificate(IManagementSession session)
        {
            // Certificate check
            if (session.RoleSet.HasRole("Admin"))
            {
                // Only sessions with the Admin role get here. The ScstService is created per call
                // with a request handler bound to the session's access token.
                ScstService scstService = new ScstService(_restApiFactory.GetRequestHandler(session.AccessToken));
                var scstConfiguration = await scstService.GetConfiguration();
                // In Mode.NoScst the certificate is not fetched and the alerts stay as set.
                if (scstConfiguration.Mode == Mode.NoScst)
                {
                    return;
                }

                // The certificate counts as expired once local time reaches ValidUntil; a
                // ValidUntil equal to now already counts as expired.
                ScstCertificateInfo scstCertificate = await scstService.GetCertificate();

                // Valid -> return
                if (DateTime.Now < scstCertificate.ValidUntil)
                {
                    return;
                }

                // Expired -> Add warning to session
                session.LicensingHeaderBarAlert = string.Empty;
                // The header text is cleared and the warning text replaced, so an expired
                // certificate hides any licensing alert in both slots.
                session.LicensingWarningAlert = Resources.ScstConfiguration_ExpiredCertificate;
            }
        }

        /// <summary>
        /// Token login first checks API access, then trades the token for session tokens. Unlike
        /// password login, the three connection and login flags are fixed to true, Username comes
        /// from the user's principal name, and no certificate check runs.
        /// </summary>
        public async Task<IManagementSession> TokenLoginAsync(string token)
        {
            await managementService.CheckManagementApiAccess();

            // check token
            AuthenticationResult authenticationResult = await managementService.TokenLogin(token);
            IManagementSession session = CreateManagementSession(authenticationResult);

            // Set IsConnected and IsVelvodexOnUser Flags to show correct second factor site
            session.IsConnectedToBackend = true;
            session.IsVelvodexOnUser = true;
            session.IsUpnLogin = true;

            ShortUserInfo shortUserInfo = await managementService.GetLoggedUserInformation(session);
            session.Username = shortUserInfo.UniquePrincipalName;
            session.UserDisplayName = shortUserInfo.Name;

            await LoadRolesAndTenantInformation(session);
            await InitializeLicensingAlerts(session);
            return session;
        }

        /// <summary>
        /// Serializes the session into claims. Tokens are stored encrypted, and ExpiresOn and the
        /// flags are stored as invariant-culture text and 1/0, so CreateManagementSession can parse
        /// them back. Roles, tenant and profile data are not stored and are reloaded on restore.
        /// Claim rejects null values, so Username, both alert texts and what EncryptString returns
        /// must be non-null here.
        /// </summary>
        public ClaimsIdentity GenerateClaimIdentity(IManagementSession session)
        {
            return new ClaimsIdentity(
                new List<Claim>
                {
                    new Claim(IdentityProviderClaimType, "ASP.NET Identity"),
                    new Claim(ClaimTypes.Name, session.Username),
                    new Claim(ClaimTypes.NameIdentifier, session.UserId.ToString(CultureInfo.InvariantCulture)),
                    new Claim(AccessTokenClaimType, _cipherUtility.EncryptString(session.AccessToken)),
                    new Claim(RefreshTokenClaimType, _cipherUtility.EncryptString(session.RefreshToken)),
                    new Claim(ExpiresClaimType, session.ExpiresOn.ToString(CultureInfo.InvariantCulture)),
                    new Claim(IsConnectedToBackendClaimType, session.IsConnectedToBackend ? "1" : "0"),
                    new Claim(IsVelvodexOnUserClaimType, session.IsVelvodexOnUser ? "1" : "0"),
                    new Claim(LicensingHeaderBarAlertClaimType, session.LicensingHeaderBarAlert),
                    new Claim(LicensingWarningBarAlertClaimType, session.LicensingWarningAlert),
                    new Claim(IsExpertModeEnabledClaimType, session.IsExpertModeEnabled ? "1" : "0"),
                },
                "ApplicationCookie");
        }

        /// <summary>
        /// Fetches alert texts for all causes and copies them into the session.
        /// GenerateClaimIdentity later stores these texts, so they carry across requests without
        /// being recomputed.
        /// </summary>
        private async Task InitializeLicensingAlerts(IManagementSession session)
        {
            SessionLicensingAlerts sla = new SessionLicensingAlerts(managementService, session);
            LicensingAlertMessage licensingMessages = await sla.UpdateLicensingAlerts(AlertCauses.All);
            session.LicensingHeaderBarAlert = licensingMessages.HeaderAlert;
            session.LicensingWarningAlert = licensingMessages.WarningAlert;
        }

        /// <summary>
        /// Any exception while decoding claims or calling the service is logged and becomes a null
        /// session, so callers treat a broken identity the same as no session.
        /// </summary>
        private async Task<IManagementSession> TryToLoadSessionFromClaim(ClaimsIdentity identity, bool forLogout)
        {
            IManagementSession session;
            try
            {
                session = await CreateManagementSession(identity);
                // Logout needs only the tokens, so it skips the three cached lookups.
                if (!forLogout)
                {
                    await LoadRolesAndTenantInformation(session as ManagementSession);
                }
            }
            catch (Exception exception)
            {
                logger.Error("Could not load the management session from the claims identity", exception);
                session = null;
            }

            return session;
        }

        /// <summary>
        /// Roles, tenant info and profile image are each cached for 3600 seconds (one hour), so a
        /// session restored on each request normally hits the cache. Any failure is logged and
        /// rethrown, which makes a claims restore return null and makes a login fail.
        /// </summary>
        private async Task LoadRolesAndTenantInformation(IManagementSession session)
        {
            try
            {
                string hashedUsername = _cipherUtility.EncryptString(session.Username);
                // Including the scope keeps entries for the same user id and name under different
                // tenants apart in the shared cache; e.g. scope t1 and UserId 5 give a key
                // starting AdminRolesForUser_t1_5_.
                string tenantScope = GetTenantScopeForCacheKey(session.AccessToken);

                // Cache roles, tenant info and profile image
                UserRole roles = await MemCacheHandler.GetAsync<UserRole>($"AdminRolesForUser_{tenantScope}_{session.UserId}_{hashedUsername}", 3600, async () => { return await managementService.GetAdministrativeRoles(session); });
                TenantInfo tenantInfo = await MemCacheHandler.GetAsync<TenantInfo>($"TenantInfoForUser_{tenantScope}_{session.UserId}_{hashedUsername}", 3600, async () => { return await managementService.GetTenantInfo(session); });
                // The image fetch returns an empty string on failure, and since that is not null,
                // MemCacheHandler caches it like a real image for the hour.
                string userProfileImage = await MemCacheHandler.GetAsync<string>($"UserProfileImageForUser_{tenantScope}_{session.UserId}_{hashedUsername}", 3600, async () => { return await GetUserProfileImage(session); });

                // RoleSet clones the cached role array before sorting it, so the cached UserRole
                // object is not changed.
                session.RoleSet = new RoleSet(roles);
                session.TenantName = tenantInfo.TenantName;
                session.TenantId = tenantInfo.TenantId;
                session.ResellerId = tenantInfo.ResellerId;
                session.UserProfileImage = userProfileImage;
                session.InstallationType = tenantInfo.InstallationType;
                session.PowerCloudTenantVersion = tenantInfo.UcPortalUrl;
                session.PowerCloudScaleUnitSubdomain = tenantInfo.ScaleUnitSubdomain;
            }
            catch (Exception exception)
            {
                logger.Error("Could not load roles and tenant info", exception);
                throw;
            }
        }

        /// <summary>
        /// Extracts a tenant scope for cache keys from an access token. Uses the
        /// "tenant_domain" JWT claim when present; falls back to the full access token
        /// when the claim is absent or the token cannot be read.
        /// </summary>
        public static string GetTenantScopeForCacheKey(string accessToken)
        {
            try
            {
                // ReadToken only decodes the token and does not check signature or lifetime, so an
                // expired token still yields its tenant scope.
                JwtSecurityToken jwt = (JwtSecurityToken)new JwtSecurityTokenHandler().ReadToken(accessToken);
                string tenantDomain = jwt.Claims.FirstOrDefault(claim => claim.Type == "tenant_domain")?.Value;
                if (!string.IsNullOrEmpty(tenantDomain))
                {
                    return tenantDomain;
                }
            }
            catch (Exception exception)
            {
                logger.Error("Could not read the tenant_domain claim from the access token", exception);
            }

            // With this fallback each access token is its own scope, so a refreshed token no
            // longer matches cache entries stored under the old one.
            return accessToken;
        }

        /// <summary>
        /// Copies the image stream into memory and returns it as Base64 text; any exception, from
        /// the call or from the copy, yields an empty string.
        /// </summary>
        private async Task<string> GetUserProfileImage(IManagementSession session)
        {
            try
            {
                FileResponse fileResponse = await managementService.GetUserProfileImage(session);

                byte[] fileBytes;
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    await fileResponse.Stream.CopyToAsync(memoryStream);
                    fileBytes = memoryStream.ToArray();
                }

                return Convert.ToBase64String(fileBytes);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Builds a session from a login result; ExpiresOn is derived from the access token, not
        /// taken from the result.
        /// </summary>
        private static ManagementSession CreateManagementSession(AuthenticationResult authentication)
        {
            ManagementSession res = new ManagementSession
            {
                UserId = authentication.UserId,
                AccessToken = authentication.AccessToken,
            };
            // A null refresh token is stored as empty so that GenerateClaimIdentity can still
            // write its claim.
            res.RefreshToken = authentication.RefreshToken ?? string.Empty;
            SetExpireDateTimeOffset(res);

            return res;
        }

        /// <summary>
        /// Restores a session from claims written by GenerateClaimIdentity. FindFirst(...).Value
        /// throws when a claim is absent, and Parse and ToInt32 throw on malformed text;
        /// TryToLoadSessionFromClaim catches these. The display name is fetched again on every
        /// restore rather than stored in a claim.
        /// </summary>
        private async Task<IManagementSession> CreateManagementSession(ClaimsIdentity identity)
        {
            if (identity == null) throw new ArgumentNullException("identity");

            ManagementSession session = new ManagementSession
            {
                AccessToken = _cipherUtility.DecryptString(identity.FindFirst(AccessTokenClaimType).Value),
                RefreshToken = _cipherUtility.DecryptString(identity.FindFirst(RefreshTokenClaimType).Value),
                ExpiresOn = DateTimeOffset.Parse(identity.FindFirst(ExpiresClaimType).Value, CultureInfo.InvariantCulture),
                IsConnectedToBackend = identity.FindFirst(IsConnectedToBackendClaimType).Value == "1",
                IsVelvodexOnUser = identity.FindFirst(IsVelvodexOnUserClaimType).Value == "1",
                UserId = Convert.ToInt32(identity.FindFirst(ClaimTypes.NameIdentifier).Value),
                LicensingHeaderBarAlert = identity.FindFirst(LicensingHeaderBarAlertClaimType).Value,
                LicensingWarningAlert = identity.FindFirst(LicensingWarningBarAlertClaimType).Value,
                IsExpertModeEnabled = identity.FindFirst(IsExpertModeEnabledClaimType).Value == "1",
            };

            string name = identity.FindFirst(ClaimTypes.Name).Value;
            session.IsUpnLogin = name.Contains(UpnSeparator);
            session.Username = name;

            var shortUserInfo = await managementService.GetLoggedUserInformation(session);
            session.UserDisplayName = shortUserInfo.Name;

            return session;
        }

        /// <summary>
        /// Uses the JWT expiry as ExpiresOn without validating the token. If the token cannot be
        /// read, or is not a JwtSecurityToken so the as-cast gives null and ValidTo throws,
        /// ExpiresOn falls back to 30 minutes from now, e.g. 10:00 UTC gives 10:30 UTC.
        /// </summary>
        private static void SetExpireDateTimeOffset(IManagementSession session)
        {
            JwtSecurityTokenHandler handler = new JwtSecurityTokenHandler();
            try
            {
                JwtSecurityToken jwt = handler.ReadToken(session.AccessToken) as JwtSecurityToken;
                session.ExpiresOn = jwt.ValidTo;
            }
            catch (Exception exception)
            {
                logger.Error("Could not read the JwtSecurityToken", exception);
                session.ExpiresOn = DateTimeOffset.UtcNow.AddMinutes(30);
            }
        }
    }
}
