namespace IpPbx.Client.Plugin.ComSocket.Model
{
    public interface IVelvodexMessenger
    {
        /// <summary>Tries to open VelvodexMessenger.ViewController</summary>
        /// <returns>True is opening/focusing was successfully done. False in all other cases.</returns>
        bool ShowChatApplication();

        /// <summary>Tries to open VelvodexMessenger.ViewController with given chat user</summary>
        /// <param name="chatUserId">Chat user's Velvodex ID</param>
        /// <returns>True is opening/focusing was successfully done. False in all other cases.</returns>
        bool OpenChatTo(string chatUserId);

        /// <summary>Applies given user appearance settings to VelvodexMessenger.ViewController</summary>
        /// <param name="sua">USer appearance settings</param>
        /// <returns>True is operation was successfully done. False in all other cases.</returns>
        bool UserAppearanceChanged(VelvodexUserAppearance sua);

	    /// <summary>Applies given Velvodex sever connection state to VelvodexMessenger.ViewController</summary>
        /// <param name="isUp">TRUE if connection is up, FALSE if connection is down</param>
        bool VelvodexServerConnectionStateChanged(bool isUp);

        /// <summary>
        /// Starts or keeps alive the messenger, or the configured apps, and begins monitoring them.
        /// </summary>
        void StartAppRunner();
    }
}
