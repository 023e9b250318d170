/*
 * Codec settings of a trunk: the available codec list, a preference mode, transparency, and
 * per-codec flags.
 */
using System.Collections.Generic;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class TrunkMediaSettings
    {
        public List<Codec> AvailableCodecs { get; set; }
        public CodecPreferenceModeType CodecPreferenceModeType { get; set; }
        public bool CodecTransparent { get; set; }
        public bool NoSupportOfInitialInvitesWithG711AndT38 { get; set; }

        /// <summary>
        /// Every per-codec flag and SupportsFaxmethod3 start true, while AvailableCodecs has no
        /// initializer and starts null.
        /// </summary>
        public bool CodecG711 { get; set; } = true;
        public bool CodecG729 { get; set; } = true;
        public bool CodecT38 { get; set; } = true;
        public bool CodecG711ALaw { get; set; } = true;
        public bool CodecG722 { get; set; } = true;
        public bool SupportsFaxmethod3 { get; set; } = true;
    }
}
