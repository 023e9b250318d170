/*
 * Conversation modes as single-bit values that can be combined, so InstantMessage|Audio gives 3;
 * None is 0.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Uc
{
    [TypeIdentifier("B9AA1F11-F480-4054-A84E-B5D9277E40A8", "Microsoft.Office.Uc.AutomationModalities")]
    public enum AutomationModalities
    {
        uiaConversationModeInstantMessage = 1,
        uiaConversationModeAudio = 2,
        uiaConversationModeVideo = 4,
        uiaConversationModeFileTransfer = 8,
        uiaConversationModeApplicationSharing = 0x10,
        uiaConversationModeNone = 0
    }
}
