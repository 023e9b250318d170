/*
 * Exposes a tenant's trunks over HTTP. Listing and reading a trunk need tenant-administration
 * tokens and go through the tenant redirect, while creating, changing and deleting need
 * service-admin tokens. Each action makes one call on the inherited dataProvider and wraps the
 * result in an HttpResponseMessage. Any exception, including the ValidationException thrown for an
 * unbound body, is logged and passed with a message to ExceptionHandler.HandleIt, and its response
 * is returned in place of a throw.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Extensions;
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
    /// <summary>
    /// Controller to manage trunks
    /// </summary>
    [UsedImplicitly]
    public class TenantTrunksController : IpPbxTenantController
    {
        /// <summary>
        /// One logger is shared by all instances of this controller. Its TraceSwitch is named Mgmt
        /// and defaults to "2", which TraceSwitch reads as TraceLevel.Warning.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof (TenantTrunksController), true);

        /// <summary>
        /// The factory goes only to the base controller, which supplies the dataProvider used by
        /// every action.
        /// </summary>
        public TenantTrunksController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Gets the list of trunk of the tenant
        /// </summary>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(DomainList<ShortTrunkInfo>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get(int page = 1, int pageSize = int.MaxValue)
        {
            try
            {
                // With the defaults, page 1 and pageSize int.MaxValue, a request with no paging
                // parameters asks for the first page with no practical size limit. The list comes
                // from dataProvider.Trunks, while the other actions use dataProvider.TrunkGroup.
                var result = dataProvider.Trunks.GetTrunks(page, pageSize);
                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception ex)
            {
                var message = "Cannot get the trunks.";
                logger.Error(message, ex);

                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        /// <summary>
        /// Gets a trunk by its id
        /// </summary>
        /// <param name="trunkId"></param>
        /// <returns></returns>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(TrunkEdit))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [SwaggerOperation("TenantTrunks_GetById")]
        public HttpResponseMessage Get([FromUri] int trunkId)
        {
            try
            {
                // An unknown trunkId is not checked here; whatever GetTrunk throws goes through
                // the catch below.
                var result = dataProvider.TrunkGroup.GetTrunk(trunkId);
                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception ex)
            {
                var message = $"Cannot get trunk by id {trunkId}.";
                logger.Error(message, ex);

                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        /// <summary>
        /// Creates a new trunk for the billing services
        /// </summary>
        /// <param name="trunk"></param>
        /// <returns></returns>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(TrunkEdit))]
        public HttpResponseMessage Post(TrunkCreate trunk)
        {
            try
            {
                // Web API leaves the parameter null when the body cannot be bound. Throwing inside
                // the try sends this case down the same logging and HandleIt path as provider
                // failures, and it must come before Validate is called on the object.
                if (trunk == null) throw new ValidationException("Trunk could not be parsed.");

                // Validate runs before CreateTrunk, so if it throws, the provider is never called
                // and nothing is created.
                trunk.Validate();

                var result = dataProvider.TrunkGroup.CreateTrunk(trunk);
                // Answers 201 Created, with CreateTrunk's result as the body.
                return Request.CreateResponse(HttpStatusCode.Created, result);
            }
            catch (Exception ex)
            {
                var message = "Cannot create trunk";
                logger.Error(message, ex);

                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        /// <summary>
        /// Modifies a trunk
        /// </summary>
        /// <param name="trunkId"></param>
        /// <param name="trunk"></param>
        /// <returns></returns>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(TrunkEdit))]
        public HttpResponseMessage Put(int trunkId, TrunkEdit trunk)
        {
            try
            {
                // trunkId comes from the URI and the trunk from the body. The same order of null
                // check, then Validate, as in Post keeps the provider from seeing an unbound or
                // rejected trunk.
                if (trunk == null) throw new ValidationException("the trunk could not be parsed");
                trunk.Validate();

                dataProvider.TrunkGroup.EditTrunk(trunkId, trunk);
                // Answers 200 with no body; nothing returned by EditTrunk is used.
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                var message = $"Cannot update trunk with id {trunkId}.";
                logger.Error(message, ex);

                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }


        /// <summary>
        /// Deletes a trunk
        /// </summary>
        /// <remarks>
        /// Deletes a trunk and all the URIs bound. If the trunk is used, the service returns an http bad request error
        /// </remarks>
        /// <param name="trunkId">Identifier of the trunk</param>
        /// <returns></returns>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(void))]
        public HttpResponseMessage Delete(int trunkId)
        {
            try
            {
                // Deletion is attempted with no existence check here, so a failure reaches the
                // client only through HandleIt.
                dataProvider.TrunkGroup.DeleteTrunk(trunkId);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                var message = $"Cannot delete trunk with id {trunkId}";
                logger.Error(message, ex);

                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
