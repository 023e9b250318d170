/*
 * Adapts a reply from the Scac login service to the common UserFederationAuthenticationResult
 * shape, each overridden property reading straight from the stored reply.
 */
using System;
using IpPbx.Configuration.Model.Info;
using TorveRia.IdentityFederation.Auth0;
using TorveRia.WSAuth0;

namespace TorveRia.IdentityFederation.Auth0
{
    public class Auth0AuthenticationResult : UserFederationAuthenticationResult
    {
        public Auth0AuthenticationResult(ScacLoginReply loginReply)
        {
            Result = loginReply;
        }

        public ScacLoginReply Result { get; }

        public override string AccessToken => Result.AccessToken;

        public override string IdToken => Result.IdToken;


        public override string PrincipalId => Result.IdentityName;

        /// <summary>
        /// Parsed on every read using the current culture; a null or malformed expiration string
        /// makes this getter throw instead of giving a default.
        /// </summary>
        public override DateTimeOffset ExpiresOn => DateTimeOffset.Parse(Result.AccessTokenExpiration);

        public override string AccountId => Result.AccountId;


        public override string Username => Result.UserName;

        /// <summary>
        /// Reports a JWT bearer token whatever the reply contains.
        /// </summary>
        public override AuthorizationTokenType BearerTokenType => AuthorizationTokenType.JwtToken;
    }
}
