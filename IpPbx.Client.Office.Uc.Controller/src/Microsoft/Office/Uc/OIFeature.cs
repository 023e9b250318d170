/*
 * Lists Office integration features as bit flags, each a distinct power of two, so several can be
 * combined into one value with bitwise OR.
 */
using System.Runtime.InteropServices;
namespace Microsoft.Office.Uc
{
    [TypeIdentifier("B9AA1F11-F480-4054-A84E-B5D9277E40A8", "Microsoft.Office.Uc.OIFeature")]
    public enum OIFeature
    {
        oiFeatureFastSearch = 1,
        oiFeaturePictures = 2,
        oiFeatureNonBuddyPresence = 4,
        oiFeatureContactTagging = 8,
        oiFeatureSinglePartyFileTransfer = 0x10,
        oiFeatureMultipartyFileTransfer = 0x20,
        oiFeatureQuickContacts = 0x40,
        oiFeatureResolveContact = 0x80,
        oiFeatureAddPowerPointToConversation = 0x100,
        oiFeatureAddOneNoteToConversation = 0x200,
        oiFeatureFreeBusyIntegration = 0x400,
        oiFeaturePhoneNormalization = 0x800,
        /// <summary>
        /// CustomIMEvent breaks the oiFeature naming but still takes the next free bit, 0x1000.
        /// </summary>
        CustomIMEvent = 0x1000,
    }
}
