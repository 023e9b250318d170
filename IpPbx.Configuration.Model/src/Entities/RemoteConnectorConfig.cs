using IpPbx.Configuration.Model.DataAnnotations;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Entities
{
    /// <summary>
    /// Settings and state for Velvodex-Remote-Connector client authentication and client communication.
    /// </summary>
    public class RemoteConnectorConfig
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is enabled.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is enabled; otherwise, <c>false</c>.
        /// </value>
        public bool Enabled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [integrated client enabled].
        /// </summary>
        /// <value>
        /// <c>true</c> if [integrated client enabled]; otherwise, <c>false</c>.
        /// </value>
        public bool IntegratedClientEnabled { get; set; } = false;

        /// <summary>
        /// Gets or sets the certificate mode.
        /// </summary>
        /// <value>
        /// The certificate mode.
        /// </value>
        public CertificateMode CertificateMode { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [system managed certificate security].
        /// </summary>
        /// <value>
        /// <c>true</c> if [system managed certificate security]; otherwise, <c>false</c>.
        /// </value>
        public bool SystemManagedCertificateSecurity { get; set; }

        /// <summary>
        /// Gets or sets the system managed certificate security key.
        /// </summary>
        /// <value>
        /// The system managed certificate security key.
        /// </value>
        [RequiredIf(nameof(SystemManagedCertificateSecurity), true)]
        public byte[] SystemManagedCertificateSecurityKey { get; set; }

        /// <summary>
        /// Gets or sets the enc thumbprint.
        /// </summary>
        /// <value>
        /// The enc thumbprint.
        /// </value>
        public string EncThumbprint { get; set; }

        /// <summary>
        /// Gets or sets the root certificate thumbprint.
        /// </summary>
        /// <value>
        /// The root certificate thumbprint.
        /// </value>
        public string RootCertificateThumbprint { get; set; }

        /// <summary>
        /// Gets or sets the server certificate thumbprint.
        /// </summary>
        /// <value>
        /// The server certificate thumbprint.
        /// </value>
        public string ServerCertificateThumbprint { get; set; }

        /// <summary>
        /// Gets or sets the client certificate thumbprint.
        /// </summary>
        /// <value>
        /// The client certificate thumbprint.
        /// </value>
        public string ClientCertificateThumbprint { get; set; }

        /// <summary>
        /// Gets or sets the authentication endpoint identifier.
        /// </summary>
        /// <value>
        /// The authentication endpoint identifier.
        /// </value>
        public int? AuthenticationEndpointId { get; set; }

        /// <summary>
        /// Gets or sets the authentication fallback endpoint identifier.
        /// </summary>
        /// <value>
        /// The authentication fallback endpoint identifier.
        /// </value>
        public int? AuthenticationFallbackEndpointId { get; set; }

        /// <summary>
        /// Gets or sets the connector endpoint identifier.
        /// </summary>
        /// <value>
        /// The connector endpoint identifier.
        /// </value>
        public int? ConnectorEndpointId { get; set; }

        /// <summary>
        /// Gets or sets the connector fallback endpoint identifier.
        /// </summary>
        /// <value>
        /// The connector fallback endpoint identifier.
        /// </value>
        public int? ConnectorFallbackEndpointId { get; set; }

        /// <summary>
        /// Gets or sets the authentication endpoint.
        /// </summary>
        /// <value>
        /// The authentication endpoint.
        /// </value>
        [RequiredIf(nameof(Enabled), true, AllowEmptyStrings = false, ErrorMessage = "Endpoint has to be configured, if remote connector is enabled")]
        public virtual EndPoint AuthenticationEndpoint { get; set; }

        /// <summary>
        /// Gets or sets the authentication fallback endpoint.
        /// </summary>
        /// <value>
        /// The authentication fallback endpoint.
        /// </value>
        public virtual EndPoint AuthenticationFallbackEndpoint { get; set; }

        /// <summary>
        /// Gets or sets the connector endpoint.
        /// </summary>
        /// <value>
        /// The connector endpoint.
        /// </value>
        [RequiredIf(nameof(Enabled), true, AllowEmptyStrings = false)]
        public virtual EndPoint ConnectorEndpoint { get; set; }

        /// <summary>
        /// Gets or sets the connector fallback endpoint.
        /// </summary>
        /// <value>
        /// The connector fallback endpoint.
        /// </value>
        public virtual EndPoint ConnectorFallbackEndpoint { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [create client certificates automatically].
        /// </summary>
        /// <value>
        /// <c>true</c> if [create client certificates automatically]; otherwise, <c>false</c>.
        /// </value>
        [Required]
        [Display(Name = "Create client certificates automatically")]
        public bool CreateClientCertificatesAutomatically { get; set; }

        /// <summary>
        /// Gets the FQDN list.
        /// </summary>
        /// <returns></returns>
        public List<string> GetFqdnList()
        {
            // Only the authentication endpoints are listed; connector endpoints are left out. A
            // null endpoint is skipped, so the list holds zero, one or two hosts.
            List<string> fqdnList = new List<string>();
            if (AuthenticationEndpoint != null)
            {
                // The host is added even when it is null or empty.
                fqdnList.Add(AuthenticationEndpoint.Host);
            }
            if (AuthenticationFallbackEndpoint != null)
            {
                fqdnList.Add(AuthenticationFallbackEndpoint.Host);
            }
            return fqdnList;
        }

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public RemoteConnectorConfig Clone()
        {
            // MemberwiseClone copies the scalar values and the references; the endpoints are then
            // replaced by their own clones so changing the copy leaves the source endpoints alone.
            var clone = this.MemberwiseClone() as RemoteConnectorConfig;

            if (clone != null)
            {
                // The endpoint ID fields are copied unchanged and still point to the same IDs as
                // the cloned endpoints.
                clone.AuthenticationEndpoint = this.AuthenticationEndpoint?.Clone();
                clone.ConnectorEndpoint = this.ConnectorEndpoint?.Clone();
                clone.AuthenticationFallbackEndpoint = this.AuthenticationFallbackEndpoint?.Clone();
                clone.ConnectorFallbackEndpoint = this.ConnectorFallbackEndpoint?.Clone();
            }

            return clone;
        }

        /// <summary>
        /// Equalses the hosts.
        /// </summary>
        /// <param name="config">The configuration.</param>
        /// <returns></returns>
        public bool EqualsAuthenticationHostNames(RemoteConnectorConfig config)
        {
            // Any missing endpoint on either side counts as not equal, even when both sides lack
            // the same one.
            if (config == null)
                return false;
            if (config.AuthenticationEndpoint == null)
                return false;
            if (config.AuthenticationFallbackEndpoint == null)
                return false;
            if (AuthenticationEndpoint == null)
                return false;
            if (AuthenticationFallbackEndpoint == null)
                return false;
            // When both primary hosts are null the method returns true without checking the
            // fallback hosts.
            if (config.AuthenticationEndpoint.Host == null
                && AuthenticationEndpoint.Host == null)
                return true;
            // Host names are compared without regard to case, so values that differ only in case
            // count as equal.
            if (String.Compare(config.AuthenticationEndpoint.Host, AuthenticationEndpoint.Host, StringComparison.OrdinalIgnoreCase) != 0)
                return false;
            // Reached only when the primary hosts match; fallback hosts that are both null count
            // as equal.
            if (config.AuthenticationFallbackEndpoint.Host == null
                && AuthenticationFallbackEndpoint.Host == null)
                return true;
            if (String.Compare(config.AuthenticationFallbackEndpoint.Host, AuthenticationFallbackEndpoint.Host, StringComparison.OrdinalIgnoreCase) != 0)
                return false;

            return true;
        }
    }
}
