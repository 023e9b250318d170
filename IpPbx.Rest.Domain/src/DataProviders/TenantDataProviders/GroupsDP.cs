/*
 * Manages a tenant's groups through the group enumerator from libManager: listing, reading,
 * creating, editing and deleting groups, and setting their members, everyone flag and phone
 * numbers. Each public method gets its own enumerator, finds or filters entries, changes fields
 * and persists them with Update. CreateGroup inserts the row first, then sets numbers, the
 * everyone flag and members, and removes the row again if any of these steps throws. Membership
 * changes are written in batches of MembersBatchSize through RemoveGroupMembers and
 * UpdateMembersList. Turning on the everyone flag for one group first clears it on every group
 * that already has it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using IpPbx.Configuration.Model;
using IpPbx.Rest.Domain.Helpers;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;
using TorveRia.Data;
using TorveRia.Proxies;
using TorveRia.Proxies.Files;
using TorveRia.Proxies.Groups;
using TorveRia.Proxies.GlobalConfig;
using TorveRia.Proxies.Users;
using TorveRia.WSGroup;
using CdsExtensions = IpPbx.Rest.Domain.CdsExtensions;
using GroupEnumExtensions = IpPbx.Rest.Domain.Extensions.GroupEnumExtensions;
using LibManagerExtensions = IpPbx.Rest.Domain.Extensions.LibManagerExtensions;
using MembershipEntry = TorveRia.Proxies.Groups.MembershipEntry;
using ValueLists = TorveRia.Proxies.Groups.ValueLists;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    internal class GroupsDP : DataProvider, IGroupsDP
    {
        /// <summary>
        /// Number of membership changes made before each intermediate Update, both when removing
        /// members and when reordering or adding them.
        /// </summary>
        private const int MembersBatchSize = 20;
        private readonly FilesDP filesDp;
        /// <summary>
        /// Internal name written on a group when it becomes the everyone group; the name is set to
        /// null when the flag is cleared.
        /// </summary>
        private const string EveryoneInternalName = "everyone";

        public GroupsDP(DataProviderContext dpc) : base(dpc)
        {
            // Built on the same context; GetGroupById uses it to read a group's announcement
            // files.
            this.filesDp = new FilesDP(dpc);
        }

        public DomainList<GroupInfo> GetGroups(int page, int pageSize, string name = "")
        {
            var groupEnum = this.libManager.GetGroupEnum();
            var groupConversion = new GroupConversion(groupEnum);
            var globalConfig = this.libManager.GetGlobalConfigEnum().GetGlobalConfigReadOnlyEntry();

            // The name is lowercased and suffixed with "%", so "Sales" becomes "sales%"; a null
            // name becomes "%". Paging is applied by DomainList over the whole filtered
            // collection.
            string nameForFilter = (name ?? string.Empty).ToLowerInvariant() + "%";
            groupEnum.ExecuteNameFilter(nameForFilter, false);

            return new DomainList<GroupInfo>(
                groupEnum.PrimaryCollection.Cast<GroupEntry>().Select(groupEntry => groupConversion.ToGroupInfo(groupEntry, globalConfig, LibManagerExtensions.GetInstallationType(this.libManager))),
                page, pageSize, this.DetermineRouteForVersion("tenant/groups"), this.UrlHelper);
        }

        public GroupFullInfo GetGroupById(int groupId)
        {
            var groupEnum = this.libManager.GetGroupEnum();
            var groupConversion = new GroupConversion(groupEnum);
            var groupEntry = GroupEnumExtensions.GetGroupEntry(groupEnum, groupId, false);
            var globalSettings = this.libManager.GetGlobalConfigEnum().GetGlobalConfigReadOnlyEntry();
            var group = groupConversion.ToGroupFullInfo(groupEntry, globalSettings, LibManagerExtensions.GetInstallationType(this.libManager));

            // Page 1 with page size int.MaxValue puts every member of the group into one page.
            group.Members = this.GetAllUsersForGroup(groupId, 1, int.MaxValue).Results;
            var availableAnnouncementFileNames = FileListPrimaryCollection.GetDestinctDisplayFileNames(this.filesDp.GetGroupFilesByCategory(groupId, PreDefinedFileCategory.Announcements));
            var deleteUrl = this.DetermineRouteForVersion("tenant/group/voicemail/file");
            // Computed once and passed to each file entry, together with the delete route built
            // above.
            var canDeleteFilesFromGlobalScope = CdsExtensions.CanDeleteFilesFromGlobalScope(this.libManager.GetPhoneClientFacade());
            group.AvailableAnnouncementFiles =
                availableAnnouncementFileNames.Select(pair => CdsExtensions.CreateSelectableFile(pair, groupId, canDeleteFilesFromGlobalScope, this.UrlHelper, deleteUrl));
            return group;
        }

        public int CreateGroup(CreateGroupModel group)
        {
            var groupEnum = this.libManager.GetGroupEnum();

            try
            {
                // Unlike GetGroups, the name is passed as given, without lowercasing or "%". Any
                // match counts as a duplicate and stops the create before anything is written.
                groupEnum.ExecuteNameFilter(group.Name, false);
                if (groupEnum.PrimaryCollection.Count != 0)
                {
                    throw new DuplicateException("Group with name " + group.Name + " already exists");
                }

                var newlyCreatedGroup = new GroupEntry
                    {
                        Name = group.Name,
                        IsEveryoneGroup = false,
                        CallingType = group.CallingType,
                        RecordingCodec = (TorveRia.Proxies.Groups.RecordingCodec)(group.RecordingCodec),
                        VoiceTranscriptionEnabled = group.VoiceTranscriptionEnabled,
                        RecordVoiceMessage = group.RecordVoiceMessage,
                        PlayAnnouncement = group.PlayAnnouncement,
                        RemoteInquiryEnabled = group.RemoteInquiryEnabled,
                        LocationID = group.LocationId,
                        ProfileID = group.ProfileId
                    };

                if (!string.IsNullOrEmpty(group.NewRemoteInquiryPin))
                {
                    newlyCreatedGroup.RemoteInquiryPin = group.NewRemoteInquiryPin;
                }

                if (!string.IsNullOrEmpty(group.VoiceMailEmailAddress))
                {
                    newlyCreatedGroup.EMailAddr = group.VoiceMailEmailAddress;
                }

                // Parallel groups leave the timeout unset. For other calling types RingingTime is
                // multiplied by 1000, so 20 becomes 20000.
                if (newlyCreatedGroup.CallingType != GroupCallingType.DeliveryType_Parallel)
                {
                    newlyCreatedGroup.CallingTimeout = group.RingingTime * 1000;
                }

                if (string.IsNullOrEmpty(group.Description))
                {
                    newlyCreatedGroup.SetCommentNull();
                }
                else
                {
                    newlyCreatedGroup.Comment = group.Description;
                }

                if (!string.IsNullOrEmpty(group.AnnouncementFile))
                {
                    newlyCreatedGroup.AnnouncementFile = group.AnnouncementFile;
                }

                if (group.MaxVoiceRecLen.HasValue)
                {
                    newlyCreatedGroup.MaxVoiceRecLen = group.MaxVoiceRecLen.Value;
                }

                // The new entry is saved before numbers and members are set, because those steps
                // use its GroupID.
                groupEnum.PrimaryCollection.Add(newlyCreatedGroup);
                groupEnum.Update();

                try
                {
                    // The name filter matched nothing and only this entry was added, so index 0 is
                    // the new group. Its GroupID is used from here on.
                    newlyCreatedGroup = groupEnum.PrimaryCollection[0];
                    this.SetGroupNumbers(newlyCreatedGroup, group);

                    this.UpdateEveryoneGroup(newlyCreatedGroup, group.IsEveryoneGroup);

                    // A null MemberIds becomes an empty array, which makes AssignUserToGroup take
                    // its remove-all path.
                    this.AssignUserToGroup(newlyCreatedGroup.GroupID, (group.MemberIds ?? Array.Empty<int>()).ToArray());
                }
                catch (Exception)
                {
                    // Undoes the insert so that a failure in numbers, the everyone flag or
                    // membership leaves no partial group behind. The exception is then rethrown.
                    groupEnum.PrimaryCollection.Remove(newlyCreatedGroup);
                    groupEnum.Update();
                    throw;
                }
                return newlyCreatedGroup.GroupID;
            }
            finally
            {
                // Runs after success, after a duplicate exception and after the rollback.
                groupEnum.Clear();
            }
        }

        /// <summary>
        /// Unlike CreateGroup, the optional fields email, announcement file and max recording
        /// length are set to null when empty. The timeout is set whatever the calling type.
        /// </summary>
        public void EditGroup(int groupId, EditGroupModel group)
        {
            var groupEnum = this.libManager.GetGroupEnum();

            var groupEntry = GroupEnumExtensions.GetGroupEntry(groupEnum, groupId, true);
            groupEntry.Name = group.Name;
            if (string.IsNullOrEmpty(group.Description))
            {
                groupEntry.SetCommentNull();
            }
            else
            {
                groupEntry.Comment = group.Description;
            }
            groupEntry.CallingTimeout = group.RingingTime * 1000;
            groupEntry.CallingType = group.CallingType;
            groupEntry.AllowMemCalls = group.AllowMemCalls;
            groupEntry.VoiceTranscriptionEnabled = group.VoiceTranscriptionEnabled;
            groupEntry.LocationID = group.LocationId;
            groupEntry.ProfileID = group.ProfileId;

            if (!string.IsNullOrEmpty(group.NewRemoteInquiryPin))
            {
                groupEntry.RemoteInquiryPin = group.NewRemoteInquiryPin;
            }

            // When UsePin is false the PIN hash is set to null, and this happens after any new PIN
            // assigned just above.
            if (!group.UsePin)
            {
                groupEntry.SetRemoteInquiryPinHashNull();
            }

            if (!string.IsNullOrEmpty(group.VoiceMailEmailAddress))
            {
                groupEntry.EMailAddr = group.VoiceMailEmailAddress;
            }
            else
            {
                groupEntry.SetEMailAddrNull();
            }

            if (!string.IsNullOrEmpty(group.AnnouncementFile))
            {
                groupEntry.AnnouncementFile = group.AnnouncementFile;
            }
            else
            {
                groupEntry.SetAnnouncementFileNull();
            }

            if (group.MaxVoiceRecLen.HasValue)
            {
                groupEntry.MaxVoiceRecLen = group.MaxVoiceRecLen.Value;
            }
            else
            {
                groupEntry.SetMaxVoiceRecLenNull();
            }

            groupEntry.VoiceTranscriptionEnabled = group.VoiceTranscriptionEnabled;
            groupEntry.RecordingCodec = (TorveRia.Proxies.Groups.RecordingCodec)(group.RecordingCodec);
            groupEntry.RecordVoiceMessage = group.RecordVoiceMessage;
            groupEntry.PlayAnnouncement = group.PlayAnnouncement;
            groupEntry.RemoteInquiryEnabled = group.RemoteInquiryEnabled;
            // Saved before the everyone flag and membership are handled, because both read and
            // update this entry separately.
            groupEntry.Update(true);

            this.UpdateEveryoneGroup(groupEntry, group.IsEveryoneGroup);

            // Null MemberIds leaves membership unchanged; an empty list removes every member.
            if (@group.MemberIds != null)
            {
                this.AssignUserToGroup(groupEntry.GroupID, @group.MemberIds.ToArray());
            }
            groupEnum.Clear();
        }

        /// <summary>
        /// Does nothing when the flag already matches. When turning it on, a separate enumerator
        /// filtered on the everyone flag clears and saves each group that has it, and then this
        /// entry is set and saved.
        /// </summary>
        private void UpdateEveryoneGroup(GroupEntry groupEntry, bool isEveryoneGroup)
        {
            if (isEveryoneGroup != groupEntry.IsEveryoneGroup)
            {
                if (isEveryoneGroup)
                {
                    var groupEnum = this.libManager.GetGroupEnum();
                    groupEnum.ExceuteEveryoneGroupFilter(true, new OrderByList());
                    if (groupEnum.PrimaryCollection.Count != 0)
                    {
                        foreach (GroupEntry group in groupEnum.PrimaryCollection)
                        {
                            this.SetEveryoneGroup(group, false);
                            group.Update(true);
                        }
                    }
                }

                this.SetEveryoneGroup(groupEntry, isEveryoneGroup);
                groupEntry.Update(true);
            }
        }

        private void SetGroupNumbers(GroupEntry groupEntry, CreateGroupModel group)
        {
            var numberSetHelper = new NumberSetHelper(this.libManager);
            // The internal number is always set, even when empty, and it is hidden from the
            // phonebook when ShowInPhonebook is false.
            numberSetHelper.SetInternalNumber<GroupWrite>(groupEntry.GroupID, group.InternalNumber, false, !group.ShowInPhonebook);
            if (!string.IsNullOrEmpty(group.InternalNumber))
            {
                // A public number is set only when an internal number was given. If setting it
                // succeeds, the number leaves the free-numbers list.
                if (numberSetHelper.SetPublicNumber<GroupWrite>(groupEntry.GroupID, group.PublicNumber, false))
                {
                    var deletedNumberId = this.AdminFacade.DeleteFromFreeNumbersList(group.PublicNumber);
                    // A nonzero id means an entry was removed from the free list, so free numbers
                    // are found and persisted again from that id.
                    if (deletedNumberId != 0)
                    {
                        this.AdminFacade.FindAndPersistFreeNumbers(deletedNumberId, false);
                    }
                }
            }
        }

        public void DeleteGroup(int groupId)
        {
            var groupEnum = this.libManager.GetGroupEnum();
            var groupEntry = GroupEnumExtensions.GetGroupEntry(groupEnum, groupId, true);

            // Members are removed and saved in batches before the group row itself is removed.
            this.RemoveAllGroupMembers(groupEntry);

            groupEnum.PrimaryCollection.Remove(groupEntry);
            groupEnum.Update();
        }

        public void RemoveUserFromGroup(int tenantId, int groupId, int userId)
        {
            // Delegates to the user-side provider, which takes the user id first and the group id
            // second.
            new UserDataProviders.GroupsDP(DataProviderContext).RemoveUserFromGroup(userId, groupId);
        }

        /// <summary>
        /// Replaces the group's membership with userIds, and their order becomes each member's
        /// Position. For example, current members {1,2,3} with request [3,4]: 1 and 2 are removed,
        /// 3 gets position 0, and 4 is added at position 1.
        /// </summary>
        public void AssignUserToGroup(int groupId, int[] userIds)
        {
            var groupEnum = this.libManager.GetGroupEnum();
            var groupEntry = GroupEnumExtensions.GetGroupEntry(groupEnum, groupId, true);

            if (userIds.Length == 0)
            {
                this.RemoveAllGroupMembers(groupEntry);
            }
            else
            {
                // Duplicates are dropped and the first occurrence is kept, so [5,5,7] becomes
                // [5,7] and positions stay consecutive.
                userIds = userIds.AsEnumerable().Distinct().ToArray();

                // Memberships with a null UserID are skipped here, so they are never removed by
                // this path.
                var removableMemberIds = groupEntry.MembershipEntryCollection.Cast<MembershipEntry>().Where(user => !user.IsUserIDNull).Select(user => user.UserID).Except(userIds).ToArray();
                this.RemoveGroupMembers(groupEntry, removableMemberIds);

                this.UpdateMembersList(groupEntry, userIds);
            }
            groupEnum.Clear();
        }

        public GroupValuesLists GetGroupValuesLists()
        {
            // One call fetches all value lists, and the profile and location lists are picked by
            // the enum member's name.
            var valueLists = this.libManager.GetGroupEnum().getValueLists(ValueLists.ALL);
            return new GroupValuesLists
            {
                CallingRightsProfiles = this.GetValueListEntries(valueLists[ValueLists.ProfileID.ToString()]),
                Locations = this.GetValueListEntries(valueLists[ValueLists.LocationID.ToString()])
            };
        }

        private IEnumerable<ValueListEntry> GetValueListEntries(ValueList valueList)
        {
            // ToArray builds the list once, while the value list is in hand.
            return valueList.Values.Cast<ValueItem>().Select(valueItem => new ValueListEntry
            {
                Id = valueItem.KeyInt,
                Name = valueItem.Text,
                Description = valueItem.Description
            }).ToArray();
        }

        private void RemoveAllGroupMembers(GroupEntry groupEntry)
        {
            // Takes every membership that has a user id; entries with a null UserID stay.
            var removableMemberIds = groupEntry.MembershipEntryCollection.Cast<MembershipEntry>().Where(user => !user.IsUserIDNull).Select(user => user.UserID).ToArray();
            this.RemoveGroupMembers(groupEntry, removableMemberIds);
        }

        /// <summary>
        /// Removes the given users' memberships in batches of MembersBatchSize and saves after each
        /// batch. SingleOrDefault throws if one user has two membership entries.
        /// </summary>
        private void RemoveGroupMembers(GroupEntry groupEntry, int[] removableMemberIds)
        {
            int i = 0;
            var membersBatch = removableMemberIds.Take(MembersBatchSize);
            while (membersBatch.Any())
            {
                foreach (var memberId in membersBatch)
                {
                    var membershipEntryToRemove = groupEntry.MembershipEntryCollection.Cast<MembershipEntry>().SingleOrDefault(km => !km.IsUserIDNull && km.UserID == memberId);
                    groupEntry.MembershipEntryCollection.Remove(membershipEntryToRemove);
                }
                groupEntry.Update(true);

                // The skip counts the full earlier batches plus the current one. With 45 ids:
                // batch 1 takes 20 and skips 0*20+20=20; batch 2 takes 20 and skips 1*20+20=40;
                // batch 3 takes 5 and skips 2*20+5=45, which is empty and ends the loop.
                membersBatch = removableMemberIds.Skip(MembersBatchSize * i++ + membersBatch.Count()).Take(MembersBatchSize);
            }
        }

        /// <summary>
        /// Assigns positions 0, 1, 2… in memberIds order. Existing memberships are moved to their
        /// new position and missing users are added as new entries.
        /// </summary>
        private void UpdateMembersList(GroupEntry groupEntry, int[] memberIds)
        {
            int groupid = groupEntry.GroupID;
            int position = 0;


            // Narrows the existing memberships to users in the requested list, so the lookup below
            // only sees those.
            var members = groupEntry.MembershipEntryCollection.Cast<MembershipEntry>().Where(m => memberIds.Any(u => !m.IsUserIDNull && memberIds.Contains(m.UserID))).ToList();
            foreach (var userId in memberIds)
            {
                var existingMember = members.SingleOrDefault(km => !km.IsUserIDNull && km.UserID == userId);
                if (existingMember == null)
                {
                    var newMember = new MembershipEntry()
                    {
                        GroupID = groupid,
                        UserID = userId,
                        Position = position++
                    };
                    groupEntry.MembershipEntryCollection.Add(newMember);
                }
                else
                {
                    existingMember.Position = position++;
                }
                // Position has already been incremented here, so the save fires after the 19th,
                // 39th, 59th… member. The final Update below writes whatever remains.
                if ((position + 1) % MembersBatchSize == 0)
                {
                    groupEntry.Update(true);
                }

            }
            // save group entry to db
            groupEntry.Update(true);
        }

        public DomainList<GroupMembershipInfo> GetAllUsersForGroup(int groupId, int page, int pageSize, string name = "")
        {
            int groupMemberCount;
            // Page 0 is sent to the facade as null; any other page and pageSize go through as
            // given, and the total count comes back in groupMemberCount.
            var webGroupMembers = this.AdminFacade.GetGroupMemberWebAdminView(groupId, out groupMemberCount, page == 0 ? (int?)null : page, pageSize);
            // Name and Username both take the user's username, and results are sorted by Position.
            IEnumerable<GroupMembershipInfo> groupMembers = webGroupMembers.Select(g => new GroupMembershipInfo
            {
                Description = g.GroupComment,
                Id = g.UserID,
                Username = g.Username,
                Name = g.Username,
                Position = g.Position,
                Url = this.UrlHelper.Link(this.DetermineRouteForVersion("tenant/users"), new { id = g.UserID }),
            }).OrderBy(m => m.Position);

            // The name filter applies only to 3 or more characters and is a case-insensitive
            // prefix match on the username. It filters the members already returned by the facade
            // for this page and replaces the count with the filtered count.
            if (!string.IsNullOrEmpty(name) && name.Length >= 3)
            {
                groupMembers = groupMembers.Where(m => m.Name.ToLower(CultureInfo.InvariantCulture).StartsWith(name.ToLower(CultureInfo.InvariantCulture)));
                groupMemberCount = groupMembers.Count();
            }

            return new DomainList<GroupMembershipInfo>(groupMembers, page, pageSize, this.DetermineRouteForVersion("tenant/groups/users"), this.UrlHelper, groupMemberCount);
        }

        public List<EntityName> GetGroupNames()
        {
            // Builds the name list from the group ID value list, keyed by that enum member's name.
            return EntityNamesHelper.GetEntityNames(
                this.libManager.GetGroupEnum().getValueLists(ValueLists.GroupID),
                ValueLists.GroupID.ToString());
        }

        /// <summary>
        /// Changes only the in-memory entry; every caller calls Update(true) afterwards to persist
        /// it.
        /// </summary>
        private void SetEveryoneGroup(GroupEntry groupEntry, bool isEveryoneGroup)
        {
            groupEntry.IsEveryoneGroup = isEveryoneGroup;
            if (isEveryoneGroup)
            {
                groupEntry.InternalName = EveryoneInternalName;
            }
            else
            {
                groupEntry.SetInternalNameNull();
            }
        }
    }
}
