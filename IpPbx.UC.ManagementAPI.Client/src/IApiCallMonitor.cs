namespace IpPbx.UC.ManagementAPI.Client
{
    /// <summary>
    /// Times the calls of the management API and reports them.
    /// </summary>
    public interface IApiCallMonitor
    {
        ApiCallMonitor.MonitorHandle Watch(string method, string url);

        string CreateXmlStatistics(string orderBy);
    }
}
