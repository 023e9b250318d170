using System.Runtime.InteropServices;
namespace ComSocket.Api.Types.Model.Enums
{
    /// <summary>Defines possible presence status values for VelvodexWare users</summary>
    [ComVisible(true)]
    public enum PresenceStatus
    {
        /// <summary>Logged off</summary>
        LoggedOff = 0,

        /// <summary>Logged on</summary>
        LoggedOn = 1,

        /// <summary>Active</summary>
        Active = 2,

        /// <summary>No status</summary>
        NoStatus = 3,

        /// <summary>Away</summary>
        Away = 4,

        /// <summary>Do not disturb</summary>
        DoNotDisturb = 5
    }
}
