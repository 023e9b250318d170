/*
 * Conversation state bits, one per member from LocalOutgoing 1 to LocalScreenSharing 0x200000,
 * plus composite masks that combine several bits for testing.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Uc
{
    [TypeIdentifier("B9AA1F11-F480-4054-A84E-B5D9277E40A8", "Microsoft.Office.Uc.ConversationSummarizerStates")]
    public enum ConversationSummarizerStates
    {
        ucConversationSummarizerNoSummarizedState = 0,
        ucConversationSummarizerLocalOutgoing = 1,
        ucConversationSummarizerLocalRinging = 2,
        ucConversationSummarizerRemoteRinging = 4,
        ucConversationSummarizerLocalJoining = 8,
        ucConversationSummarizerLocalTransferring = 0x10,
        ucConversationSummarizerRemoteTransferring = 0x20,
        ucConversationSummarizerInConversationSip = 0x40,
        ucConversationSummarizerInConversationTel = 0x80,
        ucConversationSummarizerInConferenceCall = 0x100,
        ucConversationSummarizerLocalP2PSipOnHold = 0x200,
        ucConversationSummarizerLocalP2PTelOnHold = 0x400,
        ucConversationSummarizerLocalConfOnHold = 0x800,
        ucConversationSummarizerAllRemoteOnHold = 0x1000,
        ucConversationSummarizerRemoteJoining = 0x2000,
        ucConversationSummarizerRemoteForwarding = 0x4000,
        ucConversationSummarizerEarlyMediaSip = 0x8000,
        ucConversationSummarizerEarlyMediaTel = 0x10000,
        ucConversationSummarizerPairedCall = 0x20000,
        ucConversationSummarizerConnectingToCaller = 0x40000,
        ucConversationSummarizerInConversationUSB = 0x80000,
        ucConversationSummarizerRemoteP2POnHoldWithoutMusic = 0x100000,
        ucConversationSummarizerLocalScreenSharing = 0x200000,
        /// <summary>
        /// Composite mask: 0x600 is LocalP2PSipOnHold 0x200 OR LocalP2PTelOnHold 0x400.
        /// </summary>
        ucConversationSummarizerLocalP2POnHold = 0x600,
        /// <summary>
        /// 0xE00 adds LocalConfOnHold 0x800 to the 0x600 peer-to-peer hold mask.
        /// </summary>
        ucConversationSummarizerLocalOnHold = 0xe00,
        /// <summary>
        /// 0x181C0 is 0x40 | 0x80 | 0x100 | 0x8000 | 0x10000, the three in-conversation bits plus
        /// both early-media bits.
        /// </summary>
        ucConversationSummarizerInConversation = 0x181c0,
        /// <summary>
        /// -1 has every bit set, so masking a state value with it leaves that value unchanged.
        /// </summary>
        ucConversationSummarizerAllStates = -1
    }
}
