/*
 * Web API controller that lists, adds and removes a group's alternative numbers through the
 * AlternativeNumbers provider, all restricted to tenant administrators and subject to the tenant
 * redirect. The group id and internal number are simple parameters, so they are bound from the
 * request URI. Add and delete reply with an empty 200 and do not reread the list, so a client that
 * needs the new state has to call Get again. Each failure is logged with the group id and number
 * and mapped by ExceptionHandler.
 */
using System;
using System.Collections.Generic;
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
    /// Lists, adds and removes a group's alternative numbers, as UserAlternativeNumberController
    /// does a user's (the portal's group edit page).
    /// </summary>
    [UsedImplicitly]
    public class GroupAlternativeNumberController : IpPbxTenantController
    {
        /// <summary>
        /// TraceSwitch is written fully qualified because this file has no System.Diagnostics
        /// using.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(GroupAlternativeNumberController), true);

        public GroupAlternativeNumberController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [ResponseType(typeof(ICollection<AlternativeNumber>))]
        public HttpResponseMessage Get(int groupId)
        {
            try
            {
                // Returns the provider's collection for the group as it is, with status 200.
                return Request.CreateResponse(HttpStatusCode.OK, dataProvider.AlternativeNumbers.GetGroupAlternativeNumbers(groupId));
            }
            catch (Exception exception)
            {
                var msg = $"Cannot get alternative numbers, groupId: {groupId}.";
                logger.Error(msg, exception);
                return ExceptionHandler.HandleIt(Request, msg, exception);
            }
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post(int groupId, string internalNumber)
        {
            try
            {
                // The number is added as given; any check on its format or on duplicates rests
                // with the provider, whose exception reaches the catch below.
                dataProvider.AlternativeNumbers.AddGroupAlternativeNumber(groupId, internalNumber);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception exception)
            {
                var msg = $"Cannot add alternative numbers {internalNumber}, groupId: {groupId}.";
                logger.Error(msg, exception);
                return ExceptionHandler.HandleIt(Request, msg, exception);
            }
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Delete(int groupId, string internalNumber)
        {
            try
            {
                // Removal answers 200 once the provider call returns; whatever the provider does
                // when the number is not assigned to the group decides whether an error comes
                // back.
                dataProvider.AlternativeNumbers.DeleteGroupAlternativeNumber(groupId, internalNumber);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception exception)
            {
                var msg = $"Cannot delete alternative numbers {internalNumber}, groupId: {groupId}.";
                logger.Error(msg, exception);
                return ExceptionHandler.HandleIt(Request, msg, exception);
            }
        }
    }
}
