/*
 * Provides create, list, fetch, edit and delete for the tenant's DECT systems, each action
 * delegating to dataProvider.DectSystems. Actions that take a body check it for null first,
 * because Web API leaves the parameter null when the body cannot be bound. The resulting
 * ValidationException goes through the same catch as data-layer failures. Every action logs
 * failures with a message naming its input and lets ExceptionHandler.HandleIt build the error
 * response. Status codes differ by action: 201 on create, 404 only when deleting an unknown
 * system, and 200 otherwise.
 */
using IpPbx.Configuration.Model.Entities;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Auth;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using TorroTia.Tracing;
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class DectSystemController : IpPbxTenantController
    {
        /// <summary>
        /// Static logger shared by all instances, bound to the Mgmt trace switch with default value
        /// 2 (TraceLevel.Warning).
        /// </summary>
        private static STraceInfo logger = new STraceInfo(
            new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(DectSystemController)
        );

        public DectSystemController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Creates the defined DECT system
        /// </summary>
		[ResponseType(typeof(DectSystem))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post([FromBody] NewDectSystem newDectSystem)
        {
            try
            {
                // Thrown rather than returned, so the catch below logs it and HandleIt maps it the
                // same way as any other failure.
                if (newDectSystem == null)
                {
                    throw new System.ComponentModel.DataAnnotations.ValidationException("New DectSystem could not be parsed.");
                }

                // Runs the request model's own validation before anything is stored; an exception
                // from it aborts the create and takes the same catch path.
                newDectSystem.Validate();

                // Only Name and Sari are handed to the provider. The DectSystem it returns, not
                // the request model, becomes the response body.
                DectSystem result = this.dataProvider.DectSystems.addDectSystem(newDectSystem.Name, newDectSystem.Sari);

                return this.Request.CreateResponse(HttpStatusCode.Created, result);
            }
            catch (Exception ex)
            {
                // Null-conditional access keeps message building from throwing when the body was
                // null; the values then render as empty text in the message.
                var usrMessage = $"Cannot create dect system {newDectSystem?.Name}, macAddress {newDectSystem?.Sari}.";
                logger.Error(usrMessage, ex);
                return ExceptionHandler.HandleIt(this.Request, usrMessage, ex);
            }
        }

        /// <summary>
        /// Deletes DECT system with the given ID
        /// </summary>
        [ResponseType(typeof(void))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Delete([FromUri] int dectSystemId)
        {
            try
            {
                // A null return is taken to mean that no system had this id, which the next branch
                // turns into 404.
                var deletedSystem = this.dataProvider.DectSystems.deleteDectSystem(dectSystemId);
                if (deletedSystem == null)
                {
                    return this.Request.CreateResponse(HttpStatusCode.NotFound);
                }

                // The deleted entity is not echoed back, so success carries no body.
                return this.Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                var usrMessage = $"Cannot delete dect system {dectSystemId}.";
                logger.Error(usrMessage, ex);
                return ExceptionHandler.HandleIt(this.Request, usrMessage, ex);
            }
        }

        /// <summary>
        /// Gets all DECT systems
        /// </summary>
		[ResponseType(typeof(System.Collections.Generic.List<DectSystem>))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // Web API selects this overload when no dectSystemId is supplied, and the Get(int)
                // overload below when one is.
                var dectSystems = this.dataProvider.DectSystems.getDectSystems();

                return this.Request.CreateResponse(HttpStatusCode.OK, dectSystems);
            }
            catch (Exception ex)
            {
                var usrMessage = $"Cannot get all dect systems.";
                logger.Error(usrMessage, ex);
                return ExceptionHandler.HandleIt(this.Request, usrMessage, ex);
            }
        }

        /// <summary>
        /// Gets the DECT system with the given ID
        /// </summary>
        [ResponseType(typeof(DectSystem))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get([FromUri] int dectSystemId)
        {
            try
            {
                // Whatever getDectSystem returns, null included, is sent with 200. Unlike Delete,
                // there is no 404 branch here.
                return this.Request.CreateResponse(HttpStatusCode.OK, this.dataProvider.DectSystems.getDectSystem(dectSystemId));
            }
            catch (Exception ex)
            {
                var usrMessage = $"Cannot get dect system {dectSystemId}.";
                logger.Error(usrMessage, ex);
                return ExceptionHandler.HandleIt(this.Request, usrMessage, ex);
            }
        }

        /// <summary>
        /// Saves the DECT system with the given ID
        /// </summary>
        [ResponseType(typeof(DectSystem))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Put([FromUri] int dectSystemId, [FromBody] DectSystem dectSystem)
        {
            try
            {
                if (dectSystem == null)
                {
                    throw new System.ComponentModel.DataAnnotations.ValidationException("DectSystem could not be parsed.");
                }

                // The URI id overwrites any id in the body, so the route decides which system is
                // edited. For example, a PUT with dectSystemId 5 and a body carrying 9 edits
                // system 5.
                dectSystem.DectSystemId = dectSystemId;
                // The response body is the value returned by editDectSystem, not the posted
                // object.
                return this.Request.CreateResponse(HttpStatusCode.OK, this.dataProvider.DectSystems.editDectSystem(dectSystem));
            }
            catch (Exception ex)
            {
                var usrMessage = $"Cannot edit dect system {dectSystemId}.";
                logger.Error(usrMessage, ex);
                return ExceptionHandler.HandleIt(this.Request, usrMessage, ex);
            }
        }
    }
}
