namespace TorveRia.Proxies.FaxServer
{
    /// <summary>
    /// A fax channel as ReadOnlyChannelCollection lists it: an item that callers can read but not
    /// change.
    /// </summary>
    public class FaxChannelReadOnly
    {
    }
}
