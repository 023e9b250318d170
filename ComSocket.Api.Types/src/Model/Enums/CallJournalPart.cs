using System.Runtime.InteropServices;
namespace ComSocket.Api.Types.Model.Enums
{
    /// <summary>Defines the parts of the VelvodexWare call journal</summary>
    [ComVisible(true)]
    public enum CallJournalPart
    {
        /// <summary>Incoming phone calls</summary>
        Incoming = 0,

        /// <summary>Outgoing phone calls</summary>
        Outgoing = 1,

        /// <summary>Missed phone calls</summary>
        Missed = 2,

        /// <summary>Callbacks set by the user</summary>
        Callback = 3,

        /// <summary>Masking value that returns all journal parts</summary>
        All = 0x7FFFFFFF
    }
}
