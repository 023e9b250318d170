/*
 * Call journal content kinds as bit flags combined with |. Unknown (0) means no bit is set, and
 * 0x1F covers all five.
 */
using System;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    [Flags]
    public enum CallJournalContentType
    {
        Unknown = 0,
        UserPhoneCalls = 0x0001,
        RedialItems = 0x0002,
        VoiceMessages = 0x0004,
        UserFileQuota = 0x0008,
        UserPhoneCallbackRequests = 0x0010

    }
}
