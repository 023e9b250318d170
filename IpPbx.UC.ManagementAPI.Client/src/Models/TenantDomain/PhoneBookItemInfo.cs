namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// Used as the return value for enumeration requests.
    /// </summary>
    public class PhoneBookItemInfo
    {
        /// <summary>
        /// The internal id.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// The name of the phone book item.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The number of the phone book item.
        /// </summary>
        public string Number { get; set; }
        /// <summary>
        /// The description of the phone book item.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Determines whether the phone book item is visible (for external contacts).
        /// </summary>
        public bool Hide { get; set; }

    }
}
