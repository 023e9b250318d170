/*
 * Status values 0 to 5; LoggedOff is implicitly 0, and the rest are numbered explicitly.
 */
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Dto.Messenger.Enums
{
    [ComVisible(true)]
    public enum PhonebookStatus
    {
        LoggedOff,
        LoggedOn = 1,
        Active = 2,
        NoStatus = 3,
        Away = 4,
        DoNotDisturb = 5
    }
}
