namespace TorveRia.Proxies.FaxJobs
{
    /// <summary>
    /// Type of the server.
    /// </summary>
    public enum StandbyServerType
    {
        /// <summary>
        /// Standalone server.
        /// </summary>
        Standalone = 0,

        /// <summary>
        /// Master server in standby mode.
        /// </summary>
        Master = 1,

        /// <summary>
        /// Slave server in standby mode.
        /// </summary>
        Standby,

        /// <summary>
        /// Standalone server in standby mode, default of MasterCfgd, HighPriority and RefusePhoneMgmtOnMaster are all false.
        /// </summary>
        StandaloneMasterCfgd
    }
}
