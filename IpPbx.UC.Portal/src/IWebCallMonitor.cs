/*
 * Records finished web calls with duration and exception flag, and returns collected statistics as
 * an XML string.
 */
namespace IpPbx.UC.Portal
{
    public interface IWebCallMonitor
    {
        string CreateXmlStatistics(string orderBy);

        void FinishedCall(string method, string url, long milliseconds, bool exception);
    }
}
