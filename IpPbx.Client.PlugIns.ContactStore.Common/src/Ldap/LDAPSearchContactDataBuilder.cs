/*
 * Turns one System.DirectoryServices SearchResult into a ContactData. CreateContactData checks the
 * argument type, creates a new ContactData and passes both to FillContactDataBySearchResult. That
 * method first sets every label through FillLabels, using texts from the ContactStoreRessources
 * keyed by attribute name or an English default. It then reads each attribute named by the
 * constants: the first value is decoded as UTF-8 when it is a byte array and converted with
 * ToString otherwise. The photo becomes Base64, and a missing or unreadable attribute gives an
 * empty string.
 */
using System;
using System.Linq;
using System.Text;
using IpPbx.Client.PlugIns.ContactStore.Common.Contacts;
using System.DirectoryServices;


namespace IpPbx.Client.PlugIns.ContactStore.Common.Ldap
{
    /// <summary>
    /// Builds contact data from directory search results for callers using IContactDataBuilder.
    /// Besides the constants, it holds only the resources reference, which is set in the
    /// constructor and only read afterwards. Each CreateContactData call therefore starts from a
    /// new ContactData and shares nothing else with earlier calls.
    /// </summary>
    public class LDAPSearchContactDataBuilder : IContactDataBuilder
    {
        /// <summary>
        /// Each constant has two roles. FillContactDataBySearchResult uses it as the attribute key
        /// looked up in the SearchResult. FillLabels passes it to GetFieldLabel as the resource key
        /// for that field's label. Changing a value therefore changes both the attribute read and
        /// the label found. databaseName fills DatabaseName, with the default label "Source".
        /// </summary>
        internal const string LDAPFieldDatabaseName = "databaseName";                     // Datenbank Die Datenbank, in der der Eintrag gefunden wurde.
        /// <summary>
        /// Read into DistinguishedName through the same UTF-8 helper as the plain text fields; its
        /// default label is "Domain path".
        /// </summary>
        internal const string LDAPFieldDistinguishedName = "distinguishedName";           // Distinct Name Der eindeutige-Name des Eintrags.
        /// <summary>
        /// entryIDDB, entryIDStore and entryID fill DatabaseID, StoreID and EntryID, so constant
        /// names and property names do not match word for word; entryIDMeta fills EntryIDMeta. All
        /// four go through GetUtf8StringValue, so a byte-array value is decoded as UTF-8 text
        /// rather than Base64.
        /// </summary>
        internal const string LDAPFieldEntryIDDB = "entryIDDB";                           // ENTRYIDDB Der entryIDDB, sofern definiert.
        internal const string LDAPFieldEntryIDStore = "entryIDStore";                     // ENTRYIDSTORE Der entryIDStore, sofern definiert.
        internal const string LDAPFieldEntryID = "entryID";                               // ENTRYID Der entryID, sofern definiert.
        internal const string LDAPFieldEntryIDMeta = "entryIDMeta";                       // ENTRYIDMETA Der entryIDMeta, sofern definiert.
        /// <summary>
        /// displayName fills DisplayName, labelled "Displayed name" by default; givenName and sn
        /// below fill Firstname and Lastname.
        /// </summary>
        internal const string LDAPFieldDisplayName = "displayName";                       // Anzeigename Der Anzeigename des Eintrags.
        internal const string LDAPFieldGivenName = "givenName";                           // Vorname Der Vorname des Eintrags.
        internal const string LDAPFieldSN = "sn";                                         // Nachname Der Nachname des Eintrags.
        /// <summary>
        /// title fills the Title property, whose default label is "Job title".
        /// </summary>
        internal const string LDAPFieldTitle = "title";                                   // Titel Der Titel (Anrede) des Eintrags.
        internal const string LDAPFieldCompany = "company";                               // Unternehmen Die Firma des Eintrags.
        internal const string LDAPFieldDepartment = "department";                         // Abteilung Die Abteilung des Eintrags.
        /// <summary>
        /// physicalDeliveryOfficeName fills Officeroomnumber, labelled "Room number" by default.
        /// </summary>
        internal const string LDAPFieldPhysicalDeliveryOfficeName = "physicalDeliveryOfficeName";    // Raumnummer Die Raumnummer des Eintrags.
        /// <summary>
        /// The five business address attributes fill the Businessaddress properties in this order:
        /// streetAddress to street, postalCode to postal code, l to city, st to state and c to
        /// country. Their default labels are "Street", "ZIP code", "City", "State" and "Country",
        /// without a suffix.
        /// </summary>
        internal const string LDAPFieldStreetAddress = "streetAddress";                   // Dienstlich Strasse Die Strassenangabe der Geschaeftsadresse.
        internal const string LDAPFieldPostalCode = "postalCode";                         // Dienstlich PLZ Die Postleitzahl der Geschaeftsadresse.
        internal const string LDAPFieldL = "l";                                           // Dienstlich Ort Die Ortsangabe der Geschaeftstadresse.
        internal const string LDAPFieldST = "st";                                         // Dienstlich Bundesland Das Bundesland der Geschaeftsadresse.
        internal const string LDAPFieldC = "c";                                           // Dienstlich Land Das Land der Geschaeftsadresse.
        /// <summary>
        /// The private and other address groups follow the same order: street, postal code, city,
        /// state, country. They fill the Privateaddress and Otheraddress properties, and their
        /// default labels add ", private" or ", other", as in "City, private".
        /// </summary>
        internal const string LDAPFieldPrivateAddressStreet = "privateAddressStreet";      // Privat Strasse Die Strassenangaben der Privatadresse.
        internal const string LDAPFieldPrivateAddressPostalCode = "privateAddressPostalCode"; // Privat Postleitzahl Die Postleitzahl der Privatadresse.
        internal const string LDAPFieldPrivateAddressCity = "privateAddressCity";          // Privat Ort Die Ortsangabe der Privatadresse.
        internal const string LDAPFieldPrivateAddressState = "privateAddressState";        // Privat Bundesland Das Bundesland der Privatadresse.
        internal const string LDAPFieldPrivateAddressCountry = "privateAddressCountry";    // Privat Das Land der Privatadresse.
        internal const string LDAPFieldOtherAddressStreet = "otherAddressStreet";         // Anderer Nummerntyp Andere Strasse Die Strasse einer zusaetzlichen Adresse.
        internal const string LDAPFieldOtherAddressPostalCode = "otherAddressPostalCode"; // Andere Postleitzahl Die Postleitzahl einer zusaetzlichen Adresse.
        internal const string LDAPFieldOtherAddressCity = "otherAddressCity";             // Andere Ort Der Ort einer zusaetzlichen Adresse.
        internal const string LDAPFieldOtherAddressState = "otherAddressState";           // Andere Bundesland Das Bundesland einer zusaetzlichen Adresse.
        internal const string LDAPFieldOtherAddressCountry = "otherAddressCountry";       // Andere Land Das Land einer zusaetzlichen Adresse.
        /// <summary>
        /// mail, mail2 and mail3 fill EMail, EMail2 and EMail3; sipAddress below fills SIPadress
        /// and url fills WebpageURL.
        /// </summary>
        internal const string LDAPFieldMail = "mail";                                     // E-Mail-Adresse Die primaere E-Mail-Adresse.
        internal const string LDAPFieldMail2 = "mail2";                                   // E-Mail-Adresse2 Die sekundaere / zweite E-Mail-Adresse.
        internal const string LDAPFieldMail3 = "mail3";                                   // E-Mail-Adresse3 Die tertiaere / dritte E-Mail-Adresse.
        internal const string LDAPFieldSIPAddress = "sipAddress";                         // SIP Adresse Die SIP Adresse, sofern SIP im Betrieb genutzt wird.
        internal const string LDAPFieldURL = "url";                                       // Webseite Die Webseite (ohne http/https), sofern im Eintrag angegeben.
        /// <summary>
        /// Each phone attribute from here to otherFacsimileTelephoneNumber fills one phone
        /// property: telephoneNumber to Phonebusiness, otherTelephone to Phonebusiness2, homephone
        /// to Phonehome, otherHomePhone to Phonehome2, telephonePrimary to Primarytelephone and
        /// mobile to Phonemobile.
        /// </summary>
        internal const string LDAPFieldTelephoneNumber = "telephoneNumber";               // Geschaeftlich Eine primaere Geschaeftsrufnummer.
        internal const string LDAPFieldOtherTelephone = "otherTelephone";                 // Geschaeftlich2 Eine sekundaere / zweite Geschaeftsrufnummer.
        /// <summary>
        /// telephoneNumberCompanyMain fills Companymaintelephone and telephoneAssistant fills
        /// Assistanttelephone; their default labels are "Company phone" and "Assistant phone".
        /// </summary>
        internal const string LDAPFieldTelephoneNumberCompanyMain = "telephoneNumberCompanyMain"; // Firma Die Hauptrufnummer der Firma.
        internal const string LDAPFieldTelephoneAssistant = "telephoneAssistant";        // Assistent Die Rufnummer des Assistenten.
        internal const string LDAPFieldHomephone = "homephone";                           // Privat Eine primaere Rufnummer der Privaten Telefonnummer.
        internal const string LDAPFieldOtherHomePhone = "otherHomePhone";                 // Privat2 Eine sekundaere / zweite Private Telefonnummer.
        internal const string LDAPFieldTelephonePrimary = "telephonePrimary";             // Primaer Die primaere Rufnummer.
        internal const string LDAPFieldMobile = "mobile";                                 // Mobil Die Mobilfunk-Rufnummer.
        /// <summary>
        /// telephoneCar, telephoneRadio, pager, telephoneCallback, telephoneISDN and
        /// telephoneTTYTTD fill Cartelephone, Radiotelephone, Phonepager, Callbacktelephone,
        /// ISDNtelephone and TTYTTDtelephone; the last one's default label is "TTY TTD phone".
        /// </summary>
        internal const string LDAPFieldTelephoneCar = "telephoneCar";                     // Auto Die Rufnummer des im Fahrzeug eingebauten Telefons.
        internal const string LDAPFieldTelephoneRadio = "telephoneRadio";                 // Funk Die Rufnummer eines Funksprechgeraets.
        internal const string LDAPFieldPager = "pager";                                   // Pager Die Rufnummer eines Pagers.
        internal const string LDAPFieldTelephoneCallback = "telephoneCallback";               // Rueckruf Die Rufnummer eines Rueckrufdienstes.
        internal const string LDAPFieldTelephoneISDN = "telephoneISDN";                   // ISDN Die Rufnummer eines ISDN-Anschlusses, sofern angegeben.
        internal const string LDAPFieldTelephoneTTYTTD = "telephoneTTYTTD";               // TTY/TDD Die TTY/TDD-Rufnummer des Eintrags.
        /// <summary>
        /// facsimileTelephoneNumber fills Facsimilebusiness ("Business fax") and
        /// otherFacsimileTelephoneNumber fills Facsimilehome, whose default label is "Private fax".
        /// </summary>
        internal const string LDAPFieldFacsimileTelephoneNumber = "facsimileTelephoneNumber";  // Telefax (Geschaeftlich) Die Telefaxnummer im Unternehmen / Geschaeftlich.
        internal const string LDAPFieldOtherFacSimilieTelephoneNumber = "otherFacsimileTelephoneNumber";   // Telefax (Privat) Die Telefaxnummer Privat.
        /// <summary>
        /// customerid fills CustomerID, labelled "Customer ID" by default.
        /// </summary>
        internal const string LDAPFieldCustomerID = "customerid";                         // Kunden-ID Die Kunden-ID, sofern im Kontakt angegeben.
        /// <summary>
        /// directWebLink fills Directweblink, with the default label "Direct weblink". Like every
        /// other value, it is copied as text without being parsed as a link.
        /// </summary>
        internal const string LDAPFieldDirectWebLink = "directWebLink";
        /// <summary>
        /// LDAPFieldDitectOpenContact holds directOpenContact, which fills Directopencontact with
        /// the default label "Open this contact".
        /// </summary>
        internal const string LDAPFieldDitectOpenContact = "directOpenContact";
        /// <summary>
        /// info fills the Comment property, labelled "Note" by default.
        /// </summary>
        internal const string LDAPFieldInfo = "info";                                     // Notiz Ein angegebener Kommentar.
        /// <summary>
        /// custom0 to custom9 fill Custom0 to Custom9, with default labels "User 0" to "User 9".
        /// </summary>
        internal const string LDAPFieldCustom0 = "custom0";                               // Benutzer 0 Der Inhalt eines Anwenderfelds 0.
        internal const string LDAPFieldCustom1 = "custom1";                               // Benutzer 1 Der Inhalt eines Anwenderfelds 1.
        internal const string LDAPFieldCustom2 = "custom2";                               // Benutzer 2 Der Inhalt eines Anwenderfelds 2.
        internal const string LDAPFieldCustom3 = "custom3";                               // Benutzer 3 Der Inhalt eines Anwenderfelds 3.
        internal const string LDAPFieldCustom4 = "custom4";                               // Benutzer 4 Der Inhalt eines Anwenderfelds 4.
        internal const string LDAPFieldCustom5 = "custom5";                               // Benutzer 5 Der Inhalt eines Anwenderfelds 5.
        internal const string LDAPFieldCustom6 = "custom6";                               // Benutzer 6 Der Inhalt eines Anwenderfelds 6.
        internal const string LDAPFieldCustom7 = "custom7";                               // Benutzer 7 Der Inhalt eines Anwenderfelds 7.
        internal const string LDAPFieldCustom8 = "custom8";                               // Benutzer 8 Der Inhalt eines Anwenderfelds 8.
        internal const string LDAPFieldCustom9 = "custom9";                               // Benutzer 9 Der Inhalt eines Anwenderfelds 9.
        /// <summary>
        /// Each contactURL attribute pairs with the contactURLDescription attribute of the same
        /// suffix. Together they fill ContactURL and ContactURLDescription, then the 2 and 3
        /// variants, with default labels such as "Contact URL 2" and "Open contact URL 2".
        /// </summary>
        internal const string LDAPFieldContactURL = "contactURL";                         // Benutzerdefinierte URL Benutzerdefinierte URL.
        internal const string LDAPFieldContactURLDescription = "contactURLDescription";           // URL Beschreibung d. benutzerdefinierten URL Beschreibung der benutzerdefinierten URL.
        internal const string LDAPFieldContactURL2 = "contactURL2";                       // Benutzerdefinierte URL 2 Benutzerdefinierte URL 2.
        internal const string LDAPFieldContactURLDescription2 = "contactURLDescription2";         // URL Beschreibung d. benutzerdefinierten URL 2 Beschreibung der benutzerdefinierten URL 2.
        internal const string LDAPFieldContactURL3 = "contactURL3";                       // Benutzerdefinierte URL 3 Benutzerdefinierte URL 3.
        internal const string LDAPFieldContactURLDescription3 = "contactURLDescription3";         // URL Beschreibung d. benutzerdefinierten URL 3 Beschreibung der benutzerdefinierten URL 3.
        /// <summary>
        /// jpegPhoto is the only attribute read with GetBase64StringValue; its raw bytes end up
        /// Base64-encoded in ContactPictureMeta, labelled "Picture" by default.
        /// </summary>
        internal const string LDAPFieldJPEGPhoto = "jpegPhoto";                           // Bild Die Bilddaten, die dem Kontakt direkt im Kontaktspeicher zugeordnet sind.
        /// <summary>
        /// imagePath is read as text into ContactPicturePath, so that property holds whatever text
        /// the attribute has, not image bytes.
        /// </summary>
        internal const string LDAPFieldImagePath = "imagePath";                           // Bilddatei Eine Bilddatei, die dem Kontakt zugeordnet ist.
        /// <summary>
        /// sourceModifyTimeStamp is read as text into SourceModifyTimeStamp without date parsing,
        /// so its format is whatever the directory returns. Both fill methods use it, but it is the
        /// one constant that is not an entry of ActualUsedFieldSet.
        /// </summary>
        internal const string LDAPFieldSourceModifyTimestamp = "sourceModifyTimeStamp";

