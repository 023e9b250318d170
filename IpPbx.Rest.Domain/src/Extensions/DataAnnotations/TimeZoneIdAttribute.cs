using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.Extensions.DataAnnotations
{
    public class TimeZoneIdAttribute : ValidationAttribute
    {
        public override bool IsValid(object value)
        {
            var timezone = value as string;
            if (string.IsNullOrEmpty(timezone))
            {
                ErrorMessage = "The time zone id is not set or invalid";
                return false;
            }

            // The comparison is case-sensitive, so an ID must match the system time zone ID
            // exactly. The machine's own zone counts too (Mono's list leaves out zones such as
            // Etc/UTC).
            if (!TimeZoneInfo.GetSystemTimeZones().Select(tz => tz.Id).Concat(new[] { TimeZoneInfo.Local.Id }).Any(tz => string.Compare(tz, timezone, StringComparison.InvariantCulture) == 0))
            {
                ErrorMessage = $"{timezone} is not a valid timezone";
                return false;
            }
            return true;
        }
    }
}
