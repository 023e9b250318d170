namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Global phonebook entry that adds a free-text description.
    /// </summary>
    public class GlobalPhoneBookItemInfo : BasePhonebookModel
    {
        /// <summary>
        /// Information about a contact
        /// </summary>
        public string Description { get; set; }
    }
}