        /// <summary>
        /// custom10 to custom19 fill Custom10 to Custom19, with default labels "User 10" to "User
        /// 19". Both fill methods handle them after sourceModifyTimeStamp, and they close
        /// ActualUsedFieldSet.
        /// </summary>
        internal const string LDAPFieldCustom10 = "custom10";                             // User 10 custom10
        internal const string LDAPFieldCustom11 = "custom11";                             // User 11 custom11
        internal const string LDAPFieldCustom12 = "custom12";                             // User 12 custom12
        internal const string LDAPFieldCustom13 = "custom13";                             // User 13 custom13
        internal const string LDAPFieldCustom14 = "custom14";                             // User 14 custom14
        internal const string LDAPFieldCustom15 = "custom15";                             // User 15 custom15
        internal const string LDAPFieldCustom16 = "custom16";                             // User 16 custom16
        internal const string LDAPFieldCustom17 = "custom17";                             // User 17 custom17
        internal const string LDAPFieldCustom18 = "custom18";                             // User 18 custom18
        internal const string LDAPFieldCustom19 = "custom19";                             // User 19 custom19

        /// <summary>
        /// Lists every attribute constant above, in declaration order, except
        /// LDAPFieldSourceModifyTimestamp; it is one static array shared by all instances. Adding a
        /// new attribute means adding its constant here, in FillContactDataBySearchResult and in
        /// FillLabels to treat it like the rest.
        /// </summary>
        internal static readonly string[] ActualUsedFieldSet = new string[]
        {
            LDAPFieldDatabaseName,
            LDAPFieldDistinguishedName,
            LDAPFieldEntryIDDB,
            LDAPFieldEntryIDStore,
            LDAPFieldEntryID,
            LDAPFieldEntryIDMeta,
            LDAPFieldDisplayName,
            LDAPFieldGivenName,
            LDAPFieldSN,
            LDAPFieldTitle,
            LDAPFieldCompany,
            LDAPFieldDepartment,
            LDAPFieldPhysicalDeliveryOfficeName,
            LDAPFieldStreetAddress,
            LDAPFieldPostalCode,
            LDAPFieldL,
            LDAPFieldST,
            LDAPFieldC,
            LDAPFieldPrivateAddressStreet,
            LDAPFieldPrivateAddressPostalCode,
            LDAPFieldPrivateAddressCity,
            LDAPFieldPrivateAddressState,
            LDAPFieldPrivateAddressCountry,
            LDAPFieldOtherAddressStreet,
            LDAPFieldOtherAddressPostalCode,
            LDAPFieldOtherAddressCity,
            LDAPFieldOtherAddressState,
            LDAPFieldOtherAddressCountry,
            LDAPFieldMail,
            LDAPFieldMail2,
            LDAPFieldMail3,
            LDAPFieldSIPAddress,
            LDAPFieldURL,
            LDAPFieldTelephoneNumber,
            LDAPFieldOtherTelephone,
            LDAPFieldTelephoneNumberCompanyMain,
            LDAPFieldTelephoneAssistant,
            LDAPFieldHomephone,
            LDAPFieldOtherHomePhone,
            LDAPFieldTelephonePrimary,
            LDAPFieldMobile,
            LDAPFieldTelephoneCar,
            LDAPFieldTelephoneRadio,
            LDAPFieldPager,
            LDAPFieldTelephoneCallback,
            LDAPFieldTelephoneISDN,
            LDAPFieldTelephoneTTYTTD,
            LDAPFieldFacsimileTelephoneNumber,
            LDAPFieldOtherFacSimilieTelephoneNumber,
            LDAPFieldCustomerID,
            LDAPFieldDirectWebLink,
            LDAPFieldDitectOpenContact,
            LDAPFieldInfo,
            LDAPFieldCustom0,
            LDAPFieldCustom1,
            LDAPFieldCustom2,
            LDAPFieldCustom3,
            LDAPFieldCustom4,
            LDAPFieldCustom5,
            LDAPFieldCustom6,
            LDAPFieldCustom7,
            LDAPFieldCustom8,
            LDAPFieldCustom9,
            LDAPFieldContactURL,
            LDAPFieldContactURLDescription,
            LDAPFieldContactURL2,
            LDAPFieldContactURLDescription2,
            LDAPFieldContactURL3,
            LDAPFieldContactURLDescription3,
            LDAPFieldJPEGPhoto,
            LDAPFieldImagePath,
            LDAPFieldCustom10,
            LDAPFieldCustom11,
            LDAPFieldCustom12,
            LDAPFieldCustom13,
            LDAPFieldCustom14,
            LDAPFieldCustom15,
            LDAPFieldCustom16,
            LDAPFieldCustom17,
            LDAPFieldCustom18,
            LDAPFieldCustom19
        };


