namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// sorts the results
    /// </summary>
    public enum TrunkRecordingLogSorting
    {
        /// <summary>
        /// result will be unsorted
        /// </summary>
        None,

        /// <summary>
        /// result will be sorted by action name.
        /// </summary>
        Name,

        /// <summary>
        /// result will be sorted by call id of the recording.
        /// </summary>
        CallId,

        /// <summary>
        /// result will be sorted by username.
        /// </summary>
        Username,

        /// <summary>
        /// result will be sorted by date
        /// </summary>
        Date
    }
}
