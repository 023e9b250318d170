/*
 * Parameter value types counting implicitly from T_STR at 0 to T_BOOL at 6.
 */
namespace TorveRia.Proxies.InternalNumbers
{
    public enum PortParameterType
    {
        T_STR = 0,
        T_INT,
        T_TEXT,
        T_GUID,
        T_DECIMAL,
        T_BINARY,
        T_BOOL
    }
}
