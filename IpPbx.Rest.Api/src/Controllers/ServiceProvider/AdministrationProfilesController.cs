/*
 * Serves read-only administration-profile data over Web API. One action fetches a single profile
 * by id and the other fetches a page of profiles, both through the Profiles data provider
 * inherited from the service-provider base controller. Each action wraps its call in the same
 * pattern: it returns 200 with the result on success. On any exception it logs through the shared
 * static tracer and hands the request to ExceptionHandler to build the error response.
 */
using System;
using System.Web.Http;
using System.Web.Http.Description;
using System.Net;
using System.Net.Http;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.ServiceProviderDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;
using System.Diagnostics;

namespace IpPbx.Rest.Api.Controllers.ServiceProvider
{
    [UsedImplicitly]
    public class AdministrationProfilesController : IpPbxServiceProviderController
    {
        public AdministrationProfilesController([NotNull] IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// The name starts with "Get", so Web API's naming convention maps this action to GET
        /// requests; profileId binds from the URI because it is a simple type.
        /// </summary>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(AdministrationProfile))]
        public HttpResponseMessage GetByProfileId(int profileId)
        {
            try
            {
                var responseContent = dataProvider.Profiles.GetAdministrationProfileById(profileId);
                return Request.CreateResponse(HttpStatusCode.OK, responseContent);
            }
            catch (Exception ex)
            {
                // The id is put into the message so the log entry and the handled response show
                // which lookup failed.
                var message = $"Cannot get AdministrationProfile by id {profileId}";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(DomainList<AdministrationProfile>))]
        public HttpResponseMessage Get(int page = 1, int pageSize = 50)
        {
            try
            {
                var responseContent = dataProvider.Profiles.GetAdministrationProfiles(page, pageSize);
                return Request.CreateResponse(HttpStatusCode.OK, responseContent);
            }
            catch (Exception ex)
            {
                var message = $"Cannot get AdministrationProfiles";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        /// <summary>
        /// The switch's default level "2" is TraceLevel.Warning, which applies unless configuration
        /// sets the "Mgmt" switch otherwise; each controller here builds its own switch under that
        /// name.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(AdministrationProfilesController), true);
    }
}
