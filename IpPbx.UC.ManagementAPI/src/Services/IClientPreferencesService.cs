/*
 * Covers per-user client settings: preferences, shortcuts, skins and ringtones, each addressed by
 * a user id. Shortcuts are read and updated singly and cleared singly or in a batch; skins and
 * ringtones are uploaded from a stream with file info.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface IClientPreferencesService
    {
        Task<ClientPreferences> GetClientPreferences(int userId);

        Task UpdateClientPreferences(int userId, ClientPreferences clientPreferences);

        Task<IEnumerable<UserShortcutConfiguration>> GetUserShortcuts(int userId);

        Task<UserShortcutConfiguration> GetUserShortcutById(int userId, int shortcutId);

        Task UpdateUserShortcutConfiguration(int userId, UserShortcutConfiguration shortcut);

        /// <summary>
        /// Takes fileId before userId, as DeleteSkin does, unlike the other members here.
        /// </summary>
        Task<FileResponse> GetSkinPreview(string fileId, int userId);

        Task ClearShortcut(int userId, int shortcutId);

        Task ClearShortcuts(int userId, IEnumerable<int> shortcutIds);

        /// <summary>
        /// A null mustOverwrite leaves the overwrite choice unset; UploadRingtone takes the same
        /// three-state flag.
        /// </summary>
        Task<string> UploadSkin(int userId, SelectableFileInfo fileInfo, Stream skinContent, bool? mustOverwrite);

        Task DeleteSkin(string fileId, int userId);

        Task<IList<SelectableFile>> GetRingtones(int userId);

        Task<string> UploadRingtone(int userId, SelectableFileInfo fileInfo, Stream ringtoneContent, bool? mustOverwrite);
    }
}
