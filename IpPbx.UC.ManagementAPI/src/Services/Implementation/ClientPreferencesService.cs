/*
 * Handles a user's client-side settings: preferences, keyboard shortcuts, skins and ringtones.
 * Each method constructs a new request from the client factory, fills a parameter object keyed by
 * the user id, and awaits one call, returning the response Value or, for lists, its contents.
 * Deleting several shortcuts goes through the bulk deletion helper instead of one request per
 * shortcut. Nothing is cached, so each read reflects the latest response.
 */
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.users;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Models.Users;
using ClientPreferences = IpPbx.UC.ManagementAPI.Client.Models.UserDomain.ClientPreferences;
using ClientPreferencesRequest = IpPbx.UC.ManagementAPI.Client.Requests.users.ClientPreferences;


namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
    public class ClientPreferencesService : BaseService, IClientPreferencesService
    {
        public ClientPreferencesService(IClientFactory clientFactory) : base(clientFactory)
        {
        }

        public async Task<ClientPreferences> GetClientPreferences(int userId)
        {
            var r = new ClientPreferencesRequest(clientFactory);
            var p = new ClientPreferencesRequest.ClientPreferencesGetParameters();
            p.UserId = userId;
            return (await r.ClientPreferences_GetAsync(p)).Value;
        }

        public async Task UpdateClientPreferences(int userId, ClientPreferences clientPreferences)
        {
            var r = new ClientPreferencesRequest(clientFactory);
            var p = new ClientPreferencesRequest.ClientPreferencesPutParameters();
            p.UserId = userId;
            p.ClientPreferences = clientPreferences;
            await r.ClientPreferences_PutAsync(p);
        }

        public async Task<IEnumerable<UserShortcutConfiguration>> GetUserShortcuts(int userId)
        {
            var r = new Shortcuts(clientFactory);
            var p = new Shortcuts.ShortcutsGetParameters();
            p.UserId = userId;
            // Unwraps the Results member of the response value, so callers receive only the
            // shortcut sequence.
            return (await r.Shortcuts_GetAsync(p)).Value.Results;
        }

        /// <summary>
        /// The argument order here is file id first, then user id, unlike most methods in this
        /// class.
        /// </summary>
        public async Task<FileResponse> GetSkinPreview(string fileId,int userId)
        {
            var r = new SkinFile(clientFactory);
            var p = new SkinFile.SkinFileGetPreviewByFileIdParameters();
            p.FileId = fileId;
            p.UserId = userId;
            return (await r.SkinFile_GetPreviewByFileIdAsync(p)).Value;
        }

        public async Task<UserShortcutConfiguration> GetUserShortcutById(int userId, int shortcutId)
        {
            var r = new Shortcuts(clientFactory);
            var p = new Shortcuts.ShortcutsGetByIdParameters();
            p.UserId = userId;
            p.ShortcutId = shortcutId;
            return (await r.Shortcuts_GetByIdAsync(p)).Value;
        }

        public async Task UpdateUserShortcutConfiguration(int userId, UserShortcutConfiguration shortcut)
        {
            var r = new Shortcuts(clientFactory);
            var p = new Shortcuts.ShortcutsPutParameters();
            p.UserId = userId;
            p.UserShortcutConfiguration = shortcut;

            await r.Shortcuts_PutAsync(p);
        }

        public async Task ClearShortcut(int userId, int shortcutId)
        {
            var r = new Shortcuts(clientFactory);
            var p = new Shortcuts.ShortcutsDeleteParameters();
            p.UserId = userId;
            p.ShortcutId = shortcutId;

            await r.Shortcuts_DeleteAsync(p);
        }

        public async Task ClearShortcuts(int userId, IEnumerable<int> shortcutIds)
        {
            // Each int id is boxed into an object array for the shared bulk helper and tagged as a
            // shortcut deletion; for example, ids 4 and 9 become an object array holding 4 and 9.
            // An empty sequence produces an empty array.
            await UserBulkDeleteEntities(userId, UserBulkDeletionTypes.Shortcut, shortcutIds.Cast<object>().ToArray());
        }

        public async Task<string> UploadSkin(int userId, SelectableFileInfo fileInfo, Stream skinContent, bool? mustOverwrite)
        {
            var r = new SkinFile(clientFactory);
            var p = new SkinFile.SkinFilePostParameters();
            p.UserId = userId;
            p.FileInfo = fileInfo;
            // The stream becomes the multipart content of the request; this method neither reads
            // nor disposes it, so ownership stays with the caller.
            p.Part1 = skinContent;
            // A null overwrite flag is passed through unchanged rather than replaced by a default
            // here.
            p.MustOverwrite = mustOverwrite;
            return (await r.SkinFile_PostAsync(p)).Value;
        }

        public async Task DeleteSkin(string fileId, int userId)
        {
            var r = new SkinFile(clientFactory);
            var p = new SkinFile.SkinFileDeleteParameters();
            p.FileId = fileId;
            p.UserId = userId;
            await r.SkinFile_DeleteAsync(p);
        }

        public async Task<IList<SelectableFile>> GetRingtones(int userId)
        {
            var r = new Ringtones(clientFactory);
            var p = new Ringtones.RingtonesGetRingtonesParameters();
            p.UserId = userId;
            // ToList materializes the returned files into a list to satisfy the IList return type.
            return (await r.Ringtones_GetRingtonesAsync(p)).Value.ToList();
        }

        public async Task<string> UploadRingtone(int userId, SelectableFileInfo fileInfo, Stream ringtoneContent, bool? mustOverwrite)
        {
            var r = new Ringtones(clientFactory);
            var p = new Ringtones.RingtonesPostParameters();
            p.UserId = userId;
            p.FileInfo = fileInfo;
            p.Part1 = ringtoneContent;
            p.MustOverwrite = mustOverwrite;
            // Returns the string value of the upload response, as UploadSkin does.
            return (await r.Ringtones_PostAsync(p)).Value;
        }
    }
}
