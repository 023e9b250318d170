using System;

namespace IpPbx.Configuration.Model.Entities
{
    /// <summary>
    /// Service credentials as they are read back, without the password.
    /// </summary>
    public class CredentialsConfigurationInfo
    {
        public string Username { get; set; }

        public CredentialType CredentialType { get; set; }

        public DateTime? CertificateExpirationDate { get; set; }

        public string CertificateThumbprint { get; set; }

        public CredentialsStatus CredentialsStatus { get; set; }
    }
}
