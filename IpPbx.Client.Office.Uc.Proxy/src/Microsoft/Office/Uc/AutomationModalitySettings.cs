/*
 * Keys for conversation context settings, numbered 1 to 20 without gaps. Max 21 is one past the
 * last key, so a check such as key < Max covers every defined setting.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Uc
{
    /// <summary>
    /// TypeIdentifier makes the runtime treat this enum as equivalent to the type with the same
    /// scope and name in the type library, so the numbers must match that definition exactly.
    /// </summary>
    [TypeIdentifier("B9AA1F11-F480-4054-A84E-B5D9277E40A8", "Microsoft.Office.Uc.AutomationModalitySettings")]
    public enum AutomationModalitySettings
    {
        uiaConversationContextSubject = 1,
        uiaConversationContextPreviousConversation = 2,
        uiaConversationContextOutlookEntryId = 3,
        uiaConversationContextFilePathToTransfer = 4,
        uiaConversationContextFileIsShared = 5,
        uiaConversationContextFirstInstantMessage = 6,
        uiaConversationContextSendFirstInstantMessageImmediately = 7,
        uiaConversationContextFileHistoryLink = 8,
        uiaConversationContextStartConferenceByCallingMeAt = 9,
        uiaConversationContextSharedProcess = 10,
        uiaConversationContextSharedWindow = 11,
        uiaConversationContextSharedDesktop = 12,
        uiaConversationContextSharedMonitor = 13,
        uiaConversationContextDataObjectForFileTransfer = 14,
        uiaConversationContextApplicationId = 15,
        uiaConversationContextApplicationData = 16,
        uiaConversationContextHyperLink = 17,
        uiaConversationContextParentWindow = 18,
        uiaConversationContextMeetNow = 19,
        uiaConversationContextRemoteEndpointUri = 20,
        uiaConversationContextMax = 21
    }
}
