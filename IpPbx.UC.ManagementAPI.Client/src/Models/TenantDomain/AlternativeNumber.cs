namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// An alternative extension of a user with its public numbers.
    /// </summary>
    public class AlternativeNumber
    {
        /// <summary>
        /// The internal number identifying this alternative extension
        /// </summary>
        public string InternalNumber { get; set; }

        /// <summary>
        /// The name of the user to which the alternative extension belongs
        /// </summary>
        public string Owner { get; set; }

        /// <summary>
        /// All public assigned to this alternative extension
        /// </summary>
        public string[] PublicNumbers { get; set; }
    }
}
