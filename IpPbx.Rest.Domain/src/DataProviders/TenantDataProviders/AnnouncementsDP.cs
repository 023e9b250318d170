/*
 * Reads and writes the hold-music file and volume and the default announcement file, all kept on
 * the single global configuration entry from libManager. Each getter pairs the current setting
 * with the distinct names of hold-music or announcement files across global, user and group scope.
 * Each setter checks a changed file name against that same list and throws NotFoundException if
 * the name is absent. It then saves the entry with Update(true).
 */
using System.Linq;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.TenantDomain;
using TorveRia.Proxies.Files;
using FileScope = TorveRia.Proxies.Files.FileScope;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    internal class AnnouncementsDP : DataProvider, IAnnouncementsDP
    {
        /// <summary>
        /// Combined scope flags, so every file lookup here covers global, user and group files in
        /// one query.
        /// </summary>
        private const FileScope tenantMediaFileScope = FileScope.Global | FileScope.User | FileScope.Group;

        public AnnouncementsDP(DataProviderContext dpc)
            : base(dpc)
        {
        }

        public MediaOnHoldSettings GetMediaOnHoldSettings(int tenantId)
        {
            var filesFacade = this.libManager.GetFilesFacade();
            var globalConfigEntry = this.libManager.GetGlobalConfigEntry();
            // Distinct keeps each name once even when several listed entries share it, so Files
            // holds only unique names.
            var fileList = filesFacade.GetFileList("%", tenantMediaFileScope, PreDefinedFileCategory.HoldMusic, 0);
            return new MediaOnHoldSettings
            {
                FileToUse = globalConfigEntry.HoldMusicFile,
                Volume = globalConfigEntry.HoldmusicVolume,
                Files = fileList.Cast<FileListEntry>().Select(f => f.Name).Distinct().ToList()
            };
        }

        public void SetMediaOnHoldSettings(int tenantId, MediaOnHoldSettings settings)
        {
            var globalConfigEntry = this.libManager.GetGlobalConfigEntry();
            var filesFacade = this.libManager.GetFilesFacade();
            // The file list is queried only when the name changes, so resubmitting the current
            // file needs no lookup and succeeds even if that file is no longer listed.
            if (globalConfigEntry.HoldMusicFile != settings.FileToUse)
            {
                var fileExists = filesFacade.GetFileList("%", tenantMediaFileScope, PreDefinedFileCategory.HoldMusic, 0)
                    .Cast<FileListEntry>()
                    .Any(f => f.Name == settings.FileToUse);
                if (!fileExists)
                {
                    throw new NotFoundException(string.Format("File {0} not found.", settings.FileToUse));
                }

                globalConfigEntry.HoldMusicFile = settings.FileToUse;
            }

            if (globalConfigEntry.HoldmusicVolume != settings.Volume)
            {
                // Narrowed to short for the configuration field, and assigned only when it differs
                // from the stored volume.
                globalConfigEntry.HoldmusicVolume = (short)settings.Volume;
            }

            // Runs on every call, even when neither the file nor the volume changed.
            globalConfigEntry.Update(true);
        }

        public DefaultAnnouncementSettings GetDefaultAnnouncementSettings(int tenantId)
        {
            var globalConfigEntry = this.libManager.GetGlobalConfigEntry();
            var filesFacade = this.libManager.GetFilesFacade();
            filesFacade.GetCurrentUserID();
            var fileList = filesFacade.GetFileList("%", tenantMediaFileScope, PreDefinedFileCategory.Announcements, 0);
            return new DefaultAnnouncementSettings
            {
                FileToUse = globalConfigEntry.DefaultVoiceMailFile,
                Files = fileList.Cast<FileListEntry>().Select(f => f.Name).Distinct().ToList()
            };
        }

        public void SetDefaultAnnouncementSettings(int tenantId, DefaultAnnouncementSettings settings)
        {
            var globalConfigEntry = this.libManager.GetGlobalConfigEntry();
            var filesFacade = this.libManager.GetFilesFacade();
            filesFacade.GetCurrentUserID();
            // The literal "none", in any letter case under the current culture, clears the default
            // file instead of naming one and skips the existence check.
            if (string.Equals(settings.FileToUse, "none", System.StringComparison.CurrentCultureIgnoreCase))
            {
                globalConfigEntry.SetDefaultVoiceMailFileNull();
            }
            else
            {
                // An unchanged name returns early, so Update is not called here, unlike the
                // hold-music setter.
                if (globalConfigEntry.DefaultVoiceMailFile == settings.FileToUse)
                {
                    return;
                }

                var fileExists = filesFacade.GetFileList("%", tenantMediaFileScope, PreDefinedFileCategory.Announcements, 0)
                    .Cast<FileListEntry>()
                    .Any(f => f.Name == settings.FileToUse);

                if (!fileExists)
                {
                    throw new NotFoundException(string.Format("File {0} not found.", settings.FileToUse));
                }

                globalConfigEntry.DefaultVoiceMailFile = settings.FileToUse;
            }

            globalConfigEntry.Update(true);
        }
    }
}
