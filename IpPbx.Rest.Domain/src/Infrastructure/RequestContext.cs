/*
 * Per-request bag of values: the calling user's id and role, access token, API version, URL
 * helper, library manager, common services adapter and services config. It holds no logic of its
 * own.
 */
namespace IpPbx.Rest.Domain.Infrastructure
{
    using System;
    using IpPbx.Rest.CommonServices;
    using IpPbx.Rest.Domain.Infrastructure.Tokens;
    using System.Web.Http.Routing;
    using TorveRia;

    public class RequestContext
    {
        public int UserId { get; set; }

        public UrlHelper UrlHelper { get; set; }

        public Version ApiVersion { get; set; }

        public LibManager LibManager { get; set; }

        public string AccessToken { get; set; }

        public UserRole UserRole { get; set; }

        public ICommonServicesAdapter CommonServicesAdapter { get; set; }

        public ServicesConfig ServicesConfig { get; set; } 
    }
}
