namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    /// <summary>
    /// Authentication event outcome: None (0), Succeeded (1) or Failed (2).
    /// </summary>
    public enum AuthenticationEventResult
    {
        None = 0,
        Succeeded = 1,
        Failed = 2,
    }
}
