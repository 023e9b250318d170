/*
 * Loads or checks groups by id and turns a missing group into NotFoundException, so callers get
 * either a group entry or an exception. GetGroupEntry passes forUpdate straight to GetGroup, while
 * ValidateGroupId only asks IsGroupId and loads nothing.
 */
using IpPbx.Rest.Domain.Infrastructure;
using TorveRia.Proxies.Groups;

namespace IpPbx.Rest.Domain.Extensions
{
    public static class GroupEnumExtensions
    {
        public static GroupEntry GetGroupEntry(this GroupEnum groupEnum, int groupId, bool forUpdate)
        {
            return GetValidatedGroupEntry(groupEnum, groupId, forUpdate);
        }

        public static void ValidateGroupId(this GroupEnum groupEnum, int groupId)
        {
            if (!groupEnum.IsGroupId(groupId))
            { 
                throw new NotFoundException($"Group with id {groupId} cannot be found.");
            }
        }

        private static GroupEntry GetValidatedGroupEntry(this GroupEnum groupEnum, int groupId, bool forUpdate)
        {
            var groupEntry = groupEnum.GetGroup(groupId, forUpdate);
            // A null from GetGroup is the only not-found signal handled here.
            if (groupEntry == null)
            {
                throw new NotFoundException($"Group with id {groupId} cannot be found.");
            }

            return groupEntry;
        }
    }
}
