namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// Holds information about address book item import.
    /// </summary>
    public class PhoneBookImportOptions
    {
        /// <summary>
        /// Determines whether to affix the name.
        /// </summary>
        public  bool AffixName { get; set; }

        /// <summary>
        /// Determines whether prefix or suffix. Use strings "Prefix" or "Suffix"
        /// </summary>
        public  string Affix { get; set; }
        /// <summary>
        /// Determines import option.
        /// </summary>
        public  string ImportOption { get; set; }
        /// <summary>
        /// The collection of address book items.
        /// </summary>
        public PhoneBookItemInfo[] PhonebookItems { get; set; }

    }
}
