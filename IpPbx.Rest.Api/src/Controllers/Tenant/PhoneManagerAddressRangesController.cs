/*
 * Lists, adds, edits and deletes the address ranges the phone manager scans. Each action calls the
 * phone manager data provider inside a lambda given to Answer. Answer runs the lambda and, on any
 * exception, logs the action's message and lets the shared exception handler build the reply, so
 * every action has the same error path. Adding answers the new range's id, found by reading the
 * ranges back after the add.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using TorroTia.Tracing;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using System.Linq;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// The address ranges the phone manager scans for desk phones (tenant/pmcaddressranges): listed,
    /// added, edited and deleted through the phone manager data provider.
    /// </summary>
    public class PhoneManagerAddressRangesController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(PhoneManagerAddressRangesController), true);

        public PhoneManagerAddressRangesController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [ResponseType(typeof(PhoneAddressRange[]))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            // ToArray materializes the ranges inside the lambda, so an error while enumerating
            // them is caught by Answer rather than surfacing during serialization.
            return Answer("Cannot get the address ranges", () => Request.CreateResponse(HttpStatusCode.OK, dataProvider.PhoneManager.GetAddressRanges().ToArray()));
        }

        /// <summary>Adds a range; answers its id.</summary>
        [ResponseType(typeof(int))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post(PhoneAddressRange phoneAddressRange)
        {
            return Answer("Cannot add the address range", () =>
            {
                dataProvider.PhoneManager.AddPhoneAddressRange(phoneAddressRange);
                // The id is the largest Id among ranges with the same From and To addresses: if
                // ranges 4 and 9 both span the posted addresses, 9 is answered. If none matches,
                // Max throws InvalidOperationException, which Answer logs and hands to the
                // exception handler.
                int id = dataProvider.PhoneManager.GetAddressRanges().Where(r => r.FromAddress == phoneAddressRange.FromAddress && r.ToAddress == phoneAddressRange.ToAddress).Max(r => r.Id);
                return Request.CreateResponse(HttpStatusCode.OK, id);
            });
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Put(PhoneAddressRange phoneAddressRange)
        {
            return Answer("Cannot edit the address range", () =>
            {
                dataProvider.PhoneManager.EditPhoneAddressRange(phoneAddressRange);
                return Request.CreateResponse(HttpStatusCode.OK);
            });
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Delete(int addressRangeId)
        {
            // The id becomes part of the message, e.g. "Cannot delete the address range 7".
            return Answer("Cannot delete the address range " + addressRangeId, () =>
            {
                dataProvider.PhoneManager.DeleteAddressRange(addressRangeId);
                return Request.CreateResponse(HttpStatusCode.OK);
            });
        }

        /// <summary>
        /// Takes a message and a lambda that builds the success reply. The message is used only
        /// when the lambda throws, both for the log entry and for the handler.
        /// </summary>
        private HttpResponseMessage Answer(string message, Func<HttpResponseMessage> answer)
        {
            try
            {
                return answer();
            }
            catch (Exception ex)
            {
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
