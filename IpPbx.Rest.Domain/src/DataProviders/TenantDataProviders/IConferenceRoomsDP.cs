using System.Collections.Generic;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    /// <summary>
    /// Conference rooms are identified by internal number, not by the int id that
    /// CreateConferenceRoom returns.
    /// </summary>
    public interface IConferenceRoomsDP
    {
        /// <summary>
        /// Creates a Room Conference
        /// </summary>
        /// <param name="conference">The conferenceRoom to create</param>
        /// <returns>The ID of the created conference</returns>
        /// <exception cref="System.ArgumentNullException">Thrown if the conference is null</exception>
        int CreateConferenceRoom(ConferenceRoom conference);
        /// <summary>
        /// Delete a Room Conference
        /// </summary>
        /// <exception cref="System.ArgumentException">Thrown if the conference doesn't exist</exception>
        void DeleteConferenceRoom(string internalNumber);
        /// <summary>
        /// Edit a Room Conference
        /// </summary>
        /// <param name="internalNumber">internalNumber of the room conference</param>
        /// <param name="room">The RoomConference to edit with all its parameters</param>
        /// <exception cref="System.ArgumentException">Thrown if the room doesn't exits</exception>
        void EditConferenceRoom(string internalNumber, ConferenceRoom room);

        /// <summary>
        /// Returnes a list of all conference rooms
        /// </summary>
        IEnumerable<ConferenceRoomInfo> GetConferenceRooms();
        /// <summary>
        /// returns all information of a conferenceRoom
        /// </summary>
        /// <param name="internalNumber">Internal Number of the conference</param>
        /// <returns>A conference room</returns>
        ConferenceRoomInfo GetConferenceRoomByUserId(string internalNumber);

        /// <summary>
        /// Gets the serviceState from the conference Service
        /// </summary>
        ConferenceRoomsServiceState GetServiceState();
    }
}
