/*
 * A weekday time window, given in minutes of the day.
 */
using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class TrunkGroupRoutingTimeSlice
    {
        /// <summary>
        /// A new slice covers the whole day: start 0, end 24 × 60 = 1440 minutes, which fits in a
        /// short.
        /// </summary>
        public TrunkGroupRoutingTimeSlice()
        {
            EndMinOfDay = (short)TimeSpan.FromDays(1).TotalMinutes;
            StartMinOfDay = 0;
        }

        public int? EntryId { get; set; }
        public int? RoutingEntryId { get; set; }
        public DayOfWeek DayOfWeek { get; set; }
        public short? EndMinOfDay { get; set; }
        public short StartMinOfDay { get; set; }
    }
}
