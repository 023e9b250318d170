#region Using Directives

using System;
using System.Diagnostics;
using System.Web.Http.Description;
using TorroTia.Tracing;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure;
using System.Net;
using System.Net.Http;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using System.Collections.Generic;

#endregion

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class UserNamesController : IpPbxTenantController
    {
        #region Fields

        private static STraceInfo logger = new STraceInfo(
                            new TraceSwitch("Mgmt", "Mgmt", "2"),
                            typeof(UserNamesController), true);
        #endregion

        public UserNamesController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(List<EntityName>))]
        public HttpResponseMessage Get()
        {
            try
            {
                // The provider's list is returned unchanged with 200 OK.
                List<EntityName> names = this.dataProvider.Users.GetUserNames();

                return Request.CreateResponse(HttpStatusCode.OK, names);
            }
            catch (Exception ex)
            {
                string message = "Could not retrieve the user name list";

                logger.Error(message, ex);

                // Logging happens before the handler is called, so the failure is traced even if
                // building the response fails.
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

    }
}
