/*
 * Models one routing entry of a trunk group with its filters, restrictions and weekly time slices,
 * and compares it against a routing-table row from the admin proxy. IsADuplicateOf maps this
 * object's fields onto the row's fields, folding the time slices into the row's day bitmask and
 * single start/end minute pair.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using TorveRia.Proxies.Admin;

namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    public class TrunkGroupRouting
    {
        [Required]
        [Display(Name = "Routed numbers entry ID")]
        public int? RoutingEntryId { get; set; } //ENTRY_ID

        [Required]
        [Display(Name = "Grant access")]
        public bool GrantAccess { get; set; } = default(bool); //GRANT_ACCESS


        [Required(AllowEmptyStrings = true)]
        [MaxLength(30)]
        [StringLength(30)]
        [Display(Name = "Number filter")]
        public string NumberFilter { get; set; } //NUMBER_FILTER

        [Required]
        [Display(Name = "Priority")]
        public short Priority { get; set; } = default(short); //PRIORITY

        [Required]
        [Display(Name = "No further retries")]
        public bool NoFurtherRetries { get; set; } = default(bool); //NO_FURTHER_RETRIES


        [Required(AllowEmptyStrings = true)]
        [MaxLength(10)]
        [StringLength(10)]
        [Display(Name = "Prefix")]
        public string Prefix { get; set; } //PREFIX

        [Required]
        [Display(Name = "Port bundle ID")]
        public int? PortBundleId { get; set; } //AGENT_ID

        [Required]
        [Display(Name = "Retries")]
        public short Retries { get; set; } = default(short); //RETRIES

        [Required]
        [Display(Name = "Enabled")]
        public bool Enabled { get; set; } = default(bool); //GEN_TCP_MDULE_ENABLE

        [Display(Name = "Location restriction")]
        public int? LocationRestriction { get; set; } //LOCATION_RESTRICTION


        [Display(Name = "User restriction")]
        public int? UserRestriction { get; set; } //USER_RESTRICTION


        [Display(Name = "Group restriction")]
        public int? GroupRestriction { get; set; } //GROUP_RESTRICTION


        [MaxLength(128)]
        [StringLength(128)]
        [Display(Name = "Source number restriction")]
        public string SourceNumberRestriction { get; set; } //V3Point33_ADD_SUPPORT_SOURCE_NUMBER_BASED_RESTRICTION


        [MaxLength(128)]
        [StringLength(128)]
        [Display(Name = "Description")]
        public string Description { get; set; } = string.Empty; //V300_ADDITIONAL_INFO


        //References to contained entities
        public List<TrunkGroupRoutingTimeSlice> TimeSlice { get; set; } = new List<TrunkGroupRoutingTimeSlice>(); //RoutedNumbersTimeSlice.V4_0

        /// <summary>
        /// Returns false at the first field that differs; GrantAccess, NumberFilter, Priority,
        /// NoFurtherRetries and Retries must match exactly, NumberFilter case-sensitively, while
        /// Prefix and SourceNumberRestriction ignore case. Enabled and Description take no part.
        /// </summary>
        public bool IsADuplicateOf(RoutingTableAdminView1Entry other)
        {
            if (GrantAccess != other.GrantAccess)
            {
                return false;
            }

            if (NumberFilter != other.NumberFilter)
            {
                return false;
            }

            if (Priority != other.Priority)
            {
                return false;
            }

            if (NoFurtherRetries != other.NoFurtherRetries)
            {
                return false;
            }

            // Null and empty count as the same absent prefix, so the comparison is skipped only
            // when both sides are absent; null against "9" fails.
            if (!string.IsNullOrEmpty(Prefix) || !string.IsNullOrEmpty(other.Prefix))
            {
                if (!string.Equals(Prefix, other.Prefix, StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
            }

            if (Retries != other.Retries)
            {
                return false;
            }

            if (!string.IsNullOrEmpty(SourceNumberRestriction) || !string.IsNullOrEmpty(other.SourceNumberRestriction))
            {
                if (!string.Equals(SourceNumberRestriction, other.SourceNumberRestriction, StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
            }

            // The row uses 0 for no restriction: a null here against 0 is skipped as equal, 5
            // against 5 matches, and null against 5 fails because an empty nullable never equals a
            // boxed value.
            if (LocationRestriction != null || other.LocationRestrictionID != 0)
            {
                if (!LocationRestriction.Equals(other.LocationRestrictionID))
                {
                    return false;
                }
            }

            if (UserRestriction != null || other.UserRestrictionID != 0)
            {
                if (!UserRestriction.Equals(other.UserRestrictionID))
                {
                    return false;
                }
            }

            if (GroupRestriction != null || other.GroupRestrictionID != 0)
            {
                if (!GroupRestriction.Equals(other.GroupRestrictionID))
                {
                    return false;
                }
            }

            // Only checked when this entry names a port bundle, so a null PortBundleId matches a
            // row of any bundle.
            if (PortBundleId != null)
            {
                if (!PortBundleId.Equals(other.PortBundleID))
                {
                    return false;
                }
            }

            // Builds the row's day bitmask: each slice sets bit DayOfWeek + 1, so Sunday (0) gives
            // 2 and Saturday (6) gives 128; Monday and Wednesday give 4 | 16 = 20. Repeated days
            // set the same bit, and no slices give 0.
            var dayOfWeek = 0;
            foreach (var tslice in TimeSlice)
            {
                dayOfWeek |= 1 << ((int)tslice.DayOfWeek + 1);
            }

            if (dayOfWeek != other.DayOfWeek)
            {
                return false;
            }

            // The row holds one start and end minute for all its days, so every slice must carry
            // exactly those; an empty list passes this step.
            if (TimeSlice.Any(x => x.StartMinOfDay != other.StartMinOfDay || x.EndMinOfDay != other.EndMinOfDay))
            {
                return false;
            }

            // Once all fields match, a duplicate is reported only when the entry ids differ, so
            // comparing an entry with its own row gives false.
            return RoutingEntryId != other.RoutedNumbersEntryID;
        }
    }
}
