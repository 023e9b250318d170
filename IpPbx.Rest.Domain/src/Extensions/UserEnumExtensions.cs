/*
 * Loads or checks users by id and turns a missing user into NotFoundException, so callers get
 * either an entry or an exception.
 */
using IpPbx.Rest.Domain.Infrastructure;
using TorveRia.Proxies.Users;

namespace IpPbx.Rest.Domain.Extensions
{
    public static class UserEnumExtensions
    {
        /// <summary>
        /// forUpdate is passed unchanged to GetUser.
        /// </summary>
        public static UserEntry GetUserEntry(this UserEnum userEnum, int userId, bool forUpdate)
        {
            return GetValidatedUserEntry(userEnum, userId, forUpdate);
        }

        /// <summary>
        /// Checks existence through IsUserId without loading the entry.
        /// </summary>
        public static void ValidateUserId(this UserEnum userEnum, int userId)
        {
            if (!userEnum.IsUserId(userId))
            {
                throw new NotFoundException($"User with Id: {userId} cannot be found.");
            }
        }

        private static UserEntry GetValidatedUserEntry(this UserEnum userEnum, int userId, bool forUpdate)
        {
            // A null from GetUser is treated as the user not existing.
            var userEntry = userEnum.GetUser(userId, forUpdate);
            if (userEntry == null)
            {
                throw new NotFoundException($"User with Id: {userId} cannot be found.");
            }

            return userEntry;
        }
    }
}
