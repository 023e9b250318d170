/*
 * Describes one contact record as flat string properties: source identifiers, name and
 * organisation, three addresses, mail and web, phone and fax numbers, custom slots, links, picture
 * data and a modification stamp. Each data property X has a matching Label_X property, so every
 * value can be shown next to its caption. Two lookup methods reach the same data through a name
 * string, which suits callers that hold a field name as text instead of accessing a property
 * directly.
 */
namespace IpPbx.Client.PlugIns.ContactStore.Common.Contacts
{
    public interface IContactData
    {
        /// <summary>
        /// These six members say which source and entry the record comes from. All of them are
        /// strings, so any numeric or binary identifier has to be carried as text.
        /// </summary>
        string DatabaseName { get; set; }
        string DistinguishedName { get; set; }
        string DatabaseID { get; set; }
        string StoreID { get; set; }
        string EntryID { get; set; }
        string EntryIDMeta { get; set; }
        string DisplayName { get; set; }
        string Firstname { get; set; }
        string Lastname { get; set; }
        string Title { get; set; }
        string Company { get; set; }
        string Department { get; set; }
        string Officeroomnumber { get; set; }
        /// <summary>
        /// The business, private and other addresses each use the same five parts in the same
        /// order: street, postal code, city, state and country.
        /// </summary>
        string Businessaddressstreet { get; set; }
        string Businessaddresspostalcode { get; set; }
        string Businessaddresscity { get; set; }
        string Businessaddressstate { get; set; }
        string Businessaddresscountry { get; set; }
        string Privateaddressstreet { get; set; }
        string Privateaddresspostalcode { get; set; }
        string Privateaddresscity { get; set; }
        string Privateaddressstate { get; set; }
        string Privateaddresscountry { get; set; }
        string Otheraddressstreet { get; set; }
        string Otheraddresspostalcode { get; set; }
        string Otheraddresscity { get; set; }
        string Otheraddressstate { get; set; }
        string Otheraddresscountry { get; set; }
        /// <summary>
        /// Up to three mail addresses are held, with the second and third ending in 2 and 3. They
        /// are followed by one SIP address and a web page.
        /// </summary>
        string EMail { get; set; }
        string EMail2 { get; set; }
        string EMail3 { get; set; }
        string SIPadress { get; set; }
        string WebpageURL { get; set; }
        /// <summary>
        /// Phone and fax numbers are separate strings with no shared type, so code that scans all
        /// numbers has to name every property from here down to Facsimilehome.
        /// </summary>
        string Phonebusiness { get; set; }
        string Phonebusiness2 { get; set; }
        string Companymaintelephone { get; set; }
        string Assistanttelephone { get; set; }
        string Phonehome { get; set; }
        string Phonehome2 { get; set; }
        string Primarytelephone { get; set; }
        string Phonemobile { get; set; }
        string Cartelephone { get; set; }
        string Radiotelephone { get; set; }
        string Phonepager { get; set; }
        string Callbacktelephone { get; set; }
        string ISDNtelephone { get; set; }
        string TTYTTDtelephone { get; set; }
        string Facsimilebusiness { get; set; }
        string Facsimilehome { get; set; }
        string CustomerID { get; set; }
        string Directweblink { get; set; }
        string Directopencontact { get; set; }
        string Comment { get; set; }
        /// <summary>
        /// Custom0 to Custom9 are ten free slots. Custom10 to Custom19 are declared later, after
        /// SourceModifyTimeStamp, so the twenty custom slots do not sit together.
        /// </summary>
        string Custom0 { get; set; }
        string Custom1 { get; set; }
        string Custom2 { get; set; }
        string Custom3 { get; set; }
        string Custom4 { get; set; }
        string Custom5 { get; set; }
        string Custom6 { get; set; }
        string Custom7 { get; set; }
        string Custom8 { get; set; }
        string Custom9 { get; set; }
        /// <summary>
        /// There are three link pairs, each a link with a description. The first pair has no suffix
        /// and the others end in 2 and 3.
        /// </summary>
        string ContactURL { get; set; }
        string ContactURLDescription { get; set; }
        string ContactURL2 { get; set; }
        string ContactURLDescription2 { get; set; }
        string ContactURL3 { get; set; }
        string ContactURLDescription3 { get; set; }
        /// <summary>
        /// The picture is held as meta text plus a path string, and the contact carries no image
        /// data of its own.
        /// </summary>
        string ContactPictureMeta { get; set; }
        string ContactPicturePath { get; set; }
        /// <summary>
        /// The modification stamp is a string, not a DateTime, so any comparison or parsing depends
        /// on the format the source writes.
        /// </summary>
        string SourceModifyTimeStamp { get; set; }
        string Custom10 { get; set; }
        string Custom11 { get; set; }
        string Custom12 { get; set; }
        string Custom13 { get; set; }
        string Custom14 { get; set; }
        string Custom15 { get; set; }
        string Custom16 { get; set; }
        string Custom17 { get; set; }
        string Custom18 { get; set; }
        string Custom19 { get; set; }
        /// <summary>
        /// The Label_ block repeats every data property in the same order, including the two custom
        /// ranges. A new data property needs its Label_ twin added here too, or the pairing is no
        /// longer complete.
        /// </summary>
        string Label_DatabaseName { get; set; }
        string Label_DistinguishedName { get; set; }
        string Label_DatabaseID { get; set; }
        string Label_StoreID { get; set; }
        string Label_EntryID { get; set; }
        string Label_EntryIDMeta { get; set; }
        string Label_DisplayName { get; set; }
        string Label_Firstname { get; set; }
        string Label_Lastname { get; set; }
        string Label_Title { get; set; }
        string Label_Company { get; set; }
        string Label_Department { get; set; }
        string Label_Officeroomnumber { get; set; }
        string Label_Businessaddressstreet { get; set; }
        string Label_Businessaddresspostalcode { get; set; }
        string Label_Businessaddresscity { get; set; }
        string Label_Businessaddressstate { get; set; }
        string Label_Businessaddresscountry { get; set; }
        string Label_Privateaddressstreet { get; set; }
        string Label_Privateaddresspostalcode { get; set; }
        string Label_Privateaddresscity { get; set; }
        string Label_Privateaddressstate { get; set; }
        string Label_Privateaddresscountry { get; set; }
        string Label_Otheraddressstreet { get; set; }
        string Label_Otheraddresspostalcode { get; set; }
        string Label_Otheraddresscity { get; set; }
        string Label_Otheraddressstate { get; set; }
        string Label_Otheraddresscountry { get; set; }
        string Label_EMail { get; set; }
        string Label_EMail2 { get; set; }
        string Label_EMail3 { get; set; }
        string Label_SIPadress { get; set; }
        string Label_WebpageURL { get; set; }
        string Label_Phonebusiness { get; set; }
        string Label_Phonebusiness2 { get; set; }
        string Label_Companymaintelephone { get; set; }
        string Label_Assistanttelephone { get; set; }
        string Label_Phonehome { get; set; }
        string Label_Phonehome2 { get; set; }
        string Label_Primarytelephone { get; set; }
        string Label_Phonemobile { get; set; }
        string Label_Cartelephone { get; set; }
        string Label_Radiotelephone { get; set; }
        string Label_Phonepager { get; set; }
        string Label_Callbacktelephone { get; set; }
        string Label_ISDNtelephone { get; set; }
        string Label_TTYTTDtelephone { get; set; }
        string Label_Facsimilebusiness { get; set; }
        string Label_Facsimilehome { get; set; }
        string Label_CustomerID { get; set; }
        string Label_Directweblink { get; set; }
        string Label_Directopencontact { get; set; }
        string Label_Comment { get; set; }
        string Label_Custom0 { get; set; }
        string Label_Custom1 { get; set; }
        string Label_Custom2 { get; set; }
        string Label_Custom3 { get; set; }
        string Label_Custom4 { get; set; }
        string Label_Custom5 { get; set; }
        string Label_Custom6 { get; set; }
        string Label_Custom7 { get; set; }
        string Label_Custom8 { get; set; }
        string Label_Custom9 { get; set; }
        string Label_ContactURL { get; set; }
        string Label_ContactURLDescription { get; set; }
        string Label_ContactURL2 { get; set; }
        string Label_ContactURLDescription2 { get; set; }
        string Label_ContactURL3 { get; set; }
        string Label_ContactURLDescription3 { get; set; }
        string Label_ContactPictureMeta { get; set; }
        string Label_ContactPicturePath { get; set; }
        string Label_SourceModifyTimeStamp { get; set; }
        string Label_Custom10 { get; set; }
        string Label_Custom11 { get; set; }
        string Label_Custom12 { get; set; }
        string Label_Custom13 { get; set; }
        string Label_Custom14 { get; set; }
        string Label_Custom15 { get; set; }
        string Label_Custom16 { get; set; }
        string Label_Custom17 { get; set; }
        string Label_Custom18 { get; set; }
        string Label_Custom19 { get; set; }

        /// <summary>
        /// Returns a field's value when given its name as text. The interface sets no rule for a
        /// name that matches no property, or for null.
        /// </summary>
        string GetFieldValueByName(string name);
        /// <summary>
        /// Looks up a label from a field name, pairing with GetFieldValueByName so that one name
        /// string can fetch both a value and its caption. Behaviour for an unknown name is left to
        /// each implementation.
        /// </summary>
        string GetFieldLabelValueByFieldName(string fieldName);
    }
}
