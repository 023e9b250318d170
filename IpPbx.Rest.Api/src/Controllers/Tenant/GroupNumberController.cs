/*
 * Web API controller that reads, adds, changes and removes a group's number mappings through the
 * NumberMappings provider, restricted to tenant administrators and subject to the tenant redirect.
 * Add and edit share a sequence: reject a missing body with 400, validate the mapping, then write
 * it. The flag passed to ValidateNumberMapping is true only when adding and false when editing.
 * Failures are logged with the group id and mapped by ExceptionHandler.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// Reads, adds, changes and removes a group's number mappings, as UserNumberController does a
    /// user's (the portal's group edit page).
    /// </summary>
    [UsedImplicitly]
    public class GroupNumberController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(GroupNumberController), true);

        public GroupNumberController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [ResponseType(typeof(List<NumberMapping>))]
        public HttpResponseMessage Get(int groupId)
        {
            try
            {
                // Returns the provider's mappings for the group with status 200.
                return Request.CreateResponse(HttpStatusCode.OK, dataProvider.NumberMappings.GetGroupNumberMappings(groupId));
            }
            catch (Exception ex)
            {
                var message = $"Could not get numbers of group {groupId}";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [ResponseType(typeof(int))]
        public HttpResponseMessage Post(int groupId, NumberMapping numberMapping)
        {
            try
            {
                // A body that cannot be bound leaves the parameter null; this is checked first, so
                // validation never sees null and the client gets 400 with a parse message.
                if (numberMapping == null) return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Cannot parse the new NumberMapping.");
                // Validation runs before the add, so if it throws, the catch logs the exception
                // and nothing is written.
                dataProvider.NumberMappings.ValidateNumberMapping(numberMapping, true);
                // The reply is the int that the provider returns for the added mapping.
                return Request.CreateResponse(HttpStatusCode.OK, dataProvider.NumberMappings.AddGroupNumberMapping(groupId, numberMapping));
            }
            catch (Exception ex)
            {
                var message = $"Cannot edit NumberMapping, groupId: {groupId}.";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Put(int groupId, int internalNumberId, NumberMapping numberMapping)
        {
            try
            {
                if (numberMapping == null) return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Cannot parse the NumberMapping.");
                // Same validation with false, the edit case; the mapping to change is chosen by
                // internalNumberId from the request, not by anything in the body.
                dataProvider.NumberMappings.ValidateNumberMapping(numberMapping, false);
                dataProvider.NumberMappings.EditGroupNumberMapping(groupId, internalNumberId, numberMapping);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                var message = $"Cannot edit NumberMapping, groupId: {groupId}.";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Delete(int groupId, int internalNumberId)
        {
            try
            {
                // Deletion needs only the group and mapping ids and answers 200 with no body once
                // the provider returns.
                dataProvider.NumberMappings.DeleteGroupNumberMapping(groupId, internalNumberId);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                var message = $"Cannot edit NumberMapping, groupId {groupId}.";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
