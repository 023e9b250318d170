/*
 * Holds a searchable copy of one contact, taken from an Outlook contact item or from a Global
 * Address List entry. Phone numbers are stored twice: as written, and as digits only in reverse
 * order, with a second reversed form that stops at the extension marker. Keeping the reversed form
 * turns "number ends with these digits" into a prefix test, which FindNumber uses to rank matches
 * by how many extra leading digits a stored number has. A contact marked obsolete is emptied and
 * then yields no matches from any search method. The helper classes carry the search results and
 * the number, fax and e-mail entries with resource keys for their labels.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using IpPbx.Client.Helpers;
using TorroTia.Harmless;
using TorroTia.Tracing;
using System.Xml.Serialization;

namespace OutlookAccessLib
{
    public class ContactWrapper
    {
        private static readonly STraceInfo Log = new STraceInfo(new System.Diagnostics.TraceSwitch("Outlook", "Outlook", "2"), typeof(ContactWrapper), true);
        
        /// <summary>
        /// Only phone numbers get the reversed forms; faxes and e-mail addresses are stored as
        /// given and are never searched.
        /// </summary>
        public List<NumberWithDescriptionAndReverse> Numbers { get; set; }
        public List<NumberWithDescription> FaxNumbers { get; set; }
        public List<NumberWithDescription> EmailAddresses { get; set; }
        
        /// <summary>
        /// Neither flag is serialized, so a deserialized instance has both set to false.
        /// </summary>
        [XmlIgnore]
        public bool WorthKeeping { get; private set;}
        [XmlIgnore]
        public bool IsObsolete { get; private set; }

        /// <summary>
        /// Holds the 64-character uppercase hex SHA-256 of OutlookEntryId, or an empty string when
        /// that id is blank.
        /// </summary>
        public string EntryId { get; set; } //SHA256 based hash code for OutlookEntryId 
        public bool IsGlobal { get; set; } // Запись получена из GAL-а = GlobalAddressList
        public string Name { get; set; }
        public string StoreId { get; set; }
        public string OutlookEntryId { get; set; }
        /// <summary>
        /// Has no setter, so it is assigned only in the two source constructors and stays null for
        /// the parameterless one.
        /// </summary>
        public string EntryType { get; }
        public string Company { get; set; }
        public string Department { get; set; }
        /// <summary>
        /// Set by any non-blank phone, fax or e-mail value; a phone entry with no digits still sets
        /// it.
        /// </summary>
        public bool HasNonEmptyNumbers { get; set; }

        /// <summary>
        /// Resource keys, not display text: NumberWithDescription.Description looks them up to
        /// build the visible label.
        /// </summary>
        private const string IDS_BusinessTelephoneNumber = "IDS_BusinessTelephoneNumber";
        private const string IDS_Business2TelephoneNumber = "IDS_Business2TelephoneNumber";
        private const string IDS_HomeTelephoneNumber = "IDS_HomeTelephoneNumber";
        private const string IDS_Home2TelephoneNumber = "IDS_Home2TelephoneNumber";
        private const string IDS_MobileTelephoneNumber = "IDS_MobileTelephoneNumber";
        private const string IDS_BusinessFaxNumber = "IDS_BusinessFaxNumber";
        private const string IDS_HomeFaxNumber = "IDS_HomeFaxNumber";
        private const string IDS_OtherFaxNumber = "IDS_OtherFaxNumber";

        private const string IDS_AssistantTelephoneNumber = "IDS_AssistantTelephoneNumber";
        private const string IDS_CallbackTelephoneNumber = "IDS_CallbackTelephoneNumber";
        private const string IDS_CarTelephoneNumber = "IDS_CarTelephoneNumber";
        private const string IDS_ISDNNumber = "IDS_ISDNNumber";
        private const string IDS_OtherTelephoneNumber = "IDS_OtherTelephoneNumber";
        private const string IDS_PagerNumber = "IDS_PagerNumber";
        private const string IDS_PrimaryTelephoneNumber = "IDS_PrimaryTelephoneNumber";
        private const string IDS_RadioTelephoneNumber = "IDS_RadioTelephoneNumber";
        private const string IDS_CompanyMainTelephoneNumber = "IDS_CompanyMainTelephoneNumber";

        private const string IDS_Email1Address = "IDS_Email1Address";
        private const string IDS_Email2Address = "IDS_Email2Address";
        private const string IDS_Email3Address = "IDS_Email3Address";

        /// <summary>
        /// Characters that make a fragment count as a number query in GetNumbersFromFragment: the
        /// digits, the only characters the stored numbers keep.
        /// </summary>
        private const string SEARCH_IN_DIGITS = "0123456789";
        
        /// <summary>
        /// Controls whether the three e-mail display names of an Outlook contact are loaded; the
        /// Global Address List constructor adds its address regardless.
        /// </summary>
        private static bool loadEMailAddresses = true;
        
        public ContactWrapper()
        {
            Numbers = new List<NumberWithDescriptionAndReverse>();
            FaxNumbers = new List<NumberWithDescription>();
            EmailAddresses = new List<NumberWithDescription>();
            Name = String.Empty;
        }
        
        // Get contact from the store designated by StoreId, It hadles any creature, any type of Outlook folder enlisted
        public ContactWrapper(Microsoft.Office.Interop.Outlook.ContactItem contact, string storeId): this()
        {
            // A null contact or null EntryID throws; any failure after this point is only traced,
            // leaving the wrapper partly filled.
            if (contact == null) throw new ArgumentNullException(nameof(contact));
            if (contact.EntryID == null) throw new ArgumentException("Contact.EntryID should not be empty");

            IsObsolete = false;
            IsGlobal = false;
            WorthKeeping = true;
            StoreId = storeId;

            try
            {
                OutlookEntryId = contact.EntryID;
                EntryId = GetHashKey(OutlookEntryId);
                EntryType = "Outlook";
                Company = contact.CompanyName;
                Department = contact.Department;

                // FileAs is preferred, then FullName, so Name is never null.
                Name = contact.FileAs ?? contact.FullName ?? String.Empty;

                if (!String.IsNullOrWhiteSpace(Name))
                {
                    // A name stored on several lines is flattened: "Smith, John\r\nSales" becomes
                    // "Smith, John (Sales)", and three or more lines are joined with single
                    // spaces.
                    string[] names = Name.Split(new[] { "\r\n" }, StringSplitOptions.None);

                    if (names.Length == 2)
                    {
                        Name = names[0] + " (" + names[1] + ")";
                    }
                    else if(names.Length > 2)
                    {
                        Name = string.Join(" ", names);
                    }
                }

                AddCleanReversedNumbers(contact.BusinessTelephoneNumber, IDS_BusinessTelephoneNumber);
                AddCleanReversedNumbers(contact.Business2TelephoneNumber, IDS_Business2TelephoneNumber);
                AddCleanReversedNumbers(contact.HomeTelephoneNumber, IDS_HomeTelephoneNumber);
                AddCleanReversedNumbers(contact.Home2TelephoneNumber, IDS_Home2TelephoneNumber);
                AddCleanReversedNumbers(contact.MobileTelephoneNumber, IDS_MobileTelephoneNumber);

                AddCleanReversedNumbers(contact.AssistantTelephoneNumber, IDS_AssistantTelephoneNumber);
                AddCleanReversedNumbers(contact.CallbackTelephoneNumber, IDS_CallbackTelephoneNumber);
                AddCleanReversedNumbers(contact.CarTelephoneNumber, IDS_CarTelephoneNumber);
                AddCleanReversedNumbers(contact.ISDNNumber, IDS_ISDNNumber);
                AddCleanReversedNumbers(contact.OtherTelephoneNumber, IDS_OtherTelephoneNumber);
                AddCleanReversedNumbers(contact.PagerNumber, IDS_PagerNumber);
                AddCleanReversedNumbers(contact.PrimaryTelephoneNumber, IDS_PrimaryTelephoneNumber);
                AddCleanReversedNumbers(contact.RadioTelephoneNumber, IDS_RadioTelephoneNumber);
                AddCleanReversedNumbers(contact.CompanyMainTelephoneNumber, IDS_CompanyMainTelephoneNumber);

                AddFaxNumber(contact.BusinessFaxNumber, IDS_BusinessFaxNumber);
                AddFaxNumber(contact.HomeFaxNumber, IDS_HomeFaxNumber);
                AddFaxNumber(contact.OtherFaxNumber, IDS_OtherFaxNumber);

                if(loadEMailAddresses)
                {
                    AddEmailAddress(contact.Email1DisplayName, IDS_Email1Address);
                    AddEmailAddress(contact.Email2DisplayName, IDS_Email2Address);
                    AddEmailAddress(contact.Email3DisplayName, IDS_Email3Address);
                }
            }
            catch(Exception e)
            {
                Log.TraceException(e, true);
            }
        }

        // Get contact from Global Address List
        public ContactWrapper(IpPbxGlobalAddressListEntry entry): this()
        {
            IsObsolete = false;
            IsGlobal = true;
            WorthKeeping = true;
            // The "@" store id marks an entry that came from the Global Address List rather than
            // an Outlook store.
            StoreId = "@";  //GlobalAddressList

            // For a null entry the wrapper keeps an empty name and no numbers, and EntryId stays
            // null.
            if (entry != null)
            {
                Name = entry.Name ?? string.Empty;
                OutlookEntryId = entry.EntryId;
                EntryId = GetHashKey(OutlookEntryId);
                EntryType = entry.EntryType;
                Company = entry.Company;
                Department = entry.Department;

                AddEmailAddress(entry.EMailAddress, IDS_Email1Address);

                AddCleanReversedNumbers(entry.BusinessPhone, IDS_BusinessTelephoneNumber);
                AddCleanReversedNumbers(entry.Business2Phone, IDS_Business2TelephoneNumber);
                AddCleanReversedNumbers(entry.HomePhone, IDS_HomeTelephoneNumber);
                AddCleanReversedNumbers(entry.Home2Phone, IDS_Home2TelephoneNumber);
                AddCleanReversedNumbers(entry.MobilePhone, IDS_MobileTelephoneNumber);
                
                AddFaxNumber(entry.BusinessFax, IDS_BusinessFaxNumber);
                AddFaxNumber(entry.HomeFax, IDS_HomeFaxNumber);
                AddFaxNumber(entry.PrimaryFax, IDS_OtherFaxNumber);
            }
            else
            {
                Log.TraceError(nameof(ContactWrapper), "Attempt to create a ContactWrapper with null Entry");
            }
        }

        // Look for a number fragment.  
        public int FindNumber( string cleanNumber, bool exactMatch, bool searchInTrunk, out ContactWrapperExtract extract)
        {
            extract = null;
            int resultDistance = -1;

            if (IsObsolete || string.IsNullOrWhiteSpace(cleanNumber)) return resultDistance;

            string curFragment = cleanNumber.Reverse();
            bool isFoundSomething = false;
            // Sentinel larger than any realistic digit count, so the first qualifying match always
            // replaces it.
            int minDistance = 100000;

            var iter = Numbers.GetEnumerator();
            while (iter.MoveNext())
            {
                string curNum = searchInTrunk ? iter.Current.TrunkRev : iter.Current.CleanRev;
                if (exactMatch)
                {
                    if (curFragment.Equals(curNum, StringComparison.CurrentCultureIgnoreCase))
                    {
                        isFoundSomething = true;
                        minDistance = 0;
                        break;
                    }
                }
                else if (curNum.IndexOf(curFragment, StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    int distance = curNum.Length - curFragment.Length;
                    if (distance < minDistance)
                    {
                        // Fragments of three or fewer digits are accepted only when they equal the
                        // whole number, so short queries do not match the end of every long
                        // number.
                        if (curFragment.Length > 3 || distance == 0 )  
                        {
                            minDistance = distance;
                            isFoundSomething = true;
                        }
                    }
                }
            }

            if (isFoundSomething)
            {
                resultDistance = minDistance;
                extract = new ContactWrapperExtract(EntryId, OutlookEntryId, StoreId, Name);
            }
            return resultDistance;
        }

        /// <summary>
        /// True when the fragment occurs anywhere in the name, ignoring case, or anywhere in a
        /// number's digits. Reversing both sides keeps "contains" unchanged, so only the stored
        /// digits matter; a fragment with spaces or punctuation never matches a number.
        /// </summary>
        public bool FindFragment(string fragment)
        {
            if (IsObsolete || String.IsNullOrWhiteSpace(fragment)) return false;

            if (!String.IsNullOrWhiteSpace(Name) && Name.IndexOf(fragment, StringComparison.CurrentCultureIgnoreCase) >= 0)
                return true;

            fragment = fragment.Reverse();
            return Numbers.Any(n => n.CleanRev.IndexOf(fragment, StringComparison.CurrentCultureIgnoreCase) >= 0);
        }
        
        public Collection<NamedNumberWithDescription> GetNumbersFromFragment(string fragment, bool searchInNumbers = true)
        {
            Collection<NamedNumberWithDescription> result = new Collection<NamedNumberWithDescription>();

            if (String.IsNullOrWhiteSpace(fragment))
            {
                Log.TraceInfo("Attempt to GetNumbersFrom empty Fragment for Contact " + Name + ". Ignoring.");
                return result;
            }

            if (IsObsolete)
            {
                Log.TraceInfo("Contact " + Name + " is obsolete");
                return result;
            }

            // An all-digit fragment is treated as a number query and returns only the numbers that
            // contain it. Passing searchInNumbers as false sends even digit fragments to the name
            // match below.
            if (searchInNumbers && fragment.All(c => SEARCH_IN_DIGITS.Contains(c)))
            {
                Log.TraceVerbose("GetNumbersFromFragment <" + fragment + "> for Contact " + Name + ". Checking numbers.");
                fragment = fragment.Reverse();

                foreach (NumberWithDescriptionAndReverse cleanRev in Numbers)
                {
                    if (cleanRev.CleanRev.IndexOf(fragment, StringComparison.Ordinal) >= 0)
                        result.Add(new NamedNumberWithDescription(Name, cleanRev.Number, cleanRev.DescriptionId));
                }
                return result;
            }

            Log.TraceVerbose("GetNumbersFromFragment <" + fragment + "> for Contact " + Name + ". Checking if Name matches.");

            // A name match returns every phone number of the contact, not just those containing
            // the fragment.
            if (!String.IsNullOrWhiteSpace(Name) && Name.IndexOf(fragment, StringComparison.CurrentCultureIgnoreCase) >= 0)
            {
                foreach (NumberWithDescriptionAndReverse cleanRev in Numbers)
                {
                    result.Add(new NamedNumberWithDescription(Name, cleanRev.Number, cleanRev.DescriptionId));
                }
            }

            return result;
        }

        /// <summary>
        /// Clears the data rather than removing the object, so holders of the reference see an
        /// empty contact and every search returns nothing.
        /// </summary>
        public void MakeObsolete()
        {
            IsObsolete = true;
            Numbers.Clear();
            FaxNumbers.Clear();
            EmailAddresses.Clear();
            HasNonEmptyNumbers = false;
            Name = string.Empty;
            StoreId = string.Empty;
            EntryId = string.Empty;
            OutlookEntryId = string.Empty;
            Company = string.Empty;
            Department = string.Empty;
        }

        private string GetHashKey(string id)
        {
            if (string.IsNullOrWhiteSpace(id)) return string.Empty;

            using (SHA256 sha256 = System.Security.Cryptography.SHA256.Create())
            {
                byte[] sourceBytes = Encoding.UTF8.GetBytes(id);
                byte[] hash = sha256.ComputeHash(sourceBytes);
                StringBuilder sb = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash)
                {
                    sb.Append($"{b:X2}");
                }
                return sb.ToString();
            }
        }

        private void AddCleanReversedNumbers( string number, string description )
        {
            if( string.IsNullOrWhiteSpace( number ) ) return;

            StringBuilder cleanNumber = new StringBuilder();
            string trunk = null;

            // Only digits and lowercase 'x' pass; 'x' marks where an extension begins. For "030
            // 1234 x56" the clean digits are "030123456" and the trunk is "0301234".
            foreach( char c in number.Where(c => (c >= '0' && c <= '9') || c == 'x') )
            {
                if( c >= '0' && c <= '9' )
                    cleanNumber.Append( c );
                else if( trunk == null && c == 'x' )
                    trunk = cleanNumber.ToString();
            }

            Numbers.Add( new NumberWithDescriptionAndReverse( number, description,
                                                              cleanNumber.ToString().Reverse(), (trunk ?? cleanNumber.ToString()).Reverse() ) );
            HasNonEmptyNumbers = true;
        }

        private void AddEmailAddress( string email, string description )
        {
            // The entry is added even when the address is blank, so each source slot keeps its
            // place; only a non-blank value sets HasNonEmptyNumbers.
            EmailAddresses.Add( new NumberWithDescription( email, description ) );
            if( !string.IsNullOrWhiteSpace( email ) )
                HasNonEmptyNumbers = true;
        }

        private void AddFaxNumber( string faxNumber, string description )
        {
            // As with e-mail, blank fax numbers are still added but do not set HasNonEmptyNumbers.
            FaxNumbers.Add( new NumberWithDescription( faxNumber, description ) );
            if( !string.IsNullOrWhiteSpace( faxNumber ) )
                HasNonEmptyNumbers = true;
        }
    }

    /// <summary>
    /// The identifying subset of a contact that FindNumber returns for a match.
    /// </summary>
    public class ContactWrapperExtract
    {
        public string EntryId { get; }
        public string OutlookEntryId { get; }
        public string StoreId { get; }
        public string Name { get; }
        public ContactWrapperExtract(string entryId, string outlookEntryId, string storeId, string name )
        {
            EntryId = entryId;
            OutlookEntryId = outlookEntryId;
            StoreId = storeId;
            Name = name;
        }
    }

    /// <summary>
    /// Pairs a number with the contact name, as returned by GetNumbersFromFragment.
    /// </summary>
    public class NamedNumberWithDescription: NumberWithDescription
    {
        public string Name { get; private set; }
        public NamedNumberWithDescription() { }
        public NamedNumberWithDescription( string name, string number, string descriptionId ) : base(number, descriptionId)
        {
            Name = name;
        }
    }

    public class NumberWithDescription
    {
        public string Number { get; set; }
        public string DescriptionId { get; set; }

        [XmlIgnore]
        public string Description { get { return Restrings.ResourceManager.GetString(DescriptionId, Restrings.Culture) + " (Outlook)"; } }
        
        public NumberWithDescription() { }

        public NumberWithDescription( string number, string descriptionId)
        {
            Number = number;
            DescriptionId = descriptionId;
        }
    }

    public class NumberWithDescriptionAndReverse : NumberWithDescription
    {
        private string cleanRev;
        private string trunkRev;

        public string CleanRev
        {
            // Null is read as empty, so the search methods can call IndexOf and Equals on these
            // values without null checks.
            get { return cleanRev??string.Empty; }
            set { cleanRev = value; }
        }
        
        public string TrunkRev
        {
            get { return trunkRev??string.Empty; }
            set { trunkRev = value; }
        }

        public NumberWithDescriptionAndReverse() { } 

        public NumberWithDescriptionAndReverse(string number, string descriptionId, string newCleanRev, string newTrunkRev)
            : base(number, descriptionId)
        {
            CleanRev = newCleanRev;
            TrunkRev = newTrunkRev;
        }
    }
}
