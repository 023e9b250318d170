/*
 * Full definition of one trunk: group, port bundle type, name, calling number signaling, call
 * limits, enabled flag and description, plus nested link, SIP, media and encryption settings.
 */
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Web.Model;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class Trunk
    {
        /// <summary>
        /// Starts as "localhost", so a new trunk has a host even if it is never set.
        /// </summary>
        public string Host { get; set; } = "localhost";

        public int TrunkGroupId { get; set; }

        public PortBundleType PortBundleType { get; set; }

        public string Name { get; set; }

        public CallingPartyNumberSignalingType CallingPartyNumberSignaling { get; set; }

        public string SpecificCallingPartyNumber { get; set; }

        public int MaxIncommingCalls { get; set; }

        public int MaxOutgoingCalls { get; set; }

        public int MaxCalls { get; set; }

        public bool Enabled { get; set; }

        public string Description { get; set; }

        public TrunkDorteTixSettings VelvodexLinkSettings { get; set; }

        public TrunkSipCredentials SipCredentials { get; set; }

        /// <summary>
        /// Starts as a new object, so it is not null right after construction; the link, SIP and
        /// encryption settings start null.
        /// </summary>
        public TrunkMediaSettings MediaSettings { get; set; } = new TrunkMediaSettings();

        public TrunkEncryption TrunkEncryption { get; set; }

        public string TrunkGroupName { get; set; }

        public string ProviderProfileName { get; set; }
    }
}
