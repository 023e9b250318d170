/*
 * Defines the user presence states, each with a fixed integer value and an explicit name for
 * data-contract serialization.
 */
using System.Runtime.Serialization;
using JetBrains.Annotations;

namespace IpPbx.Rest.Domain.UserDomain
{
    /// <summary>
    /// Represents the user's IM/presence status
    /// </summary>
    [PublicAPI]
    public enum PresenceStatus
    {
        /// <summary>
        /// Each EnumMember value repeats the member's own name, so the serialized text matches the
        /// identifier.
        /// </summary>
        [EnumMember(Value="LoggedOff")]
        LoggedOff = 0,
        [EnumMember(Value="LoggedOn")]
        LoggedOn = 1,
        [EnumMember(Value="Active")]
        Active = 2,
        [EnumMember(Value="NoStatus")]
        NoStatus = 3,
        [EnumMember(Value="Away")]
        Away = 4,
        [EnumMember(Value="DoNotDisturb")]
        DoNotDisturb = 5,
    }
}
