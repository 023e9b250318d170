/*
 * Full trunk group definition: provider, initial routing, location, calling rights, name, port
 * bundle type, provider settings, number conversion strings, outgoing number replacements, and SIP
 * link, gateway and ENUM settings.
 */
using System.Collections.Generic;
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Web.Model;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class TrunkGroup
    {
        /// <summary>
        /// Starts as an empty string rather than null, so string operations work on a new instance.
        /// </summary>
        public string ProviderId { get; set; } = string.Empty;

        /// <summary>
        /// Nullable, so null stays distinct from a group id of 0.
        /// </summary>
        public int? TrunkGroupId { get; set; }

        public TrunkGroupInitialRouting InitialRouting { get; set; }

        public string LocationName { get; set; }

        public string CallingRightsProfile { get; set; }

        public string Name { get; set; }

        public PortBundleType PortBundleType { get; set; }

        public bool CustomProviderSettingsEnabled { get; set; }

        public string ProviderSettingsName { get; set; }

        public string Description { get; set; }

        public string OutBoundCalledNumberConversion { get; set; }

        public string OutBoundCallingNumberConversion { get; set; }

        public string InBoundCalledNumberConversion { get; set; }

        public string InBoundCallingNumberConversion { get; set; }

        /// <summary>
        /// The list and the three SIP objects start non-null, so callers can add items or set
        /// members without creating them first; InitialRouting starts null.
        /// </summary>
        public List<LineOutNumberReplacement> LineOutNumReplacements { get; set; } = new List<LineOutNumberReplacement>();

        public TrunkGroupSipLink SipLink { get; set; } = new TrunkGroupSipLink();

        public TrunkGroupSipGateway SipGateway { get; set; } = new TrunkGroupSipGateway();

        public TrunkGroupSipEnum SipEnum { get; set; } = new TrunkGroupSipEnum();
    }
}
