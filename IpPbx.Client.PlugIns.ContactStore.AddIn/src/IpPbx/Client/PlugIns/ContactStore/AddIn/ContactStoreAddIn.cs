/*
 * Exposes a contact store to the phone client as a COM add-in: number-to-name resolution,
 * full-text search, and a contact-data plugin with entry and collection wrappers. Initialize reads
 * the instance ID from the registry, then starts an HTTP server whose contact repository serves
 * every lookup, and then creates the plugin handler on top of that server. Searches go through the
 * repository, and contact fields become label/value pairs through the static Get*FromContact
 * helpers, which the entry wrapper reuses. UnInitialize and Dispose both go through CleanUp, which
 * drops the handler and disposes the server and the line-manager wrapper. Interface methods return
 * HRESULT-style ints: 0 for success, 1 for "nothing found", and HResult.Fail on errors.
 */
namespace IpPbx.Client.PlugIns.ContactStore.AddIn
{
    using MS.WindowsAPICodePack.Internal;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using HttpServer;
    using Properties;
    using Common;
    using Common.Clmgr;
    using Common.Contacts;
    using Common.Exceptions;
    using IpPbx.Client.Interfaces;
    using IpPbx.CLMgrLib;
    
    [ComVisible(true)]
    [Guid("FC76152D-C278-43F6-ADB9-D28CD530907B")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ContactStoreAddIn : IClientAddInLoader, IClientResolverAddIn, IFulltextSearchAddIn, IContactDataPlugin, IDisposable
    {
        #region Constructor

        /// <summary>
        /// A failure to create the line-manager wrapper is only traced, so the field stays null and
        /// Initialize passes that null on to the HTTP server.
        /// </summary>
        public ContactStoreAddIn()
        {
            Tracer.TraceInformation("VC > ContactStoreAddIn()");
            try
            {
                _clientLineMgrWrapper = new ClientLineManagerWrapper();
            }
            catch (Exception ex)
            {
                Tracer.TraceException(ex, string.Empty);
            }
        }

        /// <summary>
        /// The position in this array sets the order of the numbers returned by
        /// GetNumbersFromContact, and so the order of search results and of PhoneNumbers entries.
        /// </summary>
        private static readonly string[] _searchOrderedNumberFields = new string[] { "Primarytelephone", "Phonebusiness", "Phonebusiness2", "Companymaintelephone", "Assistanttelephone", "Phonehome", "Phonehome2", "Phonemobile", "Cartelephone", "Radiotelephone", "Phonepager", "Callbacktelephone", "ISDNtelephone", "TTYTTDtelephone" };
        private static readonly string[] _searchOrderedEmailFields = new string[] { "EMail", "EMail2", "EMail3" };
        private static readonly string[] _searchOrderedFaxFields = new string[] { "Facsimilebusiness", "Facsimilehome" };

        #endregion

        #region Public
        public const string VisualContactDisplayName = "VisualContacts";

        /// <summary>
        /// Works like GetNumbersFromContact, but over the two fax fields.
        /// </summary>
        public static IList<string[]> GetFaxNumbersFromContact(IContactData contact)
        {
            List<string[]> retList = new List<string[]>();
            for (int i = 0; i < _searchOrderedFaxFields.Length; i++)
            {
                string[] ar = new string[2];
                string val = contact.GetFieldValueByName(_searchOrderedFaxFields[i]);
                if (!string.IsNullOrWhiteSpace(val))
                {
                    ar[0] = contact.GetFieldLabelValueByFieldName(_searchOrderedFaxFields[i]);
                    ar[1] = val;
                    retList.Add(ar);
                }
            }
            return retList;
        }

        /// <summary>
        /// Walks the fields in array order and adds a [label, value] pair for each field whose
        /// value is not blank. For example, a contact with only Phonemobile and Phonebusiness set
        /// yields the business pair first. It returns an empty list when no field is set, and a
        /// null contact throws NullReferenceException on the first field access.
        /// </summary>
        public static IList<string[]> GetNumbersFromContact(IContactData contact)
        {
            List<string[]> retList = new List<string[]>();
            for (int i = 0; i < _searchOrderedNumberFields.Length; i++)
            {
                string[] ar = new string[2];
                string val = contact.GetFieldValueByName(_searchOrderedNumberFields[i]);
                if (!string.IsNullOrWhiteSpace(val))
                {
                    ar[0] = contact.GetFieldLabelValueByFieldName(_searchOrderedNumberFields[i]);
                    ar[1] = val;
                    retList.Add(ar);
                }
            }
            return retList;
        }

        /// <summary>
        /// Works like GetNumbersFromContact, but over the three e-mail fields.
        /// </summary>
        public static IList<string[]> GetEmailsFromContact(IContactData contact)
        {
            List<string[]> retList = new List<string[]>();
            for (int i = 0; i < _searchOrderedEmailFields.Length; i++)
            {
                string[] ar = new string[2];
                string val = contact.GetFieldValueByName(_searchOrderedEmailFields[i]);
                if (!string.IsNullOrWhiteSpace(val))
                {
                    ar[0] = contact.GetFieldLabelValueByFieldName(_searchOrderedEmailFields[i]);
                    ar[1] = val;
                    retList.Add(ar);
                }
            }
            return retList;
        }

        #endregion
        #region IDisposable implementation

        /// <summary>
        /// Set by Dispose(bool) so that a second Dispose does not run CleanUp again; UnInitialize
        /// does not set it.
        /// </summary>
        private bool _disposed;

        public void Dispose()
        {
            Tracer.TraceInformation("VC > ContactStoreAddIn: Dispose()");
            
            // Call the protected worker method.
            Dispose(true);
            
            // Do not call the finalizer because we cleaned up resources.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// has to handle cast exceptions
        /// </summary>
        public int FulltextSearchInContacts(string searchText, bool enableSearchInNumbers, object searchResultCollection)
        {
            // HResult.Ok is returned unless an exception reaches the outer catch. Items added
            // before that point stay in the caller's collection, because nothing removes them.
            HResult hr = HResult.Ok;
            try
            {
                INameNumberSearchResultCollection col = searchResultCollection as INameNumberSearchResultCollection;
                if (col == null)
                {
                    throw new ArgumentException("Unable to cast searchResultCollection to interface.");
                }
                IList<IContactData> resultList = null;
                // Before Initialize, or after CleanUp, there is no server, so resultList stays
                // null and the method returns Ok with nothing added.
                var ccDataRepo = (_httpServer as HttpServer.ContactStoreHttpServer)?.ContactDataRepository;
                if (ccDataRepo != null)
                {
                    // Number search needs both the flag and text that ToolBox.IsTelNumber accepts;
                    // any other text falls back to name search.
                    if (enableSearchInNumbers && ToolBox.IsTelNumber(searchText))
                    {
                        resultList = ccDataRepo.GetContactsByNumber(searchText);
                    }
                    else
                    {
                        resultList = ccDataRepo.GetContactsByName(searchText);
                    }
                }
                if (resultList != null)
                {
                    foreach (IContactData cdata in resultList)
                    {
                        object oTmp = null;
                        try
                        {
                            var numbers = GetNumbersFromContact(cdata);
                            // Results are built per number, so a contact with no number cannot
                            // produce an item.
                            if (numbers.Count == 0)
                            {
                                continue;  // no number then we also don't support it
                            }
                            foreach (string[] nv in numbers)
                            {
                                // One COM item is created for each number, so a contact with three
                                // numbers adds three items that share the same name.
                                oTmp = col.CreateItem;
                                if (oTmp == null)
                                {
                                    throw new Exception("CreateItem failed");
                                }
                                try
                                {
                                    INameNumberSearchResult nnsr = oTmp as INameNumberSearchResult;
                                    if (nnsr == null)
                                    {
                                        throw new InvalidCastException("Unable to cast result of INameNumberSearchResultCollection.CreateItem.");
                                    }
                                    // Both parts are required for the combined form: "Ann" with
                                    // company "Acme" gives "Ann (Acme)", while an empty company
                                    // gives just "Ann".
                                    if (!string.IsNullOrWhiteSpace(cdata.DisplayName) && !string.IsNullOrWhiteSpace(cdata.Company))
                                    {
                                        nnsr.Name = cdata.DisplayName + " (" + cdata.Company + ")";
                                    }
                                    else
                                    {
                                        nnsr.Name = cdata.DisplayName;
                                    }
                                    // The description is the number's field label, followed by the
                                    // contact's database name in parentheses when that name is
                                    // set.
                                    nnsr.Description = GetDescriptionText(cdata, nv[0]);
                                    nnsr.Number = nv[1];
                                    col.AddItem(nnsr);
                                }
                                catch (InvalidCastException ex)
                                {
                                    // A bad cast only skips this one number; its COM object is
                                    // released so that it does not linger until finalization.
                                    Tracer.TraceWarning("VC > FulltextSearchInContacts > Unable to create search result item, message: '"+ex?.Message+"'");

                                    if (oTmp != null)
                                    {
                                        Marshal.ReleaseComObject(oTmp);
                                        oTmp = null;
                                    }
                                    // but sadly still needs to skip this item as we are not able to add it..
                                    continue;
                                }
                            }
                        }
                        catch
                        {
                            // Release 
                            if (oTmp != null)
                            {
                                // Any other failure releases the pending item and rethrows, which
                                // ends the whole search with HResult.Fail.
                                Marshal.ReleaseComObject(oTmp);
                                oTmp = null;
                            }
                            throw;
                        }
                    }
                }               
            }
            catch (Exception ex)
            {
                Tracer.TraceException(ex, "FulltextSearchInContacts");
                hr = HResult.Fail;
            }
            return (int)hr;
        }


        public int Initialize(int reserved)
        {
            Tracer.TraceInformation("VC > Initialize");
            try
            {
                // The OEM and product names are used twice: to build the registry path for the
                // instance ID, and as arguments to the HTTP server.
                string oemName = Settings.Default.OEMName;
                string oemProduct = Settings.Default.ProductName;
                string instanceID = GetSessionID(oemName, oemProduct);
                if (string.IsNullOrWhiteSpace(instanceID))
                {
                    throw new Exception("No instance ID found.");
                }
                Tracer.TraceInformation("VC > Initialize > Instance ID: \"{0}\"", instanceID);
                Tracer.TraceInformation("VC > Initialize > Starting Http Server");
                // init http server
                _httpServer = new ContactStoreHttpServer(_clientLineMgrWrapper, oemName, oemProduct, instanceID);
                // The handler below is created only after the server has started, so a start
                // failure leaves _contactDataPluginHandler null and every plugin call then returns
                // Fail.
                _httpServer.Start();
                Tracer.TraceInformation("VC > Initialize > ContactStore Http Server component successfully started.");
                _contactDataPluginHandler = new ContactDataPluginHandler(_contactDataPluginID, _httpServer);
            }
            catch (Exception ex)
            {
                Tracer.TraceException(ex, "Unable to start IpPbx ContactStore PlugIn because an exception occured");
                return (int)HResult.Fail;
            }
            return 0;
        }

        public int GetName(out string name)
        {
            name = "ContactStoreAddIn";
            Tracer.TraceInformation("VC > GetName > Result: '" + name + "'");
            return 0;
        }

        public int GetVersion(out string version)
        {
            // Reports the assembly version of the runtime type, not the file version.
            Assembly asm = Assembly.GetAssembly(this.GetType());
            version = asm.GetName().Version.ToString();
            Tracer.TraceInformation("VC > GetVersion > Result: '" + version + "'");
            return 0;
        }

        public int UnInitialize(int reserved)
        {
            Tracer.TraceInformation("VC > Uninitialize");
            try
            {
                // CleanUp is safe to repeat, because it nulls each field after disposing it; a
                // later Dispose therefore finds nothing left to release.
                CleanUp();
            }
            catch (Exception ex)
            {
                Tracer.TraceExceptionAsWarning(ex, "ContactStore AddIn Uninitialize");
            }
            return 0;
        }

        public int ResolveNumber(string number, out string name)
        {
            name = string.Empty;

            // Blank input and input that ToolBox.IsTelNumber rejects both return InvalidArguments
            // before the repository is touched.
            if (string.IsNullOrWhiteSpace(number))
            {
                Tracer.TraceError("VC > ResolveNumber > Provided number parameter is empty");
                return (int)HResult.InvalidArguments;
            }

            if (!ToolBox.IsTelNumber(number))
            {
                Tracer.TraceWarning("VC > ResolveNumber > Provided number '{0}' is not a valid phone number", number);
                return (int)HResult.InvalidArguments;
            }
            try
            {
                // With no server the list is null, so the call reports "no match" (1) rather than
                // an error.
                var ccDataRepo = (_httpServer as HttpServer.ContactStoreHttpServer)?.ContactDataRepository;
                var foundList = ccDataRepo?.GetContactsByNumber(number);
                if (foundList == null || foundList.Count == 0)
                {
                    Tracer.TraceInformation("VC > ResolveNumber > No match found for: " + number);
                    return 1;    // no match found is not an error. so we return S_FALSE instead of E_FAIL
                }
                Tracer.TraceInformation($"VC > ResolveNumber > Match count: {foundList.Count}");
                // Only the first match is used. The name is "DisplayName (Company)" when both are
                // set, else whichever one is set; for example, only company "Acme" gives "Acme".
                if (!string.IsNullOrWhiteSpace(foundList[0].DisplayName) && !string.IsNullOrWhiteSpace(foundList[0].Company))
                {
                    name = foundList[0].DisplayName + " (" + foundList[0].Company + ")";
                }
                else if (!string.IsNullOrWhiteSpace(foundList[0].DisplayName))
                {
                    name = foundList[0].DisplayName;
                }
                else if (!string.IsNullOrWhiteSpace(foundList[0].Company))
                {
                    name = foundList[0].Company;
                }
                // A match with neither display name nor company is reported the same way as no
                // match.
                if (string.IsNullOrWhiteSpace(name))
                {
                    Tracer.TraceWarning("VC > ResolveNumber > One exact match found but DisplayName and CompanyName are empty. How could this happen? 42?");
                    return 1;    // we were not able to get the name, so treat as unknown
                }
                return 0;
            }
            catch (LdapException ex)
            {
                Tracer.TraceError("VC > ResolveNumber > {0}", ex.Message);
            }
            catch (Exception ex)
            {
                Tracer.TraceError("VC > ResolveNumber > {0}", ex.Message);
            }
            // Reached only through one of the catch blocks, because every path through the try
            // block returns.
            return (int)HResult.Fail;
        }

        public int GetPreferredNumberStyle(out int preferredNumberStyle)
        {
            // Reports the canonical number style as the one this resolver prefers.
            preferredNumberStyle = (int)PubCLMgrNumberStyle.Canonical;
            Tracer.TraceInformation($"VC > GetPreferredNumberStyle > Result: {preferredNumberStyle}");
            return 0;
        }
        #endregion
        #region IContactDataPlugin implementation

        /// <summary>
        /// Returned by GetContactDataPluginID and passed into every entry wrapper that this class
        /// and its handler create.
        /// </summary>
        private const string _contactDataPluginID = "{DE29A4EE-130A-4371-8D9C-1414D4BF06C5}";

        /// <summary>
        /// Null until Initialize succeeds and again after CleanUp; the plugin methods check it
        /// before use.
        /// </summary>
        ContactDataPluginHandler _contactDataPluginHandler = null;

        public int GetContactDataPluginID(out string pluginID)
        {
            pluginID = _contactDataPluginID;
            return 0;
        }

        public int GetContactDataPluginName(out string contactPluginName)
        {
            contactPluginName = ContactStoreAddIn.VisualContactDisplayName;
            return 0;
        }
        public int GetContactByID(string contactID, out object contact)
        {
            contact = null;
            // A missing handler and an unknown ID both return Fail with contact set to null.
            var cwrap = _contactDataPluginHandler?.GetContactByID(contactID);
            if (cwrap == null)
            {
                return (int)HResult.Fail;
            }
            contact = new ContactDataEntryWrapper(_contactDataPluginID, cwrap);
            return 0;
        }

        public int SearchContacts(string searchText, out object resultCollection)
        {
            resultCollection = null;
            if (_contactDataPluginHandler == null)
            {
                return (int)HResult.Fail;
            }
            // Returns 0 even when the handler yields a null collection, which happens when the
            // repository returns no list.
            resultCollection = _contactDataPluginHandler.SearchContacts(searchText);
            return 0;
        }
        public int GetFreeBusyInfo(string bstrContactId, out int currentState, out double currentStateTill, out int nextState, out double nextStateTill)
        {
            currentState = 0;
            currentStateTill = 0.0d;
            nextState = 0;
            nextStateTill = 0.0d;
            // No free/busy data is supplied: all outputs are zero and the result is 1.
            return 1;
        }
        public int ResolveRecipientById(string contactId,out string resolvedName,out string resolvedEMailAddress, out bool isResolved,out bool isRealUser)
        {
            isResolved = false;
            isRealUser = false;
            resolvedName = string.Empty;
            resolvedEMailAddress = string.Empty;
            // Only the display name is filled in on success; the e-mail stays empty and isRealUser
            // stays false.
            var cwrap = _contactDataPluginHandler?.GetContactByID(contactId);
            if (cwrap == null)
            {
                return (int)HResult.False;
            }
            isResolved = true;
            resolvedName = cwrap.DisplayName;
            return (int)HResult.Ok;
        }
        public int ShowContactEx(string contactId)
        {
            return (int)HResult.False;
        }
        #endregion
        #region Protected Region

        // Protected implementation of Dispose pattern. 
        protected virtual void Dispose(bool disposing)
        {
            // With disposing false only the flag is set, so managed resources are released only
            // through the public Dispose or UnInitialize.
            Tracer.TraceInformation($"VC > Dispose > IsDisposing: {disposing}");
            
            if (!_disposed)
            {
                if (disposing)
                {
                    CleanUp();
                }

                // Indicate that the instance has been disposed.
                _disposed = true;
            }
        }

        #endregion

        #region Private

        /// <summary>
        /// should never throw an exception
        /// </summary>
        private void CleanUp()
        {
            Tracer.TraceInformation("VC > CleanUp");
            try
            {
                 // The handler is dropped first, so plugin calls made during or after cleanup
                 // return Fail instead of reaching a disposed server. The server and the line
                 // manager are disposed in separate try blocks, so a failure in one does not skip
                 // the other.
                 _contactDataPluginHandler = null;
                if (_httpServer != null)
                {
                    try
                    {
                        _httpServer.Dispose();
                    }
                    catch (Exception ex)
                    {
                        Tracer.TraceExceptionAsWarning(ex, "UnInitialize HttpServer");
                    }
                    _httpServer = null;
                }
                if (_clientLineMgrWrapper != null)
                {
                    try
                    {
                        _clientLineMgrWrapper.Dispose();
                    }
                    catch (Exception ex)
                    {
                        Tracer.TraceExceptionAsWarning(ex, "Uninitialize CLMgr");
                    }
                    _clientLineMgrWrapper = null;
                }
            }
            catch (Exception ex)
            {
                Tracer.TraceExceptionAsWarning(ex, "CleanUp");
            }
            finally
            {
                // Forces a collection and waits for pending finalizers, so that objects released
                // above are finalized before cleanup returns.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// For example, label "Mobile" with database "Sales" gives "Mobile (Sales)"; a blank
        /// database name leaves only the label.
        /// </summary>
        private string GetDescriptionText(IContactData contact, string noLabel)
        {

            string description = noLabel;
            if (!string.IsNullOrWhiteSpace(contact.DatabaseName))
            {
                description += " (" + contact.DatabaseName + ")";
            }

            return description;
        }

        [SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands", Justification = "Not settable via dll interface.")]
        private string GetSessionID(string oemName, string oemProduct)
        {
            string sessionId = null;
            // Reads the InstanceID value from the current user's hive under
            // Software\<OEM>\<product>\CurrentVersion\Options. A missing key or value yields null,
            // and Initialize treats null as fatal.
            string registryPath = string.Format(@"Software\{0}\{1}\CurrentVersion\Options", oemName, oemProduct);
            using (var phoneRegKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(registryPath))
            {
                var oInstanceID = phoneRegKey?.GetValue("InstanceID");
                if (oInstanceID != null)
                {
                    sessionId = oInstanceID.ToString();
                }
            }
            return sessionId;
        }

        private const string InstanceIDRegistryPath = @"Software\{0}\{1}\CurrentVersion\Options";
        private const string KeyInstanceId = "InstanceID";
        /// <summary>
        /// Declared as the base type; every use casts it to ContactStoreHttpServer to reach the
        /// repository, and a failed cast there gives null.
        /// </summary>
        private BaseHttpServer _httpServer;
        private ClientLineManagerWrapper _clientLineMgrWrapper;
        #endregion
    }

    /// <summary>
    /// COM-visible collection over a contact list that wraps each contact in a
    /// ContactDataEntryWrapper only when it is accessed.
    /// </summary>
    [ComVisible(true)]
    [Guid("236F803A-79B1-407C-B6B5-946D8F1FC531")]
    public class ContactDataEntryCollectionWrapper : IContactDataEntryCollection, System.Collections.IEnumerable
    {
        // collection of contacts
        IList<IContactData> contactDataList = null;
        string pluginID = string.Empty;
        #region Constructor
        public ContactDataEntryCollectionWrapper(string pluginID, IList<IContactData> contactList)
        {
            this.contactDataList = contactList;
            this.pluginID = pluginID;
        }
        #endregion Constructor

        #region Implementing IContactDataEntryCollection
        [DispId(0)]
        public object Item(object index)
        {
            // The index is 1-based, so index 1 returns the list's element 0.
            int id = Convert.ToInt32(index) - 1;                

            return new ContactDataEntryWrapper(pluginID, contactDataList[id]);
        }

        [DispId(1)]
        public int Count
        {
            get
            {
                return this.contactDataList.Count;
            }
        }

        #endregion Implementing IContactDataEntryCollection

        // method required for the enumerator
        [DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            // Each enumeration builds new wrappers lazily from the current list.
            return this.contactDataList.Select(c => new ContactDataEntryWrapper(pluginID, c)).GetEnumerator();
        }
    }
    /// <summary>
    /// COM-visible read-only view of one contact; it tags the contact with the plugin ID and turns
    /// the field lists into GenericNameValueItem arrays.
    /// </summary>
    [ComVisible(true)]
    [Guid("B64CDDC9-C920-462F-9839-5DD7718B6C12")]
    public class ContactDataEntryWrapper : IContactDataEntry
    {
        #region member variables

        private IContactData contact;
        private string pluginID;

        #endregion

        public ContactDataEntryWrapper(string pluginID, IContactData contact)
        {
            this.pluginID = pluginID;
            this.contact = contact;
        }

        #region Implementing IContactDataEntry
        [DispId(1)]
        public string ContactPluginID
        {
            get
            {
                return this.pluginID;
            }
        }

        [DispId(2)]
        public string ContactID
        {
            get
            {
                // The contact's EntryIDMeta serves as the ID, and the handler's GetContactByID
                // matches it against the same property.
                return this.contact.EntryIDMeta;
            }
        }

        [DispId(3)]
        public object PhoneNumbers
        {
            get
            {
                // Each item's ID is its zero-based position among the non-blank numbers, not the
                // field name. Two numbers therefore get IDs "0" and "1", whichever fields they
                // come from; EMails and FaxNumbers follow the same scheme.
                List<GenericNameValueItem> retList = new List<GenericNameValueItem>();
                var numbers = ContactStoreAddIn.GetNumbersFromContact(this.contact);
                int nrCounter = 0;
                foreach (string[] nv in numbers)
                {
                    GenericNameValueItem itm= new GenericNameValueItem(nrCounter.ToString(), nv[0], nv[1]);
                    retList.Add(itm);
                    nrCounter++;
                }

                return retList.ToArray();
            }
        }

        [DispId(4)]
        public object EMails
        {
            get
            {
                List<GenericNameValueItem> retList = new List<GenericNameValueItem>();
                var numbers = ContactStoreAddIn.GetEmailsFromContact(this.contact);
                int nrCounter = 0;
                foreach (string[] nv in numbers)
                {
                    GenericNameValueItem itm = new GenericNameValueItem(nrCounter.ToString(), nv[0], nv[1]);
                    retList.Add(itm);
                    nrCounter++;
                }

                return retList.ToArray();
            }
        }

        [DispId(5)]
        public string DisplayName
        {
            get
            {
                return this.contact.DisplayName;
            }
        }

        [DispId(6)]
        public string Company
        {
            get
            {
                return this.contact.Company;
            }
        }

        [DispId(7)]
        public string Department
        {
            get
            {
                return this.contact.Department;
            }
        }

        [DispId(8)]
        public string Comment
        {
            get
            {
                return this.contact.Comment;
            }
        }

        [DispId(9)]
        public string ContactPictureMeta
        {
            get
            {
                return this.contact.ContactPictureMeta;
            }
        }
        [DispId(10)]
        public string ContactPicturePath
        {
            get
            {
                return this.contact.ContactPicturePath;
            }
        }

        [DispId(11)]
        public object FaxNumbers
        {
            get
            {
                List<GenericNameValueItem> retList = new List<GenericNameValueItem>();
                var numbers = ContactStoreAddIn.GetFaxNumbersFromContact(this.contact);
                int nrCounter = 0;
                foreach (string[] nv in numbers)
                {
                    GenericNameValueItem itm = new GenericNameValueItem(nrCounter.ToString(), nv[0], nv[1]);
                    retList.Add(itm);
                    nrCounter++;
                }

                return retList.ToArray();
            }
        }
        [DispId(12)]
        public string DatabaseName
        {
            get
            {
                return this.contact.DatabaseName;
            }
        }
        [DispId(13)]
        public string ContactPluginDisplayName
        {
            get
            {
                // Always the shared constant, whatever the plugin ID is.
                return ContactStoreAddIn.VisualContactDisplayName;
            }
        }
        #endregion
    }

    /// <summary>
    /// Runs plugin searches against the server's repository and keeps the last non-null result list
    /// so that later lookups by ID can be served from it.
    /// </summary>
    public class ContactDataPluginHandler
    {
        private BaseHttpServer _httpServer;

        private string _pluginID = string.Empty;

        // Cached collection of contacts which have been found in a previous search
        private IList<IContactData> _contactCache = new List<IContactData>();

        public ContactDataPluginHandler(string pluginID, BaseHttpServer httpServer)
        {
            _httpServer = httpServer;
            _pluginID = pluginID;
        }

        /// <summary>
        /// returns contact with contactID from cache (if available)
        /// else the contact is requested by contactStore
        /// </summary>
        public IContactData GetContactByID(string contactID)
        {
            IContactData contact = null;
            // The cache is checked first. If two cached contacts share the ID, SingleOrDefault
            // throws InvalidOperationException.
            if (_contactCache != null && _contactCache.Count > 0)
                contact = _contactCache.SingleOrDefault(i => i.EntryIDMeta.Equals(contactID));
            if (contact == null)
            {
                // A cache miss falls through to the repository.
                contact = (_httpServer as HttpServer.ContactStoreHttpServer).ContactDataRepository.GetContactByID(contactID);
            }
            return contact;
        }

        public ContactDataEntryCollectionWrapper SearchContacts(string searchText)
        {
            ContactDataEntryCollectionWrapper contDataLst = null;
            var ccDataRepo = (_httpServer as HttpServer.ContactStoreHttpServer).ContactDataRepository;
            IList<IContactData> resultList = null;
            // Blank text lists all contacts, text that ToolBox.IsTelNumber accepts searches by
            // number, and anything else searches by name.
            if (string.IsNullOrWhiteSpace(searchText))
            {
                resultList = ccDataRepo.GetAllContacts();
            }
            else if (ToolBox.IsTelNumber(searchText))
            {
                resultList = ccDataRepo.GetContactsByNumber(searchText);
            }
            else
            {
                resultList = ccDataRepo.GetContactsByName(searchText);
            }
            if (resultList != null)
            {
                contDataLst = new ContactDataEntryCollectionWrapper(_pluginID, resultList);
                // Only a non-null result replaces the cache, so a search that returns null keeps
                // the previous cache and returns null.
                _contactCache = resultList;     // Save results for later use in GetContactByID function
            }
            return contDataLst;
        }
    }
    }
