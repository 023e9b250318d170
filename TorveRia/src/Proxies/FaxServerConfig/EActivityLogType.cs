namespace TorveRia.Proxies.FaxServerConfig
{
    /// <summary>
    /// Types of the activity logging.
    /// </summary>
    public enum EActivityLogType
    {
        /// <summary>
        /// Activity logging is disabled.
        /// </summary>
        Disabled = 0,

        /// <summary>
        /// Activity logging into file.
        /// </summary>
        File = 1,

        /// <summary>
        /// Activity logging to Database which is max. 90 days, after this period automatic deleted
        /// </summary>
        Database = 2
    }
}
