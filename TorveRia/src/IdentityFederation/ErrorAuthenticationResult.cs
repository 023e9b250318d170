using System;
using IpPbx.Configuration.Model.Info;

namespace TorveRia.IdentityFederation
{
    /// <summary>A federated login that failed without an exception; ErrorType says why. It carries no token.</summary>
    public class ErrorAuthenticationResult : UserFederationAuthenticationResult
    {
        public ResultType ErrorType { get; set; }

        public override string AccessToken => null;

        public override string IdToken => null;

        public override string PrincipalId => null;

        public override DateTimeOffset ExpiresOn => DateTimeOffset.MinValue;

        public override string AccountId => null;

        public override string Username => null;

        public override AuthorizationTokenType BearerTokenType => AuthorizationTokenType.Unknown;
    }
}
