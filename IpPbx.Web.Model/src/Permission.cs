namespace IpPbx.Web.Model
{
    /// <summary>
    /// List of permissions.
    /// </summary>
    public enum Permission
    {

        /// <summary>
        /// Permits the use of third-party call control.
        /// </summary>
        Use3pccAllowed = 1,

        /// <summary>
        /// Permits the use of application sharing.
        /// </summary>
        AppSharingAllowed = 2,

        /// <summary>
        /// Permits changing the skin mode.
        /// </summary>
        EditSkinModeAllowed = 3,
        
        /// <summary>
        /// Permits changing the skin.
        /// </summary>
        SkinChangeAllowed = 4,

        /// <summary>
        /// Permits user to define encryption settings.
        /// </summary>
        UserDefinedEncryptionAllowed = 5,

        /// <summary>
        /// Permits user to activate video transmission.
        /// </summary>
        UserVideoAllowed = 6,

        /// <summary>
        /// Permits use of IM client.
        /// </summary>
        UseIMClientAllowed = 7,

        /// <summary>
        /// Permits user to upload own person's picture to virtual
        /// file repository.
        /// </summary>
        UploadOwnUserPictureAllowed = 8,

        /// <summary>
        /// Permits user to change own person's picture setting in
        /// virtual file repository.
        /// </summary>
        ChangeOwnUserPictureAllowed = 9,

        /// <summary>
        /// Permits user to edit own line numbers.
        /// </summary>
        ChangeLineNumbersAllowed = 10,

        /// <summary>
        /// Permits to activate immediate forward.
        /// </summary>
        EnableForwardings = 11,

        /// <summary>
        /// Permits user to start the call router manager.
        /// </summary>
        EnableCallRoutingManager = 12,

        /// <summary>
        /// Permits user to record incoming or outgoing exernal calls
        /// </summary>
        RecordingEnabled = 13,

        /// <summary>
        /// Permits user to work with settings of phone.
        /// </summary>
        EnableLocalSettings = 14,

        /// <summary>
        /// Permits user to work with own profile.
        /// </summary>
        EnableUserProfile = 15,

        /// <summary>
        /// Permits the use of the graphical script editor
        /// </summary>
        EnableGraphicalScriptEditor = 16,

        /// <summary>
        /// Permits the user to register a mobile extention using the numeric keypad
        /// </summary>
        EnableMobileExtensionUse = 17,

        /// <summary>
        /// Permits the user to edit own phone home screen lines
        /// </summary>
        EditHomeScreen = 18,

        // Names the REST domain layer (003) filters on: kept out of the written and shown lists.
        LicenseInformation = 19,
        ShowChat = 20,
        UserAddIpDevice = 21,
    }
}
