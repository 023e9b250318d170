/*
 * Holds proxy settings; Validate requires an address and a port only when EnableProxy is set.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class ProxySettings : ValidatedEntity
    {
        public bool EnableProxy { get; set; }
        [StringLength(128, ErrorMessage = "ProxyAddress Max Length is 128")]
        public string ProxyAddress { get; set; }
        /// <summary>
        /// Nullable so an unset port passes while the proxy is off; set values must be 1 through
        /// 65535.
        /// </summary>
        [Range(1, 65535, ErrorMessage = "ProxyPort has to be between 1 and 65535")]
        public int? ProxyPort { get; set; }
        [StringLength(128, ErrorMessage = "ProxyUsername Max Length is 128")]
        public string ProxyUsername { get; set; }
        public string ProxyPassword { get; set; }

        public override void Validate()
        {
            base.Validate();

            // Runs after the inherited checks; a disabled proxy may leave both address and port
            // empty.
            if (EnableProxy && string.IsNullOrEmpty(ProxyAddress))
                throw new ValidationException("ProxyAddress must be set");
            if (EnableProxy && !ProxyPort.HasValue)
                throw new ValidationException("ProxyPort must be set");
        }
    }
}
