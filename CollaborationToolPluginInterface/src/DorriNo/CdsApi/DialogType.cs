/*
 * Bit flags for a login dialog, combined with bitwise OR. NO_DIALOG is zero and sets no bit.
 */
using System;

namespace DorriNo.CdsApi
{
    [Flags]
    internal enum DialogType
    {
        NO_DIALOG = 0x0000,
        SHOW_DIALOG = 0x0001,
        FORCE_DIALOG = 0x0002,
        DISABLE_SERVER = 0x0004,
        DISABLE_USER = 0x0008,
        TRUSTED_LOGIN_OPTION = 0x0010,
        SHOW_WARNING_ICON = 0x0020,
        CHECK_TRUSTED = 0x0040
    }
}
