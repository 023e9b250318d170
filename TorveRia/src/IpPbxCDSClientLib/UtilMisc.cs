using System;

namespace IpPbxWin32.NetworkUtility
{
    /// <summary>Network helpers that the WSE/ASMX proxies of IpPbxCDSClientLib use.</summary>
    public static class UtilMisc
    {
        /// <summary>Returns the service URL with its host replaced by the given host name or IP address.</summary>
        public static string ModHostOrIp(string hostOrIp, string url)
        {
            if (string.IsNullOrEmpty(hostOrIp) || string.IsNullOrEmpty(url))
                return url;
            UriBuilder builder = new UriBuilder(url);
            builder.Host = hostOrIp;
            return builder.Uri.ToString();
        }
    }
}
