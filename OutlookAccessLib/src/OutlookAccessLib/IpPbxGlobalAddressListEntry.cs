using Microsoft.Office.Interop.Outlook;

namespace OutlookAccessLib
{
    /// <summary>
    ///     Represents the extensions GAL or Exchange/AD entry
    /// </summary>
    public class IpPbxGlobalAddressListEntry
    {
        /// <summary>
        ///     Creates a new instance of the <see cref="IpPbxGlobalAddressListEntry" /> class.
        /// </summary>
        public IpPbxGlobalAddressListEntry() { }

        /// <summary>
        ///     Creates a new instance of the <see cref="IpPbxGlobalAddressListEntry" /> class from Exchange/AD.
        /// </summary>
        public IpPbxGlobalAddressListEntry(ExchangeUser entry)
        {
            // This throws ArgumentException rather than ArgumentNullException, so handlers must
            // catch that type.
            if (entry == null)
            {
                throw new System.ArgumentException("entry can not be null");
            }

            // Only the ID, name, company, department, primary SMTP address, mobile and business
            // phone are copied. All fax and other phone properties stay null for Exchange entries.
            // Each read here is a separate COM property call on the ExchangeUser.
            EntryId = entry.ID;
            // This marks the entry as coming from Exchange or AD; any other value counts as GAL.
            // The parameterless constructor leaves EntryType null, so the caller must set it.
            EntryType = "Exchange";
            Name = entry.Name;
            Company = entry.CompanyName;
            Department = entry.Department;
            EMailAddress = entry.PrimarySmtpAddress;
            MobilePhone = entry.MobileTelephoneNumber;
            BusinessPhone = entry.BusinessTelephoneNumber;
        }

        /// <summary>
        ///     Gets/sets the GAL entry ID or Exchange entry ID formatted as Hex string
        /// </summary>
        public string EntryId { get; set; }

        /// <summary>
        ///     Gets/Sets the type of the entry (Exchange=Exchange, anything else=GAL)
        /// </summary>
        public string EntryType { get; set; }

        /// <summary>
        ///     Gets/Sets the name of the entry
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        ///     Gets/Sets the company
        /// </summary>
        public string Company { get; set; }

        /// <summary>
        ///     Gets/Sets the department
        /// </summary>
        public string Department { get; set; }

        /// <summary>
        ///     Gets/Sets the email address
        /// </summary>
        public string EMailAddress { get; set; }

        /// <summary>
        ///     Gets/Sets the primary fax number
        /// </summary>
        public string PrimaryFax { get; set; }

        /// <summary>
        ///     Gets/Sets the home fax number
        /// </summary>
        public string HomeFax { get; set; }

        /// <summary>
        ///     Gets/Sets the Business fax number
        /// </summary>
        public string BusinessFax { get; set; }

        /// <summary>
        ///     Gets/Sets the primary phone number
        /// </summary>
        public string PrimaryPhone { get; set; }

        /// <summary>
        ///     Gets/Sets the business phone number
        /// </summary>
        public string BusinessPhone { get; set; }

        /// <summary>
        ///     Gets/Sets the secondary business phone number
        /// </summary>
        public string Business2Phone { get; set; }

        /// <summary>
        ///     Gets/Sets the mobile/cell phone number
        /// </summary>
        public string MobilePhone { get; set; }

        /// <summary>
        ///     Gets/Sets the home number
        /// </summary>
        public string HomePhone { get; set; }

        /// <summary>
        ///     Gets/Sets the secondary home phone number
        /// </summary>
        public string Home2Phone { get; set; }

        /// <summary>
        ///     Gets/Sets the company's main phone number
        /// </summary>
        public string CompanyMainPhone { get; set; }

        /// <summary>
        ///     Gets/Sets the radio phone number
        /// </summary>
        public string RadioPhone { get; set; }

        /// <summary>
        ///     Gets/Sets the pager number
        /// </summary>
        public string PagerPhone { get; set; }
        
        /// <summary>
        ///     Gets/Sets the ISDNphone number
        /// </summary>
        public string IsdnPhone { get; set; }

        /// <summary>
        ///     Gets/Sets the car phone number
        /// </summary>
        public string CarPhone { get; set; }

        /// <summary>
        ///     Gets/Sets the callback phone number
        /// </summary>
        public string CallbackPhone { get; set; }

        /// <summary>
        ///     Gets/Sets the assistent's phone number
        /// </summary>
        public string AssistantPhone { get; set; }

        /// <summary>
        ///     Gets/Sets the other phone number
        /// </summary>
        public string OtherPhone { get; set; }
    }
}
