/*
 * Manages global voicemail announcement files: it lists them as File objects with route links,
 * returns one file's bytes, uploads through the tenant files provider, and deletes by id. Deletion
 * first resolves the id to a global-scope entry and removes the stored file. It then clears
 * references that may now point nowhere: the global default voicemail file if that name is no
 * longer listed, and each non-system user's voicemail file when it matched the deleted name and
 * the user has no personal file with that name. A missing file, configuration entry or user ends
 * in NotFoundException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Parameters;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.UserDomain;
using TorveRia.Proxies.Admin;
using TorveRia.Proxies.Files;
using TorveRia.Proxies.GlobalConfig;
using TorveRia.Proxies.Users;
using TorroTia.Exceptions;
using File = IpPbx.Rest.Domain.TenantDomain.File;
using FileCategory = IpPbx.Rest.Domain.TenantDomain.FileCategory;
using FileScope = TorveRia.Proxies.Files.FileScope;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    internal class GlobalVoicemailsDP : DataProvider, IGlobalVoicemailsDP
    {
        /// <summary>
        /// Tenant-level data provider, used only to create the file on upload through its Files
        /// member.
        /// </summary>
        private readonly ITenantDataProvider dataProvider;

        public GlobalVoicemailsDP(DataProviderContext dpc, ITenantDataProvider dataProvider)
            : base(dpc)
        {
            this.dataProvider = dataProvider;
        }
        
        public void DeleteGlobalVoicemailFile(int tenantId, Guid fileId)
        {
            // Fetched before deletion because the name is needed afterwards to find references;
            // this lookup also rejects ids that are not global before anything is removed.
            var file = GetGlobalVoicemailFileListEntry(fileId);
            var fileFacade = libManager.GetFilesFacade();
            fileFacade.DeleteIpPbxFile(fileId);

            // Runs after DeleteIpPbxFile so that the lists queried inside no longer contain the
            // deleted file.
            ResetVoicemailFileAndDefaultVoicemailFile(file, fileFacade);
        }

        private void ResetVoicemailFileAndDefaultVoicemailFile(FileListEntry file, FilesFacade fileFacade)
        {
            ResetDefaultVoiceMailFileToEmptyString(fileFacade);
            ResetVoicemailFileToEmptyString(file.Name, fileFacade);
        }

        private void ResetDefaultVoiceMailFileToEmptyString(FilesFacade fileFacade)
        {
            var globalConfigEntry = this.libManager.GetGlobalConfigEntry();
            if (globalConfigEntry == null)
            {
                throw new NotFoundException("GlobalConfigEntry not found.");
            }

            // Clears the default whenever its name is absent from the global and group
            // announcement list, compared case-sensitively, whether or not it named the deleted
            // file.
            if (!this.GetGlobalVoicemailFileList(fileFacade).Cast<FileListEntry>()
                .Any(f => string.Equals(f.Name, globalConfigEntry.DefaultVoiceMailFile, StringComparison.CurrentCulture)))
            {
                globalConfigEntry.DefaultVoiceMailFile = string.Empty;
                globalConfigEntry.Update(true);
            }
        }

        private void ResetVoicemailFileToEmptyString(string voicemailFile, FilesFacade fileFacade)
        {
            // Every non-system user from the admin web view is checked, and each needs a separate
            // id lookup to get an entry that can be updated.
            foreach (UserWebInfo userWebInfo in GetUsers())
            {
                var user = GetUserEntry(userWebInfo.UserID);
                // Cleared only when the user's file matches the deleted name and the user-scope
                // announcement list for that user has no file of that name, so a user who keeps a
                // personal copy keeps the setting.
                if (string.Equals(user.VoiceMailFile, voicemailFile, StringComparison.CurrentCulture)
                    && !fileFacade.GetFileList(voicemailFile, FileScope.User, PreDefinedFileCategory.Announcements, userWebInfo.UserID)
                        .Cast<FileListEntry>()
                        .Any(file => string.Equals(file.Name, user.VoiceMailFile, StringComparison.CurrentCulture)))
                {
                    // The null marker is set, then the field is set to an empty string, and only
                    // then is the entry saved.
                    user.SetVoiceMailFileNull();
                    user.VoiceMailFile = string.Empty;
                    user.Update(true);
                }
            }
        }

        private UserEntry GetUserEntry(int userId)
        {
            var userEnum = this.libManager.GetUserEnum();
            // Filters the enumeration to one id; an empty result becomes NotFoundException,
            // otherwise the first match is returned.
            userEnum.ExecuteIDFilter(userId);
            if (userEnum.PrimaryCollection.Count == 0)
            {
                throw new NotFoundException("User not found.");
            }

            return userEnum.PrimaryCollection[0];
        }

        private IEnumerable<UserWebInfo> GetUsers()
        {
            var adminFacade = libManager.GetAdminFacade();
            // System users are excluded, so a delete never resets their voicemail file.
            var parameters = new UserViewParameters
            {
                IncludeSystemUsers = false
            };

            return adminFacade.GetUserWebAdminView(parameters).AsEnumerable();
        }

        private FileListEntry GetGlobalVoicemailFileListEntry(Guid fileId)
        {
            FileListEntry entry;
            var filesFacade = libManager.GetFilesFacade();
            try
            {
                entry = filesFacade.GetFileListEntryByFileID(fileId);
            }
            catch (SArgumentException)
            {
                throw new NotFoundException(string.Format("Global Voicemail File with id {0} not found", fileId));
            }

            // A null entry or any scope other than Global counts as not found, so only global
            // files can be deleted through this path.
            if (entry == null || entry.Scope != FileScope.Global)
            {
                throw new NotFoundException(string.Format("Global Voicemail File with id {0} not found", fileId));
            }

            return entry;
        }

        public DomainList<File> GetGlobalVoicemailFiles()
        {
            var filesFacade = libManager.GetFilesFacade();

            // Names are deduplicated before mapping, then wrapped as one page starting at 1 with
            // int.MaxValue as the page size so the whole list fits.
            return new DomainList<File>(FileListPrimaryCollection
                .GetDestinctDisplayFileNames(GetGlobalVoicemailFileList(filesFacade))
                .Select(ToFile), 1, int.MaxValue, DetermineRouteForVersion("tenant/files"), UrlHelper);
        }

        private FileListPrimaryCollection GetGlobalVoicemailFileList(FilesFacade fileFacade)
        {
            // Global plus group scope with user id 0, while deletion accepts only global entries,
            // so group files appear here but are rejected by DeleteGlobalVoicemailFile.
            return fileFacade.GetFileList("%", FileScope.Global | FileScope.Group, PreDefinedFileCategory.Announcements, 0);
        }

        public Tuple<FileListEntry, byte[]> GetGlobaVoicemailFileContent(int tenantId, Guid fileId)
        {
            var filesFacade = libManager.GetFilesFacade();
            try
            {
                var file = filesFacade.GetFileListEntryByFileID(fileId);
                var fileBuffer = filesFacade.GetIpPbxFileBuffer(file);
                return new Tuple<FileListEntry, byte[]>(file, fileBuffer);
            }
            catch (SArgumentException)
            {
                throw new NotFoundException(string.Format("Global Voicemail File with id {0} not found", fileId));
            }

        }

        public Guid UploadGlobalVoicemailFile(int tenantId, VoicemailFileInfo voicemailFileInfo, Stream fileContent, bool mustOverwrite)
        {
            // Category and scope are fixed to announcements and global, and only name, culture and
            // description come from the caller.
            var file = new File
            {
                Name = voicemailFileInfo.Name,
                Culture = voicemailFileInfo.Culture,
                Description = voicemailFileInfo.Description,
                Category = FileCategory.Announcements,
                Scope = TenantDomain.FileScope.Global,
            };

            return this.dataProvider.Files.CreateFile(file, fileContent, mustOverwrite);
        }

        private File ToFile(KeyValuePair<string, FileListEntry> pair)
        {
            return new File
            {
                Url = UrlHelper.Link(DetermineRouteForVersion("tenant/files"), new
                {
                    id = pair.Value.FileID
                }),
                Category = (FileCategory)Enum.Parse(typeof(FileCategory), pair.Value.Category),
                Description = pair.Value.Description,
                Id = pair.Value.FileID,
                Name = pair.Value.Name,
                Hidden = pair.Value.Hidden,
                Private = pair.Value.Private,
                Scope = (IpPbx.Rest.Domain.TenantDomain.FileScope)(pair.Value.Scope),
                SizeInBytes = pair.Value.FileSize,
                UserId = pair.Value.UserID,
                Culture = pair.Value.Culture,
            };
        }
    }
}
