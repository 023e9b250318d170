/*
 * Kinds of contact entity numbered 0 to 4, with Unknown at 0 as the default of an unset value.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Uc
{
    [TypeIdentifier("B9AA1F11-F480-4054-A84E-B5D9277E40A8", "Microsoft.Office.Uc.ContactType")]
    public enum ContactType
    {
        ucContactPresentityUnknown = 0,
        ucContactPresentityPerson = 1,
        ucContactPresentityHuntgroup = 2,
        ucContactPresentityAutoAttendant = 3,
        ucContactPresentityAutomatedBot = 4
    }
}
