namespace ComSocketToken
{
    /// <summary>
    /// The kind of app behind a connection, as AccessVerifyMiddleware classifies it by process and
    /// origin.
    /// </summary>
    public enum SupportedAppId
    {
        Unknown = 0,
        MsTeams,
        Messenger,
    }
}
