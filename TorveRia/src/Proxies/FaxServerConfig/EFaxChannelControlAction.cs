namespace TorveRia.Proxies.FaxServerConfig
{
    /// <summary>
    /// Fax control action definition (Reset, Enable, Disable etc.)
    /// </summary>
    public enum EFaxChannelControlAction
    {
        /// <summary>
        /// reset fax channel with given id
        /// </summary>
        Reset = 1,
        /// <summary>
        /// disable fax channel with given id
        /// </summary>
        Disable = 2,
        /// <summary>
        /// enable fax channel with given id
        /// </summary>
        Enable = 3,
    }
}
