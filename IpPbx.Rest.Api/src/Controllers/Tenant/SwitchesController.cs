/*
 * Reads and writes a user's client settings within a tenant, and both actions require
 * user-administration access. GET fetches the settings object from the users data provider and
 * returns it with 200 OK. PUT passes the request body model straight to the provider and returns
 * 200 OK with no body. In both actions an exception is logged with the user and tenant ids and
 * converted to a response by ExceptionHandler.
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
using IpPbx.Rest.Domain.DataProviders.TenantDataProviders;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class SwitchesController : IpPbxTenantController
    {
        static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(PublicNumbersController), true);
        public SwitchesController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization( AccessLevel.UserAdministration )]
        [IpPbxRedirect( RedirectContext.User )]
        [ResponseType( typeof( Configuration.Model.Parameters.ClientSettingParameters ) )]
        public HttpResponseMessage Get(int tenantId, int userId)
        {        
            try
            {
                // Both ids go to the provider, and the returned settings object becomes the
                // response body without further checks or shaping.
                var response = dataProvider.Users.GetClientSettings(tenantId, userId);
                return Request.CreateResponse(HttpStatusCode.OK, response);
            }
            catch (Exception exception)
            {
                var action = string.Format("Cannot get switches for userId {0}, tenantId {1}", userId, tenantId);
                logger.Error(action, exception);

                return ExceptionHandler.HandleIt(Request, action, exception);
            }
        }

        /// <summary>
        /// Sets the switches given (a null switch stays as it is) of the user within the tenant.
        /// </summary>
        [TokenAuthorization( AccessLevel.UserAdministration )]
        [IpPbxRedirect( RedirectContext.User )]
        public HttpResponseMessage Put(int tenantId, int userId, [FromBody] Configuration.Model.Parameters.ClientSettingParameters model)
        {
            try
            {
                // The model is not checked here. When the body is missing, Web API binds the
                // complex parameter as null, and the provider receives that null.
                dataProvider.Users.SetClientSettings(tenantId, userId, model);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception exception)
            {
                var action = string.Format("Cannot set switches for userId {0}, tenantId {1}", userId, tenantId);
                logger.Error(action, exception);

                return ExceptionHandler.HandleIt(Request, action, exception);
            }
        }
    }
}
