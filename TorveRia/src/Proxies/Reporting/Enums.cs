namespace TorveRia.Proxies.Reporting
{
    /// <summary>
    /// Cancelled is a separate end state from Generated.
    /// </summary>
    public enum ReportStatus
    {
        New = 0,
        Generated = 1,
        Cancelled = 2
    }

    /// <summary>
    /// Numbering starts with Generated = 0, unlike ReportStatus where Generated is 1.
    /// </summary>
    public enum ReportDocStatus
    {
        Generated = 0,
        Sent = 1
    }

    public enum ReportType
    {
        /// <summary>
        /// The report is a billing report, containing only information necessary for the
        /// body of a bill.
        /// </summary>
        ForBilling = 0,

        /// <summary>
        /// The report is an informational report, containing all CDR information.
        /// </summary>
        ForInfo = 1
    }

    /// <summary>
    /// Only AccessGranted is 0; any nonzero value refuses access for its own reason.
    /// </summary>
    public enum SRLClientStatus
    {
        AccessGranted = 0,
        Expired = 1,
        AccessDenied = 2,
        Deactivated = 3
    }
}
