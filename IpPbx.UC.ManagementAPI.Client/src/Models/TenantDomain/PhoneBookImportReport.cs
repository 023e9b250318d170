namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// Holds information about the result of an import.
    /// </summary>
    public class PhoneBookImportReport
    {
        /// <summary>
        /// Indicates how many address book items have been removed.
        /// </summary>
        public int Deleted { get; set; }
        /// <summary>
        /// Holds a set of address book items for which the import failed. 
        /// </summary>
        public PhoneBookItemInfo[] Failed { get; set; }
        /// <summary>
        /// Holds a set of address book items which have been added during the import.
        /// </summary>
        public PhoneBookItemInfo[] Added { get; set; }
        /// <summary>
        /// Holds a set of address book items which have been updated during the import.
        /// </summary>
        public PhoneBookItemInfo[] Updated { get; set; }
        /// <summary>
        /// NOT IMPLEMENTED
        /// </summary>
        public object Renamed { get; set; }
        /// <summary>
        /// Holds a set of address book items which have not been taken over during the import. 
        /// </summary>
        public PhoneBookItemInfo[] Skipped { get; set; }
    }
}
