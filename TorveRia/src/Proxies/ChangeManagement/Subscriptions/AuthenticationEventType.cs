namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    /// <summary>
    /// Authentication event kind: None (0), TokenRefresh (1) or Login (2).
    /// </summary>
    public enum AuthenticationEventType
    {
        None = 0,
        TokenRefresh = 1,
        Login = 2,
    }
}
