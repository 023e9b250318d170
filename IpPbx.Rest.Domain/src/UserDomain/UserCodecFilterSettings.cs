/*
 * Extends the default codec filter settings with a switch to use the defaults, a nested default
 * settings object, and two T.38 flags.
 */
using Newtonsoft.Json;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.UserDomain
{
    public class UserCodecFilterSettings : DefaultCodecFilterSettings
    {
        public bool UseDefaultCodecFilter { get; set; }
        public DefaultCodecFilterSettings DefaultCodecFilterSettings { get; set; }
        public bool RemoveT38FromInitialInvite { get; set; }
        public bool ProhibitT38Reinvite { get; set; }
    }
}
