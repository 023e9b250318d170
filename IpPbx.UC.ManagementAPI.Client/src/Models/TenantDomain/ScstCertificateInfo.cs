using System;
using System.Collections.Generic;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// Certificate details with a map of installation states by string key. ValidUntil is a
    /// DateTimeOffset, and StillValid is a separate flag that is not computed from it.
    /// </summary>
    public class ScstCertificateInfo
    {
        public string Name { get; set; }

        public string Thumbprint { get; set; }

        public string Issuer { get; set; }

        public DateTimeOffset ValidUntil { get; set; }

        /// <summary>
        /// Null unless set; keys are plain strings.
        /// </summary>
        public Dictionary<string, InstallationState> InstallationStates { get; set; }

        public bool StillValid { get; set; }
    }
}
