/*
 * Defines bit flags that say which kinds of user data changed, so one value can report several
 * changes at once, from records and phone book to trunk data, location, presence, skin and
 * forwarding configuration.
 */
using System;

namespace IpPbx.Client.PlugIns.ContactStore.Common.Clmgr
{
    /// <summary>
    /// Flags lets members be combined with bitwise OR: for example, SCl5UDCCPhonebook |
    /// SCl5UDCCPresenceData is 0x4004, and a check such as (value &amp; SCl5UDCCPhonebook) != 0
    /// tests one kind on its own.
    /// </summary>
    [Flags]
    public enum ClmgrUserDataChangeContext
    {
        SCl5UDCCRecord                    = 0x00000001,
        SCl5UDCCBinaryData                = 0x00000002,
        SCl5UDCCPhonebook                 = 0x00000004,
        SCl5UDCCRelations                 = 0x00000008,
        SCl5UDCCRedialList                = 0x00000010,
        SCl5UDCCPhoneCallList             = 0x00000020,
        SCl5UDCCPhoneCallbackList         = 0x00000040,
        SCl5UDCCSituations                = 0x00000080,
        SCl5UDCCUserLoginTime             = 0x00000100,

        SCl5UDCCTrunkRecord               = 0x00000200,
        SCl5UDCCTrunkGroupRecord          = 0x00000400,
        SCl5UDCCTrunkGroupRoutingRecords  = 0x00000800,
        SCl5UDCCTrunkGroupNumRepls        = 0x00001000,

        SCl5UDCCLocation               = 0x00002000,
        SCl5UDCCPresenceData           = 0x00004000,

        /// <summary>
        /// The client's skin changed.
        /// </summary>
        SkinChanged                    = 0x00008000,

        /// <summary>
        /// This member skips bits 0x10000 through 0x200000, which no member here uses, so a new
        /// member can take one of those bits without clashing.
        /// </summary>
        SCl5UDCCUserForwardingConfig   = 0x00400000,
    };
}
