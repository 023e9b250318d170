/*
 * Manages audio files of global scope for the tenant. It lists global and system-default files as
 * selectable entries with links, returns a file's content, uploads new global files through the
 * tenant data provider, and deletes files. Deleting an announcement also clears voicemail settings
 * that would otherwise point at the deleted name. The default in the global config and each
 * non-system user's own voicemail file are both checked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Parameters;
using IpPbx.Rest.Domain.DataProviders.UserDataProviders;
using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;

using TorveRia.Proxies.Files;
using TorveRia.Proxies.GlobalConfig;
using TorveRia.Proxies.Users;

using FileScope = TorveRia.Proxies.Files.FileScope;
using Tuple = System.Tuple;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    internal class GlobalAudioFilesDP : DataProvider, IGlobalAudioFilesDP, ISelectableFileDP
    {
        /// <summary>
        /// Tenant-level provider used only by UploadSelectableFile, which hands file creation to
        /// its Files member.
        /// </summary>
        private readonly ITenantDataProvider dataProvider;

        public GlobalAudioFilesDP(DataProviderContext dpc, ITenantDataProvider dataProvider)
            : base(dpc)
        {
            this.dataProvider = dataProvider;
        }

        public void DeleteGlobalAudioFile(Guid fileId)
        {
            FilesFacade fileFacade = libManager.GetFilesFacade();
            // The entry is read before deletion because its category and name are still needed
            // after the file is gone.
            FileListEntry file = fileFacade.GetSelectableFileListEntry(fileId, FileScope.Global);

            // Deleting first matters: the cleanup below re-lists announcements, and the deleted
            // file must no longer be in that list for a reference to it to count as dangling.
            fileFacade.DeleteIpPbxFile(fileId);

            // The stored category text is matched against the enum name ignoring case; files of
            // other categories need no voicemail cleanup.
            if (file.Category.Equals(FileCategory.Announcements.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                ResetVoicemailFileAndDefaultVoicemailFile(file, fileFacade);
            }
        }

        private void ResetVoicemailFileAndDefaultVoicemailFile(FileListEntry file, FilesFacade fileFacade)
        {
            ResetDefaultVoiceMailFileToEmptyString(fileFacade);
            ResetVoicemailFileToEmptyString(file.Name, fileFacade);
        }

        /// <summary>
        /// Throws NotFoundException when no global config exists. Otherwise the default is cleared
        /// whenever its name is absent from the remaining global and system-default announcements,
        /// whatever file it named.
        /// </summary>
        private void ResetDefaultVoiceMailFileToEmptyString(FilesFacade fileFacade)
        {
            GlobalConfigEntry globalConfigEntry = libManager.GetGlobalConfigEntry();

            if (globalConfigEntry == null)
            {
                throw new NotFoundException("GlobalConfigEntry not found.");
            }

            // The comparison uses the current culture and is case-sensitive, so names differing
            // only in case do not match.
            if (!GetGlobalAudioFileList(fileFacade, PreDefinedFileCategory.Announcements).Cast<FileListEntry>()
                    .Any(f => string.Equals(f.Name, globalConfigEntry.DefaultVoiceMailFile, StringComparison.CurrentCulture)))
            {
                globalConfigEntry.DefaultVoiceMailFile = string.Empty;
                globalConfigEntry.Update(true);
            }
        }

        /// <summary>
        /// Resets the voicemail file of each non-system user whose setting equals the deleted name,
        /// unless that user still has a user-scope announcement of that name. A user's own file
        /// with the same name keeps the setting intact.
        /// </summary>
        private void ResetVoicemailFileToEmptyString(string voicemailFile, FilesFacade fileFacade)
        {
            var userEnum = libManager.GetUserEnum();
            var userIds = GetUsers().Select(u => u.UserID).ToList();

            foreach (int userId in userIds)
            {
                // Each user is loaded individually by the ID taken from the admin view, so every
                // change is saved per user.
                var user = userEnum.GetUserEntry(userId, true);

                if (string.Equals(user.VoiceMailFile, voicemailFile, StringComparison.CurrentCulture) &&
                    !fileFacade.GetFileList(voicemailFile, FileScope.User, PreDefinedFileCategory.Announcements, userId).Cast<FileListEntry>()
                            .Any(file => string.Equals(file.Name, user.VoiceMailFile, StringComparison.CurrentCulture)))
                {
                    user.SetVoiceMailFileNull();
                    user.VoiceMailFile = string.Empty;
                    user.Update(true);
                }
            }

            userEnum.Clear();
        }

        private IEnumerable<UserWebInfo> GetUsers()
        {
            // System users are left out; the total count returned by the view is discarded.
            var userSearchParam = new UserViewParameters { IncludeSystemUsers = false };
            return AdminFacade.GetUserWebAdminView(userSearchParam, out _);
        }

        #region AudioFiles

        /// <summary>
        /// Duplicate display names are collapsed by GetDestinctDisplayFileNames before mapping.
        /// Each remaining entry gets a link on the tenant/files route keyed by its file ID. Only
        /// global-scope entries are marked deletable; system-default ones are listed but cannot be
        /// deleted.
        /// </summary>
        public IEnumerable<SelectableFile> GetGlobalAudioFiles(PreDefinedFileCategory fileCategory)
        {
            var fileFacade = libManager.GetFilesFacade();

            return FileListPrimaryCollection.GetDestinctDisplayFileNames(GetGlobalAudioFileList(fileFacade, fileCategory)).Select(
                pair => new SelectableFile
                {
                    Url = UrlHelper.Link(DetermineRouteForVersion("tenant/files"), new { fileId = pair.Value.FileID }),
                    Id = pair.Value.FileID,
                    Name = pair.Value.Name,
                    CanDelete = pair.Value.Scope == FileScope.Global,
                    FileScope = pair.Value.Scope
                });
        }

        private FileListPrimaryCollection GetGlobalAudioFileList(FilesFacade fileFacade, PreDefinedFileCategory fileCategory)
        {
            // The two scope flags are OR-ed so one call returns both global and system-default
            // files, with "%" as the name filter and user ID 0.
            return fileFacade.GetFileList("%", FileScope.Global | FileScope.SystemDefault, fileCategory, 0);
        }

        /// <summary>
        /// An SArgumentException from either the lookup or the buffer read is turned into
        /// NotFoundException; other exceptions pass through unchanged.
        /// </summary>
        public Tuple<FileListEntry, byte[]> GetGlobaAudioFileContent(Guid fileId)
        {
            FilesFacade fileFacade = libManager.GetFilesFacade();
            try
            {
                FileListEntry file = fileFacade.GetFileListEntryByFileID(fileId);
                byte[] fileContent = fileFacade.GetIpPbxFileBuffer(file);

                return new Tuple<FileListEntry, byte[]>(file, fileContent);
            }
            catch (TorroTia.Exceptions.SArgumentException)
            {
                throw new NotFoundException($"Global Audio File with id {fileId} not found");
            }
        }

        public Guid UploadSelectableFile(SelectableFileInfo fileInfo, Stream fileContent, FileCategory fileCategory, bool mustOverwrite = false, int userId = 0)
        {
            // The file is always created with global scope and an empty description; name and
            // culture come from the caller's info.
            var file = new TenantDomain.File
            {
                Name = fileInfo.Name,
                Culture = fileInfo.Culture,
                Description = string.Empty,
                Category = fileCategory,
                Scope = TenantDomain.FileScope.Global
            };

            // The new file's ID comes from CreateFile, and mustOverwrite is passed through as
            // given.
            return dataProvider.Files.CreateFile(file, fileContent, mustOverwrite);
        }

        #endregion
    }
}
