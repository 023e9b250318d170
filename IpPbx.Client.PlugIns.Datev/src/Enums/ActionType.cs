/*
 * Lists kinds of action; None comes first, so it is the zero default.
 */
namespace IpPbx.Client.PlugIns.Datev.Enums
{
    public enum ActionType
    {
        None,
        NewCall,
        CallStateChanged,
        AdressatChanged,
        NewJournal
    }
}
