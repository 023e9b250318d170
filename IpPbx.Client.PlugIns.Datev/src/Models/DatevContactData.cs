using System;
using IpPbx.Client.PlugIns.ContactStore.Common;
using IpPbx.Client.PlugIns.ContactStore.Common.Contacts;
using IpPbx.Client.PlugIns.Datev.Utils;

namespace IpPbx.Client.PlugIns.Datev.Models
{
    /// <summary>
    /// Converts contact information to matching information which can be used with the DATEV API.
    /// </summary>
    public class DatevContactData
    {
        readonly IContactData contact;

        /// <summary>
        /// Creates a new instance of the DatevContactData class.
        /// </summary>
        public DatevContactData(IContactData contact)
        {
            this.contact = contact;
        }

        /// <summary>
        /// Id of the Datev contact.
        /// </summary>
        public string AdressatenId
        {
            get
            {
                // The source is checked first because the two DATEV stores use different id
                // formats.
                if (this.DataSource == "DATEV_Institutionen")
                {
                    if (this.contact.EntryID.Contains(":"))
                    {
                        Tracer.TraceInformation("Datev > AdressatenID > InstitutionenId with colon detected > Cleaning id");
                        // Example: "4711:2" becomes "4711"; only the part after the last colon is
                        // removed.
                        return this.contact.EntryID.Substring(0, this.contact.EntryID.LastIndexOf(":", StringComparison.InvariantCultureIgnoreCase));
                    }

                    return this.contact.EntryID;
                }

                // Address ids must parse as a Guid; the Guid's ToString gives the lowercase
                // hyphenated form whatever the input format.
                if (this.DataSource == "DATEV_Adressaten" && Common.IsGuid(this.contact.EntryID, out var guidEntryId))
                {
                    return guidEntryId.ToString();
                }

                Tracer.TraceInformation("Datev > AdressatenID > EntryID is invalid and cannot be used as AdressatenId");
                // An empty string, not null, means the contact has no usable DATEV id.
                return string.Empty;
            }
        }

        /// <summary>
        /// Name of the Datev contact.
        /// </summary>
        public string AdressatenName => this.contact.DisplayName;

        /// <summary>
        /// Any contact specific note.
        /// </summary>
        public string Note => this.contact.Comment;

        /// <summary>
        /// Source of the contact information.
        /// </summary>
        public string DataSource
        {
            get
            {
                // Store ids are compared case-insensitively, but the canonical spelling is
                // returned so that AdressatenId's exact comparisons match.
                if (this.contact.StoreID.Equals("DATEV_Institutionen", StringComparison.InvariantCultureIgnoreCase))
                {
                    return "DATEV_Institutionen";
                }

                // The Guid check is made for every non-institution contact, even when the store is
                // not DATEV_Adressaten.
                var result = Common.IsGuid(this.contact.EntryID, out _);
                // The non-short-circuit & evaluates both sides; both already hold values, so the
                // result equals &&.
                if (this.contact.StoreID.Equals("DATEV_Adressaten", StringComparison.InvariantCultureIgnoreCase) & result)
                {
                    return "DATEV_Adressaten";
                }

                // Contacts from any other store, or with a non-Guid id, fall back to the default
                // data source.
                return "Velvodex";
            }
        }
    }
}
