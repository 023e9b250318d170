/*
 * Access levels as integers in steps of 100, from Default 0 to Friends 400, with Blocked set apart
 * at 32000.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Uc
{
    [TypeIdentifier("B9AA1F11-F480-4054-A84E-B5D9277E40A8", "Microsoft.Office.Uc.AccessLevel")]
    public enum AccessLevel
    {
        ucAccessLevelDefault = 0,
        ucAccessLevelExternal = 100,
        ucAccessLevelColleague = 200,
        ucAccessLevelWorkgroup = 300,
        ucAccessLevelFriends = 400,
        ucAccessLevelBlocked = 32000
    }
}
