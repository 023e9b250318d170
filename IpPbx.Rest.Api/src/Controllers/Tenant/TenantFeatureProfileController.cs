#region Using Directives

using System.Net;
using System.Net.Http;
using TorroTia.Tracing;
using System.Collections.Generic;
using IpPbx.Rest.Domain;
using System.Diagnostics;
using System;
using System.Linq;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Domain.TenantDomain;

#endregion

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class TenantFeatureProfileController : IpPbxTenantController
    {
        #region Fields

        /// <summary>
        /// Trace output from this logger is labelled with the TenantFeatureProfile type rather than
        /// the controller type.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TenantFeatureProfile), true);


        #endregion

        public TenantFeatureProfileController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {

        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(ICollection<TenantFeatureProfile>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                IEnumerable<TenantFeatureProfile> result = dataProvider.Profiles.GetFeatureProfiles();

                // ToList copies the sequence inside the try. If the sequence is produced lazily,
                // any error raised while reading it is caught here instead of during
                // serialization.
                return Request.CreateResponse(HttpStatusCode.OK, result.ToList());
            }
            catch (Exception ex)
            {
                string message = "Cannot get a list of the feature profiles";

                logger.Error(message, ex);

                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
