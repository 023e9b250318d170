/*
 * Callback stages numbered implicitly from 0 (NoCallback) to 3 (PhoneCallDeleted).
 */
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Dto.Enums
{
    [ComVisible(true)]
    public enum CallbackState
    {
        NoCallback,
        CallbackRequested,
        CallbackCompleted,
        PhoneCallDeleted
    }
}
