/*
 * Reads a user's remote connector information and creates client certificates, both through the
 * certificates data provider. GET takes the user id and answers a RemoteConnectorInfo. POST
 * forwards the posted ClientCertificateInfo and answers the provider's boolean. Either action logs
 * an exception under its own message and lets the shared exception handler build the reply.
 */
#region Using Directives

using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using TorroTia.Tracing;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain.TenantDomain;

#endregion

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// A user's remote connector information (tenant/remoteConnector/{UserId}): the client
    /// certificate's thumbprint and the server certificate's state, read through the certificates
    /// data provider; a new client certificate for a user (POST tenant/remoteConnector).
    /// </summary>
    public class RemoteConnectorController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(RemoteConnectorController), true);

        public RemoteConnectorController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [ResponseType(typeof(RemoteConnectorInfo))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                // userId is passed on unchecked, so a zero or unknown id is for the certificates
                // provider to answer or reject.
                return Request.CreateResponse(HttpStatusCode.OK, this.dataProvider.Certificates.GetRemoteConnectorInfo(userId));
            }
            catch (Exception ex)
            {
                string message = "Cannot get the remote connector information";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        [ResponseType(typeof(bool))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post(ClientCertificateInfo clientCertificateInfo)
        {
            try
            {
                // The body goes to the provider as bound, null included. The provider's boolean is
                // answered with 200, so false is a normal reply and only an exception takes the
                // error path.
                return Request.CreateResponse(HttpStatusCode.OK, this.dataProvider.Certificates.CreateClientCertificate(clientCertificateInfo));
            }
            catch (Exception ex)
            {
                string message = "Cannot create the client certificate";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
