/*
 * Reads and removes single provisioning tasks by numeric id for service administrators, delegating
 * to dataProvider.MsTeamsTrunk. GET returns the ProvisioningTaskDto the provider yields, and
 * DELETE returns an empty 200 once RemoveProvisioningTask completes. Neither action checks the id
 * or the result here. Unless the provider throws, both answer 200, even when GET gets a null task
 * back.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class MsTeamsProvisioningTaskController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(MsTeamsProvisioningTaskController));

        public MsTeamsProvisioningTaskController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        // GET /api/v1/teamsconfiguration/provisioning/task/5
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(ProvisioningTaskDto))]
        public HttpResponseMessage Get(int id)
        {
            try
            {
                // The id comes from the route, e.g. /task/5 gives 5, and is passed on unchecked.
                var provisioning = dataProvider.MsTeamsTrunk.GetProvisioningTask(id);
                return Request.CreateResponse(HttpStatusCode.OK, provisioning);
            }
            catch (Exception ex)
            {
                const string message = "Cannot get public number provisioning status";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        // DELETE /api/v1/teamsconfiguration/provisioning/task/5
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        public HttpResponseMessage Delete(int id)
        {
            try
            {
                // No body is returned, so the caller learns of success only from the status code.
                dataProvider.MsTeamsTrunk.RemoveProvisioningTask(id);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                const string message = "Cannot get public number provisioning status";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
