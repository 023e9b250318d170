using IpPbx.Configuration.Model.DataAnnotations;
using IpPbx.Configuration.Model.Entities;
using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Parameters
{
    /// <summary>
    /// Parameters to retrieve the list of trunk recordings
    /// </summary>
    public class TrunkRecordingQueryParameters
    {
        /// <summary>
        /// Set true to retrieve recordings that have all parts (audio, meta and log)
        /// </summary>
        public bool ReadyForDownload { get; set; }
        /// <summary>
        /// Retrieve recordings for a specific trunk address
        /// (supports '*' as wildcard)
        /// </summary>
        public string AddressFilter { get; set; }

        /// <summary>
        /// Retrieve recordings fora specific trunk name
        /// (supports '*' as wildcard)
        /// </summary>
        public string TrunkName { get; set; }

        /// <summary>
        /// Filter recordings newer than the specified time
        /// </summary>
        public DateTime? After { get; set; }

        /// <summary>
        /// Filter recordings older than the specified time
        /// </summary>
        public DateTime? Before { get; set; }

        /// <summary>
        /// Sort trunk recordings by this column
        /// </summary>
        public TrunkRecordingSorting SortColumn { get; set; }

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
