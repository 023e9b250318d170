namespace TorveRia.Proxies.Admin
{
    /// <summary>
    /// Server roles; Standby and StandaloneMasterCfgd take implicit values 2 and 3.
    /// </summary>
    public enum StandbyServerType
    {
        Standalone = 0,
        Master = 1,
        Standby,
        StandaloneMasterCfgd
    }
}
