/*
 * Produces the QR code content for one user's mobile quick configuration. A content value comes
 * from a new IpPbxConfiguration. The user's principal name comes from the user info provider. The
 * mobile configuration provider combines the two into the returned string, which is sent with 200.
 * Any failure on the way is logged and answered by ExceptionHandler.HandleIt.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Configuration;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;
using System.Net.Http;

namespace IpPbx.Rest.Api.Controllers.User
{
    [UsedImplicitly]
    public class QuickConfigMobileDevicesController : IpPbxUserController
    {
        private static STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(QuickConfigMobileDevicesController), true);

        public QuickConfigMobileDevicesController(
            Infrastructure.DataProvidersFactory.IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Get the QuickConfiguration QR Code content for the specified user.
        /// </summary>
        /// <param name="userId">Unique numeric identifier of the user.</param>
        /// <returns>Encrypted string containing generated configuration as Base64 encoded arhive </returns>
        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        [ResponseType(typeof(string))]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                // A fresh configuration object is created for each request. GetUserQrCodeContent
                // takes no arguments, so this part does not depend on userId.
                var ipPbxConfiguration = new IpPbxConfiguration();
                var QrCodeContent = ipPbxConfiguration.GetUserQrCodeContent();
                // The principal name is the only user-specific input. If GetShortUserInfo returns
                // null, the member access throws and the catch below answers.
                var upn = this.dataProvider.UserInfo.GetShortUserInfo(userId).UniquePrincipalName;
                var encryptedQrCodeContent = this.dataProvider.MobileConfiguration.GetQrCodeContent(upn, QrCodeContent);

                return this.Request.CreateResponse(HttpStatusCode.OK, encryptedQrCodeContent);
            }
            catch (Exception exception)
            {
                // The message does not include the user id, so log entries for different users
                // look the same.
                var errorMessage = "Cannot get QR code content.";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(this.Request, errorMessage, exception);
            }
        }
    }
}
