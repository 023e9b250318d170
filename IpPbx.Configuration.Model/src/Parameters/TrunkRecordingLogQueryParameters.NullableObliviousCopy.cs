using IpPbx.Configuration.Model.Entities;
using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Parameters
{
    /// <summary>
    /// Parameters to retrieve the trunk recording log 
    /// </summary>
    public class TrunkRecordingLogQueryParameters
    {
        /// <summary>
        /// Query log entries for a recording with the specified record id
        /// </summary>
        public int? RecordingId { get; set; }

        /// <summary>
        /// Query log entries for a specific recording name
        /// (supports '*' as wildcard)
        /// </summary>
        public string NameFilter { get; set; }

        /// <summary>
        /// Query log entries for a user name
        /// (supports '*' as wildcard)
        /// </summary>
        public string UsernameFilter { get; set; }

        /// <summary>
        /// Filter log entries newer than the specified time
        /// </summary>
        public DateTime? After { get; set; }

        /// <summary>
        /// Filter log entries older than the specified time
        /// </summary>
        public DateTime? Before { get; set; }

        /// <summary>
        /// Sort trunk recordings by this column
        /// </summary>
        public TrunkRecordingLogSorting SortColumn { get; set; }

        /// <summary>
        /// Set true to sort descending
        /// </summary>
        public bool Descending { get; set; }

        /// <summary>
        /// Result page index (paging)
        /// </summary>
        ///<remarks>Page index starts with 1. A parameter of 0 is equivalent to 1.</remarks>
        public int? Page { get; set; }

        /// <summary>
        /// Result page size (paging)
        /// </summary>
        ///<remarks>Set to 0 to disable paging.</remarks>
        public int? PageSize { get; set; }
    }
}
