namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// sorts the results
    /// </summary>
    public enum TrunkRecordingSorting
    {
        /// <summary>
        /// result will be unsorted
        /// </summary>
        None,

        /// <summary>
        /// result will be sorted by trunk name
        /// </summary>
        TrunkName,

        /// <summary>
        /// result will be sorted by start time of call
        /// </summary>
        StartTime,

        /// <summary>
        /// result will be sorted by end time of call
        /// </summary>
        EndTime,

        /// <summary>
        /// result will be sorted by internal number
        /// </summary>
        InternalAddress,

        /// <summary>
        /// result will be sorted by remote number
        /// </summary>
        RemoteAddress,

        /// <summary>
        /// result will be sorted by origination number
        /// </summary>
        OriginationAddress
    }
}
