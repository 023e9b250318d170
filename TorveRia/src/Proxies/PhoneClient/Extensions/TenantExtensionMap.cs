/*
 * Keeps an in-memory index of one tenant's extension numbers. It holds a flat table of every
 * internal number by id, per-user and per-group number tables, per-user and per-group sets of
 * substitute number ids, and a two-way user/group membership index. The Add and Delete methods
 * update these structures one item at a time and append change events to a collection the caller
 * supplies, one per affected user. Group changes are fanned out to every current member.
 * GetAllUserExtensions reads all the structures together to build what one user may use, resolving
 * substitute ids through the flat table.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.WSCDS;
using TorveRia.WSIppbxServerFacade;
using IpPbx.Configuration.Model.Entities;

namespace TorveRia.Proxies.PhoneClient.Extensions
{
    /// <summary>
    /// Class containing a cached map of all the extension numbers of a tenant and their allocations.
    /// </summary>
    internal class TenantExtensionMap
    {
        /// <summary>
        /// Gets the unique Id of the tenant represented here.
        /// </summary>
        internal int TenantId { get; private set; }

        /// <summary>
        /// Stores all loaded internal numbers mapped by their IDs.
        /// </summary>
        private ExtensionList _allInternalNumbers;

        /// <summary>
        /// Stores all loaded internal numbers mapped by their user IDs.
        /// </summary>
        private ConcurrentDictionary<int, ExtensionList> _userInternalNumbers;

        /// <summary>
        /// Stores all loaded internal numbers mapped by their group IDs.
        /// </summary>
        private ConcurrentDictionary<int, ExtensionList> _groupInternalNumbers;

        /// <summary>
        /// Stores all loaded substitute numbers mapped by their user IDs.
        /// </summary>
        private ConcurrentDictionary<int, HashSet<int>> _userSubstituteNumbers;

        /// <summary>
        /// Stores all loaded substitute numbers mapped by their group IDs.
        /// </summary>
        private ConcurrentDictionary<int, HashSet<int>> _groupSubstituteNumbers;

        /// <summary>
        /// Stores which user is a member of a group.
        /// </summary>
        private ConcurrentDictionary<int, HashSet<int>> _usersInGroups;

        /// <summary>
        /// Stores which group a user is a member of.
        /// </summary>
        private ConcurrentDictionary<int, HashSet<int>> _groupsOfUsers;

        /// <summary>
        /// Constructor that creates a new map object for a tenant.
        /// </summary>
        /// <param name="tenantId"></param>
        internal TenantExtensionMap(int tenantId)
        {
            // Every collection is created here and never reassigned, so the other methods use the
            // fields without null checks and Clear empties them in place.
            this.TenantId = tenantId;
            this._allInternalNumbers = new ExtensionList();
            this._userInternalNumbers = new ConcurrentDictionary<int, ExtensionList>();
            this._groupInternalNumbers = new ConcurrentDictionary<int, ExtensionList>();
            this._groupSubstituteNumbers = new ConcurrentDictionary<int, HashSet<int>>();
            this._userSubstituteNumbers = new ConcurrentDictionary<int, HashSet<int>>();
            this._usersInGroups = new ConcurrentDictionary<int, HashSet<int>>();
            this._groupsOfUsers = new ConcurrentDictionary<int, HashSet<int>>();
        }

        #region Construct

        /// <summary>
        /// Method that clears all the internal dictionaries and also the dictionaries in each individual group or user.
        /// </summary>
        internal void Clear()
        {
            // Inner lists and sets are emptied before the outer dictionaries are cleared, so a
            // reference to an inner collection obtained earlier by another caller also shows no
            // entries.
            this._allInternalNumbers.Clear();
            this._userInternalNumbers.Values.ToList().ForEach(x => x.Clear()); this._userInternalNumbers.Clear();
            this._groupInternalNumbers.Values.ToList().ForEach(x => x.Clear()); this._groupInternalNumbers.Clear();
            // The user substitute sets are cleared under their own lock, the same set objects that
            // AddSubstitute, DeleteSubstitute, DeleteUser and GetAllUserExtensions lock.
            this._userSubstituteNumbers.Values.ToList().ForEach(x => { lock (x) { x.Clear(); } }); this._userSubstituteNumbers.Clear();
            this._groupSubstituteNumbers.Values.ToList().ForEach(x => x.Clear()); this._groupSubstituteNumbers.Clear();
            this._usersInGroups.Values.ToList().ForEach(x => x.Clear()); this._usersInGroups.Clear();
            this._groupsOfUsers.Values.ToList().ForEach(x => x.Clear()); this._groupsOfUsers.Clear();
        }

        /// <summary>
        /// Method that create and adds a new extension to its corresponding dictionary.
        /// </summary>
        /// <param name="internalNumber"></param>
        public void AddInternal(InternalNumber internalNumber, ICollection<CallbackEventArgs> events)
        {
            // A number with both GroupID and UserID is filed under both the group and the user,
            // and every number also goes into the flat table keyed by InternalNumberID. Writing
            // through the indexer replaces an entry with the same id, so adding the same id again
            // acts as an update.
            if (internalNumber.GroupID.HasValue)
            {
                ExtensionList list;
                // Get-or-add: if another thread inserts a list for the same group between
                // TryGetValue and TryAdd, TryAdd fails and the winner's list is fetched, so both
                // threads write into one shared list.
                if (this._groupInternalNumbers.TryGetValue(internalNumber.GroupID.Value, out list) == false)
                {
                    list = new ExtensionList();

                    if (this._groupInternalNumbers.TryAdd(internalNumber.GroupID.Value, list) == false)
                    {
                        this._groupInternalNumbers.TryGetValue(internalNumber.GroupID.Value, out list);
                    }
                }

                // list can still be null if the group entry was removed right after TryAdd failed;
                // the number then only reaches the flat table. Group numbers raise one event per
                // current member, and a group with no member-set entry raises none.
                if (list != null)
                {
                    // Add extension to group.
                    list[internalNumber.InternalNumberID] = internalNumber;

                    // Since the group numbers shall not regist, we must add call back args for all group members manually. 
                    this.addEventsForGroupMembers(internalNumber.GroupID.Value, events);
                }
            }

            if (internalNumber.UserID.HasValue)
            {
                ExtensionList list;
                if (this._userInternalNumbers.TryGetValue(internalNumber.UserID.Value, out list) == false)
                {
                    list = new ExtensionList();

                    if (this._userInternalNumbers.TryAdd(internalNumber.UserID.Value, list) == false)
                    {
                        this._userInternalNumbers.TryGetValue(internalNumber.UserID.Value, out list);
                    }
                }

                if (list != null)
                {
                    // Add extension to user.
                    list[internalNumber.InternalNumberID] = internalNumber;
                    // When the number has both a group and a user, a user who is also a group
                    // member gets two events from one call, because the collection is appended to
                    // without deduplication.
                    events.Add(this.createCallbackEventArgs(internalNumber.UserID.Value));
                }
            }

            // The flat table is what substitute ids are resolved against in GetAllUserExtensions.
            this._allInternalNumbers[internalNumber.InternalNumberID] = internalNumber;
        }

        /// <summary>
        /// Method that removes an internal extension from the map.
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="internalNumberId"></param>
        public void DeleteUserInternal(int userId, int internalNumberId, ICollection<CallbackEventArgs> events)
        {
            ExtensionList list;
            // The event is added only when the id was actually present in this user's table. The
            // flat-table removal runs regardless, so the id is dropped there even if it was filed
            // under another user.
            if (this._userInternalNumbers.TryGetValue(userId, out list) && list.TryRemove(internalNumberId, out _))
            {
                events.Add(this.createCallbackEventArgs(userId));
            }
            
            this._allInternalNumbers.TryRemove(internalNumberId, out _);
        }


        /// <summary>
        /// Method that removes an internal extension from the map.
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="internalNumberId"></param>
        public void DeleteGroupInternal(int groupId, int internalNumberId, ICollection<CallbackEventArgs> events)
        {
            ExtensionList list;
            // Unlike DeleteUserInternal, member events are raised whenever the group has a table,
            // even if the id was not in it.
            if (this._groupInternalNumbers.TryGetValue(groupId, out list))
            {
                list.TryRemove(internalNumberId, out _);
                this.addEventsForGroupMembers(groupId, events);
            }

            this._allInternalNumbers.TryRemove(internalNumberId, out _);
        }

        /// <summary>
        /// Method that creates and adds a new membership object to its correct list.
        /// </summary>
        /// <param name="membership"></param>
        public void AddMembership(Membership membership, ICollection<CallbackEventArgs> events)
        {
            // Keeps the two membership indexes mirrored: the user goes into the group's member set
            // and the group into the user's group set. HashSet.Add ignores a repeated membership,
            // but the user's event is still added.
            HashSet<int> list;
            if (this._usersInGroups.TryGetValue(membership.GroupID, out list) == false)
            {
                list = new HashSet<int>();

                if (this._usersInGroups.TryAdd(membership.GroupID, list) == false)
                {
                    this._usersInGroups.TryGetValue(membership.GroupID, out list);
                }
            }
            // Same get-or-add and null guard as in AddInternal; the list variable is then reused
            // for the reverse index below.
            if (list != null)
            {
                list.Add(membership.UserID);
                events.Add(this.createCallbackEventArgs(membership.UserID));
            }

            if (this._groupsOfUsers.TryGetValue(membership.UserID, out list) == false)
            {
                list = new HashSet<int>();

                if (this._groupsOfUsers.TryAdd(membership.UserID, list) == false)
                {
                    this._groupsOfUsers.TryGetValue(membership.UserID, out list);
                }
            }
            if (list != null)
            {
                list.Add(membership.GroupID);
            }
        }

        /// <summary>
        /// Method that removes a membership object from its correct list.
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="groupId"></param>
        public void DeleteMembership(int userId, int groupId, ICollection<CallbackEventArgs> events)
        {
            HashSet<int> list;
            // The user's event is added whenever the group has a member set, whether or not the
            // user was in it. Removing the group from the user's set afterwards keeps both indexes
            // in step.
            if (this._usersInGroups.TryGetValue(groupId, out list))
            {
                list.Remove(userId);
                events.Add(this.createCallbackEventArgs(userId));
            }
            if (this._groupsOfUsers.TryGetValue(userId, out list))
            {
                list.Remove(groupId);
            }
        }

        /// <summary>
        /// Method that creates and adds a new substitute to the map.
        /// </summary>
        /// <param name="substitute"></param>
        public void AddSubstitute(SubstituteNumber substitute, ICollection<CallbackEventArgs> events)
        {
            // Only the InternalNumberID is recorded, not the number itself. GetAllUserExtensions
            // looks it up in the flat table, so a substitute whose number was never added through
            // AddInternal, or was deleted, does not appear.
            if (substitute.GroupID.HasValue)
            {
                HashSet<int> list;
                if (this._groupSubstituteNumbers.TryGetValue(substitute.GroupID.Value, out list) == false)
                {
                    list = new HashSet<int>();

                    if (this._groupSubstituteNumbers.TryAdd(substitute.GroupID.Value, list) == false)
                    {
                        this._groupSubstituteNumbers.TryGetValue(substitute.GroupID.Value, out list);
                    }
                }
                if (list != null)
                {
                    list.Add(substitute.InternalNumberID);
                    this.addEventsForGroupMembers(substitute.GroupID.Value, events);
                }
            }

            if (substitute.UserID.HasValue)
            {
                HashSet<int> list;
                if (this._userSubstituteNumbers.TryGetValue(substitute.UserID.Value, out list) == false)
                {
                    list = new HashSet<int>();

                    if (this._userSubstituteNumbers.TryAdd(substitute.UserID.Value, list) == false)
                    {
                        this._userSubstituteNumbers.TryGetValue(substitute.UserID.Value, out list);
                    }
                }
                if (list != null)
                {
                    // This lock on the set object is shared with DeleteSubstitute, DeleteUser,
                    // Clear and GetAllUserExtensions, which copies the set inside it.
                    lock (list)
                    {
                        list.Add(substitute.InternalNumberID);
                    }
                    events.Add(this.createCallbackEventArgs(substitute.UserID.Value));
                }
            }
        }

        /// <summary>
        /// Method that removes a substitute from the map.
        /// </summary>
        /// <param name="substituteNumber"></param>
        public void DeleteSubstitute(SubstituteNumber substituteNumber, ICollection<CallbackEventArgs> events)
        {
            HashSet<int> list;
            // Mirrors AddSubstitute: the group and user parts are handled independently, and
            // events are raised whenever the matching set exists, even if the id was not in it.
            if (substituteNumber.GroupID.HasValue)
            {
                if (this._groupSubstituteNumbers.TryGetValue(substituteNumber.GroupID.Value, out list))
                {
                    list.Remove(substituteNumber.InternalNumberID);
                    this.addEventsForGroupMembers(substituteNumber.GroupID.Value, events);
                }
            }

            if (substituteNumber.UserID.HasValue)
            {
                if (this._userSubstituteNumbers.TryGetValue(substituteNumber.UserID.Value, out list))
                {
                    lock (list)
                    {
                        list.Remove(substituteNumber.InternalNumberID);
                    }
                    events.Add(this.createCallbackEventArgs(substituteNumber.UserID.Value));
                }
            }
        }

        /// <summary>
        /// Method that removes a user from the extension map.
        /// </summary>
        /// <param name="userId"></param>
        public void DeleteUser(int userId)
        {
            // Unlike the per-item deletes, this takes no event collection and raises no events.
            // The user's own numbers also leave the flat table, so substitute entries elsewhere
            // that point at those ids stop resolving in GetAllUserExtensions.
            ExtensionList numbers;
            if (this._userInternalNumbers.TryRemove(userId, out numbers))
            {
                foreach (var id in numbers.Select(x => x.Value.InternalNumberID))
                {
                    this._allInternalNumbers.TryRemove(id, out _);
                }

                // The removed table is emptied as well as detached, so a reference to it taken
                // earlier by another caller shows it empty.
                numbers.Clear();
            }

            HashSet<int> groupsOfUsers;
            // The user's group set drives the cleanup of the reverse index, removing the user from
            // each listed group's member set. This works only while AddMembership and
            // DeleteMembership have kept the two indexes mirrored.
            if (this._groupsOfUsers.TryRemove(userId, out groupsOfUsers))
            {
                HashSet<int> usersOfGroups;
                foreach (int groupId in groupsOfUsers)
                {
                    if (this._usersInGroups.TryGetValue(groupId, out usersOfGroups))
                    {
                        usersOfGroups.Remove(userId);
                    }
                }

                groupsOfUsers.Clear();
            }

            HashSet<int> substitutes;
            if (this._userSubstituteNumbers.TryRemove(userId, out substitutes))
            {
                lock (substitutes)
                {
                    substitutes.Clear();
                }
            }
        }

        /// <summary>
        /// Method that removes a group from the extension map.
        /// </summary>
        /// <param name="groupId"></param>
        public void DeleteGroup(int groupId)
        {
            // Same three steps as DeleteUser with the roles swapped: group numbers leave the flat
            // table, the group is removed from each member's group set, and the group's substitute
            // set is dropped. No events are raised.
            ExtensionList groupInternalNumbers;
            if (this._groupInternalNumbers.TryRemove(groupId, out groupInternalNumbers))
            {
                foreach (var id in groupInternalNumbers.Select(x => x.Value.InternalNumberID))
                {
                    this._allInternalNumbers.TryRemove(id, out _);
                }
                groupInternalNumbers.Clear();
            }

            HashSet<int> usersInGroup;
            if (this._usersInGroups.TryRemove(groupId, out usersInGroup))
            {
                HashSet<int> groupsOfUsers;
                foreach (var userId in usersInGroup)
                {
                    if (this._groupsOfUsers.TryGetValue(userId, out groupsOfUsers))
                    {
                        groupsOfUsers.Remove(groupId);
                    }
                }
                usersInGroup.Clear();
            }

            HashSet<int> groupSubstitutes;
            if (this._groupSubstituteNumbers.TryRemove(groupId, out groupSubstitutes))
            {
                groupSubstitutes.Clear();
            }
        }

        #endregion

        #region Retrieve

        /*
         * Retrieve a list of all internal numbers the user can use from the tenant extension map.
         */

        internal UserExtensionList GetAllUserExtensions(DataCachePhones cache, int userId)
        {
            // Results come in a fixed order: the user's own numbers, then the user's substitutes,
            // then for each group the user belongs to, its numbers followed by its substitutes.
            // Nothing is deduplicated, so a number reachable by two routes appears twice, and an
            // unknown user yields an empty list.
            var allExtensions = new UserExtensionList();

            ExtensionList userNums;
            if (this._userInternalNumbers.TryGetValue(userId, out userNums))
            {
                // Values and sets are copied with ToList, so the loops run over a copy rather than
                // the live collections.
                foreach(var value in userNums.Values.ToList())
                {
                    allExtensions.Add(createUserExtensionByInternalNumber(cache, userId, value, false));
                }
            }

            // Add substitutes.
            InternalNumber number;
            HashSet<int> substitutes;
            if (this._userSubstituteNumbers.TryGetValue(userId, out substitutes))
            {
                List<int> substituteIds;
                // The copy is taken under the set's lock, which AddSubstitute, DeleteSubstitute,
                // DeleteUser and Clear also take, so the set is not changed while being copied.
                lock (substitutes)
                {
                    substituteIds = substitutes.ToList();
                }

                foreach (var id in substituteIds)
                {
                    // Ids missing from the flat table are skipped rather than reported.
                    if (this._allInternalNumbers.TryGetValue(id, out number))
                    {
                        allExtensions.Add(createUserExtensionByInternalNumber(cache, userId, number, true));
                    }
                }
            }

            // Add the numbers of all groups I might be a member of.
            HashSet<int> groupsOfUsers;
            if (this._groupsOfUsers.TryGetValue(userId, out groupsOfUsers))
            {
                // Group numbers and group substitutes are returned with the requesting user's id
                // as UserId, while createUserExtensionByInternalNumber still names them after the
                // group.
                foreach (var groupId in groupsOfUsers.ToList())
                {
                    ExtensionList groupNums;
                    if (this._groupInternalNumbers.TryGetValue(groupId, out groupNums))
                    {
                        foreach(var value in groupNums.Values.ToList())
                        {
                            allExtensions.Add(createUserExtensionByInternalNumber(cache, userId, value, false));
                        }
                    }

                    HashSet<int> groupSubstitutes;
                    if (this._groupSubstituteNumbers.TryGetValue(groupId, out groupSubstitutes))
                    {
                        foreach (var substituteId in groupSubstitutes.ToList())
                        {
                            if (this._allInternalNumbers.TryGetValue(substituteId, out number))
                            {
                                allExtensions.Add(createUserExtensionByInternalNumber(cache, userId, number, true));
                            }
                        }
                    }
                }
            }

            return allExtensions;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// UserId is always the requesting user, not necessarily the number's owner. Example: a
        /// number with GroupID 12 is named "Group 12" without consulting the cache. A number with
        /// no group, asked for by user 5, gets the cached user's name, or "User 5" when the cache
        /// has no entry.
        /// </summary>
        private static UserExtension createUserExtensionByInternalNumber(DataCachePhones cache, int userId, InternalNumber number, bool substituteNumber)
        {
            var extension = new UserExtension
            {
                UserId = userId,
                GroupId = number.GroupID,
                InternalNumberId = number.InternalNumberID,
                Number = number.Number,
                IsSubstitute = substituteNumber,
                Hide = number.Hide,
                IsFaxNumber = number.IsFaxNumber,
                Name = string.Empty
            };

            if (extension.GroupId != null)
            {
                extension.Name = string.Format("Group {0}", extension.GroupId.Value);
            }
            else
            {
                var entry = cache.GetUserEntry(userId);
                if (entry != null)
                {
                    extension.Name = entry.Name;
                }
                else
                {
                    extension.Name = string.Format("User {0}", extension.UserId);
                }
            }

            return extension;
        }

        /// <summary>
        /// Every event has the same shape for adds and deletes alike: a UserExtensions change for
        /// the user id, with Created false, Deleted true, the current UTC time and an empty
        /// subscription id. It therefore tells a subscriber only which user's extensions changed.
        /// </summary>
        private CallbackEventArgs createCallbackEventArgs(int userId)
        {
            // Userextension management subscription is only available for users.
            return new CallbackEventArgs(SubscriptionType.UserExtensions,
                new TChangeInfo
                {
                    EntityID = userId,
                    Changed = DateTime.UtcNow, 
                    Created = false,
                    Deleted = true, 
                    SubscriptionID = Guid.Empty 
                });
        }

        /// <summary>
        /// Adds one event per member of a snapshot of the group's member set. A group without a
        /// member-set entry, or with an empty one, produces none.
        /// </summary>
        private void addEventsForGroupMembers(int groupId, ICollection<CallbackEventArgs> events)
        {
            HashSet<int> usersOfGroups;
            if (this._usersInGroups.TryGetValue(groupId, out usersOfGroups))
            {
                usersOfGroups.ToList().ForEach(x => events.Add(createCallbackEventArgs(x)));
            }
        }

        #endregion
    }
}
