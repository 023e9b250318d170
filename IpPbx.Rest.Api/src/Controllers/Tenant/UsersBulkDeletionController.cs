/*
 * Deletes a batch of users named by an id array in the POST body. It calls the users data provider
 * once per id and answers 200 OK when the loop finishes. Any failure is logged with the tenant id
 * and turned into an error response by ExceptionHandler.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class UsersBulkDeletionController : IpPbxTenantController
    {
        static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(UsersBulkDeletionController), true);

        public UsersBulkDeletionController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post(int tenantId, int[] userIds)
        {
            try
            {
                // Within this method tenantId only feeds the error message, and deletion goes by
                // user id alone, in array order. Users already deleted stay deleted when a later
                // call throws.
                foreach (int id in userIds)//delete all users
                {
                    dataProvider.Users.DeleteUser(id);
                }

                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception exception)
            {
                var action = string.Format("Cannot delete users, tenantId {0}.", tenantId);
                logger.Error(action, exception);

                return ExceptionHandler.HandleIt(Request, action, exception);
            }
        }
    }
}
