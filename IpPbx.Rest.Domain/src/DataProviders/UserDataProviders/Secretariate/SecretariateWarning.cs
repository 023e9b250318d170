namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders.Secretariate
{
    /// <summary>
    /// Warnings returned with a secretariat operation; the numbers 0 to 7 are kept fixed because
    /// callers may store or send them.
    /// </summary>
    public enum SecretariateWarning
    {
        /// <summary>Warning: Unconditional forwarding is active, it will be replaced</summary>
        Unconditional = 0,
        /// <summary>Warning: Unconditional forwarding needs to be activated</summary>
        UnconditionalNotSet = 1,
        /// <summary>Warning: No-reply forwarding is active, it will be replaced</summary>
        NoReply = 2,
        /// <summary>Warning: No-reply forwarding needs to be activated</summary>
        NoReplyNotSet = 3,
        /// <summary>Warning: Busy forwarding needs to be activated</summary>
        BusyNotSet = 4,
        /// <summary>Mutual signaling not activated</summary>
        MutualSignaling = 5,
        /// <summary>First speed-dial will be overridden</summary>
        FirstSpeedDial = 6,
        /// <summary>Warning: Both users have the same skin assigned, the skin is probably user specific</summary>
        SameSkin = 7
    }
}
