namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Values 0 to 30 are real categories; MaxValue is one past the last and marks the end of the
    /// range.
    /// </summary>
    public enum FileCategory
    {
        RingTones = 0,
        CallRoutingScripts = 1,
        Bitmaps = 2,
        Announcements = 3,
        HoldMusic = 4,
        SystemAnnouncements = 5,
        SampleAnnouncements = 6,
        CallRecordings = 7,
        /// <summary>
        /// Word-Skin, HTML based skin 
        /// </summary>
        Skins = 8,
        SampleScripts = 9,
        FaxAttachments = 10,
        FaxCoverPages = 11,
        FaxCoverGraphics = 12,
        FaxLetterhead = 13,
        AvatarBitmaps = 14,
        Templates = 15, 
        Temporary = 16,
        DcfProvisioningTemplate = 17,
        DcfVendorPackage = 18,
        DcfVendorPhoneImage = 19,
        DcfLanguageFile = 20,
        DcfFirmware = 21,
        DcfLogo = 22,
        CallRoutingScriptsLua = 23,
        SampleScriptsLua = 24,
        TrunkRecording = 25,
        VoiceMessage = 26,
        Misc = 27, //this is general hint for (future) files not there yet.
        DCFCustomProvisioning = 28,
        RemoteConnectorConfigFile = 29,
        DcfDeviceIssuerFile = 30,

        /// <summary>
        /// This is internal value used only by DEPOT. It's equivalent of setting -1 in DEPOT_GetNextFileId on C SDK side
        /// </summary>
        MaxValue = 31, //NEVER use it. This is internal value. Never ever use it to set file category.
        /// <summary>
        /// All uses int.MaxValue so it lies outside the 0..31 range used by the depot.
        /// </summary>
        All = int.MaxValue,
        #region Special category only for ficodebase
        ///<summary>
        /// This category cannot be used in call to <see cref="IpPbx.Rest.Domain.DataProviders.UserDataProviders.ISelectableFileDP.UploadSelectableFile"/>
        ///</summary>
        Other = MaxValue + 1
        #endregion
    };
}
