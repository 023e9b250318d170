/*
 * Maps tenant server settings between REST DTOs and the admin facade or global configuration: mail
 * server settings, test mail, voice message retention and quotas, LDAP and transcription info,
 * admin notes and web extensions. Writes read the current model first, change only the fields that
 * matter for the chosen mode or request, and store the whole model back. The stored SMTP password
 * is never returned; a fixed mask stands in for it on read and is recognised on write. List
 * results are wrapped as a single-page DomainList.
 */
using IpPbx.Configuration.Model;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Domain.TenantDomain;
using System;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    internal class ServerDP : DataProvider, IServerDP
    {
        /// <summary>
        /// Mask returned in place of a stored SMTP password and compared against the incoming
        /// password in SetSmtpSettings.
        /// </summary>
        private static string _asterix = "********";

        public ServerDP(DataProviderContext dpc) : base(dpc) { }

        public SmtpSettings GetSmtpSettings()
        {
            var model = libManager.GetAdminFacade().GetMailServerConfiguration();

            // MailMode is cast between the two enums by underlying value, so both enums must keep
            // matching numbers. SmtpPassword is null when no password is stored.
            var smtpSettings = new SmtpSettings
            {
                MailMode = (TenantDomain.MailMode)model.MailMode,
                SmtpPassword = model.SmtpPasswordSet ? _asterix : null,
                SmtpPort = model.SmtpPort,
                SmtpServer = model.SmtpServer,
                SmtpUser = model.SmtpUserName,
                UseSmtpAuthentication = model.UseSmtpAuthentication,
                UseTls = model.SmtpWithTls,
                OriginatorAddress = model.SenderAddress
            };

            return smtpSettings;
        }

        public void SetSmtpSettings(SmtpSettings smtpSettings)
        {
            // The current configuration is loaded first, so fields the chosen mode does not touch
            // keep their stored values.
            var model = libManager.GetAdminFacade().GetMailServerConfiguration();

            if (smtpSettings.MailMode == TenantDomain.MailMode.Off)
            {
                // Off changes only the mode; server, port, credentials and sender stay as stored.
                model.MailMode = IpPbx.Configuration.Model.Entities.MailMode.Off;
                libManager.GetAdminFacade().PutMailServerConfiguration(model);
            }
            else if (smtpSettings.MailMode == TenantDomain.MailMode.GraphApi)
            {
                // Graph API mode updates only the sender address besides the mode.
                model.MailMode = IpPbx.Configuration.Model.Entities.MailMode.GraphApi;
                model.SenderAddress = smtpSettings.OriginatorAddress;
                libManager.GetAdminFacade().PutMailServerConfiguration(model);
            }
            else
            {
                // Any mode other than Off and GraphApi is stored as SMTP.
                model.MailMode = IpPbx.Configuration.Model.Entities.MailMode.Smtp;
                model.SmtpPort = (UInt16)smtpSettings.SmtpPort;
                model.SmtpServer = smtpSettings.SmtpServer;
                // With authentication off, the stored user name and password fields are left
                // unchanged.
                if (smtpSettings.UseSmtpAuthentication)
                {
                    model.SmtpUserName = smtpSettings.SmtpUser;
                    // The password flag follows the incoming value. The mask sets it false and
                    // sends no new password; null sets it true without a new password; any other
                    // string sets it true and is sent as NewSmtpPassword.
                    model.SmtpPasswordSet = !_asterix.Equals(smtpSettings.SmtpPassword);
                    if (smtpSettings.SmtpPassword != null && !_asterix.Equals(smtpSettings.SmtpPassword))
                    {
                        model.NewSmtpPassword = smtpSettings.SmtpPassword;
                        model.NewSmtpPasswordSet = true;
                    }
                }
                model.UseSmtpAuthentication = smtpSettings.UseSmtpAuthentication;
                model.SmtpWithTls = smtpSettings.UseTls;
                model.SenderAddress = smtpSettings.OriginatorAddress;

                libManager.GetAdminFacade().PutMailServerConfiguration(model);
            }
        }

        public bool SendTestMailWithSmtpSettings(SmtpSettings smtpSettings)
        {
            try
            {
                // Uses the request's settings rather than the stored ones, so settings can be
                // tested before saving; user and password are blanked when authentication is off.
                var result = AdminFacade.SendTestEMail(
                    smtpSettings.SmtpServer,
                    smtpSettings.OriginatorAddress, // Expected value of Sender Address form parameter is equal to OriginatorAddress value in REST API communication DTO
                    smtpSettings.UseSmtpAuthentication ? smtpSettings.SmtpUser : "",
                    smtpSettings.UseSmtpAuthentication ? smtpSettings.SmtpPassword : "",
                    smtpSettings.SmtpPort,
                    smtpSettings.UseTls,
                    smtpSettings.UseSmtpAuthentication,
                    (IpPbx.Configuration.Model.Entities.MailMode)smtpSettings.MailMode);

                // Only a return code of 0 counts as success.
                return result == 0;
            }
            catch (Exception)
            {
                // Send test mail throws an exception if settings are not correct
                return false;
            }
        }

        public LdapConfigurationInfo GetLdapConfigurationInfo()
        {
            return AdminFacade.GetLdapConfigurationInfo();
        }

        public VoiceMessageSettings GetVoiceMessageSettings()
        {
            var globalConfigEntry = libManager.GetGlobalConfigEntry();
            // The upper limits come from a separate global configuration enumeration, not from the
            // config entry.
            var maxRetentionDays = libManager.GetGlobalConfigEnum().GetMaxRetentionDaysInfo();
            var settings = new VoiceMessageSettings
            {
                // Missing setting equals to retention disabled
                VoiceMessageRetentionDays = globalConfigEntry.IsVoiceMessageRetentionDaysNull
                    ? (int?)null
                    : globalConfigEntry.VoiceMessageRetentionDays,

                // Retention setting limit
                VoiceMessageMaxRetentionDays = maxRetentionDays.VoicemailDays,
                
                VoiceMessageQuotaPerUserInMegaBytes = globalConfigEntry.VoiceMessageQuotaInMegaBytes,
                
                // Quota for voice messages

                // In-service and DB column nullable values are equal to int.MaxValue
                VoiceMessageMaxQuotaPerUserInMegaBytes = maxRetentionDays.MaxUserVoiceMessageQuotaInMB ?? int.MaxValue,
                GroupVoiceMessageMaxQuotaPerUserInMegaBytes = maxRetentionDays.MaxGroupVoiceMessageQuotaInMB ?? int.MaxValue,

                // Quota for voice messages for groups
                GroupVoiceMessageQuotaPerUserInMegaBytes = globalConfigEntry.GroupVoiceMessageQuotaInMegaBytes
            };
            return settings;
        }

        public void SetVoiceMessageSettings(VoiceMessageSettings settings)
        {
            var globalConfigEntry = libManager.GetGlobalConfigEntry();

            // A null retention clears the stored value, which GetVoiceMessageSettings reads back
            // as null.
            if (settings.VoiceMessageRetentionDays.HasValue)
            {
                globalConfigEntry.VoiceMessageRetentionDays = settings.VoiceMessageRetentionDays.Value;
            }
            else
            {
                globalConfigEntry.SetVoiceMessageRetentionDaysNull();
            }
            
            // Only the retention and quota values are written; the maximum limits are read-only
            // here.
            globalConfigEntry.VoiceMessageQuotaInMegaBytes = settings.VoiceMessageQuotaPerUserInMegaBytes;
            globalConfigEntry.GroupVoiceMessageQuotaInMegaBytes = settings.GroupVoiceMessageQuotaPerUserInMegaBytes;
            
            // Writes the modified entry back only after all fields are set.
            globalConfigEntry.Update(true);
        }

        public TranscriptionServiceInfo GetTranscriptionServiceInfo()
        {
            return libManager.GetAdminFacade().GetTranscriptionServiceInfo();
        }

        // REST V2 Admin Notes Begin
        public DomainList<AdminNote> GetAdminNotes()
        {
            var notes = libManager.GetAdminFacade().GetAdminNotes();
            // Returns every note as one page; both paging arguments are 1 and the count is the
            // full list size.
            return new DomainList<AdminNote>(notes, 1, 1, DetermineRouteForVersion("tenant/adminnotes"), UrlHelper, notes.Count);
        }

        public AdminNote CreateAdminNote(AdminNote note)
        {
            // Any client-supplied id is overwritten with 0, the value this method uses to have
            // AddOrUpdateAdminNote create a new note.
            note.Id = 0; // Note this is explicitly set to create new note.
            return libManager.GetAdminFacade().AddOrUpdateAdminNote(note);
            // Note on convention: Create is using same method as Put (except for overwriting the id), 
            // AddOrUpdate will handle
        }

        public AdminNote PutAdminNote(AdminNote note)
        {
            // The id is kept as sent, so the same call used for create receives an existing id.
            return libManager.GetAdminFacade().AddOrUpdateAdminNote(note);
            // Note on convention: Put is using same method as Create, 
            // AddOrUpdate will handle
        }
        
        public AdminNote DeleteAdminNote(int id)
        {
            return libManager.GetAdminFacade().DeleteAdminNote(id);
        }
        // REST V2 Admin Notes End


        #region Web Extensions

        public DomainList<WebExtensionDto> GetWebExtensions()
        {
           // All web extensions are returned as one page with no next or previous page link.
           var webExtList = libManager.GetAdminFacade().GetWebExtensions();

           return new DomainList<WebExtensionDto>()
           {
                TotalCount = webExtList.Count,
                TotalPageCount = 1,
                NextPage = null,
                PrevPage = null,
                Results = webExtList
           };
        }

        public WebExtensionFullDto GetWebExtension(int webExtensionId)
        {
            return libManager.GetAdminFacade().GetWebExtension(webExtensionId);
        }

        public string GetWebExtensionContent(int webExtensionId)
        {
            return libManager.GetAdminFacade().GetWebExtensionContent(webExtensionId);
        }

        public bool PutWebExtensionContent(int webExtensionId, string content)
        {
            return libManager.GetAdminFacade().PutWebExtensionContent(webExtensionId, content);
        }

        public WebExtensionDto AddWebExtension(WebExtensionDto webExtensionDto)
        {
            return libManager.GetAdminFacade().AddWebExtension(webExtensionDto);
        }

        public WebExtensionDto PutWebExtension(WebExtensionDto webExtensionDto)
        {
            return libManager.GetAdminFacade().PutWebExtension(webExtensionDto);
        }

        public WebExtensionDto DeleteWebExtension(int webExtensionId)
        {
            return libManager.GetAdminFacade().DeleteWebExtension(webExtensionId);
        }

        public WebExtensionAssignmentsDto PutWebExtensionAssignments(WebExtensionAssignmentsDto assignmentsDto)
        {
            return libManager.GetAdminFacade().PutWebExtensionAssignments(assignmentsDto);
        }

        public DomainList<WebExtensionUserAssignment> GetWebExtensionUserAssignments()
        {
            // Uses the same single-page wrapping as GetWebExtensions.
            var res = libManager.GetAdminFacade().GetWebExtensionUserAssignments();

            return new DomainList<WebExtensionUserAssignment>()
            {
                TotalCount = res.Count,
                TotalPageCount = 1,
                NextPage = null,
                PrevPage = null,
                Results = res
            };
        }

        #endregion

    }
}
