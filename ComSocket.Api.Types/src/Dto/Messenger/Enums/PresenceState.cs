/*
 * Presence values 0 to 6, matching PhonebookStatus for 0 to 5 and adding NotificationCall as 6.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace ComSocket.Api.Types.Dto.Messenger.Enums
{
    [ComVisible(true)]
    public enum PresenceState
    {
        /// <summary>
        /// nameof keeps each serialized value equal to the member name, so renaming a member also
        /// changes its wire text.
        /// </summary>
        [EnumMember(Value = nameof(LoggedOff))]
        LoggedOff = 0,

        [EnumMember(Value = nameof(LoggedOn))]
        LoggedOn = 1,

        [EnumMember(Value = nameof(Active))]
        Active = 2,

        [EnumMember(Value = nameof(NoStatus))]
        NoStatus = 3,

        [EnumMember(Value = nameof(Away))]
        Away = 4,

        [EnumMember(Value = nameof(DoNotDisturb))]
        DoNotDisturb = 5,

        [EnumMember(Value = nameof(NotificationCall))]
        NotificationCall = 6,
    }
}
