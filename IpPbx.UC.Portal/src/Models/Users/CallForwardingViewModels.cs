namespace IpPbx.UC.Portal.Models.Users
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
    using IpPbx.UC.Portal.Models.Shared;

    /// <summary>
    /// One forwarding of the user (unconditional, on no reply, on busy): its state, target and
    /// timeout.
    /// </summary>
    public class ForwardingViewModel
    {
        public string State { get; set; }

        public string Number { get; set; }

        public int? Timeout { get; set; }
    }

    /// <summary>
    /// The tabs of the voicemail settings.
    /// </summary>
    public static class VoicemailTabs
    {
        public const string StandardVoicemail = "StandardVoicemail";

        public const string RemoteInquiry = "RemoteInquiry";
    }

    /// <summary>
    /// The user's voicemail: announcement, recording length and the remote inquiry of messages.
    /// </summary>
    public class VoicemailSettingsViewModel
    {
        public string SelectedTab { get; set; }

        public int MaxVoicemailLength { get; set; }

        public bool RecordVoicemailEnabled { get; set; }

        [EmailAddress]
        public string VoicemailEmailAddress { get; set; }

        public bool AnnouncementEnabled { get; set; }

        /// <summary>The id of the chosen announcement file (its name when sent to the server).</summary>
        public string CurrentAnnouncementFile { get; set; }

        public List<SelectableFile> AnnouncementsFilenameList { get; set; } = new List<SelectableFile>();

        public bool UseRemoteInquiry { get; set; }

        public bool UsePin { get; set; }

        public string RemoteInquiryPin { get; set; }

        public bool HasRemoteInquiryPin { get; set; }

        public string RemoteInquiryMailServer { get; set; }

        public string RemoteInquiryUserAccount { get; set; }

        [DataType(DataType.Password)]
        public string RemoteInquiryPassword { get; set; }

        [DataType(DataType.Password)]
        public string RemoteInquiryPasswordConfirmation { get; set; }

        public bool HasRemoteInquiryPassword { get; set; }

        public string RemoteInquiryMailFolder { get; set; }

        public bool RemoteInquiryUseSsl { get; set; }

        public bool RemoteInquiryUseEmail { get; set; }

        public string RecordingCodec { get; set; }

        /// <summary>Remote inquiry by e-mail needs the server, account and a password (new or kept).</summary>
        public bool AreRemoteInquiryCredentialsMissing =>
            RemoteInquiryUseEmail && (string.IsNullOrEmpty(RemoteInquiryMailServer) || string.IsNullOrEmpty(RemoteInquiryUserAccount)
                || (string.IsNullOrEmpty(RemoteInquiryPassword) && !HasRemoteInquiryPassword));

        public ActionInfo SaveVoicemailAction { get; set; }

        public ActionInfo UploadVoicemailAction { get; set; }

        public ActionInfo GetAnnouncementContentAction { get; set; }

        public ActionInfo RemoveAnnouncementAction { get; set; }
    }

    /// <summary>
    /// A voicemail announcement file and whose it is (user, tenant or system).
    /// </summary>
    public class VoicemailFileViewModel
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public bool CanDelete { get; set; }

        public string FileScope { get; set; }
    }

    /// <summary>
    /// The owners of voicemail files as the page shows them.
    /// </summary>
    public static class VoicemailFileScopes
    {
        public const string User = "User";

        public const string Tenant = "Tenant";

        public const string System = "System";

        /// <summary>The server's scope name, as one of these (unknown names as they are).</summary>
        public static string FromFileScope(string fileScope)
        {
            switch ((fileScope ?? string.Empty).ToLowerInvariant())
            {
                case "user": return User;
                case "tenant": return Tenant;
                case "system": return System;
                default: return fileScope;
            }
        }
    }
}
