/*
 * Extends the selectable-file upload contract with voicemail operations for a user: announcement
 * settings, deleting user or group voicemail files, remote inquiry PIN checks and listing active
 * devices.
 */
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;
using System;
using System.IO;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    public interface IVoicemailDP : ISelectableFileDP
    {
        void SetVoicemailSettings(int userId, VoicemailAnnouncementSettings settings);

        /// <summary>
        /// Gets sound settings for system scope, Group and User
        /// </summary>
        /// <param name="userId">Required field</param>
        /// <returns></returns>
        VoicemailAnnouncementSettings GetVoicemailAnnouncements(int userId);

        void DeleteUserVoicemailFile(int userId, Guid fileId);

        /// <summary>
        /// User files are deleted by user id and group files by group id, and both identify the
        /// file by Guid.
        /// </summary>
        void DeleteGroupVoicemailFile(int groupId, Guid fileId);

        bool IsRemoteInquiryPinValid(int userId, string pin);

        System.Collections.Generic.ICollection<IpPbx.Configuration.Model.Info.UserDeviceInfo> GetActiveDevices(int userId);

        /// <summary>
        /// Takes the same parameters as the inherited upload plus groupId, which defaults to 0 like
        /// userId, and returns a Guid.
        /// </summary>
        Guid UploadSelectableFileWithGroupId(
            SelectableFileInfo fileInfo,
            Stream fileContent,
            FileCategory fileCategory,
            bool mustOverwrite = false,
            int userId = 0,
            int groupId = 0);
    }
}
