namespace IpPbx.Configuration.Model.Constants
{
    /// <summary>
    /// Constants of the configuration server that its clients share.
    /// </summary>
    public static class ServerConstants
    {
    }
}
