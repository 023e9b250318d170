/*
 * Reads and edits a user's shortcut slots, which are stored in the settings blob returned by the
 * phone client facade. Each method opens the blob and reads the shortcut list, and the writing
 * methods put the whole modified list back and store the full blob with SetUserConfigData. The
 * blob is disposed at the end of each call. Shortcuts are addressed by their Index property, not
 * by list position.
 */
using System.Collections.Generic;
using System.Linq;
using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.UserDomain;
using TorveRia.Proxies.PhoneClient;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    public class UserShortcutDP : DataProvider, IUserShorcutDP
    {
        public UserShortcutDP(DataProviderContext dpc) : base(dpc)
        {
        }

        public DomainList<UserShortcutConfiguration> GetUserShortcuts(int userId)
        {
            PhoneClientFacade phoneClientFacade = libManager.GetPhoneClientFacade();
            using (BlobUserSettings blob = phoneClientFacade.GetBlobUserSettings(userId))
            {
                List<UserShortcutConfiguration> userShortcutConfigurations = blob.GetShortcuts();
                // Wraps the full list together with the blob's MaxShortcutsCount and the versioned
                // shortcuts route used to build links.
                return new DomainList<UserShortcutConfiguration>(
                    userShortcutConfigurations, 1, blob.MaxShortcutsCount,
                    DetermineRouteForVersion("user/shortcuts"), UrlHelper);
            }
        }

        public UserShortcutConfiguration GetUserShortcutConfiguration(int userId, int index)
        {
            PhoneClientFacade phoneClientFacade = libManager.GetPhoneClientFacade();
            using (BlobUserSettings blob = phoneClientFacade.GetBlobUserSettings(userId))
            {
                List<UserShortcutConfiguration> shortcuts = blob.GetShortcuts();
                // Matched by Index rather than by position; a missing index gives
                // NotFoundException naming both the index and the user.
                UserShortcutConfiguration shortcut = shortcuts.FirstOrDefault(key => key.Index == index);
                if (shortcut == null)
                {
                    throw new NotFoundException($"Shortcut with index {index} not found for user {userId}.");
                }
                return shortcut;
            }
        }

        public void PutUserShortcutConfiguration(int userId, UserShortcutConfiguration userShortcutConfiguration)
        {
            PhoneClientFacade phoneClientFacade = libManager.GetPhoneClientFacade();
            using (BlobUserSettings blob = phoneClientFacade.GetBlobUserSettings(userId))
            {
                List<UserShortcutConfiguration> userShortcutConfigurations = blob.GetShortcuts()
                    .Select(shortcut => shortcut.Index == userShortcutConfiguration.Index ? userShortcutConfiguration : shortcut).ToList();
                blob.SetShortcuts(userShortcutConfigurations);
                phoneClientFacade.SetUserConfigData(userId, blob.GetBlob());
            }
        }

        public void DeleteShortcuts(int userId, int[] indexes)
        {
            PhoneClientFacade phoneClientFacade = libManager.GetPhoneClientFacade();
            using (BlobUserSettings blob = phoneClientFacade.GetBlobUserSettings(userId))
            {
                List<UserShortcutConfiguration> shortcuts = blob.GetShortcuts();

                // Unknown indexes are ignored and repeated ones clear the same slot again; only
                // the first shortcut with a given Index is cleared.
                foreach (int index in indexes)
                {
                    foreach (UserShortcutConfiguration shortcut in shortcuts)
                    {
                        if (shortcut.Index != index) continue;
                        ClearShortcutData(shortcut);
                        break;
                    }
                }

                blob.SetShortcuts(shortcuts);
                phoneClientFacade.SetUserConfigData(userId, blob.GetBlob());
            }
        }

        /// <summary>
        /// Slots are emptied rather than removed, so the list keeps its length and each Index
        /// remains addressable.
        /// </summary>
        private void ClearShortcutData(UserShortcutConfiguration shortcut)
        {
            shortcut.Command = null;
            shortcut.Label = null;
            shortcut.UserBitmap = null;
            shortcut.CurrentDirectory = null;
        }
    }
}
