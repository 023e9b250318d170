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
using IpPbx.Rest.Domain.TenantDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// Creates, deletes and lists calling rights profiles for the tenant.
    /// </summary>
    [UsedImplicitly]
    public class CallingRightsController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(
            new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(CallingRightsController), traceSwitch: true);

        public CallingRightsController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Creates a new CallingRightsProfile.
        /// </summary>
        /// <param name="callingRightsProfile">The calling rights profile.</param>
        /// <response code="200">Operation Successful</response>
        /// <response code="401">Receives Authorization has been denied for this request.</response>
        /// <response code="400">Receives An error occurred while processing your request.</response>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(int))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post(CallingRightsProfileWrite callingRightsProfile)
        {
            // Creation answers with status 201 and the id of the new profile.
            try
            {
                // A null body gets 400 at once, without a log entry, unlike the errors caught
                // below.
                if (callingRightsProfile == null)
                {
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Cannot parse the new CallingRightsProfile.");
                }

                // Validate runs first, so an invalid profile is rejected before it is stored.
                callingRightsProfile.Validate();

                int callingRightsProfileId = dataProvider.CallingRights.CreateCallingRightsProfile(callingRightsProfile);
                return Request.CreateResponse(HttpStatusCode.Created, callingRightsProfileId);
            }
            catch (Exception e)
            {
                string message = "Cannot create CallingRightsProfile.";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }

        /// <summary>
        /// Deletes the calling rights profile with the given identifier.
        /// </summary>
        /// <param name="profileId">The calling rights profile identifier.</param>
        /// <response code="200">Operation Successful</response>
        /// <response code="401">Receives Authorization has been denied for this request.</response>
        /// <response code="400">Receives An error occurred while processing your request.</response>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(void))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Delete(int profileId)
        {
            try
            {
                // Whether deleting also removes the profile's entries is decided by the data
                // provider.
                dataProvider.CallingRights.DeleteCallingRightsProfile(profileId);
                // A successful delete returns 200 with no content.
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception e)
            {
                string message = $"Cannot delete CallingRightsProfile, profileId {profileId}.";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }

        /// <summary>
        /// Gets <see cref="CallingRightsProfile" /> by profile identifier.
        /// </summary>
        /// <param name="profileId">The profile identifier.</param>
        /// <response code="200">Operation Successful</response>
        /// <response code="401">Receives Authorization has been denied for this request.</response>
        /// <response code="400">Receives An error occurred while processing your request.</response>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(CallingRightsProfile))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage GetByProfileId(int profileId)
        {
            // A single profile is read by id; whether an unknown id throws or returns null is up
            // to the provider.
            try
            {
                CallingRightsProfile callingRightsProfile = dataProvider.CallingRights.GetCallingRightsProfileById(profileId);
                return Request.CreateResponse(HttpStatusCode.OK, callingRightsProfile);
            }
            catch (Exception e)
            {
                string message = $"Cannot get CallingRightsProfile, profileId {profileId}.";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }           

            /// <summary>
            /// Gets a list of CallingRightsProfiles filtered by name.
            /// </summary>
            /// <param name="name">Calling rights profile name to filter.</param>
            /// <param name="page">Page number.</param>
            /// <param name="pageSize">Size of Page.</param>
            /// <response code="200">Operation Successful</response>
            /// <response code="401">Receives Authorization has been denied for this request.</response>
            /// <response code="400">Receives An error occurred while processing your request.</response>
            [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(DomainList<CallingRightsProfile>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get(string name = "", int page = 1, int pageSize = 50)
        {
            // An empty name lists every profile; page and pageSize default to 1 and 50.
            try
            {
                // A null name, sent explicitly, is made into an empty string so the provider never
                // receives null.
                DomainList<CallingRightsProfile> callingRightsProfiles =
                    dataProvider.CallingRights.GetCallingRightsProfiles(page, pageSize, name ?? string.Empty);
                return Request.CreateResponse(HttpStatusCode.OK, callingRightsProfiles);
            }
            catch (Exception e)
            {
                // A failed list is logged with no filter or page details.
                string message = "Cannot get CallingRightsProfile";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }
    }
}
