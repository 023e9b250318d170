using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using IpPbx.Configuration.Model.Parameters;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    /// <summary>
    /// Contract for server wide mail, LDAP, voicemail, transcription, admin note and web extension
    /// settings.
    /// </summary>
    public interface IServerDP
    {
        /// <summary>
        /// Gets the current SMTP settings for this server.
        /// </summary>
        /// <returns>SMTP settings.</returns>
        SmtpSettings GetSmtpSettings();

        /// <summary>
        /// Sets a new SMTP configuration.
        /// </summary>
        /// <param name="smtpSettings">SMTP Settings.</param>
        void SetSmtpSettings(SmtpSettings smtpSettings);

        /// <summary>
        /// Sends a test mail with the given SMTP settings
        /// </summary>
        /// <param name="smtpSettings">The settings</param>
        /// <returns>True, if sends were successfull</returns>
        bool SendTestMailWithSmtpSettings(SmtpSettings smtpSettings);

        /// <summary>
        /// Fetches the LDAP configuration
        /// </summary>
        /// <returns> The LDAP Configuration </returns>
        LdapConfigurationInfo GetLdapConfigurationInfo();

        /// <summary>
        /// Gets the global voicemail settings.
        /// </summary>
        /// <returns></returns>
        VoiceMessageSettings GetVoiceMessageSettings();

        /// <summary>
        /// Sets the Global voicemail settings.
        /// </summary>
        /// <param name="settings">Voicemail settings</param>
        void SetVoiceMessageSettings(VoiceMessageSettings settings);

        /// <summary>
        /// Returns the transcription service info.
        /// </summary>
        /// <returns></returns>
        TranscriptionServiceInfo GetTranscriptionServiceInfo();

        /// <summary>
        /// Gets Admin notes
        /// </summary>
        DomainList<AdminNote> GetAdminNotes();

        /// <summary>
        /// Creates Admin note
        /// </summary>
        AdminNote CreateAdminNote(AdminNote note);

        /// <summary>
        /// Updates Admin note
        /// </summary>
        AdminNote PutAdminNote(AdminNote note);

        /// <summary>
        /// Deletes Admin note
        /// </summary>
        AdminNote DeleteAdminNote(int id);

        /// <summary>
        /// Gets list of web extensions.
        /// </summary>
        /// <returns></returns>
        DomainList<WebExtensionDto> GetWebExtensions();

        /// <summary>
        /// Gets web extension data.
        /// </summary>
        /// <param name="webExtensionId"></param>
        /// <returns></returns>
        WebExtensionFullDto GetWebExtension(int webExtensionId);

        /// <summary>
        /// Gets web extension contents.
        /// </summary>
        /// <param name="webExtensionId"></param>
        /// <returns></returns>
        string GetWebExtensionContent(int webExtensionId);

        /// <summary>
        /// Sets web extension contents.
        /// </summary>
        /// <param name="webExtensionId"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        bool PutWebExtensionContent(int webExtensionId, string content);

        /// <summary>
        /// Creates web extension.
        /// </summary>
        /// <param name="webExtensionDto"></param>
        /// <returns></returns>
        WebExtensionDto AddWebExtension(WebExtensionDto webExtensionDto);

        /// <summary>
        /// Updates web extension.
        /// </summary>
        /// <param name="webExtensionDto"></param>
        /// <returns></returns>
        WebExtensionDto PutWebExtension(WebExtensionDto webExtensionDto);

        /// <summary>
        /// Deletes web extension.
        /// </summary>
        /// <param name="webExtensionId"></param>
        /// <returns></returns>
        WebExtensionDto DeleteWebExtension(int webExtensionId);

        /// <summary>
        /// Updates web extension assignment.
        /// </summary>
        /// <param name="assignmentsDto"></param>
        /// <returns></returns>
        WebExtensionAssignmentsDto PutWebExtensionAssignments(WebExtensionAssignmentsDto assignmentsDto);

        /// <summary>
        /// Gets web extension user assignments.
        /// </summary>
        /// <returns></returns>
        DomainList<WebExtensionUserAssignment> GetWebExtensionUserAssignments();
    }
}
