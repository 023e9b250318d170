/*
 * Lists a user's groups and adds or removes a user's group membership. GetUserGroups joins the
 * facade's group list with the user's Group-type numbers, matching them by group name, and flags
 * the everyone group, whose ID GetEveryoneGroupId looks up only when the caller holds the Admin
 * role. AssignUserToGroup and RemoveUserFromGroup load the group entry, validate the user ID,
 * change its membership collection and pass the entry to Update.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.UserDomain;
using PhoneClient = IpPbx.Web.Model;
using Cds = TorveRia.Proxies.Groups;
using VelvodexDomain = IpPbx.Rest.Domain.UserDomain;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    public class GroupsDP : DataProvider, IGroupsDP
    {
        public GroupsDP(DataProviderContext dpc) : base(dpc)
        {
        }

        public List<VelvodexDomain.Group> GetUserGroups(int userId)
        {
            var phoneFacade = libManager.GetPhoneClientFacade();

            // Get all available groups for the user.
            var userGroups = phoneFacade.GetGroups(userId);

            // Get internal/direct numbers of the user in the groups.
            var groupNumbers = phoneFacade
                .GetNumbers(userId)
                .Where(n => n.Type == PhoneClient.NumberType.Group)
                .ToList();

            var everyoneGroupId = GetEveryoneGroupId();

            var resultGroups = new List<VelvodexDomain.Group>();

            foreach (var userGroup in userGroups)
            {
                VelvodexDomain.Group groupResult = GetGroup(userGroup, groupNumbers);
                groupResult.IsEveryoneGroup = everyoneGroupId == groupResult.GroupId;

                resultGroups.Add(groupResult);
            }

            return resultGroups;
        }

        private int GetEveryoneGroupId()
        {
            var groupEnum = libManager.GetGroupEnum();
            if (!groupEnum.HasRole(TorveRia.WSGroup.BuildInRoles.Admin))
            {
                // Return something that does not match any group ID.
                return -1;
            }

            groupEnum.ExceuteEveryoneGroupFilter(true, new TorveRia.Data.OrderByList());

            // If no group was returned the ID stays -1, meaning that there won't be a everyone group matched in GetUserGroups.
            var everyoneGroupId = -1;
            if (groupEnum.PrimaryCollection.Count > 0)
            {
                // Only the first row from the filter is used; any further rows are ignored.
                everyoneGroupId = groupEnum.PrimaryCollection[0].GroupID;
            }
            return everyoneGroupId;
        }

        private VelvodexDomain.Group GetGroup(PhoneClient.Group phoneClientGroup, ICollection<PhoneClient.Number> numbers)
        {
            var group = new VelvodexDomain.Group
            {
                GroupId = phoneClientGroup.GroupId,
                Name = phoneClientGroup.Name
            };

            // A number belongs to a group when its Owner equals the group's Name. The first match
            // wins, so groups sharing a name would get the same numbers. When nothing matches,
            // both number fields stay unset.
            var number = numbers.FirstOrDefault(n => n.Owner == phoneClientGroup.Name);
            if (number != null)
            {
                group.InternalNumber = number.InternalNumber;
                // Null when PublicNumbers is null or empty; otherwise the first public number,
                // with any others dropped.
                group.PublicNumber = number.PublicNumbers?.FirstOrDefault();
            }

            return group;
        }

        public void AssignUserToGroup(int userId, int groupId)
        {
            var groupEnum = libManager.GetGroupEnum();
            var userEnum = libManager.GetUserEnum();

            // The group is loaded and the user ID validated before the membership check, so errors
            // from either call come before the duplicate check.
            var groupEntry = groupEnum.GetGroupEntry(groupId, true);
            userEnum.ValidateUserId(userId);

            if (groupEntry.MembershipEntryCollection.ContainsObjectByPrimaryKey(userId, groupId))
            {
                throw new ValidationException("The user was already assigned to the group.");
            }

            // New members go after the highest existing position. For example, positions 0, 1 and
            // 4 give 5, and an empty group starts at 0. Positions are not compacted, so gaps stay.
            var nextUserPosition = groupEntry.MembershipEntryCollection.Count > 0
                ? groupEntry.MembershipEntryCollection
                            .Cast<Cds.MembershipEntry>()
                            .DefaultIfEmpty()
                            .Max(entry => entry.Position) + 1
                : 0;

            var membership = new Cds.MembershipEntry
            {
                GroupID = groupId,
                UserID = userId,
                Position = nextUserPosition
            };

            groupEntry.MembershipEntryCollection.Add(membership);
            // The membership change is made on the loaded entry in memory and then handed to
            // Update in one call.
            groupEntry.Update(true);
        }

        public void RemoveUserFromGroup(int userId, int groupId)
        {
            var groupEnum = libManager.GetGroupEnum();
            var userEnum = libManager.GetUserEnum();

            var groupEntry = groupEnum.GetGroupEntry(groupId, true);
            userEnum.ValidateUserId(userId);

            // A user who isn't a member gets NotFoundException, raised only after the group lookup
            // and user validation have passed.
            if (!groupEntry.MembershipEntryCollection.ContainsObjectByPrimaryKey(userId, groupId))
            {
                throw new NotFoundException("The user was not found in the group.");
            }

            var membership = groupEntry.MembershipEntryCollection.GetObjectByPrimaryKey(userId, groupId);
            groupEntry.MembershipEntryCollection.Remove(membership);
            groupEntry.Update(true);
        }
    }
}
