using System;
using System.Web;

namespace IpPbx.UC.Portal.Infrastructure.Extensions
{
    public static class SessionExtensions
    {
        /// <summary>
        /// The time zone the client's times are shown in. The portal is told no browser time zone,
        /// so it is the server's.
        /// </summary>
        public static string GetTimeZoneId(this HttpSessionStateBase session)
        {
            return TimeZoneInfo.Local.Id;
        }
    }
}
