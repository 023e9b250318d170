using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// Request to delete many entities of one type at once.
    /// </summary>
    public class UserBulkDeletionRequest
    {
        /// <summary>
        /// Entities can be changed (id). A normal user is replaced by his voicemail group.
        /// No name will be changed (however, empty names can not be accepted).
        /// Emails, Address lines and Devices of the user will be deleted (without a name)
        /// On conflicting entries with single devices, second-for-group or group-for-group conflicts,
        /// an error is thrown. Works for all entity types (group, user, alien, etc.).
        /// </summary>
        public string Type { get; set; }   // user for user externisions user ids, group of groups etc.
        /// <summary>
        /// Ids are objects on the wire; the comment on this line says to fill them with ints.
        /// </summary>
        public object[] Ids { get; set; }  // An int array, i.e. {12, 13, 56}
    }
}
