/*
 * Reports remote connector certificate status as presence flags, a count of user client
 * certificates and the server certificate's expiry, if known.
 */
using System;

namespace IpPbx.Configuration.Model.Info
{
    public class RemoteConnectorCertificateInfo
    {
        public bool RootCert { get; set; }
        public bool ServerCert { get; set; }
        public bool ClientCert { get; set; }
        public bool ManagedCertificateSecurity { get; set; }
        public int NumberUserClientCerts { get; set; }
        public DateTime? ServerCertExpirationDate { get; set; }
    }
}
