/*
 * Group operations numbered 1 to 4; no member is 0, the default of an unset value.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Uc
{
    [TypeIdentifier("B9AA1F11-F480-4054-A84E-B5D9277E40A8", "Microsoft.Office.Uc.GroupAction")]
    public enum GroupAction
    {
        ucGroupAddContact = 1,
        ucGroupRemoveContact = 2,
        ucGroupDeleteGroup = 3,
        ucGroupRenameGroup = 4
    }
}
