/*
 * Returns the relation list of one user to callers authorized at the UserAdministration access
 * level; the ResponseType declares it as SignalRelationInfo items. Get forwards userId to
 * Relations.GetUserRelations and answers 200 with whatever that call returns. Any exception is
 * traced and converted into the response by ExceptionHandler.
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
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
    public class UserRelationsController : IpPbxUserController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(UserRelationsController), true);

        public UserRelationsController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.UserAdministration)]
        [ResponseType(typeof(IEnumerable<Domain.TenantDomain.SignalRelationInfo>))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                var relations = dataProvider.Relations.GetUserRelations(userId);
                return Request.CreateResponse(HttpStatusCode.OK, relations);
            }
            catch (Exception ex)
            {
                // Fixed text without the userId; the exception passed to Error carries the details
                // of the failure.
                const string message = "Cannot get the user relations";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
