/*
 * Manages conference rooms addressed by internal number strings: list, read, create, update,
 * delete one or many, and query service state.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface IConferenceRoomsService
    {
        Task<IEnumerable<ConferenceRoomInfo>> GetConferenceRooms();

        Task<ConferenceRoomsServiceState> GetServiceState();

        Task DeleteConferenceRoom(string internalNumber);

        Task DeleteConferenceRooms(IEnumerable<string> internalNumbers);

        Task<ConferenceRoomInfo> GetConferenceRoomByInternalNumber(string internalNumber);

        /// <summary>
        /// The original internal number locates the room; the new values come in conferenceRoom.
        /// </summary>
        Task UpdateConferenceRoom(string originalInternalNumber, ConferenceRoom conferenceRoom);

        Task CreateConferenceRoom(ConferenceRoom conferenceRoom);
    }
}
