/*
 * Lets user administrators trigger an emulated provisioning of a handset identified by its IPEI,
 * via dataProvider.Hardphones.EmulateHandsetAscomProvisioning. A true result gives 200 and false
 * gives 400. A UserDbException whose message mentions a duplicate is treated as success, so
 * repeating the call for an already provisioned handset still yields 200. Exceptions other than
 * UserDbException are logged and converted by ExceptionHandler.HandleIt.
 */
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Auth;
using IpPbx.Rest.Api.Infrastructure.Configuration;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class EmulateHandsetAscomProvisioningController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(
        new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(EmulateHandsetAscomProvisioningController)
        );

        public EmulateHandsetAscomProvisioningController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Emulates the provisioning of the Ascom Handset specified by ipei
        /// </summary>
        [ResponseType(typeof(HttpResponseMessage))]
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post(string ipei)
        {
            try
            {
                // ipei is passed on unchecked; whether an empty or null value is rejected is up to
                // the provider.
                if (this.dataProvider.Hardphones.EmulateHandsetAscomProvisioning(ipei))
                {
                    return Request.CreateResponse(HttpStatusCode.OK);
                }
                else
                {
                    // False maps to 400, unlike the base station emulation controllers, which
                    // answer 500.
                    return this.Request.CreateResponse(HttpStatusCode.BadRequest);
                }
            }
            catch (UserDbException dbEx)
            {
                // String.Contains compares ordinally and case-sensitively, so only the lowercase
                // word "duplicate" in the message turns the failure into success.
                if (dbEx.Message.Contains("duplicate"))
                {
                    return Request.CreateResponse(HttpStatusCode.OK);
                }

                // Thrown from inside a catch clause, this is not caught by the generic catch
                // below. The exception leaves the action without being logged here or passed to
                // ExceptionHandler.
                throw dbEx;
            }
            catch (Exception ex)
            {
                var usrMessage = "Cannot emulate Ascom Handset provisioning";
                logger.Error(usrMessage, ex);
                return ExceptionHandler.HandleIt(this.Request, usrMessage, ex);
            }
        }
    }
}
