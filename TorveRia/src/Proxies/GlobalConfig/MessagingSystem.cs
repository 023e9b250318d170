namespace TorveRia.Proxies.GlobalConfig
{
    /// <summary>
    /// ClassicIm is 0, the default when unset.
    /// </summary>
    public enum MessagingSystem
    {
        ClassicIm = 0,
        BrilerixIm = 1,
        // Not chosen yet (003 reports no cloud connection then).
        Uninitialized = -1
    }
}
