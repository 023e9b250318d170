/*
 * Summarises a certificate by its name, thumbprint, issuer and expiry.
 */
using System;
using System.Collections.Generic;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class CertificateInfo
    {
        public string Name { get; set; }

        public string Thumbprint { get; set; }

        public string Issuer { get; set; }

        public DateTimeOffset ValidUntil { get; set; }

        /// <summary>
        /// Installation state per string key; it stays null unless the producer fills it, since
        /// there is no initializer.
        /// </summary>
        public Dictionary<string, InstallationState> InstallationStates { get; set; }
    }
}
