/*
 * Deletes a batch of phonebook entries for a tenant. It walks the id array from the POST and
 * removes each entry through the phonebook data provider, then returns 200 OK with no body.
 * Failures are logged with the tenant id and mapped to an error response by ExceptionHandler.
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
    public class PhoneBookBulkDeletionController : IpPbxTenantController
    {
        static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(PhoneBookBulkDeletionController), true);

        public PhoneBookBulkDeletionController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post(int tenantId, int[] phonebookEntryIds)
        {
            try
            {
                // Entries are removed one by one with no rollback here, so an exception partway
                // through leaves the earlier entries deleted. A null array throws at the foreach
                // and ends up in the catch.
                foreach (int id in phonebookEntryIds)//delete all phonebookEntryIds
                {
                    dataProvider.PhoneBook.DeletePhonebookEntry(id);
                }

                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception exception)
            {
                var action = string.Format("Cannot delete phonebook entries, tenantId {0}.", tenantId);
                logger.Error(action, exception);

                return ExceptionHandler.HandleIt(Request, action, exception);
            }
        }
    }
}
