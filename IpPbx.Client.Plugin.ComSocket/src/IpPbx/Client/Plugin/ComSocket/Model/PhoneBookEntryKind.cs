using IpPbx.Client.Plugin.ComSocket.Model;
using NLog;

namespace IpPbx.Client.Plugin.ComSocket.Model
{
    /// <summary>Predefined sub-types used as array index</summary>
    public enum PhoneBookEntryKind
    {
        /// <summary>
        /// The values are used as array indices, so they must stay contiguous from 0.
        /// </summary>
        All = 0,
        Global,
        Personal,
        VelvodexWareUsers,
        Groups,
    }
}