        // --------------------
        // PRIVATE STATE BLOCK
        // --------------------
        private ContactStoreRessources resources;


        // -----------------
        // CTOR BLOCK
        // -----------------
        public LDAPSearchContactDataBuilder(ContactStoreRessources resources)
        {
            // resources may be null; GetFieldLabel then returns the English default for every
            // label, so a builder without resources still produces a complete set of labels.
            this.resources = resources;
        }

        // ------------------------
        // PUBLIC METHODS BLOCK
        // ------------------------
        public IContactData CreateContactData(object param)
        {
            // The is test fails for null as well as for other types. CreateContactData(null)
            // therefore ends here with a plain Exception and never reaches the null checks in
            // FillContactDataBySearchResult.
            if (!(param is SearchResult))
            {
                throw new Exception("param is not of type SearchResult which is needed by that implementation of ContactDataBuilder.");
            }

            // A new ContactData is made per call, filled in place by FillContactDataBySearchResult
            // and returned, so no two calls share a result object.
            ContactData c = new ContactData();
            // After the is test, the as cast here cannot yield null.
            FillContactDataBySearchResult(c, param as SearchResult);
            return c;
        }



        // ------------------------
        // PRIVATE METHODS BLOCK
        // ------------------------
        private static object GetValue(SearchResult sr, string key)
        {
            // Returns the first value of the named attribute, or null when the attribute is
            // absent, has no values or reading it throws. Every string helper below builds on this
            // method.
            try
            {
                // Checking Contains and then Count before indexing keeps absent or empty
                // attributes on the quiet path: they fall through to the null return without a
                // trace warning.
                if (sr.Properties.Contains(key))
                {
                    if (sr.Properties[key].Count > 0)
                    {
                        // Only index 0 is read: for a mail attribute holding two addresses, the
                        // first is returned and the second is ignored.
                        return sr.Properties[key][0];
                    }
                }
            }
            catch (Exception e)
            {
                // A failure is only traced, with attribute name, exception type and message. The
                // caller sees null just as for an absent attribute, so one bad attribute does not
                // stop the rest of the contact from being filled.
                Tracer.TraceWarning("VC > LDAPSearchContactDataBuilder > GetValue of \"{0}\" causes Exception of type \"{1}\", " +
                    "Message: \"{2}\"", key, e.GetType(), e.Message);
            }

