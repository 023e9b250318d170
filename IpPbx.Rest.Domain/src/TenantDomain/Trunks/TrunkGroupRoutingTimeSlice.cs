/*
 * One weekly time window of a routing entry: a System.DayOfWeek, serialised by name, and start and
 * end minutes of that day. EndMinOfDay defaults to 1440, that is 24 × 60 minutes, so with
 * StartMinOfDay at 0 a new slice covers the whole day.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    public class TrunkGroupRoutingTimeSlice
    {
        [Required]
        [Display(Name = "Entry ID")]
        public int? EntryId { get; set; } //ENTRY_ID
        [Required]
        [Display(Name = "Routed numbers entry ID")]
        public int? RoutingEntryId { get; set; }//ROUTED_NUMBERS_ENTRY_ID
        [Required]
        [Display(Name = "Day of week")]
        [JsonConverter(typeof(StringEnumConverter))]
        public DayOfWeek DayOfWeek { get; set; } = default(DayOfWeek); //DAY_OF_WEEK
        [Display(Name = "End min of day")]
        public short? EndMinOfDay { get; set; } = 1440; //END_MIN_OF_DAY
        [Required]
        [Display(Name = "Start min of day")]
        public short StartMinOfDay { get; set; } = default(short); //START_MIN_OF_DAY
    }
}
