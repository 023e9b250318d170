/*
 * Handles a POST that deletes many tenant entities of one kind. The body is checked first, and its
 * ids are then read both as numbers and as text. The requested type picks which data provider
 * delete runs, either once per id or once for the whole list. Any exception, from the null check
 * through the last delete, is logged and handed to the shared exception handler. Full success
 * answers 200 OK with no body.
 */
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
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// Deletes several entities of one kind of the tenant in one request (tenant/bulkDelete); the
    /// kind picks the provider's delete, one entity at a time as the single deletes do.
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
                if (deletionRequest == null)
                {
                    throw new System.ComponentModel.DataAnnotations.ValidationException("The deletion request could not be parsed.");
                }

                // Validation runs before any id is converted or any delete starts, so a request it
                // rejects deletes nothing.
                deletionRequest.Validate();
                // JSON numbers arrive boxed as Int64 and strings as strings.
                var numbers = deletionRequest.Ids.Select(Convert.ToInt32);
                // The numeric ids stay a lazy query, so each one is converted only when its loop
                // reaches it. A string that is not a number, or an Int64 beyond the Int32 range,
                // then throws after the earlier entities are already deleted. The text form is
                // built at once for every request, even for numeric kinds.
                var texts = deletionRequest.Ids.Select(Convert.ToString).ToArray();
                // A type with no case here deletes nothing and still answers 200 OK.
                switch (deletionRequest.Type)
                {
                    case TenantBulkDeletionType.User: foreach (var id in numbers) dataProvider.Users.DeleteUser(id); break;
                    case TenantBulkDeletionType.Group: foreach (var id in numbers) dataProvider.Groups.DeleteGroup(id); break;
                    case TenantBulkDeletionType.ConferenceRoom: foreach (var number in texts) dataProvider.ConferenceRooms.DeleteConferenceRoom(number); break;
                    case TenantBulkDeletionType.PhonebookEntry: foreach (var id in numbers) dataProvider.PhoneBook.DeletePhonebookEntry(id); break;
                    case TenantBulkDeletionType.IpAddressRange: foreach (var id in numbers) dataProvider.PhoneManager.DeleteAddressRange(id); break;
                    case TenantBulkDeletionType.DeskPhone:
                    // Desk phones and DECT base stations share one provider call that takes all
                    // hardware ids at once instead of looping.
                    case TenantBulkDeletionType.DectBaseStation: dataProvider.Hardphones.BulkDeleteDcfDeviceByHardwareIds(texts); break;
                    case TenantBulkDeletionType.DeskPhoneUnassigment: dataProvider.Hardphones.UnassignDcfDeviceByMacAddresses(texts); break;
                    // Guid.Parse throws a FormatException on an id that is not a GUID, after the
                    // files listed before it are already gone.
                    case TenantBulkDeletionType.File: foreach (var id in texts) dataProvider.Files.DeleteFile(Guid.Parse(id), FileScope.All); break;
                    case TenantBulkDeletionType.DectSystem: foreach (var id in numbers) dataProvider.DectSystems.deleteDectSystem(id); break;
                }

                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception exception)
            {
                // The null-conditional keeps a null request from throwing a second time here; the
                // type then prints blank in the message.
                var action = $"Cannot delete {deletionRequest?.Type} entities.";
                logger.Error(action, exception);
                return ExceptionHandler.HandleIt(Request, action, exception);
            }
        }
    }
}