            return null;
        }

        /// <summary>
        /// Generically retrieves an attribute that is utf8-encoded from the LDAP - no
        /// implicit type-conversions to utf8 are done.
        /// </summary>
        /// <param name="sr">The searchresult-instance to use for the lookup</param>
        /// <param name="key">The attribute-key (name) to look for</param>
        /// <param name="fallbackToDefaultString">If true, there is still a fallback
        /// to the non-utf8-encoded HASH-Store, when the value is NOT stored in
        /// the utf8-only hastable</param>
        /// <returns>The String or an empty String when exception occurs</returns>
        private static string GetUtf8StringValue(SearchResult sr, string key, bool fallbackToDefaultString = true)
        {
            // This first lookup only serves the byte-array test; on the fallback path,
            // GetStringValue looks up the same key a second time and converts that value.
            object value = GetValue(sr, key);
            try
            {
                // A byte array is decoded as UTF-8: bytes 0x4D 0xC3 0xBC give "Mü". Any other
                // non-null value reaches a string only through the fallback.
                if (value != null && value is byte[])
                {
                    return Encoding.UTF8.GetString(value as byte[]);
                }

                //fallback
                if (fallbackToDefaultString)
                {
                    // Every caller in this class passes true, so a string value from the directory
                    // is returned as it is, and an absent attribute still ends as an empty string
                    // through GetStringValue.
                    return GetStringValue(sr, key);
                }
            }
            catch (Exception e)
            {
                // Decoding errors are traced and swallowed, leaving the empty-string default
                // below.
                Tracer.TraceWarning("VC > LDAPSearchContactDataBuilder > GetUtf8StringValue of \"{0}\" causes Exception of type \"{1}\", " +
                    "Message: \"{2}\"", key, e.GetType(), e.Message);
            }

            // Reached when decoding fails, or when fallbackToDefaultString is false and the value
            // is absent or not a byte array; these cases give an empty string rather than null.
            return string.Empty; //default
        }

