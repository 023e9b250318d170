/*
 * Holds one contact as a flat set of string properties, plus a parallel set of Label_ properties,
 * one for each contact property with the same suffix. The copy constructor copies the contact
 * values only. Labels are read by name through GetFieldLabelValueByFieldName, which adds the
 * Label_ prefix and hands the result to GetFieldValueByName. That lookup reflects over the
 * properties of IContactData, so it finds only names declared on that interface and returns an
 * empty string for anything else.
 */
using System;
using System.Reflection;

namespace IpPbx.Client.PlugIns.ContactStore.Common.Contacts
{
    /// <summary>
    /// Marked serializable so that serializers which honour the attribute can write the backing
    /// fields of all auto-properties, labels included.
    /// </summary>
    [Serializable]
    public class ContactData : IContactData
    {
        /// <summary>
        /// Leaves every property null; callers set the values they have.
        /// </summary>
        public ContactData()
        {
        }

        /// <summary>
        /// Copies each contact property from other but none of the Label_ properties, which stay
        /// null on the new instance. Strings are immutable, so the copy shares no changeable state
        /// with other. A null other throws NullReferenceException on the first assignment.
        /// </summary>
        public ContactData(ContactData other)
        {
            DatabaseName = other.DatabaseName;
            DistinguishedName = other.DistinguishedName;
            DatabaseID = other.DatabaseID;
            StoreID = other.StoreID;
            EntryID = other.EntryID; 
            EntryIDMeta = other.EntryIDMeta;      
            DisplayName = other.DisplayName;
            Firstname = other.Firstname;
            Lastname = other.Lastname;
            Title = other.Title;
            Company = other.Company;
            Department = other.Department;
            Officeroomnumber = other.Officeroomnumber;
            Businessaddressstreet = other.Businessaddressstreet;
            Businessaddresspostalcode = other.Businessaddresspostalcode;
            Businessaddresscity = other.Businessaddresscity;
            Businessaddressstate = other.Businessaddressstate;
            Businessaddresscountry = other.Businessaddresscountry;
            Privateaddressstreet = other.Privateaddressstreet;
            Privateaddresspostalcode = other.Privateaddresspostalcode;
            Privateaddresscity = other.Privateaddresscity;
            Privateaddressstate = other.Privateaddressstate;
            Privateaddresscountry = other.Privateaddresscountry;
            Otheraddressstreet = other.Otheraddressstreet;
            Otheraddresspostalcode = other.Otheraddresspostalcode;
            Otheraddresscity = other.Otheraddresscity;
            Otheraddressstate = other.Otheraddressstate;
            Otheraddresscountry = other.Otheraddresscountry;
            EMail = other.EMail;
            EMail2 = other.EMail2;
            EMail3 = other.EMail3;
            SIPadress = other.SIPadress;
            WebpageURL = other.WebpageURL;
            Phonebusiness = other.Phonebusiness;
            Phonebusiness2 = other.Phonebusiness2;
            Companymaintelephone = other.Companymaintelephone;
            Assistanttelephone = other.Assistanttelephone;
            Phonehome = other.Phonehome;
            Phonehome2 = other.Phonehome2;
            Primarytelephone = other.Primarytelephone;
            Phonemobile = other.Phonemobile;
            Cartelephone = other.Cartelephone;
            Radiotelephone = other.Radiotelephone;
            Phonepager = other.Phonepager;
            Callbacktelephone = other.Callbacktelephone;
            ISDNtelephone = other.ISDNtelephone;
            TTYTTDtelephone = other.TTYTTDtelephone;
            Facsimilebusiness = other.Facsimilebusiness;
            Facsimilehome = other.Facsimilehome;
            CustomerID = other.CustomerID;
            Directweblink = other.Directweblink;
            Directopencontact = other.Directopencontact;
            Comment = other.Comment;
            Custom0 = other.Custom0;
            Custom1 = other.Custom1;
            Custom2 = other.Custom2;
            Custom3 = other.Custom3;
            Custom4 = other.Custom4;
            Custom5 = other.Custom5;
            Custom6 = other.Custom6;
            Custom7 = other.Custom7;
            Custom8 = other.Custom8;
            Custom9 = other.Custom9;
            ContactURL = other.ContactURL;
            ContactURLDescription = other.ContactURLDescription;
            ContactURL2 = other.ContactURL2;
            ContactURLDescription2 = other.ContactURLDescription2;
            ContactURL3 = other.ContactURL3;
            ContactURLDescription3 = other.ContactURLDescription3;
            ContactPictureMeta = other.ContactPictureMeta;
            ContactPicturePath = other.ContactPicturePath;
            SourceModifyTimeStamp = other.SourceModifyTimeStamp;
            Custom10 = other.Custom10;
            Custom11 = other.Custom11;
            Custom12 = other.Custom12;
            Custom13 = other.Custom13;
            Custom14 = other.Custom14;
            Custom15 = other.Custom15;
            Custom16 = other.Custom16;
            Custom17 = other.Custom17;
            Custom18 = other.Custom18;
            Custom19 = other.Custom19;
        }

