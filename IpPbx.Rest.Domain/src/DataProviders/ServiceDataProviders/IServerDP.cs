/*
 * Gets and stores SMTP settings, and sends a test mail with given settings, reporting success as a
 * bool.
 */
using IpPbx.Rest.Domain.ServiceProviderDomain;

namespace IpPbx.Rest.Domain.DataProviders.ServiceDataProviders
{
    public interface IServerDP
    {
        SmtpSettings GetSmtpSettings();
        void SetSmtpSettings(SmtpSettings smtpSettings);
        bool SendTestMailWithSmtpSettings(SmtpSettings smtpSettings);
    }
}
