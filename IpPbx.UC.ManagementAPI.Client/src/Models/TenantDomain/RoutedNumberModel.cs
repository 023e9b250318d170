/*
 * One routing rule: a number filter, a target port bundle, priority, retries, restrictions by
 * user, group, location or source number, a prefix, and a time window with a day value. The class
 * keeps no rule between these fields.
 */
using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class RoutedNumberModel
    {
        #region Public Properties

        public int RoutedNumbersEntryID { get; set; }

        public bool GrantAccess { get; set; }

        public string NumberFilter { get; set; }

        public string PortBundleName { get; set; }

        public int PortBundleId { get; set; }

        public int Priority { get; set; }

        public bool Enabled { get; set; }

        public string UserRestrictionName { get; set; }

        public string SourceNumberRestriction { get; set; }

        public string GroupRestrictionName { get; set; }

        public string LocationRestrictionName { get; set; }

        /// <summary>
        /// Plain ints; no range is checked, and nothing requires the start to be before the end.
        /// </summary>
        public int StartMinOfDay { get; set; }

        public int EndMinOfDay { get; set; }

        public int Retries { get; set; }

        public string Description { get; set; }

        public string Prefix { get; set; }

        /// <summary>
        /// An int, not System.DayOfWeek, so its encoding is not fixed by this class.
        /// </summary>
        public int DayOfWeek { get; set; }

        #endregion Public Properties
    }
}
