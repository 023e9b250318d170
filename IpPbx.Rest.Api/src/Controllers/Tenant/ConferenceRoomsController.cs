/*
 * Web API controller exposing list, read, create, edit and delete of conference rooms to tenant
 * administrators, each action forwarding to the ConferenceRooms provider. Every action passes its
 * work as a lambda to the inherited Handle helper, together with a failure message and this
 * class's tracer, so none of them holds its own try and catch. Single rooms are addressed by their
 * internal number string.
 */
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
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// The tenant's conference rooms (tenant/conferencerooms and tenant/conferencerooms/{internalNumber},
    /// as the generated client calls them), through the conference rooms data provider.
    /// </summary>
    public class ConferenceRoomsController : IpPbxTenantController
    {
        /// <summary>
        /// Tracer handed to Handle together with each action's failure message.
        /// </summary>
        static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(ConferenceRoomsController), true);

        public ConferenceRoomsController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [ResponseType(typeof(IEnumerable<ConferenceRoomInfo>))]
        public HttpResponseMessage Get()
        {
            return Handle(() => Request.CreateResponse(HttpStatusCode.OK, dataProvider.ConferenceRooms.GetConferenceRooms()), "Cannot get the conference rooms", logger);
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [ResponseType(typeof(ConferenceRoomInfo))]
        public HttpResponseMessage Get(string internalNumber)
        {
            // The single-room read looks the room up by passing the internal number as the user
            // id.
            return Handle(() => Request.CreateResponse(HttpStatusCode.OK, dataProvider.ConferenceRooms.GetConferenceRoomByUserId(internalNumber)), "Cannot get the conference room " + internalNumber, logger);
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [ResponseType(typeof(int))]
        public HttpResponseMessage Post([FromBody] ConferenceRoom conference)
        {
            // Create replies with the int that the provider returns for the new room.
            return Handle(() => Request.CreateResponse(HttpStatusCode.OK, dataProvider.ConferenceRooms.CreateConferenceRoom(conference)), "Cannot create the conference room", logger);
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [ResponseType(typeof(ConferenceRoom))]
        public HttpResponseMessage Put(string internalNumber, [FromBody] ConferenceRoom room)
        {
            // Edit replies with the room exactly as it arrived in the body, not with a fresh read,
            // so any value the provider changes while saving is not reflected in the reply.
            return Handle(() => { dataProvider.ConferenceRooms.EditConferenceRoom(internalNumber, room); return Request.CreateResponse(HttpStatusCode.OK, room); }, "Cannot edit the conference room " + internalNumber, logger);
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Delete(string internalNumber)
        {
            // Delete answers 200 with no body once the provider call returns.
            return Handle(() => { dataProvider.ConferenceRooms.DeleteConferenceRoom(internalNumber); return Request.CreateResponse(HttpStatusCode.OK); }, "Cannot delete the conference room " + internalNumber, logger);
        }
    }
}
