/*
 * Turns a username/password login or a refresh-token renewal into an AuthenticationResponse by
 * asking the CDS for a token and then checking it. Both public Authenticate overloads pass a
 * token-fetching delegate to AuthenticateInternal. AuthenticateInternal runs the delegate and maps
 * any SSecurityAccessException through errMap. It then checks the token, first with CheckAccess
 * and then against the configured forbidden roles. GetWsBaseUrl builds the host part of every CDS
 * call from libManagerFactory.CDSAddress. Status codes outside the standard set (432, 433, 434)
 * report specific login failures to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using IpPbx.Rest.Api.Infrastructure.Configuration;
using IpPbx.Rest.Domain.Infrastructure.Tokens;
using IpPbx.Web.Model;
using TorveRia;
using TorveRia.WSPhoneClientFacade;
using TorroTia.Exceptions;

namespace IpPbx.Rest.Api.Infrastructure.Tokens
{
    internal class AuthenticationProcessor
    {
        private readonly ILibManagerFactory libManagerFactory;
        /// <summary>
        /// Maps CDS security error codes to the HTTP status that is returned. Codes not listed fall
        /// back to 401 in BuildFromSecurityException, and a required password change is decided
        /// there separately.
        /// </summary>
        private readonly Dictionary<SSecurityAccessException.AccessErr, HttpStatusCode> errMap =
            new Dictionary<SSecurityAccessException.AccessErr, HttpStatusCode>
            {
                {SSecurityAccessException.AccessErr.g_ERROR_USER_ACCOUNT_LOCKED, HttpStatusCode.Unauthorized},
                {SSecurityAccessException.AccessErr.g_ERROR_LOGON_WRONG_DIR_LOGIN, HttpStatusCode.Unauthorized},
                {SSecurityAccessException.AccessErr.g_ERROR_LOGON_WRONG_PASSWORD, (HttpStatusCode) 433},
            };

        public AuthenticationProcessor(ILibManagerFactory libManagerFactory)
        {
            this.libManagerFactory = libManagerFactory;
        }

        public AuthenticationResponse Authenticate(Credentials credentials)
        {
            // The user name is lower-cased before it reaches the CDS, so 'Alice' and 'alice'
            // request the same token. The password is passed unchanged.
            return AuthenticateInternal(() =>
                    LibManager.AcquireTokenFromCds(GetWsBaseUrl(), credentials.UserName.ToLowerInvariant(),
                        credentials.Password));
        }

        private string GetWsBaseUrl()
        {
            var cdsAddress = libManagerFactory.CDSAddress;

            var wsBaseUrl = cdsAddress.ToString();
            // IPv6 literals must be bracketed to sit inside a URL host, e.g. ::1 becomes [::1].
            // IPv4 addresses are used as printed.
            if (cdsAddress.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
            {
                wsBaseUrl = "[" + cdsAddress.ToString() + "]";
            }

            return wsBaseUrl;
        }

        public AuthenticationResponse Authenticate(string refreshToken)
        {
            return AuthenticateInternal(() => LibManager.RefreshTokenAtCds(GetWsBaseUrl(), refreshToken));
        }

        private AuthenticationResponse AuthenticateInternal(Func<LoginResult> getTokenAction)
        {
            AuthenticationResponse res = null;
            LoginResult retVal = null;

            try
            {
                // Only SSecurityAccessException is caught. Any other exception from the delegate
                // propagates to the caller of Authenticate.
                retVal = getTokenAction();
            }
            catch (SSecurityAccessException e)
            {
                res = BuildFromSecurityException(e);
            }

            // A null result, a failed login and a caught exception all end here. A response built
            // from the exception takes priority; otherwise a generic 401 is returned.
            if (retVal == null || !retVal.LoginSucceeded)
            {
                return res ?? new AuthenticationResponse(HttpStatusCode.Unauthorized, "Wrong username/password");
            }

            // Access is checked before roles, so a user who must change the password gets 432 even
            // if the role would also be forbidden.
            if (!CheckAccess(retVal.AccessToken))
            {
                return new AuthenticationResponse((HttpStatusCode) 432, "The user needs to change its password");
            }

            var parsedToken = new ParsedToken(retVal.AccessToken);
            if (!CheckForbiddenRoles(parsedToken))
            {
                return new AuthenticationResponse(HttpStatusCode.Unauthorized,
                    string.Format("Role {0} is forbidden on this server", parsedToken.Role));
            }

            // Only this path returns 200, together with the raw login result and the parsed token.
            return new AuthenticationResponse(HttpStatusCode.OK, string.Empty, retVal, parsedToken);
        }

        private bool CheckAccess(string token)
        {
            bool accessRequired, exceptionOccured;

            // Opens a token-authenticated HTTP connector and asks whether the user holds UserSelf
            // and passes the access check. The result is true only if that call returns true and
            // either no exception occurred or access was not required. For example, a true result
            // with exceptionOccured=true and accessRequired=true still yields false.
            return libManagerFactory.GetConnectorTokenAuthHttp(token).GetPhoneClientFacade()
                       .HasRoleAndCheckAccess(BuildInRoles.UserSelf, out accessRequired, out exceptionOccured) &&
                   (!exceptionOccured || (exceptionOccured && !accessRequired));
        }

        private bool CheckForbiddenRoles(ParsedToken parsedToken)
        {
            UserRole role = parsedToken.Role;
            // A new IpPbxConfiguration is created on every call to read the forbidden role list.
            var configuration = new IpPbxConfiguration();
            string[] forbiddenRoles = configuration.GetForbiddenRoles();

            // A null or empty list forbids nothing. Otherwise each entry is compared
            // case-insensitively with role.ToString(), so an entry differing from the role name
            // only in case still blocks it.
            return forbiddenRoles == null || forbiddenRoles.Length == 0 ||
                   !forbiddenRoles.Any(fr =>
                       string.Compare(fr, role.ToString(), StringComparison.OrdinalIgnoreCase) == 0);
        }

        private AuthenticationResponse BuildFromSecurityException(SSecurityAccessException securityException)
        {
            HttpStatusCode errCode;
            if (!errMap.TryGetValue(securityException.ErrorCode, out errCode))
            {
                errCode = HttpStatusCode.Unauthorized;
            }

            // A required password change overrides the map: 432 when the exception reports an
            // enabled password policy, 434 otherwise.
            if (securityException.ErrorCode == SSecurityAccessException.AccessErr.g_ERROR_PASSWORD_MUST_BE_CHANGED)
            {
                errCode = securityException.PasswordPolicyEnabled
                    ? (HttpStatusCode) 432
                    : (HttpStatusCode) 434;
            }

            // The exception's own message is passed through as the response message.
            return new AuthenticationResponse(errCode, securityException.Message);
        }
    }
}
