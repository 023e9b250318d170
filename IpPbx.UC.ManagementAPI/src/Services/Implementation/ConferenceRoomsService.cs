/*
 * Lists, reads, creates, updates and deletes the tenant's conference rooms, and reports the state
 * of the conference room service. Rooms are addressed by their internal number. Each method builds
 * a fresh request from the client factory and returns the response Value where there is one, and
 * deleting several rooms goes through the tenant bulk deletion helper.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using ConferenceRoomsServiceRequest = IpPbx.UC.ManagementAPI.Client.Requests.tenant.ConferenceRoomsService;

namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
    public class ConferenceRoomsService : BaseService, IConferenceRoomsService
    {
        public ConferenceRoomsService(IClientFactory clientFactory) : base(clientFactory)
        {
        }

        public async Task<IEnumerable<ConferenceRoomInfo>> GetConferenceRooms()
        {
            var r = new ConferenceRooms(clientFactory);
            return (await r.ConferenceRooms_GetAsync()).Value;
        }

        public async Task<ConferenceRoomsServiceState> GetServiceState()
        {
            var r = new ConferenceRoomsServiceRequest(clientFactory);
            return (await r.ConferenceRoomsService_GetAsync()).Value;
        }

        public async Task DeleteConferenceRoom(string internalNumber)
        {
            var r = new ConferenceRooms(clientFactory);
            var p = new ConferenceRooms.ConferenceRoomsDeleteParameters();
            p.InternalNumber = internalNumber;
            await r.ConferenceRooms_DeleteAsync(p);
        }

        public async Task DeleteConferenceRooms(IEnumerable<string> internalNumbers)
        {
            // The entity type is given as the string "ConferenceRoom" and each number is cast to
            // object; for example, "100" and "101" become an object array holding those two
            // strings.
            await TenantBulkDeleteEntities("ConferenceRoom", internalNumbers.Cast<object>().ToArray());
        }

        public async Task<ConferenceRoomInfo> GetConferenceRoomByInternalNumber(string internalNumber)
        {
            var r = new ConferenceRooms(clientFactory);
            var p = new ConferenceRooms.ConferenceRoomsGetByInternalNumberParameters();
            p.InternalNumber = internalNumber;
            return (await r.ConferenceRooms_GetByInternalNumberAsync(p)).Value;
        }

        public async Task UpdateConferenceRoom(string originalInternalNumber, ConferenceRoom conferenceRoom)
        {
            var r = new ConferenceRooms(clientFactory);
            var p = new ConferenceRooms.ConferenceRoomsPutParameters();
            // The room is located by the number passed in, not by the one inside the room object,
            // so the room object may carry a different internal number.
            p.InternalNumber = originalInternalNumber;
            p.Room = conferenceRoom;
            await r.ConferenceRooms_PutAsync(p);
        }

        public async Task CreateConferenceRoom(ConferenceRoom conferenceRoom)
        {
            var r = new ConferenceRooms(clientFactory);
            var p = new ConferenceRooms.ConferenceRoomsPostParameters();
            p.Conference = conferenceRoom;
            await r.ConferenceRooms_PostAsync(p);
        }
    }
}
