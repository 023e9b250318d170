/*
 * Shared string constants for forwarding states and phone book user statuses, plus the
 * PrincipalType enum.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.UC.Portal.Models.Shared
{
    public static class ForwardingStates
    {
        public const string Enabled = "Enabled";
        public const string Disabled = "Disabled";
        public const string ToVoiceMail = "ToVoiceMail";
    }

    public static class GlobalPhonebookUserStatuses
    {
        public const string LoggedOff = "LoggedOff";
        public const string LoggedOn = "LoggedOn";
        public const string Active = "Active";
        public const string Unknown = "Unknown";
        public const string Away = "Away";
        public const string DoNotDisturb = "DoNotDisturb";
    }

    /// <summary>
    /// Tells a user from a group. By declaration order User is 0 and Group is 1, so members
    /// appended at the end leave these values unchanged.
    /// </summary>
    public enum PrincipalType
    {
        User,
        Group
    }
}
