namespace IpPbx.UC.Portal.Startup.SessionCache
{
    /// <summary>
    /// Settings of the optional SQL session cache ("SqlSessionCacheOptions" of globalConfiguration).
    /// </summary>
    public class SqlSessionCacheOptions
    {
    }

    /// <summary>
    /// Settings of the optional Redis session cache ("RedisSessionCacheOptions" of globalConfiguration).
    /// </summary>
    public class RedisSessionCacheOptions
    {
    }
}
