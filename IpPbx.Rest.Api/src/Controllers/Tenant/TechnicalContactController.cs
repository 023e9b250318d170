/*
 * Returns the technical contact read from the system settings. The single GET action needs only
 * UserAdministration access and is marked for tenant-context redirection. It answers 200 OK with
 * the TechnicalContact from dataProvider.SystemSettings. Exceptions are logged and handled by
 * ExceptionHandler.HandleIt.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;

using IpPbx.Configuration.Model.Entities;
using IpPbx.Rest.Api.Attributes.ActionFilters;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;

using JetBrains.Annotations;

using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// Controller for technical contact
    /// </summary>    
    public class TechnicalContactController : IpPbxTenantController
    {
        /// <summary>
        /// Static logger for this controller on the shared Mgmt trace switch.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TechnicalContactController), true);

        public TechnicalContactController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Gets technical contact
        /// </summary>
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [ResponseType(typeof(TechnicalContact))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // Reads only the contact itself, not the contact configuration that
                // TechnicalContactConfigurationController serves.
                TechnicalContact technicalcontact = dataProvider.SystemSettings.GetTechnicalContact();

                return Request.CreateResponse(HttpStatusCode.OK, technicalcontact);
            }
            catch (Exception ex)
            {
                var errorMessage = "Cannot get technical contact.";
                logger.Error(errorMessage, ex);
                return ExceptionHandler.HandleIt(Request, errorMessage, ex);
            }
        }
    }
}
