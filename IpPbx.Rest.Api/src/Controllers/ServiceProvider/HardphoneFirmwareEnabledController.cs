/*
 * Declares a service-provider controller with no actions of its own; it only passes the
 * data-provider factory to its base class and sets up a trace logger on the Mgmt switch.
 */
using System.Diagnostics;
using System.Net.Http;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Routes;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.ServiceProvider
{
    [UsedImplicitly]
    public class HardphoneFirmwareEnabledController : IpPbxServiceProviderController
    {
        public HardphoneFirmwareEnabledController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory) { }

        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(HardphoneFirmwareEnabledController), true);
    }
}
