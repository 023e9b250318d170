namespace IpPbx.Rest.Domain.Extensions.Info
{
    /// <summary>
    /// Unknown comes last, so it has the implicit value 4; adding states before it would move that
    /// value.
    /// </summary>
    public enum ActiveCallState
    {
        /// <summary>
        /// The line in an attempt to start a call
        /// </summary>
        Connecting,
        /// <summary>
        /// The line in a call.
        /// </summary>
        Connected,
        /// <summary>
        /// The line call is on hold.
        /// </summary>
        OnHold,
        /// <summary>
        /// The line call is dialing the transfer number.
        /// </summary>
        Transferred,
        /// <summary>
        /// Unused value but needed for intern server logic
        /// </summary>
        Unknown
    };
}
