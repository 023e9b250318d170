/*
 * Contract for listing, reading, writing and deleting a user's shortcut configurations, which are
 * addressed by index.
 */
using IpPbx.Rest.Domain.UserDomain;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    public interface IUserShorcutDP
    {
        DomainList<UserShortcutConfiguration> GetUserShortcuts(int userId);
        UserShortcutConfiguration GetUserShortcutConfiguration(int userId, int index);
        void PutUserShortcutConfiguration(int userId, UserShortcutConfiguration userShortcutConfiguration);
        /// <summary>
        /// Takes an array of indexes, so several shortcuts can be removed in one call.
        /// </summary>
        void DeleteShortcuts(int userId, int[] indexes);
    }
}
