/*
 * Presence states for phone book entries; LoggedOff, being zero, is the default.
 */
namespace IpPbx.Client.Plugin.ComSocket.Model
{
    public enum PhonebookStatus
    {
        LoggedOff,
        LoggedOn,
        Active,
        NoStatus,
        Away,
        DoNotDisturb
    }
}
