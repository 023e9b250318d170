/*
 * Bit flags selecting which registry key changes to watch; combine them with OR, e.g. NAME |
 * LAST_SET gives 0x0005.
 */
using System;

namespace IpPbxOutlookAddin.VoicemailPlayer
{
    #region Enums

    /// <summary>
    /// http://msdn.microsoft.com/en-us/library/ms724892(v=vs.85).aspx
    /// </summary>
    [Flags]
    public enum REG_NOTIFY_CHANGE : uint
    {
        NAME = 0x0001,
        ATTRIBUTES = 0x0002,
        LAST_SET = 0x0004,
        SECURITY = 0x0008
    }

    #endregion
}