        /// <summary>
        /// Converts the attribute's first value with ToString, or returns an empty string when it
        /// is absent or conversion throws. GetUtf8StringValue handles byte arrays before falling
        /// back here, since ToString on a byte array gives the type name "System.Byte[]".
        /// </summary>
        private static string GetStringValue(SearchResult sr, string key)
        {
            object value = GetValue(sr, key);
            try
            {
                if (value != null)
                {
                    return value.ToString();
                }
            }
            catch (Exception e)
            {
                // This helper traces through System.Diagnostics.Trace directly, without the "VC >
                // LDAPSearchContactDataBuilder >" prefix the other helpers pass to Tracer.
                System.Diagnostics.Trace.TraceWarning("GetStringValue of \"{0}\" causes Exception of type \"{1}\", " +
                    "Message: \"{2}\"", key, e.GetType(), e.Message);
            }

            return string.Empty; //default
        }

        /// <summary>
        /// Returns the attribute's first value Base64-encoded, for attributes holding raw bytes; an
        /// absent attribute gives an empty string.
        /// </summary>
        private static string GetBase64StringValue(SearchResult sr, string key)
        {
            object value = GetValue(sr, key);
            try
            {
                if (value != null)
                {
                    // The cast expects a byte array: bytes {1, 2, 3} become "AQID". A value of
                    // another type, such as a string, makes the cast throw InvalidCastException,
                    // which is traced below and ends as an empty string.
                    return Convert.ToBase64String((byte[])value);
                }
            }
            catch (Exception e)
            {
                Tracer.TraceWarning("VC > LDAPSearchContactDataBuilder > GetBase64StringValue of \"{0}\" causes Exception of type \"{1}\", " +
                    "Message: \"{2}\"", key, e.GetType(), e.Message);
            }

            return string.Empty; //default
        }


