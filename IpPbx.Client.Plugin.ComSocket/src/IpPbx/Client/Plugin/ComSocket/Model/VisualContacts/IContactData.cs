/*
 * Describes one contact record as read-write string properties: identity and source fields, names
 * and organisation, three postal addresses, email, web and SIP addresses, phone and fax numbers,
 * custom slots, URLs and picture data. Each data property has a Label_ partner, declared later in
 * the same order with the same deprecation marks. Two methods read a field value or a field label
 * by internal name. By the EntryIDMeta layout, a value with 30 characters of vendor data is
 * 3+1+25+30 characters plus three dashes, 62 in all.
 */
namespace IpPbx.Client.Plugin.ComSocket.Model.VisualContacts
{
    /// <summary>
    /// Every member is a string with get and set, so timestamps, pictures and numbers all travel as
    /// text and the type checks no format.
    /// </summary>
    public interface IContactData
    {
        /// <summary>
        /// Contact source  
        /// </summary>
        string DatabaseName { get; set; }
        /// <summary>
        /// Deprecated
        /// </summary>
        string DistinguishedName { get; set; }
        /// <summary>
        /// Contact identification  
        /// </summary>
        string DatabaseID { get; set; }
        /// <summary>
        /// Contact source  
        /// </summary>
        string StoreID { get; set; }
        /// <summary>
        /// Contact identification  
        /// </summary>
        string EntryID { get; set; }
        /// <summary>
        /// VelvodexIt! Storage format of privided by plugin accessing the contacts with DatabaseName and EntryID. 
        ///  
        /// Format of EntryIDMeta Value: [PluginVersion]-[LocalType]-[PluginID]-[VendorDefinedData] 
        /// 
        /// [PluginVersion]: Version of the plugin - 3 characters  
        /// [LocalType]: Real contact type or category - 1 character 
        /// [PluginID] : ID of the accessed contact list - 25 characters 
        /// [VendorDefinedData]: Plugin specific data 30-x characters 
        /// </summary>
        string EntryIDMeta { get; set; }
        /// <summary>
        /// DisplayName through ContactPicturePath carry no documentation; their Label_ counterparts
        /// run from Label_DisplayName onwards in the same order.
        /// </summary>
        string DisplayName { get; set; }
        string Firstname { get; set; }
        string Lastname { get; set; }
        /// <summary>
        /// Title, Company, Department and Officeroomnumber form the organisation fields,
        /// undocumented like the rest of this run.
        /// </summary>
        string Title { get; set; }
        string Company { get; set; }
        string Department { get; set; }
        string Officeroomnumber { get; set; }
        /// <summary>
        /// Business, private and other addresses each split into the same five parts, declared in
        /// the same order for all three: street, postal code, city, state and country.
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
        /// Three email slots; these are separate properties rather than a list, so a fourth address
        /// has no place here.
        /// </summary>
        string EMail { get; set; }
        string EMail2 { get; set; }
        string EMail3 { get; set; }
        /// <summary>
        /// SIPadress keeps its spelling; implementers must match the member name exactly, and its
        /// label partner Label_SIPadress uses the same spelling.
        /// </summary>
        string SIPadress { get; set; }
        string WebpageURL { get; set; }
        /// <summary>
        /// Fourteen telephone properties run from Phonebusiness to TTYTTDtelephone; the type marks
        /// none as primary, and Primarytelephone is just another string.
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
        /// <summary>
        /// Two fax numbers, business and home, kept apart from the telephone block.
        /// </summary>
        string Facsimilebusiness { get; set; }
        string Facsimilehome { get; set; }
        /// <summary>
        /// CustomerID, Directweblink and Directopencontact are plain undocumented strings between
        /// the fax numbers and Comment.
        /// </summary>
        string CustomerID { get; set; }
        string Directweblink { get; set; }
        string Directopencontact { get; set; }
        /// <summary>
        /// Comment is a free-text string; its label is Label_Comment.
        /// </summary>
        string Comment { get; set; }
        /// <summary>
        /// Custom0 to Custom9 are the ten custom slots not marked deprecated; Custom10 to Custom19
        /// further down are deprecated.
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
        /// Three URL slots, each followed by its description: ContactURL and ContactURLDescription,
        /// then the 2 and 3 variants.
        /// </summary>
        string ContactURL { get; set; }
        string ContactURLDescription { get; set; }
        string ContactURL2 { get; set; }
        string ContactURLDescription2 { get; set; }
        string ContactURL3 { get; set; }
        string ContactURLDescription3 { get; set; }
        /// <summary>
        /// ContactPictureMeta is undocumented; the Base64 note below belongs to ContactPicturePath.
        /// </summary>
        string ContactPictureMeta { get; set; }
        /// <summary>
        /// Picture in ASCII format. Usually JPEG, thus in lineendcoded Base64.
        /// </summary>
        string ContactPicturePath { get; set; }
        /// <summary>
        /// Deprecated
        /// </summary>
        string SourceModifyTimeStamp { get; set; }
        /// <summary>
        /// Deprecated
        /// </summary>
        string Custom10 { get; set; }
        /// <summary>
        /// Deprecated
        /// </summary>
        string Custom11 { get; set; }
        /// <summary>
        /// Deprecated
        /// </summary>
        string Custom12 { get; set; }
        /// <summary>
        /// Deprecated
        /// </summary>
        string Custom13 { get; set; }
        /// <summary>
        /// Deprecated
        /// </summary>
        string Custom14 { get; set; }
        /// <summary>
        /// Deprecated
        /// </summary>
        string Custom15 { get; set; }
        /// <summary>
        /// Deprecated
        /// </summary>
        string Custom16 { get; set; }
        /// <summary>
        /// Deprecated
        /// </summary>
        string Custom17 { get; set; }
        /// <summary>
        /// Deprecated
        /// </summary>
        string Custom18 { get; set; }
        /// <summary>
        /// Deprecated
        /// </summary>
        string Custom19 { get; set; }
        /// <summary>
        /// The label block starts here and mirrors the data block member for member, from
        /// DatabaseName through Custom19, including which members are deprecated.
        /// </summary>
        string Label_DatabaseName { get; set; }
        /// <summary>
        /// Deprecated
        /// </summary>
        string Label_DistinguishedName { get; set; }
        /// <summary>
        /// As with the data fields, Label_DistinguishedName is the only identity label marked
        /// deprecated.
        /// </summary>
        string Label_DatabaseID { get; set; }
        string Label_StoreID { get; set; }
        string Label_EntryID { get; set; }
        string Label_EntryIDMeta { get; set; }
        /// <summary>
        /// Label_DisplayName begins the undocumented labels, just as DisplayName begins the
        /// undocumented data fields.
        /// </summary>
        string Label_DisplayName { get; set; }
        string Label_Firstname { get; set; }
        string Label_Lastname { get; set; }
        string Label_Title { get; set; }
        string Label_Company { get; set; }
        string Label_Department { get; set; }
        string Label_Officeroomnumber { get; set; }
        /// <summary>
        /// Address labels repeat the five-part split for business, private and other addresses, 15
        /// labels in all.
        /// </summary>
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
        /// <summary>
        /// Telephone labels follow the same 14-entry order as the data, so each field and its label
        /// sit at matching positions in the two blocks.
        /// </summary>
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
        /// <summary>
        /// Ten labels for Custom0 to Custom9; the deprecated labels for Custom10 to Custom19 come
        /// after the picture labels.
        /// </summary>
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
        /// <summary>
        /// Labels for the three URL and description pairs keep the URL-then-description order.
        /// </summary>
        string Label_ContactURL { get; set; }
        string Label_ContactURLDescription { get; set; }
        string Label_ContactURL2 { get; set; }
        string Label_ContactURLDescription2 { get; set; }
        string Label_ContactURL3 { get; set; }
        string Label_ContactURLDescription3 { get; set; }
        string Label_ContactPictureMeta { get; set; }
        /// <summary>
        /// The last undocumented label; it labels ContactPicturePath, the Base64 picture field.
        /// </summary>
        string Label_ContactPicturePath { get; set; }
        /// <summary>
        /// Deprecated
        /// </summary>
        string Label_SourceModifyTimeStamp { get; set; }
        /// <summary>
        /// Deprecated
        /// </summary>
        string Label_Custom10 { get; set; }
        /// <summary>
        /// Deprecated
        /// </summary>
        string Label_Custom11 { get; set; }
        /// <summary>
        /// Deprecated
        /// </summary>
        string Label_Custom12 { get; set; }
        /// <summary>
        /// Deprecated
        /// </summary>
        string Label_Custom13 { get; set; }
        /// <summary>
        /// Deprecated
        /// </summary>
        string Label_Custom14 { get; set; }
        /// <summary>
        /// Deprecated
        /// </summary>
        string Label_Custom15 { get; set; }
        /// <summary>
        /// Deprecated
        /// </summary>
        string Label_Custom16 { get; set; }
        /// <summary>
        /// Deprecated
        /// </summary>
        string Label_Custom17 { get; set; }
        /// <summary>
        /// Deprecated
        /// </summary>
        string Label_Custom18 { get; set; }
        /// <summary>
        /// Deprecated
        /// </summary>
        string Label_Custom19 { get; set; }
        /// <summary>
        /// Returns the value of the respective field of the contact item by its internal name
        /// </summary>
        /// <returns>Fieldvalue if existent, otherwise ""</returns>
        string GetFieldValueByName(string name);
        /// <summary>
        /// Returns the value of the label of the respective field by its internal name
        /// </summary>
        /// <returns>Fieldvalue if existent, otherwise ""</returns>
        string GetFieldLabelValueByFieldName(string fieldName);
    }
}
