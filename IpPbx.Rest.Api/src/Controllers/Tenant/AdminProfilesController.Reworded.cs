/*
 * Serves the tenant's admin profile entries on HTTP GET. The action reads them from the profiles
 * data provider that the base controller exposes and returns them with status 200. Any exception
 * is traced through the shared logger and handed to ExceptionHandler, which builds the error
 * response, so the action itself never lets an exception escape.
 */
namespace IpPbx.Rest.Api.Controllers.Tenant
{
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

    using JetBrains.Annotations;

    using TorroTia.Tracing;

    [UsedImplicitly]
    public class AdminProfilesController : IpPbxTenantController
    {
        /// <summary>
        /// Static, so one trace source serves every instance of the controller; the TraceSwitch
        /// default value "2" corresponds to TraceLevel.Warning in System.Diagnostics.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(AdminProfilesController), true);

        public AdminProfilesController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.UserAdministration)]
        [ResponseType(typeof(DomainList<AdminProfileInfo>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                var adminProfileList = this.dataProvider.Profiles.GetAdminProfileEntries();

                return this.Request.CreateResponse(HttpStatusCode.OK, adminProfileList);
            }
            catch (Exception e)
            {
                var message = "Cannot get admin profiles";
                logger.Error(message, e);
                // The same text goes to the log and to ExceptionHandler, so both carry one
                // description of the failure.
                return ExceptionHandler.HandleIt(this.Request, message, e);
            }
        }
    }
}
