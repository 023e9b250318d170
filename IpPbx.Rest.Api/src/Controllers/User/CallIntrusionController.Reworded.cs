/*
 * Returns the call intrusion numbers the data provider holds for a user, as a 200 response whose
 * body is that collection. The action carries the token authorization and user-context redirect
 * attributes. Any exception is logged and converted into a response by the shared exception
 * handler.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
    /// <summary>
    /// get all call intrusion numbers
    /// </summary>
    public class CallIntrusionController : IpPbxUserController
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(CallIntrusionController), true);

        public CallIntrusionController(Infrastructure.DataProvidersFactory.IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        { 
        }

        // GET api/user/CallIntrusion?userId={userId}
        /// <summary>
        /// Get all the numbers for the call intrusion feature which the user is allowed to use.
        /// </summary>
        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        [ResponseType(typeof(IEnumerable<CallIntrusionInfo>))]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                // Whatever the provider returns, an empty or null collection included, is sent
                // unchanged with status 200.
                var intrusionNumbers = dataProvider.CallIntrusion.GetNumbers(userId);

                return Request.CreateResponse(HttpStatusCode.OK, intrusionNumbers);
            }
            catch (Exception exception)
            {
                // The message carries no user id, so log entries from failures of different users
                // read alike.
                const string errorMessage = "Cannot get call intrusion numbers";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
