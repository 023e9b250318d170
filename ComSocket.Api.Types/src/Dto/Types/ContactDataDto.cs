/*
 * Flat contact record whose members are all strings, so nothing here parses or checks a value, and
 * unset members stay null. The class holds 82 data members followed by 82 members prefixed Label_,
 * which repeat the same names in the same order; for example, Phonemobile is matched by
 * Label_Phonemobile. Adding, removing or renaming a data member needs the matching change in the
 * Label_ block to keep the two lists parallel.
 */
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Dto.Types
{
    [ComVisible(true)]
    public class ContactDataDto
    {
        /// <summary>
        /// Identity of the entry within its source: database name and id, distinguished name, store
        /// id, and the entry id with its meta value.
        /// </summary>
        public string DatabaseName { get; set; }
        public string DistinguishedName { get; set; }
        public string DatabaseID { get; set; }
        public string StoreID { get; set; }
        public string EntryID { get; set; }
        public string EntryIDMeta { get; set; }
        /// <summary>
        /// Name and organisation members; DisplayName is stored separately and is not built from
        /// Firstname and Lastname here.
        /// </summary>
        public string DisplayName { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string Title { get; set; }
        public string Company { get; set; }
        public string Department { get; set; }
        public string Officeroomnumber { get; set; }
        /// <summary>
        /// Business address in five parts: street, postal code, city, state and country. The
        /// private and other addresses below repeat exactly this shape.
        /// </summary>
        public string Businessaddressstreet { get; set; }
        public string Businessaddresspostalcode { get; set; }
        public string Businessaddresscity { get; set; }
        public string Businessaddressstate { get; set; }
        public string Businessaddresscountry { get; set; }
        /// <summary>
        /// Private address, with the same five-part shape as the business address.
        /// </summary>
        public string Privateaddressstreet { get; set; }
        public string Privateaddresspostalcode { get; set; }
        public string Privateaddresscity { get; set; }
        public string Privateaddressstate { get; set; }
        public string Privateaddresscountry { get; set; }
        /// <summary>
        /// Other address, again split into street, postal code, city, state and country.
        /// </summary>
        public string Otheraddressstreet { get; set; }
        public string Otheraddresspostalcode { get; set; }
        public string Otheraddresscity { get; set; }
        public string Otheraddressstate { get; set; }
        public string Otheraddresscountry { get; set; }
        /// <summary>
        /// Three e-mail slots named EMail, EMail2 and EMail3, then SIPadress and WebpageURL; all
        /// are free text.
        /// </summary>
        public string EMail { get; set; }
        public string EMail2 { get; set; }
        public string EMail3 { get; set; }
        public string SIPadress { get; set; }
        public string WebpageURL { get; set; }
        /// <summary>
        /// Fourteen telephone members follow, from Phonebusiness through TTYTTDtelephone, each an
        /// independent string; Primarytelephone is just another member and nothing selects it
        /// automatically.
        /// </summary>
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
        /// <summary>
        /// Business and home fax numbers.
        /// </summary>
        public string Facsimilebusiness { get; set; }
        public string Facsimilehome { get; set; }
        /// <summary>
        /// Customer id, two direct link members and a free comment.
        /// </summary>
        public string CustomerID { get; set; }
        public string Directweblink { get; set; }
        public string Directopencontact { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// First ten custom slots, Custom0 to Custom9. The other ten, Custom10 to Custom19, are
        /// declared further down after SourceModifyTimeStamp, so declaration order is not numeric
        /// order.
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
        /// <summary>
        /// Three link slots, each a URL followed by its description. The first pair carries no
        /// number suffix, and the next two end in 2 and 3.
        /// </summary>
        public string ContactURL { get; set; }
        public string ContactURLDescription { get; set; }
        public string ContactURL2 { get; set; }
        public string ContactURLDescription2 { get; set; }
        public string ContactURL3 { get; set; }
        public string ContactURLDescription3 { get; set; }
        /// <summary>
        /// Picture metadata and path as strings; the path is not checked against any file.
        /// </summary>
        public string ContactPictureMeta { get; set; }
        public string ContactPicturePath { get; set; }
        /// <summary>
        /// The modification timestamp is a string, not a DateTime, so its format is whatever the
        /// producer wrote and no conversion happens here.
        /// </summary>
        public string SourceModifyTimeStamp { get; set; }
        /// <summary>
        /// Second block of custom slots, Custom10 to Custom19, bringing the custom members to
        /// twenty in all.
        /// </summary>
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
        /// <summary>
        /// Start of the Label_ block: one string per data member above, with the same names plus
        /// the Label_ prefix and in the same order, beginning again at DatabaseName.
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
        /// <summary>
        /// Label_ counterparts of the three five-part addresses, business, private and other, in
        /// that order.
        /// </summary>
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
        /// <summary>
        /// Label_ counterparts of the e-mail, SIP, web page, telephone and fax members.
        /// </summary>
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
        /// <summary>
        /// Label_ counterparts of Custom0 to Custom9. Those for Custom10 to Custom19 come last,
        /// mirroring the data block.
        /// </summary>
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
        /// <summary>
        /// Label_ counterparts of the three URL and description pairs and of the picture members.
        /// </summary>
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
    }
}
