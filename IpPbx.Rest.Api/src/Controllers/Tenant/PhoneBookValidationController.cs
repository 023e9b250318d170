/*
 * Answers whether a phonebook name is unique within a tenant and returns the provider's boolean as
 * the body of a 200 OK. The optional id is passed to the uniqueness check along with the name and
 * tenant. Errors are logged with the name and tenant and passed to ExceptionHandler.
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
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class PhoneBookValidationController : IpPbxTenantController
    {
        static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(PhoneBookValidationController), true);

        public PhoneBookValidationController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [ResponseType(typeof(bool))]
        public HttpResponseMessage Get(int tenantId, string name, int? id = null)
        {
            try
            {
                // A missing id is sent as 0. For example, name=Sales with no id reaches the
                // provider as (tenantId, "Sales", 0).
                var result = dataProvider.PhoneBook.IsPhoneBookNameUnique(tenantId, name, id ?? 0);
                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception exception)
            {
                // The name is written into the log message exactly as received, so a null name
                // shows up as empty quotes.
                var action = string.Format("Cannot validate the phonebook item name: '{0}' on tenant id '{1}'.", name, tenantId);
                logger.Error(action, exception);

                return ExceptionHandler.HandleIt(Request, action, exception);
            }
        }
    }
}
