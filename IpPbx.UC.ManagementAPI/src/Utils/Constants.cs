namespace IpPbx.UC.ManagementAPI.Utils
{
    public static class Constants
    {
        /// <summary>
        /// Set to int.MaxValue so one page returns every item.
        /// </summary>
        public const int DefaultPageSize = int.MaxValue;
        /// <summary>
        /// Page numbers start at 1, not 0.
        /// </summary>
        public const int DefaultPageNumber = 1;
        
        /// <summary>
        /// Default pin length for new <code>User.</code>
        /// </summary>
        public const byte DefaultUserPinLength = 6;
    }
}
