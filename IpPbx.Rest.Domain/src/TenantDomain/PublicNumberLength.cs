namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Result of checking the dialed public numbers length against the trunk profiles expected length(s)
    /// </summary>
    public enum PublicNumberLength
    {
        /// <summary>
        /// The numbers 0 to 2 are fixed and AsExpected is the default.
        /// </summary>
        AsExpected = 0, //dialed number has the expected length, according to the trunk profile(s)
        Shorter = 1, //dialed number is shorter than expected length, according to the trunk profile(s)
        Longer = 2 //dialed number is longer than expected length, according to the trunk profile(s)
    }

}
