/*
 * Manages a tenant's conference rooms, each stored as a number mapping owned by one conference
 * user, which is found by filtering users on the internal name "conf". Every public operation
 * first resolves that user's id, then reads or changes its mappings through the injected number
 * mappings provider. Rooms are matched by internal number, not by mapping id. GetNumberMapping
 * converts a room to a mapping and GetConferenceRoomInfo converts it back, so only the first
 * public number and the pin fields survive the round trip. Creation enforces the global room limit
 * and turns a licence-exhaustion error into NoAvailableLicenseException.
 */
using System.Collections.Generic;
using System.Linq;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.TenantDomain;
using TorveRia;
using TorveRia.Data;
using TorveRia.Proxies.Users;
using TorroTia.Exceptions;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    internal class ConferenceRoomsDP : DataProvider, IConferenceRoomsDP
    {
        /// <summary>
        /// Provider for every mapping read and write; the conference user's mappings are exactly
        /// the list of rooms.
        /// </summary>
        private readonly INumberMappingsDP numberMappings;

        public ConferenceRoomsDP(DataProviderContext dpc, INumberMappingsDP numberMappings)
            : base(dpc)
        {
            this.numberMappings = numberMappings;
        }

        /// <summary>
        /// Checks the limit, then builds the mapping and validates it as new, then adds it; nothing
        /// is written if the limit check or validation throws.
        /// </summary>
        public int CreateConferenceRoom(ConferenceRoom conference)
        {
            var conferenceUserId = GetConferenceUserId();
            var maximumNumbers = libManager.GetGlobalConfigItems().MaximumNumbersOfConferenceRooms;
            // A maximum of 0 or less disables the check. With a maximum of 10 and 10 existing
            // rooms, 10 >= 10 and creation is refused.
            if (maximumNumbers > 0 &&
                numberMappings.GetUserNumberMappings(conferenceUserId).Count >= maximumNumbers)
            {
                throw new ConferenceRoomCountExceedMaximumException("Conference room maximum limitation reached.");
            }
            var conferenceNumberMapping = GetNumberMapping(conference);
            numberMappings.ValidateNumberMapping(conferenceNumberMapping, true);
            return AddUserNumberMapping(conferenceUserId, conferenceNumberMapping);
        }

        /// <summary>
        /// Returns the id the provider gives the new mapping, translating one specific failure.
        /// </summary>
        private int AddUserNumberMapping(int conferenceUserId, NumberMapping conferenceNumberMapping)
        {
            int internalNumberId = 0;
            try
            {
                internalNumberId = numberMappings.AddUserNumberMapping(conferenceUserId, conferenceNumberMapping);
            }
            catch (SArgumentException e)
            {
                // The licence case is detected by comparing the resource name case-insensitively.
                // Any other SArgumentException is rethrown with throw, which keeps its stack
                // trace.
                if (string.Compare(e.MessageResource, SMessageResources.CONFERENCELICENSESEXHAUSTED.ToString(), System.StringComparison.InvariantCultureIgnoreCase) == 0)
                {
                    throw new NoAvailableLicenseException("No conference room licenses available");
                }
                throw;
            }
            return internalNumberId;
        }

        public void EditConferenceRoom(string internalNumber, ConferenceRoom room)
        {
            var conferenceUserId = GetConferenceUserId();
            // Finds the current room by internal number, so NotFoundException is thrown if no room
            // has it.
            var conferenceNumberMapping = GetConferenceNumberMapping(conferenceUserId, internalNumber);
            var newConferenceNumberMapping = GetNumberMapping(room);
            // The new mapping takes over the stored id, so the edit targets the same entry even
            // when the internal number changes. Validation then runs with false, unlike create.
            newConferenceNumberMapping.InternalNumberId = conferenceNumberMapping.InternalNumberId;
            numberMappings.ValidateNumberMapping(newConferenceNumberMapping, false);
            numberMappings.EditUserNumberMapping(conferenceUserId, conferenceNumberMapping.InternalNumberId, newConferenceNumberMapping);
        }

        public void DeleteConferenceRoom(string internalNumber)
        {
            int conferenceUserId = GetConferenceUserId();
            NumberMapping conferenceNumberMapping = GetConferenceNumberMapping(conferenceUserId, internalNumber);
            // Deletion uses the mapping id found for the internal number, never the number itself.
            numberMappings.DeleteUserNumberMapping(conferenceUserId, conferenceNumberMapping.InternalNumberId);
        }

        /// <param name="internalNumber">The internal number of the conference room.</param>
        /// <returns>Returns info about the single conference room identified by the specified internal number.</returns>
        public ConferenceRoomInfo GetConferenceRoomByUserId(string internalNumber)
        {
            int conferenceUserId = GetConferenceUserId();
            NumberMapping numberMapping = GetConferenceNumberMapping(conferenceUserId, internalNumber);
            return GetConferenceRoomInfo(numberMapping);
        }

        /// <returns>
        /// Returns an enumeration of info about all the conference rooms of the tenant.
        /// </returns>
        public IEnumerable<ConferenceRoomInfo> GetConferenceRooms()
        {
            int conferenceUserId = GetConferenceUserId();
            // ToArray converts eagerly, so the mappings are read and converted within this call
            // rather than on later enumeration.
            return numberMappings.GetUserNumberMappings(conferenceUserId)
                .Select(number => GetConferenceRoomInfo(number)).ToArray();
        }

        /// <summary>
        /// Returns the state of conference rooms service.
        /// The service is active when the Login Time property of the conference user is set.
        /// </summary>
        /// <returns>Conference rooms service enabled .</returns>
        public ConferenceRoomsServiceState GetServiceState()
        {
            UserEntry conferenceUser = GetConferenceUser();
            // Active state depends only on whether the conference user has a login time; a missing
            // user throws NotFoundException from GetConferenceUser.
            return new ConferenceRoomsServiceState
            {
                IsServiceActive = !conferenceUser.IsLoginTimeNull,
            };
        }

        private UserEntry GetConferenceUser()
        {
            UserEnum users = libManager.GetUserEnum();
            // Filters users by the internal name "conf" with an empty ordering; if several match,
            // the first in the returned collection is used.
            users.ExecuteInternalNameFilter("conf", new OrderByList());
            if (users.PrimaryCollection.Count == 0)
            {
                throw new NotFoundException("Conference user not found");
            }
            return users.PrimaryCollection[0];
        }

        /// <summary>
        /// Every public method calls this first, so each request queries the user list again.
        /// </summary>
        private int GetConferenceUserId()
        {
            return GetConferenceUser().UserID;
        }

        /// <param name="internalNumber">The internal number of the conference room.</param>
        /// <returns>Returns the number mapping of the room specified by the internal number.</returns>
        private NumberMapping GetConferenceNumberMapping(int conferenceUserId, string internalNumber)
        {
            var conferenceUserNumbers = numberMappings.GetUserNumberMappings(conferenceUserId);
            // The match uses exact, case-sensitive string equality, and the first of any
            // duplicates wins.
            var foundMapping = conferenceUserNumbers.FirstOrDefault(numberMapping => numberMapping.InternalNumber == internalNumber);
            if (foundMapping == null)
                throw new NotFoundException(string.Format("Could not find a conference room with internal number {0}", internalNumber));
            return foundMapping;
        }

        /// <returns>Returns a number mapping created with info from the specified conference room.</returns>
        private NumberMapping GetNumberMapping(ConferenceRoom conferenceRoom)
        {
            var publicNumbers = new List<string>();
            // A null or empty public number yields an empty list rather than a list holding an
            // empty entry.
            if (!string.IsNullOrEmpty(conferenceRoom.PublicNumber))
            {
                publicNumbers.Add(conferenceRoom.PublicNumber);
            }

            // Phonebook visibility and the Voice number type are fixed for every room and are not
            // taken from the request.
            return new NumberMapping()
            {
                InternalNumber = conferenceRoom.InternalNumber,
                PublicNumbers = publicNumbers,
                ShowInPhonebook = true,
                NumberType = "Voice",
                HasPin = conferenceRoom.HasPin,
                Pin = conferenceRoom.Pin
            };
        }

        /// <summary>
        /// Returns ConferenceRoomInfo created with info from the specified number mapping.
        /// </summary>
        private ConferenceRoomInfo GetConferenceRoomInfo(NumberMapping numberMapping)
        {
            // Only the first public number is returned, and it is null when the list is null or
            // empty, so extra public numbers on a mapping are not shown.
            return new ConferenceRoomInfo()
            {
                InternalNumber = numberMapping.InternalNumber,
                PublicNumber = numberMapping.PublicNumbers?.FirstOrDefault(),
                InternalNumberId = numberMapping.InternalNumberId,
                HasPin = numberMapping.HasPin,
                Pin = numberMapping.Pin
            };
        }
    }
}
