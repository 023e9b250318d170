/*
 * Handles a POST that deletes a batch of groups for one tenant by passing each id in turn to the
 * groups data provider, and answers 200 OK once every id has been processed. Any exception is
 * logged with the tenant id and turned into an error response by ExceptionHandler, including the
 * one a null id array raises at the loop.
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
    public class GroupsBulkDeletionController : IpPbxTenantController
    {
        static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(GroupsBulkDeletionController), true);

        public GroupsBulkDeletionController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post(int tenantId, int[] groupIds)
        {
            try
            {
                // Ids are deleted one at a time in array order. If one call throws, the loop
                // stops, and groups deleted before it are not restored here. An empty array
                // deletes nothing and still returns OK.
                foreach (int id in groupIds)//delete all groups
                {
                    dataProvider.Groups.DeleteGroup(id);
                }

                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception exception)
            {
                var action = string.Format("Cannot delete groups, tenantId {0}.", tenantId);
                logger.Error(action, exception);

                return ExceptionHandler.HandleIt(Request, action, exception);
            }
        }
    }
}
