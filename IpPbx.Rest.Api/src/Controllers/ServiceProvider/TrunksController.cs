/*
 * Creates, updates and reads trunks. Writes take a TrunkWrite body, reject it when missing, run
 * its Validate method and then call the Trunks data provider. Reads return either one Trunk by id
 * or a filtered page of short trunk summaries. Every action sends exceptions, including its own
 * validation failures, through one catch that logs on the static tracer and returns
 * ExceptionHandler's response. The using aliases make Trunk and TrunkWrite resolve to the
 * service-provider domain even though the tenant domain namespace is also imported.
 */
using System;
using System.Web.Http;
using System.Web.Http.Description;
using System.Net;
using System.Net.Http;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.ServiceProviderDomain;
using IpPbx.Rest.Domain.TenantDomain;
using JetBrains.Annotations;
using Swashbuckle.Swagger.Annotations;
using TorroTia.Tracing;
using System.Diagnostics;
using System.ComponentModel.DataAnnotations;
using Trunk = IpPbx.Rest.Domain.ServiceProviderDomain.Trunk;
using TrunkWrite = IpPbx.Rest.Domain.ServiceProviderDomain.TrunkWrite;

namespace IpPbx.Rest.Api.Controllers.ServiceProvider
{
    [UsedImplicitly]
    public class TrunksController : IpPbxServiceProviderController
    {
        public TrunksController([NotNull] IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(int))]
        public HttpResponseMessage Post(TrunkWrite trunk)
        {
            try
            {
                if (trunk == null)
                {
                    throw new ValidationException($"Trunk could not be parsed.");
                }

                // Validation comes before CreateTrunk, so nothing is stored when it throws; on
                // success the caller gets 201 with the new int id.
                trunk.Validate();
                var id = dataProvider.Trunks.CreateTrunk(trunk);
                return Request.CreateResponse<int>(HttpStatusCode.Created, id);
            }
            catch (Exception ex)
            {
                var message = $"Cannot create trunk";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(void))]
        public HttpResponseMessage Put(int trunkId, TrunkWrite trunk)
        {
            try
            {
                if (trunk == null)
                {
                    throw new ValidationException("the trunk could not be parsed");
                }

                // Validation runs before the edit, in the same order as Post; success returns 200
                // with no content.
                trunk.Validate();
                dataProvider.Trunks.EditTrunk(trunkId, trunk);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                var message = $"Cannot update trunk with id {trunkId}.";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(Trunk))]
        [SwaggerOperation("Trunks_GetById")]
        public HttpResponseMessage Get([FromUri] int trunkId)
        {
            try
            {
                var trunk = dataProvider.Trunks.GetTrunkById(trunkId);
                return Request.CreateResponse(HttpStatusCode.OK, trunk);
            }
            catch (Exception ex)
            {
                var message = $"Cannot get Trunk.";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(DomainList<ShortTrunkInfo>))]
        public HttpResponseMessage Get(string name = "", [FromUri] int page = 1, [FromUri] int pageSize = 50)
        {
            try
            {
                var trunks = dataProvider.Trunks.GetTrunks(page, pageSize, name);
                return Request.CreateResponse(HttpStatusCode.OK, trunks);
            }
            catch (Exception ex)
            {
                var message = $"Cannot get Trunks.";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TrunksController), true);
    }
}
