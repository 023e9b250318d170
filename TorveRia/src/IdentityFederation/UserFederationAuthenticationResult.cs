using System;
using IpPbx.Configuration.Model.Info;

namespace TorveRia.IdentityFederation
{
    /// <summary>What a federated login (Auth0 helper or MSAL) hands back: the tokens and who signed in.</summary>
    public abstract class UserFederationAuthenticationResult
    {
        public abstract string AccessToken { get; }

        public abstract string IdToken { get; }

        public abstract string PrincipalId { get; }

        public abstract DateTimeOffset ExpiresOn { get; }

        public abstract string AccountId { get; }

        public abstract string Username { get; }

        public abstract AuthorizationTokenType BearerTokenType { get; }
    }
}
