/*
 * Manages the trunks of the current tenant over HTTP. Tenant administrators can read a paged list
 * or a single trunk by id, and service administrators can create, edit and delete. The two reads
 * carry the tenant redirect attribute; the three writes do not. The list comes from the Trunks
 * provider, while single-trunk operations go to the TrunkGroup provider. Bodies for create and
 * edit are null-checked and validated before anything reaches the provider, and every failure is
 * logged and turned into a response by the shared exception handler.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.TenantDomain.Trunks;
using JetBrains.Annotations;
using TorroTia.Tracing;
using Swashbuckle.Swagger.Annotations;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]
    public class TenantTrunksController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TenantTrunksController), true);

        public TenantTrunksController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Returns all trunks of the current tenant.
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(DomainList<ShortTrunkInfo>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get(int page = 1, int pageSize = int.MaxValue)
        {
            // pageSize defaults to int.MaxValue, so a request without paging arguments asks the
            // provider for page 1 with that size.
            try
            {
                var result = dataProvider.Trunks.GetTrunks(page, pageSize);
                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception exception)
            {
                const string msg = "Cannot get the trunks.";
                logger.Error(msg, exception);
                return ExceptionHandler.HandleIt(Request, msg, exception);
            }
        }

        /// <summary>
        /// Returns the trunk with the specified trunk group id.
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(TrunkEdit))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [SwaggerOperation("TenantTrunks_GetById")]
        public HttpResponseMessage Get([FromUri] int trunkId)
        {
            // Web API picks this overload when trunkId is present; the Swagger operation name
            // gives it a separate operation id from the paged Get in generated documentation.
            try
            {
                var result = dataProvider.TrunkGroup.GetTrunk(trunkId);
                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception exception)
            {
                // The placeholder is filled with trunkId twice, once for the log entry and once
                // for the handler message.
                const string msg = "Cannot get trunk by id {0}.";
                logger.Error(string.Format(msg, trunkId), exception);
                return ExceptionHandler.HandleIt(Request, string.Format(msg, trunkId), exception);
            }
        }

        /// <summary>
        /// Creates a new trunk.
        /// </summary>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(TrunkEdit))]
        public HttpResponseMessage Post(TrunkCreate trunk)
        {
            try
            {
                // A body that could not be bound arrives as null and is turned into a
                // ValidationException, so it follows the same catch path as a failed Validate
                // call.
                if (trunk == null)
                {
                    throw new ValidationException("Trunk could not be parsed.");
                }

                trunk.Validate();
                // Status 201 is returned with the result of CreateTrunk as the body.
                var result = dataProvider.TrunkGroup.CreateTrunk(trunk);
                return Request.CreateResponse(HttpStatusCode.Created, result);
            }
            catch (Exception exception)
            {
                const string msg = "Cannot create trunk";
                logger.Error(msg, exception);
                return ExceptionHandler.HandleIt(Request, msg, exception);
            }
        }

        /// <summary>
        /// Edits the given trunk from given trunk group.
        /// </summary>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(TrunkEdit))]
        public HttpResponseMessage Put(int trunkId, TrunkEdit trunk)
        {
            try
            {
                if (trunk == null)
                {
                    throw new ValidationException("the trunk could not be parsed");
                }

                trunk.Validate();

                // Nothing is taken from EditTrunk here; the answer is a bare 200 once the edit did
                // not throw.
                dataProvider.TrunkGroup.EditTrunk(trunkId, trunk);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception exception)
            {
                const string msg = "Cannot update trunk with id {0}.";
                logger.Error(String.Format(msg, trunkId), exception);
                return ExceptionHandler.HandleIt(Request, String.Format(msg, trunkId), exception);
            }
        }

        /// <summary>
        /// Deletes the trunk with the specified trunk group id.
        /// </summary>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(void))]
        public HttpResponseMessage Delete(int trunkId)
        {
            try
            {
                // Only the absence of an exception signals success; unlike the hardphone delete,
                // there is no not-found branch.
                dataProvider.TrunkGroup.DeleteTrunk(trunkId);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception exception)
            {
                const string msg = "Cannot delete trunk with id {0}";
                logger.Error(string.Format(msg, trunkId), exception);
                return ExceptionHandler.HandleIt(Request, string.Format(msg, trunkId), exception);
            }
        }
    }
}
