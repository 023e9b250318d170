using System;
using IpPbx.Configuration.Model.Info;
using Microsoft.Identity.Client;

namespace TorveRia.IdentityFederation.Microsoft
{
    /// <summary>Presents a Microsoft sign-in result as a federation result holding its access token.</summary>
    public class MsAuthenticationResult : UserFederationAuthenticationResult
    {
        public MsAuthenticationResult(AuthenticationResult result)
        {
            Result = result;
        }

        public AuthenticationResult Result { get; }

        public override string AccessToken => Result?.AccessToken;

        public override string IdToken => Result?.IdToken;

        public override string PrincipalId => Result?.UniqueId;

        public override DateTimeOffset ExpiresOn => Result?.ExpiresOn ?? DateTimeOffset.MinValue;

        // MsClientApp finds the cached account by its user name.
        public override string AccountId => Result?.Account?.Username;

        public override string Username => Result?.Account?.Username;

        public override AuthorizationTokenType BearerTokenType => AuthorizationTokenType.AccessToken;
    }
}
