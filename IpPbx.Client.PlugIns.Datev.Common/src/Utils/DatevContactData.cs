using System;
using IpPbx.Client.PlugIns.ContactStore.Common.Contacts;
using IpPbx.Client.PlugIns.ContactStore.Common;

namespace IpPbx.Client.PlugIns.Datev.Common.Utils
{
	/// <summary>
	/// Helper class to evaluate DATEV relavant information out of 
	/// <cref name="IpPbx.Client.PlugIns.ContactStore.Common.Contacts.IContactData">IContactData</cref>.
	/// </summary>
	public class DatevContactData
	{
		/// <summary>
		/// Both fields are set once in the constructor and never checked for null; every property
		/// getter dereferences them.
		/// </summary>
		private IContactData contact = null;
        private IDatevContactDataFieldConfiguration fieldConfig = null; 
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DatevContactData"/> class.
        /// </summary>
        /// <param name="contact">The Contact.</param>
        /// <param name="fieldConfig">The DATEV field mapping configuration.</param>
        public DatevContactData(IContactData contact, IDatevContactDataFieldConfiguration fieldConfig)
        {
			this.contact = contact;
            this.fieldConfig = fieldConfig;
		}	

        /// <summary>
        /// Gets the DATEV addressaten.
        /// </summary>
        public string AddressatenID
        {
            get
            {
                // A configured field name wins outright; the returned value is not checked, so an
                // empty or missing field value is passed on as is rather than falling back to
                // EntryID.
                var addrIdField = this.fieldConfig.FieldAddressatenID;
                if (!string.IsNullOrEmpty(addrIdField))
                {
                    var id = this.contact.GetFieldValueByName(addrIdField);
                    Tracer.TraceInformation("AddressatenID - Using configured field '{0}' as AddressatenID '{1}'.", addrIdField, id);
                    return id;
                }

                // if nothing configured, search for the old entryID hack!

                // DATEV denies the use of brackets in the addressaten id
                string datevAddressatenId = this.contact.EntryID;
                // Braces are stripped before the length check, so "{GUID}" of 38 chars becomes the
                // 36-char bare form and is not truncated.
                datevAddressatenId = datevAddressatenId.Replace("{", string.Empty);
                datevAddressatenId = datevAddressatenId.Replace("}", string.Empty);

                // If the EntryID is longer than 36 chars, it should be a CustomerId.
                if (datevAddressatenId.Length > 36)
                {
                    // Trim first the CustomerID to 36 chars.
                    datevAddressatenId = datevAddressatenId.Substring(0, 36);
                }

                // EntryID must not be null here; Replace above would throw before this trace.
                Tracer.TraceInformation("AddressatenID - EntryID: '{0}' / Cleaned EntryID: '{1}'", this.contact.EntryID, datevAddressatenId);

                // Test if the cleaned EntryID could be parsed as Guid.
                // If the EntryID contains valid characters, use it as GuID for DATEVs addressaten ID.
                // In all other cases, use the CustomerID as DATEVs addressaten ID.
                Guid guid;
                // Example: an EntryID of 40 hex-like chars is cut to 36, and only kept if those 36
                // chars parse as a Guid; otherwise the unmodified CustomerID is returned, not the
                // trimmed text.
                if (!Guid.TryParse(datevAddressatenId, out guid))
                { 
                    Tracer.TraceInformation("AddressatenID - Using CustomerID '{0}'", this.contact.CustomerID);
                    return this.contact.CustomerID;                
                }

                Tracer.TraceInformation("AddressatenID - Using EntryID: '{0}'", datevAddressatenId);

                // Returns the cleaned text without braces, not guid.ToString(), so letter case and
                // dash layout follow the stored EntryID.
                return datevAddressatenId;
            }
        }

		/// <summary>
		/// Gets the DATEV addressaten name.
		/// </summary>
		/// <value>The DATEV addressaten name.</value>
		public string AddressatenName
		{
            get
            {
                // Same rule as AddressatenID: a non-empty configured field name is used even if
                // that field holds no value.
                string field = fieldConfig.FieldAddressatenName;
                if(!string.IsNullOrEmpty(field))
                {
                    string name = contact.GetFieldValueByName(field);
                    Tracer.TraceInformation(@"GetAddressatenNameByContactData: Using configured field ""{0}"" as AddressatenName ({1}).", field, name);
                    return name;
                }
                else
                {
                    Tracer.TraceInformation(@"GetAddressatenNameByContactData: Using ""DisplayName"" as AddressatenName ({0}).", contact.DisplayName);
                    return contact.DisplayName;
                }
            }
        }


        /// <summary>
        /// Gets the DATEV note.
        /// </summary>
        /// <value>The DATEV note.</value>
        public string Note
        {
            get
            {
                // Falls back to Comment only when no field name is configured, never when the
                // configured field is empty.
                string field = fieldConfig.FieldNote;
                if(!string.IsNullOrEmpty(field))
                {
                    string note = contact.GetFieldValueByName(field);
                    Tracer.TraceInformation(@"GetNoteByContactData: Using configured field ""{0}"" as Note ({1}).", field, note);
                    return note;
                }
                else
                {
                    Tracer.TraceInformation(@"GetNoteByContactData: Using ""Comment"" as Note ({0}).", contact.Comment);
                    return contact.Comment;
                }
            }
        }
	}
}
