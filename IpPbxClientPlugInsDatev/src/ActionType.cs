/*
 * Lists the kinds of action, with None as the zero default.
 */
namespace IpPbx.Client.PlugIns.Datev
{
    public enum ActionType
    {
        None = 0,
        NewCall,
        CallStateChanged,
        AddressatChanged
    }
}
