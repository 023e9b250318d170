namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Possible number collision types when checking if a number and/or public access prefix is valid
    /// </summary>
    public static class NumberCollisionTypes
    {
        /// <summary>
        /// String keys that name the kind of collision found when a number or prefix is checked.
        /// </summary>
        public const string 
            InternalNumber = "Internals",
            PublicAccesPrefix = "PAP",
            TrunkSelection = "PortBundleAccessPrefix",
            EmergencyNumber = "EmergencyNumber",
            EmergencyNumberRangeMatch = "EmergencyNumberRangeMatch";
    }
}
