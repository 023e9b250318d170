/*
 * Returns default field values for a new trunk of a given type, optionally scoped to a tenant and
 * a provider profile, after turning the type text into a TrunkType. An unrecognised type gets 400,
 * while provider errors go through the shared log-and-ExceptionHandler path.
 */
using System;
using System.Web.Http;
using System.Web.Http.Description;
using System.Net.Http;
using System.Net;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.ServiceProviderDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;
using System.Diagnostics;

namespace IpPbx.Rest.Api.Controllers.ServiceProvider
{
    [UsedImplicitly]
    public class TrunkDefaultsController : IpPbxServiceProviderController
    {
        public TrunkDefaultsController([NotNull] IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(Trunk))]
        public HttpResponseMessage Get([FromUri] string type, [FromUri] string providerProfileId, [FromUri] int tenantId = 0)
        {
            try
            {
                // Parsing ignores case. A null or unmatched string returns false and leads to 400,
                // while numeric text parses even if it names no member.
                if (Enum.TryParse(type, true, out TrunkType trunkType))
                {
                    Trunk trunk = dataProvider.Trunks.GetTrunkDefaultValue(tenantId, trunkType, providerProfileId);
                    return this.Request.CreateResponse(HttpStatusCode.OK, trunk);
                }
                // This response is returned directly, so the invalid-type case is neither logged
                // nor passed to ExceptionHandler.
                return this.Request.CreateResponse(HttpStatusCode.BadRequest, $"TrunkType: {type} is invalid");
            }
            catch (Exception ex)
            {
                var message = $"Cannot get trunk defaults.";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TrunkDefaultsController), true);
    }
}
