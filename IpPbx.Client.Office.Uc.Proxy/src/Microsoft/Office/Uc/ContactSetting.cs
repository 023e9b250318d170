/*
 * Contact setting keys with fixed, non-consecutive values; only ExchangeServiceEntryId is small,
 * and no member is 0.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Uc
{
    [TypeIdentifier("B9AA1F11-F480-4054-A84E-B5D9277E40A8", "Microsoft.Office.Uc.ContactSetting")]
    public enum ContactSetting
    {
        ucContactTagged = 0x10000000,
        ucContactAccessLevel = 0x30000001,
        ucContactExchangeServiceEntryId = 2,
        ucContactSource = 0x30000003,
        ucContactDefaultContactEndpoint = 0x40000004
    }
}
