/*
 * Exposes the link between administration profiles and users through the inherited Profiles data
 * provider. Two reads return users with their assigned profile, either as a page or for one user
 * id, and a POST assigns a profile to a user. Every action catches any exception, logs it with a
 * fixed message on the class's static tracer, and returns whatever ExceptionHandler builds, so no
 * exception escapes to the framework.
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
    public class AdministrationProfilesUserController : IpPbxServiceProviderController
    {
        public AdministrationProfilesUserController([NotNull] IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(DomainList<UsersWithAdministrationProfile>))]
        public HttpResponseMessage Get([FromUri] int page = 1, [FromUri] int pageSize = 50)
        {
            try
            {
                var responseContent = dataProvider.Profiles.GetUsersWithAdministrationProfile(page, pageSize);
                return Request.CreateResponse(HttpStatusCode.OK, responseContent);
            }
            catch (Exception ex)
            {
                var message = $"Cannot get AdministrationProfiles with Users.";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(DomainList<UsersWithAdministrationProfile>))]
        public HttpResponseMessage GetByUserId(int userId)
        {
            try
            {
                var responseContent = dataProvider.Profiles.GetUserWithAdministrationProfileById(userId);
                return Request.CreateResponse(HttpStatusCode.OK, responseContent);
            }
            catch (Exception ex)
            {
                var message = $"Cannot get AdministrationProfile with User.";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(void))]
        public HttpResponseMessage Post(int profileId, int userId)
        {
            try
            {
                // The assignment happens entirely in the provider, and nothing here checks that
                // the profile or user exists, so any such failure reaches the catch block as an
                // exception.
                dataProvider.Profiles.AssignAdministrationProfileToUser(profileId, userId);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                var message = "Cannot assign AdministrationProfile to User.";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(AdministrationProfilesUserController), true);
    }
}
