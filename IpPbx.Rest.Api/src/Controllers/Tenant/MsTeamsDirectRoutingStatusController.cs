/*
 * Lets service administrators read and update the provisioning status of public numbers for direct
 * routing, through dataProvider.MsTeamsTrunk. GET returns the provider's list of
 * PublicNumberProvisioningViewEntry items. PUT sends one PublicNumberProvisioningStatus and
 * returns whatever the provider gives back. Both answer 200 on success and route exceptions
 * through the logger and ExceptionHandler.
 */
using System;
using System.Collections.Generic;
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
    public class MsTeamsDirectRoutingStatusController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(MsTeamsDirectRoutingStatusController));

        public MsTeamsDirectRoutingStatusController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        // GET /api/v1/teamsconfiguration/directroutingstatus
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(List<PublicNumberProvisioningViewEntry>))]
        public HttpResponseMessage Get()
        {
            try
            {
                // The list goes out as the provider built it; no filtering or paging happens here.
                var provisioning = dataProvider.MsTeamsTrunk.GetPublicNumberProvisioningList();
                return Request.CreateResponse(HttpStatusCode.OK, provisioning);
            }
            catch (Exception ex)
            {
                const string message = "Cannot get public number provisioning status";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        // PUT /api/v1/teamsconfiguration/directroutingstatus
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(PublicNumberProvisioningViewEntry))]
        public HttpResponseMessage Put(PublicNumberProvisioningStatus numberConfig)
        {
            try
            {
                // The route carries no id, so which entry changes depends only on the body
                // contents. A null result is still returned with 200 rather than 404.
                var response = dataProvider.MsTeamsTrunk.PutPublicNumberProvisioningStatus(numberConfig);
                return Request.CreateResponse(HttpStatusCode.OK, response);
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
