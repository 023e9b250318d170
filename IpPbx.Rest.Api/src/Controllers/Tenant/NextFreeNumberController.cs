/*
 * Offers a single read-only endpoint for tenant administrators that asks the phone-number provider
 * for the next unused number and returns it with 200; any exception is logged through the static
 * trace source and converted by ExceptionHandler.HandleIt.
 */
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;
using TorroTia.Tracing;
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]
    public class NextFreeNumberController : IpPbxTenantController
    {
        private static readonly STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(NextFreeNumberController), true);

        public NextFreeNumberController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory) { }

        /// <summary>
        /// Get an available number for the tenant
        /// </summary>
        /// <returns>Next free number as string</returns>
        [ResponseType(typeof(string))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The provider alone chooses the number; this action takes no input, only reads
                // the value and does not assign it to anything.
                var number = dataProvider.PhoneNumbers.GetNextFreeNumber();
                return Request.CreateResponse(HttpStatusCode.OK, number);
            }
            catch (Exception e)
            {
                // The fixed message is both logged and passed to HandleIt.
                const string message = "Cannot get the next free number.";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }
    }
}
