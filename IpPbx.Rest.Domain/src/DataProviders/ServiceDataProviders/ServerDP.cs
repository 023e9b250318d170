/*
 * Reads and writes the SMTP settings kept on the global configuration entry, and sends a test mail
 * through the admin facade. GetSmtpSettings and SetSmtpSettings each fetch the entry, change it in
 * memory and, on writes, commit it with one Update(true). There is no stored enable flag. SMTP
 * counts as enabled when MailServer is non-empty, so disabling clears the server and
 * GetSmtpSettings then reports it as off.
 */
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.ServiceProviderDomain;
using JetBrains.Annotations;
using TorveRia.Proxies.Admin;
using TorveRia.Proxies.GlobalConfig;

namespace IpPbx.Rest.Domain.DataProviders.ServiceDataProviders
{
    internal class ServerDP : DataProvider, IServerDP
    {
        #region Constructor

        public ServerDP(DataProviderContext dpc) : base(dpc)
        {
        }

        #endregion

        #region IServerDP Members

        /// <summary>
        /// Used only when SMTP is disabled, to reset the stored port.
        /// </summary>
        private const int DefaultSmtpPort = 25;

        public SmtpSettings GetSmtpSettings()
        {
            GlobalConfigEntry globalConfig = libManager.GetGlobalConfigEntry();
            // The password comes back as null when none is stored, not as an empty string.
            string smtpPassword = globalConfig.IsSMTPPasswordNull ? null : globalConfig.SMTPPasswordDecrypted;
            string smtpServer = globalConfig.MailServer;

            // EnableSmtp is derived from the server name. For example, MailServer = "" gives
            // EnableSmtp = false, whatever the other fields hold.
            var smtpSettings = new SmtpSettings
            {
                EnableSmtp = !string.IsNullOrEmpty(smtpServer),
                SmtpPassword = smtpPassword,
                SmtpPort = globalConfig.SmtpPort,
                SmtpServer = smtpServer,
                SmtpUser = globalConfig.SMTPUser,
                UseSmtpAuthentication = globalConfig.UseSMTPAuthentication,
                UseTls = globalConfig.SmtpWithTls,
                OriginatorAddress = globalConfig.VoiceMailSenderAddress,
            };


            return smtpSettings;
        }

        public void SetSmtpSettings(SmtpSettings smtpSettings)
        {
            GlobalConfigEntry globalConfig = libManager.GetGlobalConfigEntry();
            // Disabling ignores every other field in the request and resets all SMTP values in one
            // save.
            if (!smtpSettings.EnableSmtp)
            {
                RemoveSmtpSettings(globalConfig);
                return;
            }

            globalConfig.SmtpPort = smtpSettings.SmtpPort;

            // An empty server is stored as null, so a request with EnableSmtp = true and no server
            // reads back as disabled.
            if (string.IsNullOrEmpty(smtpSettings.SmtpServer))
                globalConfig.SetMailServerNull();
            else
                globalConfig.MailServer = smtpSettings.SmtpServer;

            // User and password are written only when authentication is on. When it is off, the
            // stored user and password stay as they were and only the flag is cleared. A null
            // password is stored as an empty string.
            if (smtpSettings.UseSmtpAuthentication)
            {
                if (string.IsNullOrEmpty(smtpSettings.SmtpUser))
                    globalConfig.SetSMTPUserNull();
                else
                    globalConfig.SMTPUser = smtpSettings.SmtpUser;
                globalConfig.SMTPPasswordDecrypted = smtpSettings.SmtpPassword ?? string.Empty;
            }
            globalConfig.UseSMTPAuthentication = smtpSettings.UseSmtpAuthentication;
            globalConfig.SmtpWithTls = smtpSettings.UseTls;

            if (string.IsNullOrEmpty(smtpSettings.OriginatorAddress))
                globalConfig.SetVoiceMailSenderAddressNull();
            else
                globalConfig.VoiceMailSenderAddress = smtpSettings.OriginatorAddress;

            // All changes above are committed together by this single update.
            globalConfig.Update(true);
        }

        private void RemoveSmtpSettings([NotNull] GlobalConfigEntry globalConfig)
        {
            globalConfig.MailServer = string.Empty;
            globalConfig.SmtpPort = DefaultSmtpPort;
            globalConfig.SetVoiceMailSenderAddressNull();
            globalConfig.UseSMTPAuthentication = false;
            globalConfig.SetSMTPUserNull();
            globalConfig.SMTPPasswordDecrypted = string.Empty;
            globalConfig.SmtpWithTls = false;
            globalConfig.Update(true);
        }

        /// <summary>
        /// Sends from the given settings without storing them. User and password are passed as
        /// empty strings when authentication is off.
        /// </summary>
        public bool SendTestMailWithSmtpSettings(SmtpSettings smtpSettings)
        {
            AdminFacade admin = libManager.GetAdminFacade();
            int smtpServerException = admin.SendTestEMail(
                smtpSettings.SmtpServer,
                smtpSettings.OriginatorAddress,
                smtpSettings.UseSmtpAuthentication ? smtpSettings.SmtpUser : "",
                smtpSettings.UseSmtpAuthentication ? smtpSettings.SmtpPassword : "",
                smtpSettings.SmtpPort,
                smtpSettings.UseTls,
                smtpSettings.UseSmtpAuthentication,
                IpPbx.Configuration.Model.Entities.MailMode.Smtp);
            // Only a result code of 0 counts as success. Any other code returns false.
            return 0 == smtpServerException;
        }
        #endregion
    }

}
