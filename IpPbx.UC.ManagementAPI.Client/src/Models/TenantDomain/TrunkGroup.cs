/*
 * Full trunk group definition: location and profile by name, provider settings, number
 * conversions, line-out replacements, an initial routing and three SIP setting objects;
 * TrunkGroupEdit extends it.
 */
using System.Collections.Generic;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class TrunkGroup
    {
        public int? TrunkGroupId { get; set; }

        public TrunkGroupInitialRouting InitialRouting { get; set; }
        public string LocationName { get; set; }
        public string CallingRightsProfile { get; set; }
        public string Name { get; set; }
        public PortBundleType PortBundleType { get; set; }
        public bool CustomProviderSettingsEnabled { get; set; }
        public string ProviderSettingsName { get; set; }
        public string ProviderId { get; set; } = string.Empty;
        public string Description { get; set; }
        public string OutBoundCalledNumberConversion { get; set; }
        public string OutBoundCallingNumberConversion { get; set; }
        public string InBoundCalledNumberConversion { get; set; }
        public string InBoundCallingNumberConversion { get; set; }
        public List<LineOutNumberReplacement> LineOutNumReplacements { get; set; } = new();
        /// <summary>
        /// The three SIP objects start as fresh instances, so their properties can be set without a
        /// null check; InitialRouting has no initializer and starts null.
        /// </summary>
        public TrunkGroupSipLink SipLink { get; set; } = new();
        public TrunkGroupSipGateway SipGateway { get; set; } = new();
        public TrunkGroupSipEnum SipEnum { get; set; } = new();
    }
}
