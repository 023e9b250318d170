namespace IpPbx.Web.Model
{
    /// <summary>
    /// File categories. This enumeration defines the file repository's structure.
    /// <para>
    /// Each file on a file server is assigned to exactly one file category.
    /// On the other hand, each file category may contain several files.
    /// </para>
    /// </summary>
    public enum FileCategory
    {
        /// <summary>Ringtone category</summary>
        RingTones,
        /// <summary>CR Script category</summary>
        CallRoutingScripts,
        /// <summary>Bitmaps category</summary>
        Bitmaps,
        /// <summary>Announcements category</summary>
        Announcements,
        /// <summary>HoldMusic category</summary>
        HoldMusic,
        /// <summary>System announcements category</summary>
        SystemAnnouncements,
        /// <summary>Sample announcements category</summary>
        SampleAnnouncements,
        /// <summary>Call recordings category</summary>
        CallRecordings,
        /// <summary>Skins category</summary>
        Skins,
        /// <summary>Sample CR Scripts category</summary>
        SampleScripts,
        /// <summary>fax attachments category</summary>
        FaxAttachments,
        /// <summary>fax cover pages category</summary>
        FaxCoverPages,
        /// <summary>fax cover graphics category</summary>
        FaxCoverGraphics,
        /// <summary>fax letterhead category</summary>
        FaxLetterhead,
        /// <summary>User avatar bitmaps category</summary>
        AvatarBitmaps,
        /// <summary>Call routing templates category</summary>
        Templates,
        /// <summary>Files to by cleaned at server restart</summary>
        Temporary,
        /// <summary>Provisioning templates</summary>
        DcfProvisioningTemplate,
        /// <summary>Vendor specific provisioning templates</summary>
        DcfVendorPackage,
        /// <summary>Upload target for Logos and vendor phone images</summary>
        DcfVendorPhoneImage,
        /// <summary>Upload target for language files for Grandstream phones</summary>
        DcfLanguageFile,
        /// <summary>Firmware archives for phones</summary>
        DcfFirmware,
        /// <summary>Logos (certified or not)</summary>
        DcfLogo,
        /// <summary>Lua call routing script - otherwise CallRoutingScriptsLua category is equal CallRoutingScripts category</summary>
        CallRoutingScriptsLua,
        /// <summary>Sample Lua call routing script - otherwise SampleScriptsLua category is equal SampleScripts category</summary>
        SampleScriptsLua,
        /// <summary>Mp3 recording of a trunk call. Should be in a sepearte category to not mess up internal call recordings <see cref="CallRecordings"/></summary>
        TrunkRecording,
        /// <summary>Voice message recordings</summary>
        VoiceMessage,
        /// <summary>Miscellaneous</summary>
        Misc,
        /// <summary>Unknown or empty category</summary>
        unknown
    }
}
