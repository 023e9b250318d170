/*
 * Builds a new DataProvidersContext on every GetContext call from the services config, URL helper
 * and API version. It uses whatever values those settable properties hold at the moment of the
 * call.
 */
using System;
using System.Web.Http.Routing;
using IpPbx.Rest.Domain;

namespace IpPbx.Rest.Api.Infrastructure.DataProvidersFactory
{
    public class CpeDataProviersFactory : IDataProvidersContextFactory
    {
        public ServicesConfig ServicesConfig { get; set; }

        public Version ApiVersion { get; set; }

        public UrlHelper UrlHelper { get; set; }

        public DataProvidersContext GetContext()
        {
            return new DataProvidersContext(ServicesConfig, UrlHelper, ApiVersion);
        }
    }
}
