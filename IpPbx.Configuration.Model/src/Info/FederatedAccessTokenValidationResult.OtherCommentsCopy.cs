/*
 * Bundles the outcome of a token validation: the result type, the user info and a list of role
 * names.
 */
using IpPbx.Configuration.Model.Interfaces;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace IpPbx.Configuration.Model.Info
{
    public class FederatedAccessTokenValidationResult
    {
        public UserInfo UserInfo { get; set; }
        public TokenValidationResultType TokenValidationResult { get; set; }
        public List<string> Roles { get; set; }
    }
}
