/*
 * Formats dates for display and converts them between UTC and named system time zones. ConvertTime
 * treats Unspecified values as UTC and moves them into the target zone. The string helpers build
 * on it using culture-specific patterns. ToUtcDateTime goes the other way, from a zone's local
 * time to UTC.
 */
using System;
using System.Globalization;
using System.Threading;

namespace IpPbx.UC.Portal.Infrastructure.Extensions
{
    public static class DateTimeExtensions
    {
        private static readonly string dateFormat = "dd MMMM yyyy";
        /// <summary>
        /// Combined pattern is "dd MMMM yyyy HH:mm:ss tt", a 24-hour clock followed by the AM/PM
        /// designator.
        /// </summary>
        private static readonly string dateTimeFormat = $"{dateFormat} HH:mm:ss tt";

        public static string Localize(this DateTime? dateTime, bool includeTime = false)
        {
            if (!dateTime.HasValue)
            {
                return string.Empty;
            }

            var dateFormat = includeTime ? dateTimeFormat : DateTimeExtensions.dateFormat;
            // Uses the UI culture, so month names follow the user's display language.
            return dateTime.Value.ToString(dateFormat, Thread.CurrentThread.CurrentUICulture);
        }

        public static string ToShortString(this DateTime date)
        {
            var dateTimeFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " +
                                    CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
            return date.ToString(dateTimeFormat);
        }

        public static string ConvertTimeToFullDateTimeString(this DateTime? date, string targetTimeZoneId)
        {
            if (!date.HasValue)
            {
                // A missing value shows as "-" here, whereas Localize returns an empty string.
                return "-";
            }

            return ConvertTime(Convert.ToDateTime(date), targetTimeZoneId)
                .ToString(CultureInfo.CurrentUICulture.DateTimeFormat.FullDateTimePattern);
        }

        public static DateTime ConvertTime(this DateTime date, string targetTimeZoneId)
        {
            // Unspecified values are taken as UTC. A value of Kind Local makes ConvertTimeFromUtc
            // throw.
            var utcDate = date.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(date, DateTimeKind.Utc) : date;
            // Throws TimeZoneNotFoundException when the id does not name a system zone.
            var targetTimeZone = TimeZoneInfo.FindSystemTimeZoneById(targetTimeZoneId);
            return TimeZoneInfo.ConvertTimeFromUtc(utcDate, targetTimeZone);
        }

        public static string ConvertTimeToShortString(this DateTime date, string targetTimeZoneId)
        {
            return ConvertTime(date, targetTimeZoneId).ToShortString();
        }

        public static DateTime ToUtcDateTime(this DateTime localDateTime, string timeZoneId)
        {
            var timeZone = TimeZoneInfo.FindSystemTimeZoneById(timeZoneId);
            return TimeZoneInfo.ConvertTimeToUtc(localDateTime, timeZone);
        }
    }
}
