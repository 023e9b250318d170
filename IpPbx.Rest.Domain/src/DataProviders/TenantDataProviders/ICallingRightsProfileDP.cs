using IpPbx.Rest.Domain.TenantDomain;
using System.Collections.Generic;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    /// <summary>
    /// Calling rights profiles and their entries; every entry operation needs the id of its parent
    /// profile.
    /// </summary>
    public interface ICallingRightsProfileDP
    {
        /// <summary>
        /// Creates a Calling Rights Profile
        /// </summary>
        /// <param name="callingRightsProfile">The callingRightsProfile to create</param>
        /// <returns>The ID of the created callingRightsProfile</returns>
        int CreateCallingRightsProfile(CallingRightsProfileWrite callingRightsProfile);

        /// <summary>
        /// Edits a CallingRightsProfile
        /// </summary>
        /// <param name="callingRightsProfileId">The ID of the Calling Rights Profile you want to edit</param>
        /// <param name="callingRightsProfile">The new Calling Rights Profile</param>
        /// <exception cref="System.ArgumentNullException">Thrown if callingRightsProfileId is invalid</exception>
        /// <exception cref="System.ArgumentNullException">Thrown if callingRights is null</exception>
        void EditCallingRightsProfile(int callingRightsProfileId, CallingRightsProfileWrite callingRightsProfile);

        /// <summary>
        /// Deletes a CallingRightsProfile permanently
        /// </summary>
        /// <param name="callingRightsProfileId">The ID of the Calling Rights Profile you want to delete</param>
        /// <exception cref="System.ArgumentException">Thrown if callingRightsProfileId is invalid</exception>
        void DeleteCallingRightsProfile(int callingRightsProfileId);

        /// <summary>
        /// Returns a list of with the Rest version of tenant configured Calling Rights Profiles
        /// </summary>
        /// <returns>a DTO representation of the list of Calling Rights Profiles</returns>
        DomainList<CallingRightsProfile> GetCallingRightsProfiles(int page, int pageSize, string name = "");

        /// <summary>
        /// Returns the Rest version of a tenant configured Calling Rights Profiles
        /// </summary>
        ///<param name = "callingRightsProfileId">The ID of the Calling Rights Profile you want to get</param>
        ///<returns>a DTO representation of the list of Calling Rights Profiles</returns>
        /// <exception cref="System.ArgumentException">Thrown if callingRightsProfileId is invalid</exception>
        CallingRightsProfile GetCallingRightsProfileById(int callingRightsProfileId);

        /// <summary>
        /// Creates an entry for a CallingRightsProfile and adds it
        /// </summary>
        /// <param name="callingRightsProfileId">The ID of the Calling Rights Profile you want to edit</param>
        /// <param name="callingRightsProfileEntry">the entry of the Calling Rights Profile to create.</param>
        /// <returns>Returns the ID of the created CallingRightsProfileEntry</returns>
        /// <exception cref="System.ArgumentNullException">Thrown if callingRightsProfileEntry is null</exception>
        /// <exception cref="System.ArgumentException">Thrown if callingRightsProfileId is invalid</exception>
        int CreateCallingRightsProfileEntry(int callingRightsProfileId, CallingRightsProfileEntryWrite callingRightsProfileEntry);

        /// <summary>
        /// Edits an entry of a CallingRightsProfile 
        /// </summary>
        /// <param name="callingRightsProfileId">The ID of the Calling Rights Profile you want to edit</param>
        /// <param name="entryId">The ID of the entry of the Calling Rights Profile you want to edit</param>
        /// <param name="callingRightsProfileEntry">the new entry of the Calling Rights Profile</param>
        /// <exception cref="System.ArgumentNullException">Thrown if callingRightsProfileEntry is null</exception>
        /// <exception cref="System.ArgumentException">Thrown if callingRightsProfileId is invalid</exception>
        /// <exception cref="System.ArgumentException">Thrown if entryId is invalid</exception>
        void EditCallingRightsProfileEntry(int callingRightsProfileId, int entryId, CallingRightsProfileEntryWrite callingRightsProfileEntry);

        /// <summary>
        /// Deletes an entry of a CallingRightsProfile 
        /// </summary>
        /// <param name="callingRightsProfileId">The ID of the Calling Rights Profile you want to edit</param>
        /// <param name="entryId">The ID of the entry of the Calling Rights Profile you want to edit</param>
        /// <exception cref="System.ArgumentException">Thrown if callingRightsProfileId is invalid</exception>
        /// <exception cref="System.ArgumentException">Thrown if entryId is invalid</exception>
        void DeleteCallingRightsProfileEntry(int callingRightsProfileId, int entryId);

        /// <summary>
        /// Gets all entries of a CallingRightsProfile 
        /// </summary>
        /// <param name="callingRightsProfileId">The ID of the Calling Rights Profile you want to edit</param>
        /// <exception cref="System.ArgumentException">Thrown if callingRightsProfileId is invalid</exception>
        /// <returns>The entries of the Calling Rights Profile as DTOs</returns>
        List<CallingRightsProfileEntry> GetCallingRightsProfileEntries(int callingRightsProfileId);

        /// <summary>
        /// Gets an entry of a CallingRightsProfile 
        /// </summary>
        /// <param name="callingRightsProfileId">The ID of the Calling Rights Profile you want to edit</param>
        /// <param name="entryId">The ID of the entry of the Calling Rights Profile you want to edit</param>
        /// <exception cref="System.ArgumentException">Thrown if callingRightsProfileId is invalid</exception>
        /// <exception cref="System.ArgumentException">Thrown if entryId is invalid</exception>
        /// <returns>The entry of the Calling Rights Profile as a DTO</returns>
        CallingRightsProfileEntry GetCallingRightsProfileEntryById(int callingRightsProfileId, int entryId);
    }
}
