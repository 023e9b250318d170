/*
 * Maps the four HTTP verbs on one entry to the phonebook data provider. Each action hands its work
 * to the base class's Handle as a lambda, together with a failure message and this class's logger.
 * Every action needs a token with the TenantAdministration access level and carries the tenant
 * redirect attribute.
 */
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
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// One entry of the tenant's global phonebook (tenant/phonebook, as the generated client calls
    /// it): read, created, updated and deleted through the phonebook data provider.
    /// </summary>
    public class PhoneBookController : IpPbxTenantController
    {
        static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(PhoneBookController), true);

        public PhoneBookController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [ResponseType(typeof(GlobalPhoneBookItemInfo))]
        public HttpResponseMessage Get(int id)
        {
            // The failure message includes the requested id, so the log shows which entry failed.
            return Handle(() => Request.CreateResponse(HttpStatusCode.OK, dataProvider.PhoneBook.GetPhoneBookItemById(id)), "Cannot get the phonebook entry " + id, logger);
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [ResponseType(typeof(int))]
        public HttpResponseMessage Post([FromBody] GlobalPhoneBookItemInfo phoneBookItem)
        {
            // Answers 200 rather than 201, with the id that the provider returns for the new entry
            // as the body.
            return Handle(() => Request.CreateResponse(HttpStatusCode.OK, dataProvider.PhoneBook.Create(phoneBookItem)), "Cannot create the phonebook entry", logger);
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Put(int id, [FromBody] GlobalPhoneBookItemInfo item)
        {
            // Nothing that Update returns is sent. The answer is an empty 200 once Update returns
            // without throwing.
            return Handle(() => { dataProvider.PhoneBook.Update(id, item); return Request.CreateResponse(HttpStatusCode.OK); }, "Cannot update the phonebook entry " + id, logger);
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Delete(int phonebookEntryId)
        {
            // The id is bound from a parameter named phonebookEntryId, while Get and Put bind
            // theirs from id.
            return Handle(() => { dataProvider.PhoneBook.DeletePhonebookEntry(phonebookEntryId); return Request.CreateResponse(HttpStatusCode.OK); }, "Cannot delete the phonebook entry " + phonebookEntryId, logger);
        }
    }
}
