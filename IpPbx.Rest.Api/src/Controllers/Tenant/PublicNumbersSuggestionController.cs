/*
 * Answers, as strings from the phone numbers data provider, the unassigned public numbers that
 * match an internal number and, when one is given, an external number. Any failure is logged and
 * answered by the shared exception handler.
 */
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using JetBrains.Annotations;
using TorroTia.Tracing;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// Marks the class as used even though no code references it, since Web API finds controllers
    /// by reflection.
    /// </summary>
    [UsedImplicitly]
    public class PublicNumbersSuggestionController : IpPbxTenantController
    {
        private static readonly STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(PublicNumbersSuggestionController), true);

        public PublicNumbersSuggestionController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory) { }

        /// <summary>
        /// Get the unassigned public numbers matching an internal number (and an external number, if given)
        /// </summary>
        [ResponseType(typeof(IEnumerable<string>))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage GetMatchingUnassignedPublicNumber(string internalNumber, string externalNumber = null)
        {
            try
            {
                // externalNumber is null when absent from the query. Both numbers pass to the
                // provider unchecked, so handling empty or null values is left to the provider.
                return Request.CreateResponse(HttpStatusCode.OK, dataProvider.PhoneNumbers.GetPublicNumbersUnassigned(internalNumber, externalNumber));
            }
            catch (Exception e)
            {
                const string message = "Cannot get the public number suggestions.";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }
    }
}
