/*
 * Contact sources with single-bit values 1, 2 and 4 besides Unknown 0, so they can be OR-combined.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Uc
{
    [TypeIdentifier("B9AA1F11-F480-4054-A84E-B5D9277E40A8", "Microsoft.Office.Uc.ContactSourceTypes")]
    public enum ContactSourceTypes
    {
        ucContactSourceUnknown = 0,
        ucContactSourceGlobalAddressList = 1,
        ucContactSourceWindowsAddressBook = 2,
        ucContactSourceExchangeService = 4
    }
}
