namespace TorveRia.Proxies.FaxServerConfig
{
    /// <summary>
    /// Current status of the fax channel
    /// </summary>
    public enum EFaxChannelStatus
    {
        /// <summary>
        /// Intermediate
        /// </summary>
        Intermediate = 0,
        /// <summary>
        /// Error occurred
        /// </summary>
        Error = 1,
        /// <summary>
        /// Idle
        /// </summary>
        Idle = 2,
        /// <summary>
        /// Ready to receive or to send
        /// </summary>
        Ready = 3,
        /// <summary>
        /// Resetting
        /// </summary>
        Resetting = 5,
        /// <summary>
        /// Operating: initialising, not ready
        /// </summary>
        Initializing = 4,
        /// <summary>
        /// Operating
        /// </summary>
        Operating = 6,
        /// <summary>
        /// Receiving fax
        /// </summary>
        Receiving = 7,
        /// <summary>
        /// Calling to get outbound SWFJ
        /// </summary>
        Calling = 8,
        /// <summary>
        /// Sending fax
        /// </summary>
        Sending = 9,
        /// <summary>
        /// Stopped
        /// </summary>
        Stopped = 10,
    }
}
