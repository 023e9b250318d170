using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain.TenantDomain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// Deletes several entities of one type in one request (tenant/bulkDelete): the users, conference rooms (by internal number) or global phonebook entries the ids name.
    /// </summary>
    public class TenantBulkDeletionController : IpPbxTenantController
    {
        static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TenantBulkDeletionController), true);

        public TenantBulkDeletionController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post([FromBody] TenantBulkDeletionRequest deletionRequest)
        {
            try
            {
                switch (deletionRequest.Type)
                {
                    case TenantBulkDeletionType.User:
                        foreach (int id in deletionRequest.Ids.Select(Convert.ToInt32))
                        {
                            dataProvider.Users.DeleteUser(id);
                        }
                        break;
                    case TenantBulkDeletionType.ConferenceRoom:
                        foreach (object internalNumber in deletionRequest.Ids)
                        {
                            dataProvider.ConferenceRooms.DeleteConferenceRoom(Convert.ToString(internalNumber));
                        }
                        break;
                    case TenantBulkDeletionType.PhonebookEntry:
                        foreach (int id in deletionRequest.Ids.Select(Convert.ToInt32))
                        {
                            dataProvider.PhoneBook.DeletePhonebookEntry(id);
                        }
                        break;
                    default:
                        return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Bulk deletion of " + deletionRequest.Type + " is not served");
                }

                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception exception)
            {
                var action = string.Format("Cannot delete the {0} entities.", deletionRequest == null ? null : (object)deletionRequest.Type);
                logger.Error(action, exception);
                return ExceptionHandler.HandleIt(Request, action, exception);
            }
        }
    }
}
