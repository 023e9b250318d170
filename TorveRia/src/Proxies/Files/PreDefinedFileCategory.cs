/*
 * File categories numbered implicitly from RingTones at 0, so each member's value is its position.
 * Inserting a member anywhere other than just before MaxValue shifts every later number. MaxValue
 * is 32, equal to the count of real categories, so it can bound a loop or size an array indexed by
 * category.
 */
namespace TorveRia.Proxies.Files
{
    public enum PreDefinedFileCategory
    {
        RingTones = 0,
        CallRoutingScripts,
        Bitmaps,
        Announcements,
        HoldMusic,
        SystemAnnouncements,
        SampleAnnouncements,
        CallRecordings,
        Skins,
        SampleScripts,
        FaxAttachments,
        FaxCoverPages,
        FaxCoverGraphics,
        FaxLetterhead,
        AvatarBitmaps,
        Templates,
        Temporary,
        DcfProvisioningTemplate,
        DcfVendorPackage,
        DcfVendorPhoneImage,
        DcfLanguageFile,
        DcfFirmware,
        DcfLogo,
        CallRoutingScriptsLua,
        SampleScriptsLua,
        TrunkRecording,
        VoiceMessage,
        Misc,
        DCFCustomProvisioning,
        RemoteConnectorConfigFile,
        DcfDeviceIssuerFile,
        CloudConnectorBoxFirmware,

        /// <summary>
        /// Stays last: a new category goes directly above it and raises MaxValue by one.
        /// </summary>
        MaxValue,
    }
}
