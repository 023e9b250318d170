using System;
using System.Collections.Generic;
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
    /// Manages the entries of one calling rights profile; every action names the profile by
    /// profileId.
    /// </summary>
    [UsedImplicitly]
    public class CallingRightsEntriesController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(
            new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(CallingRightsEntriesController), traceSwitch: true);

        public CallingRightsEntriesController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Creates a new <see cref="CallingRightsProfileEntry" /> for a specified <see cref="CallingRightsProfile" />.
        /// </summary>
        /// <param name="profileId">The profile id.</param>
        /// <param name="callingRightsProfileEntry">The calling rights profile entry.</param>
        /// <response code="200">Operation Successful</response>
        /// <response code="401">Receives Authorization has been denied for this request.</response>
        /// <response code="400">Receives An error occurred while processing your request.</response>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(int))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post(int profileId, CallingRightsProfileEntryWrite callingRightsProfileEntry)
        {
            // Creation answers with status 201 and the new entry's id.
            try
            {
                // A missing body gets an immediate 400 here and is never sent to the shared
                // exception handler or logged.
                if (callingRightsProfileEntry == null)
                {
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Cannot parse the new CallingRightsProfileEntry.");
                }

                // The entry is validated before it is created, so a rejected entry never reaches
                // storage.
                callingRightsProfileEntry.Validate();

                // The profile id comes from the route, not from the body, so the entry is tied to
                // that profile.
                int callingRightsProfileEntryId = dataProvider.CallingRights.CreateCallingRightsProfileEntry(profileId, callingRightsProfileEntry);
                return Request.CreateResponse(HttpStatusCode.Created, callingRightsProfileEntryId);
            }
            catch (Exception e)
            {
                // The profile id goes in the message so a failed create can be traced to its
                // profile.
                string message = $"cannot create CallingRightsProfileEntry, profileId {profileId}";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }

        /// <summary>
        /// Deletes the CallingRightsProfileEntry with the given identifier for a specified <see cref="CallingRightsProfile" />.
        /// </summary>
        /// <param name="profileId">The profile identifier</param>
        /// <param name="entryId">The calling rights profile entry identifier</param>
        /// <response code="200">Operation Successful</response>
        /// <response code="401">Receives Authorization has been denied for this request.</response>
        /// <response code="400">Receives An error occurred while processing your request.</response>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(void))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Delete(int profileId, int entryId)
        {
            // Deleting needs both ids; this method does not check that the entry belongs to the
            // profile.
            try
            {
                dataProvider.CallingRights.DeleteCallingRightsProfileEntry(profileId, entryId);
                // Success returns 200 with an empty body, not 204.
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception e)
            {
                // Only the profile id is logged, not the entry id.
                string message = $"Cannot delete CallingRightsProfileEntry, profileId {profileId}.";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }

        /// <summary>
        /// Gets the <see cref="CallingRightsProfileEntry" />s for a specified <see cref="CallingRightsProfile" />.
        /// </summary>
        /// <param name="profileId">The profile id.</param>
        /// <response code="200">Operation Successful</response>
        /// <response code="401">Receives Authorization has been denied for this request.</response>
        /// <response code="400">Receives An error occurred while processing your request.</response>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(CallingRightsProfileEntry[]))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get(int profileId)
        {
            // The response type is documented as an array, but a List is sent; both serialise to
            // the same JSON array.
            try
            {
                // The result is named usersToReturn, yet it holds profile entries.
                List<CallingRightsProfileEntry> usersToReturn = dataProvider.CallingRights.GetCallingRightsProfileEntries(profileId);
                return Request.CreateResponse(HttpStatusCode.OK, usersToReturn);
            }
            catch (Exception e)
            {
                string message = $"Cannot get CallingRightsProfileEntries, profileId {profileId}.";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }

        /// <summary>
        /// Gets the <see cref="CallingRightsProfileEntry" /> with the given identifier for a specified <see cref="CallingRightsProfile" />.
        /// </summary>
        /// <param name="profileId">The profile identifier.</param>
        /// <param name="entryId">The calling rights profile entry identifier.</param>
        /// <returns></returns>
        /// <response code="200">Operation Successful</response>
        /// <response code="401">Receives Authorization has been denied for this request.</response>
        /// <response code="400">Receives An error occurred while processing your request.</response>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(CallingRightsProfileEntry))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage GetByEntryId(int profileId, int entryId)
        {
            // The entry is looked up by the profile id and the entry id together.
            try
            {
                CallingRightsProfileEntry callingRightsProfileEntry = dataProvider.CallingRights.GetCallingRightsProfileEntryById(profileId, entryId);
                return Request.CreateResponse(HttpStatusCode.OK, callingRightsProfileEntry);
            }
            catch (Exception e)
            {
                // A failed single-entry read logs the profile id only.
                string message = $"Cannot get CallingRightsProfileEntry, profileId {profileId}.";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }
    }
}
