namespace TorveRia.Proxies.IppbxServer
{
    /// <summary>
    /// The fax connection types
    /// </summary>
    public enum FaxType
    {
        /// <summary>
        /// Same values as the FaxJobs FaxType; keep the two in step.
        /// </summary>
        SFaxTypeNoFax = 0,
        SFaxTypeNormalFax = 1,
        SFaxTypeT38 = 2,

        /// <summary>
        /// Upper bound marker, one past the last real type.
        /// </summary>
        SFaxMaxType
    }
}
