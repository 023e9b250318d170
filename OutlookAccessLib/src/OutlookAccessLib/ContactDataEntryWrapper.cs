/*
 * Turns one ContactWrapper into the COM-visible contact record that IContactDataEntry describes.
 * The constructor copies name, company and department. It builds three arrays of
 * GenericNameValueItem from the contact's phone numbers, e-mail addresses and fax numbers,
 * skipping blank values. Phone descriptions lose an " (Outlook)" suffix, and e-mail domains are
 * converted to Unicode. The comment and picture fields are always empty.
 */
namespace OutlookAccessLib
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Runtime.InteropServices;

    using IpPbx.Client.Interfaces;

    [ComVisible(true)]
    [Guid("6D6DD060-0C3A-48A7-8DB1-C32823EF2AEC")]
    public class ContactDataEntryWrapper : IContactDataEntry
    {
        #region Constructor
        /// <summary>
        /// contact must not be null, since its EntryId and lists are read directly; pluginId and
        /// pluginDisplayName are stored unchanged.
        /// </summary>
        public ContactDataEntryWrapper(string pluginId, string pluginDisplayName, ContactWrapper contact)
        {
            this.ContactPluginID = pluginId;
            this.ContactID = contact.EntryId;
            // Apostrophes are removed from the name; a null name stays null.
            this.DisplayName = contact.Name?.Replace("'", "");
            this.Company = contact.Company;
            this.Department = contact.Department;
            this.Comment = string.Empty;
            this.ContactPictureMeta = string.Empty;
            this.ContactPicturePath = string.Empty;
            this.DatabaseName = contact.EntryType;
            this.ContactPluginDisplayName = pluginDisplayName;

            List<GenericNameValueItem> items = new List<GenericNameValueItem>();

            // Item ids are "0", "1", and so on, counted over kept values only, so a skipped blank
            // number leaves no gap in the ids.
            int i = 0;
            if (contact.Numbers != null)
            {
                foreach (NumberWithDescriptionAndReverse number in contact.Numbers)
                {
                    if (!string.IsNullOrWhiteSpace(number.Number))
                    {
                        items.Add(new GenericNameValueItem(i.ToString(), StripOutlook(number.Description), number.Number));
                        i++;
                    }
                }
            }
            // ToArray copies the items, so the shared list can be cleared and reused for the next
            // kind of value without changing this array.
            this.phoneNumbers = items.ToArray();
            items.Clear();

            i = 0;
            if (contact.EmailAddresses != null)
            {
                foreach (var mail in contact.EmailAddresses)
                {
                    if (!string.IsNullOrWhiteSpace(mail.Number))
                    {
                        items.Add(new GenericNameValueItem(i.ToString(), mail.Description, this.LocalizeEmailAddress(mail.Number)));
                        i++;
                    }
                }
            }
            this.emails = items.ToArray();

            i = 0;
            items.Clear();
            if (contact.FaxNumbers != null)
            {
                foreach (var number in contact.FaxNumbers)
                {
                    if (!string.IsNullOrWhiteSpace(number.Number))
                    {
                        items.Add(new GenericNameValueItem(i.ToString(), number.Description, number.Number));
                        i++;
                    }
                }
            }
            this.faxNumbers = items.ToArray();
        }
        #endregion Constructor

        #region Properties
        /// <summary>
        /// True when any of the three arrays holds a value, so a contact with only an e-mail
        /// address also counts.
        /// </summary>
        public bool HasAtLeastOneNumber
        {
            get { return phoneNumbers.Length != 0 || emails.Length != 0 || faxNumbers.Length != 0; }
        }

        #region with DispId
        [DispId(1)]
        public string ContactPluginID { get; }

        [DispId(2)]
        public string ContactID { get; }

        readonly GenericNameValueItem[] phoneNumbers;
        [DispId(3)]
        public object PhoneNumbers { get { return this.phoneNumbers; } }

        readonly GenericNameValueItem[] emails;
        [DispId(4)]
        public object EMails { get { return this.emails; } }

        [DispId(5)]
        public string DisplayName { get; }

        [DispId(6)]
        public string Company { get; }

        [DispId(7)]
        public string Department { get; }

        [DispId(8)]
        public string Comment { get; }

        [DispId(9)]
        public string ContactPictureMeta { get; }

        [DispId(10)]
        public string ContactPicturePath { get; }

        readonly GenericNameValueItem[] faxNumbers;
        [DispId(11)]
        public object FaxNumbers { get { return this.faxNumbers; } }

        [DispId(12)]
        public string DatabaseName { get; }

        [DispId(13)]
        public string ContactPluginDisplayName { get; }

        #endregion with DispId
        #endregion Properties

        #region Methods
        /// <summary>
        /// Cuts the description at the first " (Outlook)", ignoring case, and drops everything
        /// after it; e.g. "Mobile (Outlook)" becomes "Mobile".
        /// </summary>
        private string StripOutlook(string szDesc)
        {
            int iIDX = szDesc.IndexOf(" (Outlook)", StringComparison.CurrentCultureIgnoreCase);
            if (iIDX >= 0)
            {
                return szDesc.Substring(0, iIDX);
            }
            return szDesc;
        }

        /// <summary>
        /// Converts the domain after the first "@" from its ASCII-compatible IDN form to Unicode
        /// with IdnMapping and keeps the local part as it is. An address without "@", or one whose
        /// domain IdnMapping rejects, is returned unchanged.
        /// </summary>
        private string LocalizeEmailAddress(string email)
        {
            if (string.IsNullOrWhiteSpace(email)) return email;

            try
            {
                var iIDX = email.IndexOf("@", StringComparison.CurrentCulture);
                if (iIDX >= 0)
                {
                    // GetUnicode throws on a domain that is not valid IDN; the catch below falls
                    // back to the original address.
                    string uniDomain = new IdnMapping().GetUnicode(email.Substring(iIDX + 1));
                    if (!string.IsNullOrWhiteSpace(uniDomain))
                    {
                        return email.Substring(0, iIDX + 1) + uniDomain;
                    }
                }
            }
            catch (Exception)
            {
                //ignore all exceptions
            }

            return email;
        }
        #endregion Methods
    }
}
