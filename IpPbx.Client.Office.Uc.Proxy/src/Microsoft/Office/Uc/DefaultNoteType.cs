/*
 * Note kinds numbered 0 to 2, with Unknown as the default 0.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Uc
{
    [TypeIdentifier("B9AA1F11-F480-4054-A84E-B5D9277E40A8", "Microsoft.Office.Uc.DefaultNoteType")]
    public enum DefaultNoteType
    {
        ucNoteTypeUnknown = 0,
        ucNoteTypePersonal = 1,
        ucNoteTypeOutOfOffice = 2
    }
}
