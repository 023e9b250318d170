/*
 * Answers one page of the tenant's global phonebook from the phonebook data provider, with page
 * and page size taken from the query string and passed straight through. A failure is logged with
 * the page number and handled by the shared exception handler.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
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
    /// <summary>A page of the tenant's global phonebook (tenant/phonebook/list).</summary>
    public class PhoneBookListController : IpPbxTenantController
    {
        static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(PhoneBookListController), true);

        public PhoneBookListController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [ResponseType(typeof(DomainList<GlobalPhoneBookItemInfo>))]
        public HttpResponseMessage Get(int page = 1, int pageSize = 100)
        {
            try
            {
                return Request.CreateResponse(HttpStatusCode.OK, dataProvider.PhoneBook.GetPhoneBookList(page, pageSize));
            }
            catch (Exception exception)
            {
                // For page=3 the message reads "Cannot get page 3 of the phonebook."; the page
                // size is not named.
                var action = string.Format("Cannot get page {0} of the phonebook.", page);
                logger.Error(action, exception);
                return ExceptionHandler.HandleIt(Request, action, exception);
            }
        }
    }
}
