namespace IpPbx.UC.ManagementAPI.Models.Tenants
{
    /// <summary>
    /// Represents IM type.
    /// </summary>
    public static class InstantMessagingType
    {
        /// <summary>
        /// Classic SIP based IM.
        /// Value 'ClassicIm'.
        /// </summary>
        public const string ClassicIm = "ClassicIm";

        /// <summary>
        /// Brilerix IM.
        /// Value 'BrilerixIm'.
        /// </summary>
        public const string BrilerixIm = "BrilerixIm";
    }
}
