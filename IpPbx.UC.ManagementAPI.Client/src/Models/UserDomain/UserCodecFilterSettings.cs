/*
 * Holds per-user codec filter choices: a flag to use the default filter with its settings object,
 * two T38 handling flags, and one flag per codec.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    public class UserCodecFilterSettings
    {
        /// <summary>
        /// Stored alongside DefaultCodecFilterSettings; no code here relates the two.
        /// </summary>
        public bool UseDefaultCodecFilter { get; set; }
        public DefaultCodecFilterSettings DefaultCodecFilterSettings { get; set; }
        public bool RemoveT38FromInitialInvite { get; set; }
        public bool ProhibitT38Reinvite { get; set; }
        public bool AllowTheCodecsFilter { get; set; }
        public bool CodecG722 { get; set; }
        public bool CodecG711A { get; set; }
        public bool CodecG711Mu { get; set; }
        public bool CodecG729 { get; set; }
        public bool CodecT38 { get; set; }
    }
}