        #region Contact-Properties
        /// <summary>
        /// All contact values are strings, including the timestamp and picture fields, and none has
        /// a default. An unset value reads as null directly and as an empty string through
        /// GetFieldValueByName.
        /// </summary>
        public string DatabaseName { get; set; }
        public string DistinguishedName { get; set; }
        public string DatabaseID { get; set; }
        public string StoreID { get; set; }
        public string EntryID { get; set; }
        public string EntryIDMeta { get; set; }
        public string DisplayName { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string Title { get; set; }
        public string Company { get; set; }
        public string Department { get; set; }
        public string Officeroomnumber { get; set; }
        public string Businessaddressstreet { get; set; }
        public string Businessaddresspostalcode { get; set; }
        public string Businessaddresscity { get; set; }
        public string Businessaddressstate { get; set; }
        public string Businessaddresscountry { get; set; }
        public string Privateaddressstreet { get; set; }
        public string Privateaddresspostalcode { get; set; }
        public string Privateaddresscity { get; set; }
        public string Privateaddressstate { get; set; }
        public string Privateaddresscountry { get; set; }
        public string Otheraddressstreet { get; set; }
        public string Otheraddresspostalcode { get; set; }
        public string Otheraddresscity { get; set; }
        public string Otheraddressstate { get; set; }
        public string Otheraddresscountry { get; set; }
        public string EMail { get; set; }
        public string EMail2 { get; set; }
        public string EMail3 { get; set; }
        public string SIPadress { get; set; }
        public string WebpageURL { get; set; }
        public string Phonebusiness { get; set; }
        public string Phonebusiness2 { get; set; }
        public string Companymaintelephone { get; set; }
        public string Assistanttelephone { get; set; }
        public string Phonehome { get; set; }
        public string Phonehome2 { get; set; }
        public string Primarytelephone { get; set; }
        public string Phonemobile { get; set; }
        public string Cartelephone { get; set; }
        public string Radiotelephone { get; set; }
        public string Phonepager { get; set; }
        public string Callbacktelephone { get; set; }
        public string ISDNtelephone { get; set; }
        public string TTYTTDtelephone { get; set; }
        public string Facsimilebusiness { get; set; }
        public string Facsimilehome { get; set; }
        public string CustomerID { get; set; }
        public string Directweblink { get; set; }
        public string Directopencontact { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// Custom0 to Custom9 appear here and Custom10 to Custom19 after the URL and picture
        /// fields; the copy constructor follows the same order.
        /// </summary>
        public string Custom0 { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public string Custom3 { get; set; }
        public string Custom4 { get; set; }
        public string Custom5 { get; set; }
        public string Custom6 { get; set; }
        public string Custom7 { get; set; }
        public string Custom8 { get; set; }
        public string Custom9 { get; set; }
        public string ContactURL { get; set; }
        public string ContactURLDescription { get; set; }
        public string ContactURL2 { get; set; }
        public string ContactURLDescription2 { get; set; }
        public string ContactURL3 { get; set; }
        public string ContactURLDescription3 { get; set; }
        public string ContactPictureMeta { get; set; }
        public string ContactPicturePath { get; set; }
        public string SourceModifyTimeStamp { get; set; }
        public string Custom10 { get; set; }
        public string Custom11 { get; set; }
        public string Custom12 { get; set; }
        public string Custom13 { get; set; }
        public string Custom14 { get; set; }
        public string Custom15 { get; set; }
        public string Custom16 { get; set; }
        public string Custom17 { get; set; }
        public string Custom18 { get; set; }
        public string Custom19 { get; set; }
        #endregion
        #region Labels-Properties
        /// <summary>
        /// Each label pairs with the contact property of the same suffix, such as Label_Company
        /// with Company; GetFieldLabelValueByFieldName builds these names by adding the prefix.
        /// </summary>
        public string Label_DatabaseName { get; set; }
        public string Label_DistinguishedName { get; set; }
        public string Label_DatabaseID { get; set; }
        public string Label_StoreID { get; set; }
        public string Label_EntryID { get; set; }
        public string Label_EntryIDMeta { get; set; }
        public string Label_DisplayName { get; set; }
        public string Label_Firstname { get; set; }
        public string Label_Lastname { get; set; }
        public string Label_Title { get; set; }
        public string Label_Company { get; set; }
        public string Label_Department { get; set; }
        public string Label_Officeroomnumber { get; set; }
        public string Label_Businessaddressstreet { get; set; }
        public string Label_Businessaddresspostalcode { get; set; }
        public string Label_Businessaddresscity { get; set; }
        public string Label_Businessaddressstate { get; set; }
        public string Label_Businessaddresscountry { get; set; }
        public string Label_Privateaddressstreet { get; set; }
        public string Label_Privateaddresspostalcode { get; set; }
        public string Label_Privateaddresscity { get; set; }
        public string Label_Privateaddressstate { get; set; }
        public string Label_Privateaddresscountry { get; set; }
        public string Label_Otheraddressstreet { get; set; }
        public string Label_Otheraddresspostalcode { get; set; }
        public string Label_Otheraddresscity { get; set; }
        public string Label_Otheraddressstate { get; set; }
        public string Label_Otheraddresscountry { get; set; }
        public string Label_EMail { get; set; }
        public string Label_EMail2 { get; set; }
        public string Label_EMail3 { get; set; }
        public string Label_SIPadress { get; set; }
        public string Label_WebpageURL { get; set; }
        public string Label_Phonebusiness { get; set; }
        public string Label_Phonebusiness2 { get; set; }
        public string Label_Companymaintelephone { get; set; }
        public string Label_Assistanttelephone { get; set; }
        public string Label_Phonehome { get; set; }
        public string Label_Phonehome2 { get; set; }
        public string Label_Primarytelephone { get; set; }
        public string Label_Phonemobile { get; set; }
        public string Label_Cartelephone { get; set; }
        public string Label_Radiotelephone { get; set; }
        public string Label_Phonepager { get; set; }
        public string Label_Callbacktelephone { get; set; }
        public string Label_ISDNtelephone { get; set; }
        public string Label_TTYTTDtelephone { get; set; }
        public string Label_Facsimilebusiness { get; set; }
        public string Label_Facsimilehome { get; set; }
        public string Label_CustomerID { get; set; }
        public string Label_Directweblink { get; set; }
        public string Label_Directopencontact { get; set; }
        public string Label_Comment { get; set; }
        public string Label_Custom0 { get; set; }
        public string Label_Custom1 { get; set; }
        public string Label_Custom2 { get; set; }
        public string Label_Custom3 { get; set; }
        public string Label_Custom4 { get; set; }
        public string Label_Custom5 { get; set; }
        public string Label_Custom6 { get; set; }
        public string Label_Custom7 { get; set; }
        public string Label_Custom8 { get; set; }
        public string Label_Custom9 { get; set; }
        public string Label_ContactURL { get; set; }
        public string Label_ContactURLDescription { get; set; }
        public string Label_ContactURL2 { get; set; }
        public string Label_ContactURLDescription2 { get; set; }
        public string Label_ContactURL3 { get; set; }
        public string Label_ContactURLDescription3 { get; set; }
        public string Label_ContactPictureMeta { get; set; }
        public string Label_ContactPicturePath { get; set; }
        public string Label_SourceModifyTimeStamp { get; set; }
        public string Label_Custom10 { get; set; }
        public string Label_Custom11 { get; set; }
        public string Label_Custom12 { get; set; }
        public string Label_Custom13 { get; set; }
        public string Label_Custom14 { get; set; }
        public string Label_Custom15 { get; set; }
        public string Label_Custom16 { get; set; }
        public string Label_Custom17 { get; set; }
        public string Label_Custom18 { get; set; }
        public string Label_Custom19 { get; set; }
        #endregion
        #region Helpers-Properties
        /// <summary>
        /// Null, empty or whitespace gives an empty string. Otherwise "Company" becomes a lookup of
        /// "Label_Company", which also gives an empty string when that name is not on IContactData.
        /// </summary>
        public string GetFieldLabelValueByFieldName(string fieldName)
        {
            // Checked before prefixing, because "Label_" plus a blank name would no longer look
            // blank to GetFieldValueByName.
            if (string.IsNullOrWhiteSpace(fieldName)) return string.Empty;
            return GetFieldValueByName($"Label_{fieldName}");
        }
        /// <summary>
        /// Returns the string value of the IContactData property whose name matches exactly. The
        /// result is an empty string when the name is blank or unknown, when the value is null or
        /// not a string, or when reading fails.
        /// </summary>
        public string GetFieldValueByName(string name)
        {
            if (string.IsNullOrWhiteSpace(name)) return string.Empty;

            // Starts empty so that a name with no matching property yields an empty string.
            var value = string.Empty;
            try
            {
                // Properties come from the interface type, not from ContactData, so a property
                // declared only on this class is never matched; the PropertyInfo can still read
                // this instance because the class implements the interface.
                foreach (var r in typeof(IContactData).GetProperties())
                {
                    try
                    {
                        // String.Equals here is ordinal and case-sensitive, so "company" does not
                        // match Company. The loop keeps scanning the remaining properties after a
                        // match.
                        if (r.Name.Equals(name))
                        {
                            // The "as string" cast turns a non-string value into null, and ?? then
                            // maps that to an empty string.
                            value = r.GetValue(this, null) as string ?? string.Empty;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure reading one property is traced as a warning, and the scan
                        // continues with the next property.
                        Tracer.TraceExceptionAsWarning(ex, "VC > ContactData > GetFieldValueByName({0}) - Item", name);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure outside the per-property block, such as in getting the property
                // list, is traced and gives an empty string.
                Tracer.TraceException(ex, "VC > ContactData > GetFieldValueByName({0}) - General", name);
                value = string.Empty;
            }
            return value;
        }

        /// <summary>
        /// Shows the display name, which is null when DisplayName was never set.
        /// </summary>
        public override string ToString()
        {
            return DisplayName;
        }
        #endregion
    }
}