        /// <summary>
        /// Fills every label and value property of destination from sr, overwriting whatever
        /// destination held before. Each attribute is read on its own, so a missing or unreadable
        /// one only leaves its property empty.
        /// </summary>
        private void FillContactDataBySearchResult(ContactData destination, SearchResult sr)
        {
            // Both checks throw ArgumentException with the parameter name as its message. Called
            // through CreateContactData, neither can fire, because it passes a new ContactData and
            // a SearchResult already tested by is.
            if (destination == null)
            {
                throw new ArgumentException("destination");
            }

            if (sr == null)
            {
                throw new ArgumentException("sr");
            }

            // Labels are set before any value. FillLabels consults only resources and the
            // constants, so the labels do not depend on sr.
            FillLabels(destination);
            // Every text field passes fallbackToDefaultString as true, so string values are kept
            // as they are and byte-array values are decoded as UTF-8.
            destination.DatabaseName = GetUtf8StringValue(sr, LDAPFieldDatabaseName, true);
            destination.DistinguishedName = GetUtf8StringValue(sr, LDAPFieldDistinguishedName, true);
            destination.DatabaseID = GetUtf8StringValue(sr, LDAPFieldEntryIDDB, true);
            destination.StoreID = GetUtf8StringValue(sr, LDAPFieldEntryIDStore, true);
            destination.EntryID = GetUtf8StringValue(sr, LDAPFieldEntryID, true);
            destination.EntryIDMeta = GetUtf8StringValue(sr, LDAPFieldEntryIDMeta, true);
            destination.DisplayName = GetUtf8StringValue(sr, LDAPFieldDisplayName, true);
            destination.Firstname = GetUtf8StringValue(sr, LDAPFieldGivenName, true);
            destination.Lastname = GetUtf8StringValue(sr, LDAPFieldSN, true);
            destination.Title = GetUtf8StringValue(sr, LDAPFieldTitle, true);
            destination.Company = GetUtf8StringValue(sr, LDAPFieldCompany, true);
            destination.Department = GetUtf8StringValue(sr, LDAPFieldDepartment, true);
            destination.Officeroomnumber = GetUtf8StringValue(sr, LDAPFieldPhysicalDeliveryOfficeName, true);
            destination.Businessaddressstreet = GetUtf8StringValue(sr, LDAPFieldStreetAddress, true);
            destination.Businessaddresspostalcode = GetUtf8StringValue(sr, LDAPFieldPostalCode, true);
            destination.Businessaddresscity = GetUtf8StringValue(sr, LDAPFieldL, true);
            destination.Businessaddressstate = GetUtf8StringValue(sr, LDAPFieldST, true);
            destination.Businessaddresscountry = GetUtf8StringValue(sr, LDAPFieldC, true);
            destination.Privateaddressstreet = GetUtf8StringValue(sr, LDAPFieldPrivateAddressStreet, true);
            destination.Privateaddresspostalcode = GetUtf8StringValue(sr, LDAPFieldPrivateAddressPostalCode, true);
            destination.Privateaddresscity = GetUtf8StringValue(sr, LDAPFieldPrivateAddressCity, true);
            destination.Privateaddressstate = GetUtf8StringValue(sr, LDAPFieldPrivateAddressState, true);
            destination.Privateaddresscountry = GetUtf8StringValue(sr, LDAPFieldPrivateAddressCountry, true);
            destination.Otheraddressstreet = GetUtf8StringValue(sr, LDAPFieldOtherAddressStreet, true);
            destination.Otheraddresspostalcode = GetUtf8StringValue(sr, LDAPFieldOtherAddressPostalCode, true);
            destination.Otheraddresscity = GetUtf8StringValue(sr, LDAPFieldOtherAddressCity, true);
            destination.Otheraddressstate = GetUtf8StringValue(sr, LDAPFieldOtherAddressState, true);
            destination.Otheraddresscountry = GetUtf8StringValue(sr, LDAPFieldOtherAddressCountry, true);
            destination.EMail = GetUtf8StringValue(sr, LDAPFieldMail, true);
            destination.EMail2 = GetUtf8StringValue(sr, LDAPFieldMail2, true);
            destination.EMail3 = GetUtf8StringValue(sr, LDAPFieldMail3, true);
            destination.SIPadress = GetUtf8StringValue(sr, LDAPFieldSIPAddress, true);
            destination.WebpageURL = GetUtf8StringValue(sr, LDAPFieldURL, true);
            destination.Phonebusiness = GetUtf8StringValue(sr, LDAPFieldTelephoneNumber, true);
            destination.Phonebusiness2 = GetUtf8StringValue(sr, LDAPFieldOtherTelephone, true);
            destination.Companymaintelephone = GetUtf8StringValue(sr, LDAPFieldTelephoneNumberCompanyMain, true);
            destination.Assistanttelephone = GetUtf8StringValue(sr, LDAPFieldTelephoneAssistant, true);
            destination.Phonehome = GetUtf8StringValue(sr, LDAPFieldHomephone, true);
            destination.Phonehome2 = GetUtf8StringValue(sr, LDAPFieldOtherHomePhone, true);
            destination.Primarytelephone = GetUtf8StringValue(sr, LDAPFieldTelephonePrimary, true);
            destination.Phonemobile = GetUtf8StringValue(sr, LDAPFieldMobile, true);
            destination.Cartelephone = GetUtf8StringValue(sr, LDAPFieldTelephoneCar, true);
            destination.Radiotelephone = GetUtf8StringValue(sr, LDAPFieldTelephoneRadio, true);
            destination.Phonepager = GetUtf8StringValue(sr, LDAPFieldPager, true);
            destination.Callbacktelephone = GetUtf8StringValue(sr, LDAPFieldTelephoneCallback, true);
            destination.ISDNtelephone = GetUtf8StringValue(sr, LDAPFieldTelephoneISDN, true);
            destination.TTYTTDtelephone = GetUtf8StringValue(sr, LDAPFieldTelephoneTTYTTD, true);
            destination.Facsimilebusiness = GetUtf8StringValue(sr, LDAPFieldFacsimileTelephoneNumber, true);
            destination.Facsimilehome = GetUtf8StringValue(sr, LDAPFieldOtherFacSimilieTelephoneNumber, true);
            destination.CustomerID = GetUtf8StringValue(sr, LDAPFieldCustomerID, true);
            destination.Directweblink = GetUtf8StringValue(sr, LDAPFieldDirectWebLink, true);
            destination.Directopencontact = GetUtf8StringValue(sr, LDAPFieldDitectOpenContact, true);
            destination.Comment = GetUtf8StringValue(sr, LDAPFieldInfo, true);
            destination.Custom0 = GetUtf8StringValue(sr, LDAPFieldCustom0, true);
            destination.Custom1 = GetUtf8StringValue(sr, LDAPFieldCustom1, true);
            destination.Custom2 = GetUtf8StringValue(sr, LDAPFieldCustom2, true);
            destination.Custom3 = GetUtf8StringValue(sr, LDAPFieldCustom3, true);
            destination.Custom4 = GetUtf8StringValue(sr, LDAPFieldCustom4, true);
            destination.Custom5 = GetUtf8StringValue(sr, LDAPFieldCustom5, true);
            destination.Custom6 = GetUtf8StringValue(sr, LDAPFieldCustom6, true);
            destination.Custom7 = GetUtf8StringValue(sr, LDAPFieldCustom7, true);
            destination.Custom8 = GetUtf8StringValue(sr, LDAPFieldCustom8, true);
            destination.Custom9 = GetUtf8StringValue(sr, LDAPFieldCustom9, true);
            destination.ContactURL = GetUtf8StringValue(sr, LDAPFieldContactURL, true);
            destination.ContactURLDescription = GetUtf8StringValue(sr, LDAPFieldContactURLDescription, true);
            destination.ContactURL2 = GetUtf8StringValue(sr, LDAPFieldContactURL2, true);
            destination.ContactURLDescription2 = GetUtf8StringValue(sr, LDAPFieldContactURLDescription2, true);
            destination.ContactURL3 = GetUtf8StringValue(sr, LDAPFieldContactURL3, true);
            destination.ContactURLDescription3 = GetUtf8StringValue(sr, LDAPFieldContactURLDescription3, true);
            // The photo alone is Base64-encoded: the raw jpegPhoto bytes become a string in
            // ContactPictureMeta, and a value that is not a byte array gives an empty string.
            destination.ContactPictureMeta = GetBase64StringValue(sr, LDAPFieldJPEGPhoto);
            destination.ContactPicturePath = GetUtf8StringValue(sr, LDAPFieldImagePath, true);
            // The timestamp stays as the text the directory returned; no parsing or conversion to
            // a date happens here.
            destination.SourceModifyTimeStamp = GetUtf8StringValue(sr, LDAPFieldSourceModifyTimestamp, true);
            destination.Custom10 = GetUtf8StringValue(sr, LDAPFieldCustom10, true);
            destination.Custom11 = GetUtf8StringValue(sr, LDAPFieldCustom11, true);
            destination.Custom12 = GetUtf8StringValue(sr, LDAPFieldCustom12, true);
            destination.Custom13 = GetUtf8StringValue(sr, LDAPFieldCustom13, true);
            destination.Custom14 = GetUtf8StringValue(sr, LDAPFieldCustom14, true);
            destination.Custom15 = GetUtf8StringValue(sr, LDAPFieldCustom15, true);
            destination.Custom16 = GetUtf8StringValue(sr, LDAPFieldCustom16, true);
            destination.Custom17 = GetUtf8StringValue(sr, LDAPFieldCustom17, true);
            destination.Custom18 = GetUtf8StringValue(sr, LDAPFieldCustom18, true);
            destination.Custom19 = GetUtf8StringValue(sr, LDAPFieldCustom19, true);
        }

