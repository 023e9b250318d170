using System.Runtime.InteropServices;
namespace ComSocket.Api.Types.Model.Enums
{
    /// <summary>The audio modes define the output and input devices used for calls</summary>
    [ComVisible(true)]
    public enum AudioMode
    {
        /// <summary>Use the handset device for calls</summary>
        Handset = 0,

        /// <summary>Use the headset device for calls</summary>
        Headset = 1,

        /// <summary>Use the handsfree device for calls</summary>
        Handsfree = 2,

        /// <summary>Use the open listening device for calls</summary>
        OpenListening = 3,

        /// <summary>Use the device for ringing phone calls</summary>
        Ringing = 4,

        /// <summary>Internal use</summary>
        Unknown = 5
    }
}
