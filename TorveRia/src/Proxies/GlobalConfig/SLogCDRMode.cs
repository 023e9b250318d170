/*
 * CDR logging modes counting implicitly from LogCDRModeOff (0) to LogCDRModeInternal (3).
 */
namespace TorveRia.Proxies.GlobalConfig
{
    public enum SLogCDRMode
    {
        LogCDRModeOff = 0,
        LogCDRModeTextfile,
        LogCDRModeDatabase,
        LogCDRModeInternal,
    }
}
