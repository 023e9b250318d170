/*
 * Reads and writes a user's phone client preferences, which live in two places: a settings blob
 * obtained through the phone client facade and fields of the user's configuration record.
 * GetClientPreferences builds one ClientPreferences object from both sources and from the skin
 * file list. SetClientPreferences runs a fixed sequence of actions over a shared
 * ClientPreferencesContext, and each action skips its section when that section is null. Each blob
 * section is written back whole right after it changes, whereas record fields are collected on the
 * context and saved once by UpdateUser. Skin and ringtone files are listed, uploaded and deleted
 * through the files facade, and deleting the selected skin also resets the selection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;
using TorveRia.Proxies.Files;
using TorveRia.Proxies.PhoneClient;
using TorveRia.WSPhoneClientFacade;
using AppMode = TorveRia.Proxies.PhoneClient.AppMode;
using FileScope = TorveRia.Proxies.Files.FileScope;
using LoginDeviceType = TorveRia.Proxies.PhoneClient.LoginDeviceType;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    class ClientPreferencesDP : DataProvider, IClientPreferencesDP, ISelectableFileDP
    {
        /// <summary>
        /// Marker stored as SelectedSkin when no skin is chosen or when the selected skin file is
        /// deleted; it is written into the blob like any skin name.
        /// </summary>
        private const string SystemDefault = "<use VelvodexServer default>";
        /// <summary>
        /// Tenant files provider, used here only to list the user's ringtone files.
        /// </summary>
        private readonly TenantDataProviders.FilesDP filesDp;

        public ClientPreferencesDP(DataProviderContext dpc) : base(dpc)
        {
            filesDp = new TenantDataProviders.FilesDP(dpc);
        }


        #region Client Preferences

        public ClientPreferences GetClientPreferences(int userId)
        {
            PhoneClientFacade phoneClientFacade = libManager.GetPhoneClientFacade();
            // Looked up first so an unknown user fails with NotFoundException before the settings
            // blob is read.
            PhoneClientViewEntry phoneClientViewEntry = GetPhoneClientViewEntry(userId, phoneClientFacade);
            // The facade's app mode value is cast to the proxy enum by numeric value and passed
            // into the VelvodexIt section.
            AppMode appMode = (TorveRia.Proxies.PhoneClient.AppMode)(phoneClientFacade.GetAppMode(userId));

            // The blob is disposed as soon as the object is built, so every section must be read
            // inside this block.
            using (BlobUserSettings userSettings = phoneClientFacade.GetBlobUserSettings(userId))
            {
                var clientPreferences = new ClientPreferences
                {
                    VelvodexIt = userSettings.GetVelvodexItConfiguration(appMode),
                    UserLists = GetUserListsConfiguration(userSettings, phoneClientViewEntry),
                    LoginDevice = GetLoginDeviceSettings(phoneClientViewEntry),
                    ConversationRecording = userSettings.GetRecordingSettings(),
                    Ringing = userSettings.GetRingingSettings(),
                    RingingSounds = userSettings.GetRingingSounds(phoneClientViewEntry),
                    Skins = GetSkinSettings(userSettings, userId, phoneClientFacade)
                };

                return clientPreferences;
            }
        }

        private PhoneClientViewEntry GetPhoneClientViewEntry(int userId, PhoneClientFacade facade)
        {
            PhoneClientViewEntry phoneClientViewEntry = facade.GetPhoneClientConfigurationView(userId);
            
            // Shared by GetClientPreferences and GetDefaultSkinFileId, so both report a missing
            // user the same way.
            if (phoneClientViewEntry == null)
            {
                throw new NotFoundException("User not found.");
            }

            return phoneClientViewEntry;
        }

        private UserListsConfiguration GetUserListsConfiguration(BlobUserSettings userSettings, PhoneClientViewEntry phoneClientViewEntry)
        {
            // The blob holds only part of the list settings; the two maximum lengths and the
            // immediate-redial flag come from the user record, mirroring how
            // SetUserListsConfiguration splits them on write.
            UserListsConfiguration userListsConfig = userSettings.GetPartialUserListsConfiguration();
            userListsConfig.CallerListMaxLength = phoneClientViewEntry.MaxPhoneCallListLen;
            userListsConfig.RedialListMaxLength = phoneClientViewEntry.MaxRedialListLen;
            // Stored as a short; any non-zero value, not just 1, reads as true.
            userListsConfig.RedialDialImmediately = phoneClientViewEntry.bRedialImmediately != 0;
            return userListsConfig;
        }

        private UserLoginDeviceSettings GetLoginDeviceSettings(PhoneClientViewEntry phoneClientViewEntry)
        {
            UserLoginDeviceSettings loginDeviceSettings = new UserLoginDeviceSettings();
            // A stored LoginDeviceTypeDefault flag is replaced by the server's default device type,
            // and the flags below describe that default.
            LoginDeviceType? loginDevice = (LoginDeviceType)phoneClientViewEntry.LoginDeviceType;
            // Example: stored flags Default with a server default of COMClient|Phone give
            // UseServerDefault true, IsVelvodexIt and IsVelvodexPhone true, and IsSipDevice and
            // IsBasicClient false.
            if (loginDevice.Value.HasFlag(LoginDeviceType.LoginDeviceTypeDefault))
            {
                loginDevice = (LoginDeviceType)phoneClientViewEntry.DefaultLoginDeviceType;
                loginDeviceSettings.UseServerDefault = true;
            }
            loginDeviceSettings.IsVelvodexIt = loginDevice.Value.HasFlag(LoginDeviceType.LoginDeviceTypeCOMClient);
            loginDeviceSettings.IsVelvodexPhone = loginDevice.Value.HasFlag(LoginDeviceType.LoginDeviceTypePhone);
            loginDeviceSettings.IsSipDevice = loginDevice.Value.HasFlag(LoginDeviceType.LoginDeviceTypeSIP);
            loginDeviceSettings.IsBasicClient = loginDevice.Value.HasFlag(LoginDeviceType.LoginDeviceTypeMobile);
            return loginDeviceSettings;
        }

        private SkinSettings GetSkinSettings(BlobUserSettings userSettings, int userId, PhoneClientFacade phoneClientFacade)
        {
            SkinSettings skinSettings = userSettings.GetSkinSettings();
            PopulateSkinFiles(skinSettings, userId, phoneClientFacade);
            return skinSettings;
        }

        private void PopulateSkinFiles(SkinSettings skinSettings, int userId, PhoneClientFacade phoneClientFacade)
        {
            Dictionary<string, FileListEntry> skinFiles = GetSkinsFiles(userId);
            // The selected skin becomes undeletable only when the caller is the user and skin
            // change is locked; callers acting on another user see the normal delete rights,
            // matching CheckUserSelfForDeleteRights.
            bool selectedSkinIsNotDeletable = phoneClientFacade.IsUserSelf(userId) && !skinSettings.SkinChangeAllowed;
            skinSettings.SkinFiles = 
                skinFiles.Select(pair =>
                {
                    string routeUrl = DetermineRouteForVersion("user/skinfile");
                    bool canDeleteFilesFromGlobalScope = libManager.GetPhoneClientFacade().CanDeleteFilesFromGlobalScope();
                    SelectableFile skinFile = pair.CreateSelectableFile(userId, canDeleteFilesFromGlobalScope, UrlHelper, routeUrl);
                    // The name match is case-insensitive, as in DeleteAndResetFileNeeded, so
                    // "Blue" and "blue" both count as the selected skin.
                    if (selectedSkinIsNotDeletable && skinFile.Name.Equals(skinSettings.SelectedSkin, StringComparison.InvariantCultureIgnoreCase))
                    {
                        skinFile.CanDelete = false;
                    }

                    return skinFile;
                });
        }

        private Dictionary<string, FileListEntry> GetSkinsFiles(int userId)
        {
            // Lists skins from both the user's own scope and the global scope;
            // GetDestinctDisplayFileNames then keeps one entry per display name, and the resulting
            // dictionary is keyed by that name.
            using (FileListPrimaryCollection fileList = libManager.GetFilesFacade().GetFileList("%",
                FileScope.User | FileScope.Global,
                PreDefinedFileCategory.Skins, userId,
                true))
            {
                return FileListPrimaryCollection.GetDestinctDisplayFileNames(fileList);
            }
        }

        private Guid GetDefaultSkinFileId(int userId)
        {
            string defaultSkinFileName = GetPhoneClientViewEntry(userId, libManager.GetPhoneClientFacade()).DefaultSkinFileName;
            // The configured default skin name must be a key of the merged skin list, otherwise
            // the preview request fails with NotFoundException.
            if (!GetSkinsFiles(userId).TryGetValue(defaultSkinFileName, out FileListEntry defaultFileListEntry))
            {
                throw new NotFoundException($"{defaultSkinFileName} was not found amongst the skin files");
            }

            return defaultFileListEntry.FileID;
        }

        public void SetClientPreferences(int userId, ClientPreferences clientPreferences)
        {
            // The context carries the settings blob and user record shared by all actions, and it
            // is disposed after they finish or after one throws.
            using (ClientPreferencesContext context = new ClientPreferencesContext(userId, clientPreferences, libManager.GetPhoneClientFacade()))
            {
                List<Action> setClientPreferencesActions = CreateClientPreferencesActions(context);
                // Actions run in list order with no catch, so an exception stops the remaining
                // ones while blob sections already written by earlier actions stay stored.
                ExecuteClientPreferences(setClientPreferencesActions);
            }
        }

        private void ExecuteClientPreferences(List<Action> setClientPreferencesActions)
        {
            foreach (Action action in setClientPreferencesActions)
            {
                action.Invoke();
            }
        }

        private List<Action> CreateClientPreferencesActions(ClientPreferencesContext context)
        {
            // Order matters: the login device and user list actions only stage fields on
            // context.UserEntry and set UserHasChanges, so UpdateUser must follow them to persist
            // those fields in one call; SetAppMode comes last, after all blob writes.
            var actions = new List<Action>
            {
                () => SetVelvodexItConfiguration(context),
                () => SetLoginDeviceSettings(context),
                () => SetUserListsConfiguration(context),
                () => SetRecordingSettings(context),
                () => SetSkinSettings(context),
                () => SetRingingSettings(context),
                () => SetRingingSoundsSettings(context),
                () => UpdateUser(context),
                () => SetAppMode(context)
            };

            return actions;
        }

        private void SetAppMode(ClientPreferencesContext context)
        {
            // Tied to the VelvodexIt section, so without that section the app mode is left
            // unchanged.
            if (context.ClientPreferences.VelvodexIt == null) return;
            libManager.GetPhoneClientFacade().SetAppMode(context.UserId, context.ClientPreferences.VelvodexIt.AppMode);
        }

        private void SetVelvodexItConfiguration(ClientPreferencesContext context)
        {
            if (context.ClientPreferences.VelvodexIt == null) return;
            context.BlobUserSettings.SetVelvodexItConfiguration(context.ClientPreferences.VelvodexIt);
            // Each blob action writes the whole blob, which already includes the sections changed
            // by earlier actions in this request.
            context.PhoneClientFacade.SetUserConfigData(context.UserId, context.BlobUserSettings.GetBlob());
        }

        private void SetLoginDeviceSettings(ClientPreferencesContext context)
        {
            if (context.ClientPreferences.LoginDevice == null) return;
            LoginDeviceType loginDeviceType = 0;
            UserLoginDeviceSettings loginDeviceSettings = context.ClientPreferences.LoginDevice;
            // UseServerDefault takes precedence and the four device flags are then ignored;
            // otherwise they are OR-ed, e.g. IsVelvodexIt and IsSipDevice give COMClient|SIP, and
            // all false gives 0.
            if (loginDeviceSettings.UseServerDefault)
            {
                loginDeviceType = LoginDeviceType.LoginDeviceTypeDefault;
            }
            else
            {
                if (loginDeviceSettings.IsVelvodexIt) loginDeviceType |= LoginDeviceType.LoginDeviceTypeCOMClient;
                if (loginDeviceSettings.IsVelvodexPhone) loginDeviceType |= LoginDeviceType.LoginDeviceTypePhone;
                if (loginDeviceSettings.IsSipDevice) loginDeviceType |= LoginDeviceType.LoginDeviceTypeSIP;
                if (loginDeviceSettings.IsBasicClient) loginDeviceType |= LoginDeviceType.LoginDeviceTypeMobile;
            }
            // Only staged here; UpdateUser saves the record later in the action list.
            context.UserEntry.LoginDeviceType = loginDeviceType;
            context.UserHasChanges = true;
        }

        private void SetUserListsConfiguration(ClientPreferencesContext context)
        {
            if (context.ClientPreferences.UserLists == null) return;
            UserListsConfiguration userListsConfiguration = context.ClientPreferences.UserLists;
            // Splits the section: the partial list settings go into the blob, while the lengths
            // and the redial flag go on the user record saved by UpdateUser.
            context.BlobUserSettings.SetPartialUserListsConfiguration(userListsConfiguration);
            context.PhoneClientFacade.SetUserConfigData(context.UserId, context.BlobUserSettings.GetBlob());
            context.UserEntry.MaxPhoneCallListLen = userListsConfiguration.CallerListMaxLength;
            context.UserEntry.MaxRedialListLen = userListsConfiguration.RedialListMaxLength;
            // Written as 1 or 0, matching the non-zero test in GetUserListsConfiguration.
            context.UserEntry.bRedialImmediately = userListsConfiguration.RedialDialImmediately ? (short) 1 : (short) 0;
            context.UserHasChanges = true;
        }

        private void SetRecordingSettings(ClientPreferencesContext context)
        {
            if (context.ClientPreferences.ConversationRecording == null) return;

            context.BlobUserSettings.SetRecordingSettings(context.ClientPreferences.ConversationRecording);
            context.PhoneClientFacade.SetUserConfigData(context.UserId, context.BlobUserSettings.GetBlob());
        }

        private void SetSkinSettings(ClientPreferencesContext context)
        {
            if (context.ClientPreferences.Skins == null) return;
            // Permission checks run before the file check, so a caller without rights gets
            // SecurityException even for a missing skin name.
            PrepareToSetSkinSettings(context);
            // May replace an empty SelectedSkin with SystemDefault before the settings are stored.
            CheckIfSkinFileExists(context.ClientPreferences.Skins, context.UserId);

            context.BlobUserSettings.SetSkinSettings(context.ClientPreferences.Skins);
            context.PhoneClientFacade.SetUserConfigData(context.UserId, context.BlobUserSettings.GetBlob());
        }

        private void PrepareToSetSkinSettings(ClientPreferencesContext context)
        {
            // Permission flags are judged against what is currently stored, not against the
            // incoming request.
            SkinSettings deviceSkinSettings = context.BlobUserSettings.GetSkinSettings();
            bool isUserSelf = context.PhoneClientFacade.IsUserSelf(context.UserId);
            bool hasAdminRights = context.PhoneClientFacade.HasRole(BuildInRoles.UserAdminRW);

            // A caller who is neither the user nor holds UserAdminRW may not change skins at all.
            if (!isUserSelf && !hasAdminRights)
            {
                throw new SecurityException("Could not save Skins. Skin change is not allowed.");
            }

            bool skinChangeNotAllowed = !deviceSkinSettings.SkinChangeAllowed;
            // For an admin, the lock counts only if both the stored and the requested settings
            // disallow change; e.g. the user as admin with stored false and requested true gives
            // false, so no exception.
            if (hasAdminRights)
            {
                skinChangeNotAllowed = skinChangeNotAllowed && !context.ClientPreferences.Skins.SkinChangeAllowed;
            }

            // Only the user acting on themself is blocked by the lock; an admin editing another
            // user passes here.
            if (isUserSelf & skinChangeNotAllowed)
            {
                throw new SecurityException("Could not save Skins. Skin change is not allowed.");
            }

            // A user without admin rights cannot change their own permission flags, so the stored
            // values overwrite whatever was requested.
            if (isUserSelf && !hasAdminRights)
            {
                context.ClientPreferences.Skins.SkinChangeAllowed = deviceSkinSettings.SkinChangeAllowed;
                context.ClientPreferences.Skins.EditSkinModeAllowed = deviceSkinSettings.EditSkinModeAllowed;
            }
        }

        private void CheckIfSkinFileExists(SkinSettings skinSettings, int userId)
        {
            // A null or empty selection maps to the SystemDefault marker without a file lookup.
            if (string.IsNullOrEmpty(skinSettings.SelectedSkin))
            {
                skinSettings.SelectedSkin = SystemDefault;
                return;
            }

            // The selected name is passed as the name pattern and searched in user and global
            // scope; any match counts as existing.
            using (FileListPrimaryCollection targetSkin = libManager.GetFilesFacade().GetFileList(skinSettings.SelectedSkin,
                FileScope.User | FileScope.Global,
                PreDefinedFileCategory.Skins, userId,
                true))
            {
                if (targetSkin.Count == 0)
                {
                    throw new NotFoundException($"{skinSettings.SelectedSkin} was not found amongst skin files");
                }
            }
        }

        private void SetRingingSettings(ClientPreferencesContext context)
        {
            if (context.ClientPreferences.Ringing == null) return;
            context.BlobUserSettings.SetRingingSettings(context.ClientPreferences.Ringing);
            context.PhoneClientFacade.SetUserConfigData(context.UserId, context.BlobUserSettings.GetBlob());
        }

        private void UpdateUser(ClientPreferencesContext context)
        {
            // The record is saved only when the login device or user list action staged changes on
            // it.
            if (!context.UserHasChanges) return;
            context.PhoneClientFacade.UpdateUser(context.UserId, context.UserEntry);
        }

        public Stream GetSkinPreviewByFileId(Guid fileId, int userId, string fileName)
        {
            // An empty id selects the user's configured default skin, resolved through
            // GetDefaultSkinFileId.
            if (fileId == Guid.Empty)
            {
                fileId = GetDefaultSkinFileId(userId);
            }

            return libManager.GetFilesFacade().UnpackSkinFile(fileId, fileName);
        }
        #endregion


        #region Client Preferences - Ringtones

        public IEnumerable<SelectableFile> GetRingtones(int userId)
        {
            // Ringtone files are collapsed to one entry per display name, as with skins.
            var distinctFileNameDictionary = FileListPrimaryCollection.GetDestinctDisplayFileNames(filesDp
                .GetUserFilesByCategory(userId, PreDefinedFileCategory.RingTones));

            string routeUrl = DetermineRouteForVersion("user/ringtones");
            // Computed once and shared by every entry of the returned sequence.
            bool canDeleteFilesFromGlobalScope = libManager.GetPhoneClientFacade().CanDeleteFilesFromGlobalScope();
            return distinctFileNameDictionary
                .Select(pair => pair.CreateSelectableFile(userId, canDeleteFilesFromGlobalScope, UrlHelper, routeUrl));
        }

        public void SetRingingSoundsSettings(ClientPreferencesContext context)
        {
            // An empty list is treated like null, so ringing sounds cannot be cleared through this
            // call.
            if (context.ClientPreferences.RingingSounds == null || !context.ClientPreferences.RingingSounds.Any()) return;
            context.BlobUserSettings.SetRingingSounds(context.ClientPreferences.RingingSounds);
            context.PhoneClientFacade.SetUserConfigData(context.UserId, context.BlobUserSettings.GetBlob());
        }

        #endregion


        #region SelectableFilesDP

        public Guid UploadSelectableFile(SelectableFileInfo fileInfo, Stream fileContent,
            FileCategory fileCategory,
            bool mustOverwrite = false, int userId = 0)
        {
            FilesFacade filesFacade = libManager.GetFilesFacade();
            // The domain FileCategory is cast to the proxy category by numeric value; uploads use
            // user and global scope, and userId defaults to 0.
            return filesFacade.UploadSelectableFile(fileInfo, fileContent, (TorveRia.Proxies.Files.PreDefinedFileCategory)(fileCategory), mustOverwrite, userId, FileScope.User | FileScope.Global);
        }

        public void DeleteSkinFile(int userId, Guid fileId)
        {
            FilesFacade filesFacade = libManager.GetFilesFacade();
            // When the file is the selected skin, DeleteAndResetFileNeeded has already deleted it
            // and returns true, so returning here avoids a second delete.
            if (DeleteAndResetFileNeeded(userId, fileId, filesFacade))
            {
                return;
            }

            filesFacade.DeleteIpPbxFile(fileId);
        }

        private bool DeleteAndResetFileNeeded(int userId, Guid fileId, FilesFacade filesFacade)
        {
            bool deleteAndResetFileNeeded = false;
            PhoneClientFacade phoneClientFacade = libManager.GetPhoneClientFacade();
            // The entry is looked up in user scope only, and its name, not its id, is compared
            // case-insensitively with the stored selection.
            FileListEntry selectableFileListEntry = filesFacade.GetSelectableFileListEntry(fileId, FileScope.User);
            using (BlobUserSettings userSettings = phoneClientFacade.GetBlobUserSettings(userId))
            {
                SkinSettings userSkinSettings = userSettings.GetSkinSettings();
                deleteAndResetFileNeeded = selectableFileListEntry.Name.Equals(userSkinSettings.SelectedSkin, StringComparison.InvariantCultureIgnoreCase);
                if (deleteAndResetFileNeeded)
                {
                    // Checked before deleting, so a locked user gets SecurityException and the
                    // file remains.
                    CheckUserSelfForDeleteRights(phoneClientFacade.IsUserSelf(userId), userSkinSettings.SkinChangeAllowed);
                    filesFacade.DeleteIpPbxFile(fileId);
                    // Points the selection at SystemDefault and writes the blob, so it no longer
                    // names the deleted file.
                    ResetDeletedSelectedSkin(userSkinSettings, userSettings, phoneClientFacade, userId);
                }
            }

            return deleteAndResetFileNeeded;
        }

        private void CheckUserSelfForDeleteRights(bool isUserSelf, bool skinChangeAllowed)
        {
            // The same lock as in PrepareToSetSkinSettings, applied here regardless of admin
            // rights.
            if (isUserSelf && !skinChangeAllowed)
            {
                throw new SecurityException("Could not delete skin file. Skin change is not allowed.");
            }
        }

        private void ResetDeletedSelectedSkin(SkinSettings skinSettings, BlobUserSettings userSettings, PhoneClientFacade facade, int userId)
        {
            skinSettings.SelectedSkin = SystemDefault;
            userSettings.SetSkinSettings(skinSettings);
            facade.SetUserConfigData(userId, userSettings.GetBlob());
        }

        #endregion
    }
}