        /// <summary>
        /// Looks up a label by LDAP attribute name in resources. It falls back to defaultVal when
        /// there are no resources or the lookup returns null. For example, with resources null,
        /// GetFieldLabel("sn", "Last name") returns "Last name".
        /// </summary>
        private string GetFieldLabel(string ldapFieldName, string defaultVal)
        {
            if (resources == null)
            { return defaultVal; }

            // The attribute name itself is the resource key, for instance "telephoneNumber" for
            // the business phone label.
            string label = resources.GetString(ldapFieldName);
            if (label == null)
            { return defaultVal; }

            return label;
        }

        /// <summary>
        /// Sets every Label_ property from GetFieldLabel, pairing each attribute constant with an
        /// English default text. A null destination is ignored here, while
        /// FillContactDataBySearchResult rejects null before calling.
        /// </summary>
        private void FillLabels(ContactData destination)
        {
            if (destination == null)
            { return; }

            // Default texts such as "Source" for databaseName are shown only when resources has no
            // entry for the key.
            destination.Label_DatabaseName = GetFieldLabel(LDAPFieldDatabaseName, "Source");
            destination.Label_DistinguishedName = GetFieldLabel(LDAPFieldDistinguishedName, "Domain path");
            destination.Label_DatabaseID = GetFieldLabel(LDAPFieldEntryIDDB, "Database ID");
            destination.Label_StoreID = GetFieldLabel(LDAPFieldEntryIDStore, "Store ID");
            destination.Label_EntryID = GetFieldLabel(LDAPFieldEntryID, "Entry ID");
            destination.Label_EntryIDMeta = GetFieldLabel(LDAPFieldEntryIDMeta, "Entry ID Meta");
            destination.Label_DisplayName = GetFieldLabel(LDAPFieldDisplayName, "Displayed name");
            destination.Label_Firstname = GetFieldLabel(LDAPFieldGivenName, "First name");
            destination.Label_Lastname = GetFieldLabel(LDAPFieldSN, "Last name");
            destination.Label_Title = GetFieldLabel(LDAPFieldTitle, "Job title");
            destination.Label_Company = GetFieldLabel(LDAPFieldCompany, "Company");
            destination.Label_Department = GetFieldLabel(LDAPFieldDepartment, "Department");
            destination.Label_Officeroomnumber = GetFieldLabel(LDAPFieldPhysicalDeliveryOfficeName, "Room number");
            destination.Label_Businessaddressstreet = GetFieldLabel(LDAPFieldStreetAddress, "Street");
            destination.Label_Businessaddresspostalcode = GetFieldLabel(LDAPFieldPostalCode, "ZIP code");
            destination.Label_Businessaddresscity = GetFieldLabel(LDAPFieldL, "City");
            destination.Label_Businessaddressstate = GetFieldLabel(LDAPFieldST, "State");
            destination.Label_Businessaddresscountry = GetFieldLabel(LDAPFieldC, "Country");
            destination.Label_Privateaddressstreet = GetFieldLabel(LDAPFieldPrivateAddressStreet, "Street, private");
            destination.Label_Privateaddresspostalcode = GetFieldLabel(LDAPFieldPrivateAddressPostalCode, "ZIP code, private");
            destination.Label_Privateaddresscity = GetFieldLabel(LDAPFieldPrivateAddressCity, "City, private");
            destination.Label_Privateaddressstate = GetFieldLabel(LDAPFieldPrivateAddressState, "State, private");
            destination.Label_Privateaddresscountry = GetFieldLabel(LDAPFieldPrivateAddressCountry, "Country, private");
            destination.Label_Otheraddressstreet = GetFieldLabel(LDAPFieldOtherAddressStreet, "Street, other");
            destination.Label_Otheraddresspostalcode = GetFieldLabel(LDAPFieldOtherAddressPostalCode, "ZIP code, other");
            destination.Label_Otheraddresscity = GetFieldLabel(LDAPFieldOtherAddressCity, "City, other");
            destination.Label_Otheraddressstate = GetFieldLabel(LDAPFieldOtherAddressState, "State, other");
            destination.Label_Otheraddresscountry = GetFieldLabel(LDAPFieldOtherAddressCountry, "Country, other");
            destination.Label_EMail = GetFieldLabel(LDAPFieldMail, "E-mail");
            destination.Label_EMail2 = GetFieldLabel(LDAPFieldMail2, "E-mail 2");
            destination.Label_EMail3 = GetFieldLabel(LDAPFieldMail3, "E-mail 3");
            destination.Label_SIPadress = GetFieldLabel(LDAPFieldSIPAddress, "SIP Address");
            destination.Label_WebpageURL = GetFieldLabel(LDAPFieldURL, "Web page");
            destination.Label_Phonebusiness = GetFieldLabel(LDAPFieldTelephoneNumber, "Business phone");
            destination.Label_Phonebusiness2 = GetFieldLabel(LDAPFieldOtherTelephone, "Business phone 2");
            destination.Label_Companymaintelephone = GetFieldLabel(LDAPFieldTelephoneNumberCompanyMain, "Company phone");
            destination.Label_Assistanttelephone = GetFieldLabel(LDAPFieldTelephoneAssistant, "Assistant phone");
            destination.Label_Phonehome = GetFieldLabel(LDAPFieldHomephone, "Home phone");
            destination.Label_Phonehome2 = GetFieldLabel(LDAPFieldOtherHomePhone, "Home phone 2");
            destination.Label_Primarytelephone = GetFieldLabel(LDAPFieldTelephonePrimary, "Primary phone");
            destination.Label_Phonemobile = GetFieldLabel(LDAPFieldMobile, "Mobile phone");
            destination.Label_Cartelephone = GetFieldLabel(LDAPFieldTelephoneCar, "Car phone");
            destination.Label_Radiotelephone = GetFieldLabel(LDAPFieldTelephoneRadio, "Radio phone");
            destination.Label_Phonepager = GetFieldLabel(LDAPFieldPager, "Pager phone");
            destination.Label_Callbacktelephone = GetFieldLabel(LDAPFieldTelephoneCallback, "Callback phone");
            destination.Label_ISDNtelephone = GetFieldLabel(LDAPFieldTelephoneISDN, "ISDN phone");
            destination.Label_TTYTTDtelephone = GetFieldLabel(LDAPFieldTelephoneTTYTTD, "TTY TTD phone");
            destination.Label_Facsimilebusiness = GetFieldLabel(LDAPFieldFacsimileTelephoneNumber, "Business fax");
            destination.Label_Facsimilehome = GetFieldLabel(LDAPFieldOtherFacSimilieTelephoneNumber, "Private fax");
            destination.Label_CustomerID = GetFieldLabel(LDAPFieldCustomerID, "Customer ID");
            destination.Label_Directweblink = GetFieldLabel(LDAPFieldDirectWebLink, "Direct weblink");
            destination.Label_Directopencontact = GetFieldLabel(LDAPFieldDitectOpenContact, "Open this contact");
            destination.Label_Comment = GetFieldLabel(LDAPFieldInfo, "Note");
            destination.Label_Custom0 = GetFieldLabel(LDAPFieldCustom0, "User 0");
            destination.Label_Custom1 = GetFieldLabel(LDAPFieldCustom1, "User 1");
            destination.Label_Custom2 = GetFieldLabel(LDAPFieldCustom2, "User 2");
            destination.Label_Custom3 = GetFieldLabel(LDAPFieldCustom3, "User 3");
            destination.Label_Custom4 = GetFieldLabel(LDAPFieldCustom4, "User 4");
            destination.Label_Custom5 = GetFieldLabel(LDAPFieldCustom5, "User 5");
            destination.Label_Custom6 = GetFieldLabel(LDAPFieldCustom6, "User 6");
            destination.Label_Custom7 = GetFieldLabel(LDAPFieldCustom7, "User 7");
            destination.Label_Custom8 = GetFieldLabel(LDAPFieldCustom8, "User 8");
            destination.Label_Custom9 = GetFieldLabel(LDAPFieldCustom9, "User 9");
            destination.Label_ContactURL = GetFieldLabel(LDAPFieldContactURL, "Contact URL");
            destination.Label_ContactURLDescription = GetFieldLabel(LDAPFieldContactURLDescription, "Open contact URL");
            destination.Label_ContactURL2 = GetFieldLabel(LDAPFieldContactURL2, "Contact URL 2");
            destination.Label_ContactURLDescription2 = GetFieldLabel(LDAPFieldContactURLDescription2, "Open contact URL 2");
            destination.Label_ContactURL3 = GetFieldLabel(LDAPFieldContactURL3, "Contact URL 3");
            destination.Label_ContactURLDescription3 = GetFieldLabel(LDAPFieldContactURLDescription3, "Open contact URL 3");
            // The photo label is keyed by jpegPhoto like any other field, even though the matching
            // value is Base64 data rather than readable text.
            destination.Label_ContactPictureMeta = GetFieldLabel(LDAPFieldJPEGPhoto, "Picture");
            destination.Label_ContactPicturePath = GetFieldLabel(LDAPFieldImagePath, "Picture path");

            destination.Label_SourceModifyTimeStamp = GetFieldLabel(LDAPFieldSourceModifyTimestamp, "Last change in source");

            destination.Label_Custom10 = GetFieldLabel(LDAPFieldCustom10, "User 10");
            destination.Label_Custom11 = GetFieldLabel(LDAPFieldCustom11, "User 11");
            destination.Label_Custom12 = GetFieldLabel(LDAPFieldCustom12, "User 12");
            destination.Label_Custom13 = GetFieldLabel(LDAPFieldCustom13, "User 13");
            destination.Label_Custom14 = GetFieldLabel(LDAPFieldCustom14, "User 14");
            destination.Label_Custom15 = GetFieldLabel(LDAPFieldCustom15, "User 15");
            destination.Label_Custom16 = GetFieldLabel(LDAPFieldCustom16, "User 16");
            destination.Label_Custom17 = GetFieldLabel(LDAPFieldCustom17, "User 17");
            destination.Label_Custom18 = GetFieldLabel(LDAPFieldCustom18, "User 18");
            destination.Label_Custom19 = GetFieldLabel(LDAPFieldCustom19, "User 19");
        }
    }
}
