namespace TorveRia.Proxies.Admin
{
    /// <summary>
    /// None is 0; Tight and Loose take implicit values 1 and 2.
    /// </summary>
    public enum SiteConnectionType
    {
        None = 0,
        Tight,
        Loose,
    }
}
