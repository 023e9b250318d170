/*
 * Reads and writes a user's voicemail settings through the phone client facade, and uploads and
 * deletes announcement files. Announcement files are shown to clients by display name and stored
 * by file name, so both directions translate through the user's announcement file table. Saving
 * writes the user entry first, then the remote inquiry settings, then the voice transcription flag
 * in the forwarding configuration. Deleting a file also clears a user's or a group's announcement
 * when it points to the deleted file.
 */
using IpPbx.Configuration.Model.Entities;
using IpPbx.Rest.Domain.DataProviders.TenantDataProviders;
using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.Helpers;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;
using TorveRia.Proxies.Files;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TorveRia.Proxies.PhoneClient;
using TorveRia.WSPhoneClientFacade;
using RecordingCodec = IpPbx.Rest.Domain.TenantDomain.RecordingCodec;
using VoiceMessageQuotaHandling = IpPbx.Rest.Domain.TenantDomain.VoiceMessageQuotaHandling;
using RemoteInquiryConfiguration = IpPbx.Web.Model.RemoteInquiryConfiguration;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    internal class VoicemailDP : DataProvider, IVoicemailDP, ISelectableFileDP
    {
        /// <summary>
        /// A helper files provider built on the same context and used for file table lookups and
        /// deletions.
        /// </summary>
        private readonly FilesDP filesDp;

        public VoicemailDP(DataProviderContext dpc) : base(dpc)
        {
            filesDp = new FilesDP(dpc);
        }

        /// <summary>
        /// The incoming settings object is changed in place: the announcement display name is
        /// replaced by the stored file name before the user entry is built. An unknown display name
        /// throws NotFoundException before anything is written.
        /// </summary>
        public void SetVoicemailSettings(int userId, VoicemailAnnouncementSettings settings)
        {
            var facade = libManager.GetPhoneClientFacade();

            var fileTable = filesDp.GetUserFilesByCategory(userId, PreDefinedFileCategory.Announcements);
            var displayNameFileMapping = FileListPrimaryCollection.GetDestinctDisplayFileNames(fileTable);

            if (!string.IsNullOrEmpty(settings.CurrentAnnouncementFile))
            {
                FileListEntry fileListEntry;
                if (!displayNameFileMapping.TryGetValue(settings.CurrentAnnouncementFile, out fileListEntry))
                {
                    throw new NotFoundException($"{settings.CurrentAnnouncementFile} was not found amongst the voicemail announcement files");
                }

                settings.CurrentAnnouncementFile = fileListEntry.Name;
            }

            var entryToUpdate = new UserEntry
            {
                MaxVoiceMailRecLen = settings.MaxVoicemailLength
            };

            // A null or empty email is stored as an empty string, never left unset.
            if (!string.IsNullOrEmpty(settings.VoicemailEmailAddress))
            {
                entryToUpdate.EMailAddress = settings.VoicemailEmailAddress;
            }
            else
            {
                entryToUpdate.EMailAddress = "";
            }

            if (string.IsNullOrEmpty(settings.CurrentAnnouncementFile))
            {
                entryToUpdate.SetVoiceMailFileNull();
                entryToUpdate.VoiceMailFile = string.Empty; // Make sure it's actually updateable
            }
            else
            {
                entryToUpdate.VoiceMailFile = settings.CurrentAnnouncementFile;
            }
            
            // Codec and quota handling are cast by numeric value, so the domain and proxy enums
            // must keep the same underlying numbers.
            entryToUpdate.RecordingCodec = (TorveRia.Proxies.PhoneClient.RecordingCodec)(settings.RecordingCodec);
            entryToUpdate.VoiceMessageQuotaHandling = (TorveRia.Proxies.PhoneClient.VoiceMessageQuotaHandling)(settings.VoiceMessageQuotaHandling);

            // The user entry is written before the remote inquiry and forwarding calls; each of
            // the three is a separate facade call.
            facade.UpdateUser(userId, entryToUpdate);

            SetRemoteInquiryConfiguration(userId, settings, facade);
            SetForwardingConfiguration(userId, settings, facade);
        }

        /// <summary>
        /// Builds the settings from three facade reads: the remote inquiry configuration, the
        /// configuration view and the forwarding configuration. One selectable file is offered for
        /// each distinct display name in the announcement table.
        /// </summary>
        public VoicemailAnnouncementSettings GetVoicemailAnnouncements(int userId)
        {
            var facade = libManager.GetPhoneClientFacade();

            RemoteInquiryConfiguration remoteInquiryConfig = facade.GetRemoteInquiryConfiguration(userId);
            PhoneClientViewEntry currentEntry = facade.GetPhoneClientConfigurationView(userId);
            var forwardingConfig = facade.GetForwardingConfiguration(userId);

            FileListPrimaryCollection fileTable = filesDp.GetUserFilesByCategory(userId, PreDefinedFileCategory.Announcements);
            Dictionary<String, FileListEntry> displayFilenameMapping = FileListPrimaryCollection.GetDestinctDisplayFileNames(fileTable);
            var routeUrl = DetermineRouteForVersion("user/voicemail/file");
            
            var canDeleteFilesFromGlobalScope = facade.CanDeleteFilesFromGlobalScope();

            var availableFiles = displayFilenameMapping.Select(pair => pair.CreateSelectableFile(userId, canDeleteFilesFromGlobalScope, UrlHelper, routeUrl));

            // The stored announcement value is looked up by display name; if a matching entry with
            // a name is found, its Name replaces the value, and otherwise the stored value is
            // returned unchanged.
            FileListEntry voicemailFileInfo = FileListPrimaryCollection.GetFileListEntryByDisplayName(fileTable, currentEntry.VoiceMailFile);

            if (voicemailFileInfo != null && !voicemailFileInfo.IsNameNull)
            {
                currentEntry.VoiceMailFile = voicemailFileInfo.Name;
            }

            var installationType = libManager.GetInstallationType();
            var settings = new VoicemailAnnouncementSettings
            {
                MaxVoicemailLength = currentEntry.MaxVoiceMailRecLen,
                VoicemailEmailAddress = currentEntry.EMailAddress,
                HasRemoteInquiryPin = !string.IsNullOrEmpty(remoteInquiryConfig.PIN),
                UseRemoteInquiry = remoteInquiryConfig.Enabled ?? false,
                UsePin = remoteInquiryConfig.UsePIN ?? false,
                AvailableAnnouncementFiles = availableFiles,
                CurrentAnnouncementFile = currentEntry.VoiceMailFile,
                RecordingCodec = (RecordingCodec) currentEntry.RecordingCodec,
                VoiceMessageQuotaHandling = (VoiceMessageQuotaHandling) currentEntry.VoiceMessageQuotaHandling,
                RemoteInquiryMailFolder = null,
                RemoteInquiryMailServer = null,
                RemoteInquiryUseSsl = false,
                RemoteInquiryUseEmail = false,
                HasRemoteInquiryPassword = false,
                RemoteInquiryUserAccount = null,
                VoiceTranscriptionEnabled = (IpPbx.Configuration.Model.Entities.VoiceTranscriptionEnabled)(forwardingConfig.VoiceTranscriptionEnabled),
                ServerDefaultVoiceTranscriptionEnabled = (installationType == InstallationType.CloudLicensed || installationType == InstallationType.VelvodexOn)
                    ? (DefaultVoiceTranscriptionEnabled)forwardingConfig.ServerDefaultVoiceTranscriptionEnabled
                    : DefaultVoiceTranscriptionEnabled.NotAllowed
            };
            return settings;
        }

        /// <summary>
        /// Uploads in user scope; the category is cast by numeric value to the proxy's file
        /// category.
        /// </summary>
        public Guid UploadSelectableFile(SelectableFileInfo fileInfo, Stream fileContent, FileCategory fileCategory, bool mustOverwrite = false, int userId = 0)
        {
           return libManager.GetFilesFacade().UploadSelectableFile(fileInfo, fileContent, (TorveRia.Proxies.Files.PreDefinedFileCategory)(fileCategory), mustOverwrite, userId, TorveRia.Proxies.Files.FileScope.User);
        }

        /// <summary>
        /// Same as the user upload, except that the file is stored in group scope under the given
        /// groupId.
        /// </summary>
        public Guid UploadSelectableFileWithGroupId(SelectableFileInfo fileInfo, Stream fileContent, FileCategory fileCategory, bool mustOverwrite = false, int userId = 0, int groupId = 0)
        {
            return libManager.GetFilesFacade().UploadSelectableFileWithGroupId(fileInfo, fileContent, (TorveRia.Proxies.Files.PreDefinedFileCategory)(fileCategory),
                mustOverwrite, userId, TorveRia.Proxies.Files.FileScope.Group, groupId);
        }
        
        /// <summary>
        /// The file may be deleted from user or global scope; if the user's current announcement
        /// has the deleted file's name, it is reset afterwards.
        /// </summary>
        public void DeleteUserVoicemailFile(int userId, Guid fileId)
        {
            var deletedFileName = filesDp.DeleteFile(fileId, TenantDomain.FileScope.User | TenantDomain.FileScope.Global);

            ResetUserVoicemailFileToEmptyString(userId, deletedFileName);
        }
        /// <summary>
        /// After the delete, the group's announcement file is cleared if it named the deleted file.
        /// </summary>
        public void DeleteGroupVoicemailFile(int groupId, Guid fileId)
        {
            // Group deletion also accepts global (tenant) scoped files, unlike the user variant.
            var deletedFileName = filesDp.DeleteFile(fileId, TenantDomain.FileScope.Group | TenantDomain.FileScope.Global);

            ResetGroupVoicemailFileToEmptyString(groupId, deletedFileName);
        }

        /// <summary>
        /// The comparison is case-sensitive and uses the current culture. Only a matching entry is
        /// reset and written, but the user enumeration is cleared in every case.
        /// </summary>
        private void ResetUserVoicemailFileToEmptyString(int userId, string removedFileName)
        {
            var userEnum = libManager.GetUserEnum();
            var userEntry = userEnum.GetUserEntry(userId, true);

            if (String.Equals(userEntry.VoiceMailFile, removedFileName, StringComparison.CurrentCulture))
            {
                userEntry.SetVoiceMailFileNull();
                userEntry.VoiceMailFile = string.Empty; // Make sure it's actually updateable
                userEntry.Update(true);
            }

            userEnum.Clear();
        }

        /// <summary>
        /// Unlike the user variant, only the null marker is set, with no empty-string value, and no
        /// enumeration is cleared afterwards.
        /// </summary>
        private void ResetGroupVoicemailFileToEmptyString(int groupId, string removedFileName)
        {
            var groupEntry = libManager.GetGroupEnum().GetGroupEntry(groupId, true);

            if (String.Equals(groupEntry.AnnouncementFile, removedFileName, StringComparison.CurrentCulture))
            {
                groupEntry.SetAnnouncementFileNull();
                groupEntry.Update(true);
            }
        }

        public System.Collections.Generic.ICollection<IpPbx.Configuration.Model.Info.UserDeviceInfo> GetActiveDevices(int userId)
        {
            return AdminFacade.GetActiveUserDevices(userId);
        }

        /// <summary>
        /// The userId argument is not used; the result depends only on the PIN text and the
        /// validator's rules.
        /// </summary>
        public bool IsRemoteInquiryPinValid(int userId, string pin)
        {
            var validator = new RemoteInquiryPinValidator();
            return validator.IsPinValid(pin);
        }

        /// <summary>
        /// When the settings say there is no PIN, only the enabled flag is written, with PIN use
        /// off. Otherwise a non-empty new PIN replaces the stored one, and an empty new PIN keeps
        /// the stored PIN.
        /// </summary>
        private void SetRemoteInquiryConfiguration(int userId, VoicemailAnnouncementSettings settings, PhoneClientFacade phoneClientFacade)
        {
            if (!settings.HasRemoteInquiryPin)
            {
                phoneClientFacade.SetRemoteInquiryConfiguration(userId, settings.UseRemoteInquiry, false);
                return;
            }

            var remoteInquiryConfig = phoneClientFacade.GetRemoteInquiryConfiguration(userId);
            // This works out as: true if a new PIN is given, otherwise true only if a PIN is
            // already stored. For example, with an empty new PIN and no stored PIN, it is false
            // and the stored (empty) value is sent.
            var pinConfigurationExists = !string.IsNullOrEmpty(settings.RemoteInquiryPin) ? !string.IsNullOrEmpty(settings.RemoteInquiryPin) : !string.IsNullOrEmpty(remoteInquiryConfig.PIN);
            var pinConfigurationValue = !string.IsNullOrEmpty(settings.RemoteInquiryPin) ? settings.RemoteInquiryPin : remoteInquiryConfig.PIN;
            phoneClientFacade.SetRemoteInquiryConfiguration(userId, settings.UseRemoteInquiry, pinConfigurationExists, pinConfigurationValue);
        }

        /// <summary>
        /// This reads, changes and writes back the forwarding configuration, so every forwarding
        /// field except voice transcription is written back as it was read; the flag is cast by
        /// numeric value.
        /// </summary>
        private static void SetForwardingConfiguration(int userId, VoicemailAnnouncementSettings settings, PhoneClientFacade phoneClientFacade)
        {
            var forwardingConfiguration = phoneClientFacade.GetForwardingConfiguration(userId);
            forwardingConfiguration.VoiceTranscriptionEnabled = (IpPbx.Web.Model.VoiceTranscriptionEnabled)(settings.VoiceTranscriptionEnabled);
            phoneClientFacade.PutForwardingConfiguration(userId, forwardingConfiguration);
        }
    }
}
