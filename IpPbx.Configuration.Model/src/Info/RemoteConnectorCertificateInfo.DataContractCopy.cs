/*
 * Serializable status of remote connector certificates: three certificate flags, a
 * managed-security flag, a count of user client certificates and an optional server certificate
 * expiry.
 */
using System;
using System.Runtime.Serialization;

namespace IpPbx.Configuration.Model.Info
{
    [DataContract]
    public class RemoteConnectorCertificateInfo
    {
        [DataMember]
        public bool RootCert { get; set; }
        [DataMember]
        public bool ServerCert { get; set; }
        [DataMember]
        public bool ClientCert { get; set; }
        [DataMember]
        public bool ManagedCertificateSecurity { get; set; }
        [DataMember]
        public int NumberUserClientCerts { get; set; }
        /// <summary>
        /// Nullable, so a missing expiry is sent as null rather than a default date.
        /// </summary>
        [DataMember]
        public DateTime? ServerCertExpirationDate { get; set; }
    }
}
