using System.Runtime.InteropServices;
namespace ComSocket.Api.Types.Model.Enums
{
    /// <summary>
    /// Defines permission to use a certain feature that is restricted for a user 
    /// </summary>
    [ComVisible(true)]
    public enum Permission
    {
        /// <summary>
        /// control 'external' VelvodexWare phones and IP phones via 3PCC protocol.
        /// </summary>
        Use3pccAllowed = 1,
        /// <summary>
        /// start application sharing.
        /// </summary>
        AppSharingAllowed = 2,
        /// <summary>
        /// change skin mode (light/dark)
        /// </summary>
        EditSkinModeAllowed = 3,
        /// <summary>
        /// change skin
        /// </summary>
        SkinChangeAllowed = 4,
        /// <summary>
        /// change encryption mode if encryption is available.
        /// </summary>
        UserDefinedEncryptionAllowed = 5,
        /// <summary>
        /// send and receive video.
        /// </summary>
        UserVideoAllowed = 6,
        /// <summary>
        /// use the instant messaging group chat.
        /// </summary>
        UseIMClientAllowed = 7,
        /// <summary>
        /// upload an own user avatar picture.
        /// </summary>
        UploadOwnUserPictureAllowed = 8,
        /// <summary>
        /// change the own user avatar picture via file dialog.
        /// </summary>
        ChangeOwnUserPictureAllowed = 9,
        /// <summary>
        /// change line numbers manually on login dialog.
        /// </summary>
        ChangeLineNumbersAllowed = 10,
        /// <summary>
        /// user is allowed to use the forwarding function.
        /// </summary>
        EnableForwardings = 11,
        /// <summary>
        /// user is allowed to use the autoswitch function.
        /// </summary>
        EnableCallRoutingManager = 12,
        /// <summary>
        /// user is allowed to record calls.
        /// </summary>
        RecordingEnabled = 13,
        /// <summary>
        /// user is allowed to change the local settings (e.g. audio or language).
        /// </summary>
        EnableLocalSettings = 14,
        /// <summary>
        /// user is allowed to change the user profile settings (e.g. picture or status text).
        /// </summary>
        EnableUserProfile = 15,
        /// <summary>
        /// user is allowed to start the graphical autoswitch editor.
        /// </summary>
        EnableGraphicalScriptEditor = 16,
        /// <summary>
        /// user is allowed to log into VelvodexIt! via the mobile extension (via VelvodexIt! mobile or VelvodexIt! for skype).
        /// </summary>
        EnableMobileExtensionUse = 17
    }
}
