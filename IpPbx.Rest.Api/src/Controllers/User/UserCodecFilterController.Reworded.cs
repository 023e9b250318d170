/*
 * Returns one user's codec filter settings, read from the call configuration provider, as a 200
 * response. Any failure is logged with the user id and answered with the response that HandleIt
 * builds, instead of the exception propagating.
 */
#region

using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.CommonServices.Infrastructure;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;

#endregion

namespace IpPbx.Rest.Api.Controllers.User
{
    public class UserCodecFilterController : IpPbxUserController
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"),
                                                                   typeof(UserCodecFilterController), true);
        public UserCodecFilterController(IDataProvidersContextFactory dataProvidersFactory) :
            base(dataProvidersFactory) { }

        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        [ResponseType(typeof(UserCodecFilterSettings))]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                // The provider result is sent back unchanged, with no filtering or reshaping in
                // this action.
                var codecFilterSettings = dataProvider.CallConfiguration.GetUserCodecFilterSettings(userId);
                return Request.CreateResponse(HttpStatusCode.OK, codecFilterSettings);
            }
            catch (Exception error)
            {
                var failureReason = string.Format("could not get codec filter settings for user {0}",
                                                  userId);
                // The same message goes to the trace log and to HandleIt, so the log line and the
                // client's error text match for a given user id.
                logger.Error(failureReason, error);
                return Request.HandleIt(failureReason, error);
            }
        }
    }
}
