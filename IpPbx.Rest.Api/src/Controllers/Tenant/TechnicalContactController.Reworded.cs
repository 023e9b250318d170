using IpPbx.Configuration.Model.Entities;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// API controller for technical contact.
    /// </summary>
    public class TechnicalContactController: IpPbxTenantController
    {
        /// <summary>
        /// Trace logger
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TechnicalContactController), true);

        /// <summary>
        /// Costructor that inits the Controller
        /// </summary>
        /// <param name="dataProvidersFactory">Required in order to be able to access the database.</param>
        public TechnicalContactController(DataProvidersFactory.IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }


        /// <summary>
        /// Returns the currently configured technical contact.
        /// </summary>
        /// <returns>HTTP Response</returns>
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [ResponseType(typeof(TechnicalContact))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            // This action needs only UserAdministration access, which sets it apart from the
            // TenantAdministration actions around it.
            try
            {
                // The contact is returned as stored, and a null contact is still sent back as a
                // 200.
                TechnicalContact contact = this.dataProvider.SystemSettings.GetTechnicalContact();
                return this.Request.CreateResponse(HttpStatusCode.OK, contact);
            }
            catch (Exception exception)
            {
                // The message is written out twice, so if it changes, the log text and the
                // response text must both be updated.
                logger.Error("Cannot get technical contact.", exception);
                return ExceptionHandler.HandleIt(Request, "Cannot get technical contact.", exception);
            }
        }
    }
}
