/*
 * Runs contact lookups against an LDAP directory and turns the matching entries into contact
 * records. Each public lookup builds an LDAP filter and asks CreateDirectorySearcher for a
 * searcher. That method first probes the server over TCP through CheckServerConnection. The lookup
 * then runs FindAll and hands the results to CollectContactDataByResult. LDAPConnectionInfo holds
 * the server settings and the probe state (IsConnectionInfoValid, ConnectionTestRetryCount), which
 * the store reads and updates from one call to the next, and ReactivateServerConnectionCheck
 * resets that state. ContactStoreRessources loads named strings from an XML file, and the store
 * passes them to the builder that creates each contact.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Net.Sockets;
using IpPbx.Client.PlugIns.ContactStore.Common.Contacts;
using IpPbx.Client.PlugIns.ContactStore.Common.Exceptions;

namespace IpPbx.Client.PlugIns.ContactStore.Common.Ldap
{
    /// <summary>
    /// Holds named strings loaded once from an XML file laid out as root, then Strings, then String
    /// elements with a name attribute; lookups are by exact name.
    /// </summary>
    public class ContactStoreRessources
    {
        private const string ResourcesMainNode = "LDAPContactStoreRessources";
        private const string StringCollectionNode = "Strings";
        private const string StringItemNode = "String";
        private const string AttrName = "name";
        private const string AttrLanguage = "Language";

        /// <summary>
        /// Maps each name attribute to its element's inner text; a later String with the same name
        /// replaces the earlier one.
        /// </summary>
        private System.Collections.Specialized.NameValueCollection strings = new System.Collections.Specialized.NameValueCollection();
        private string languageTag = string.Empty;

        public ContactStoreRessources(string xmlPath)
        {
            // A missing or malformed file does not fail construction: the error is traced and the
            // collection stays empty, so every GetString then returns null.
            try
            {
                LoadXml(xmlPath);
            }
            catch (Exception ex)
            {
                Tracer.TraceError("VC > ContactStoreRessources > Error loading Xml Resources (Type: {0}, Message: \"{1}\") - ignored.", ex.GetType(), ex.Message);
            }
        }

        /// <summary>
        /// Gets the resource string for a given resource name
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public string GetString(string name)
        {
            // NameValueCollection returns null for a name that was never loaded.
            return strings[name];
        }

        /// <summary>
        /// Loads an XML resource file
        /// </summary>
        /// <param name="xmlPath">The path to the XML resource file</param>
        private void LoadXml(string xmlPath)
        {
            // A null path means no resources, and the collection stays empty.
            if (xmlPath == null)
            {
                return;
            }
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load(xmlPath);

            if (doc.DocumentElement != null)
            {
                // Only direct children of the root named exactly "Strings" (case-sensitive) are
                // read, and several such sections are merged into one collection.
                foreach (System.Xml.XmlNode node in doc.DocumentElement.ChildNodes)
                {
                    if (node.Name.Equals(StringCollectionNode))
                    {
                        ReadStrings(node);
                    }
                }
            }
        }


        /// <summary>
        /// Reads string entries from an XmlNode into the string member variable
        /// </summary>
        /// <param name="stringsNode">The XML node containing string items</param>
        private void ReadStrings(System.Xml.XmlNode stringsNode)
        {
            foreach (System.Xml.XmlNode internalNode in stringsNode.ChildNodes)
            {
                // Entries without a name attribute are skipped.
                if (internalNode.Name.Equals(StringItemNode) && internalNode.Attributes[AttrName] != null)
                {
                    strings[internalNode.Attributes[AttrName].Value] = internalNode.InnerText;
                }
            }
        }
    }

    /// <summary>
    /// Server settings plus the probe state that LDAPContactStore reads and changes between
    /// searches.
    /// </summary>
    public class LDAPConnectionInfo
    {
        private string username = string.Empty;
        private string password = string.Empty;
        private string host = string.Empty;
        /// <summary>
        /// Milliseconds that CheckServerConnection waits for the TCP connect.
        /// </summary>
        private int connectionTestTimeout = 2000;
        /// <summary>
        /// Counts failed probes; LDAPContactStore stops probing once this exceeds 2.
        /// </summary>
        private int connectionTestRetryCount = 0;

        public LDAPConnectionInfo()
        {
            username = string.Empty;
            password = string.Empty;
            host = string.Empty;
            // Port 0 makes LDAPContactStore fall back to its DefaultPort.
            Port = 0;
            BaseDN = string.Empty;
            Authentication = AuthenticationTypes.ServerBind;
        }

        public string Username
        {
            get { return username; }
            set { username = value; }
        }

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        public string Host
        {
            get { return host; }
            set { host = value; }
        }

        public ushort Port { get; set; }

        public string BaseDN { get; set; }

        public AuthenticationTypes Authentication { get; set; }

        /// <summary>
        /// Set to true by a successful TCP probe so later searches skip the probe; cleared again by
        /// ReactivateServerConnectionCheck.
        /// </summary>
        public bool IsConnectionInfoValid { get; set; }

        public int ConnectionTestTimeout
        {
            get { return connectionTestTimeout; }
            set { connectionTestTimeout = value; }
        }

        public int ConnectionTestRetryCount
        {
            get { return connectionTestRetryCount; }
            set { connectionTestRetryCount = value; }
        }
    }


    /// <summary>
    /// Every search requires objectClass=contactperson; the searches differ only in the attribute
    /// matched and in how they handle failures.
    /// </summary>
    public class LDAPContactStore : IContactDataRepository
    {
        /// <summary>
        /// Used when connectionInfo.Port is 0.
        /// </summary>
        private const int DefaultPort = 712;
        private LDAPConnectionInfo connectionInfo;
        private ContactStoreRessources resources;
        private int pageSize = 0;
        private int sizeLimit = 0;
        public int PageSize
        {
            get
            {
                return pageSize;
            }
            set
            {
                // Negative values are stored as 0, and 0 leaves the searcher's page size unset.
                pageSize = Math.Max(0, value);
            }
        }

        public int SizeLimit
        {
            get
            {
                return sizeLimit;
            }
            set
            {
                // Not clamped, but any value of 0 or below leaves the searcher's size limit unset.
                sizeLimit = value;
            }
        }

        /// <summary>
        /// When true, name searches match the text anywhere in searchContact instead of the whole
        /// value.
        /// </summary>
        public bool UseEnhancedSearch { get; set; }

        public LDAPContactStore(LDAPConnectionInfo connectionInfo, ContactStoreRessources resources)
        {
            this.connectionInfo = connectionInfo;
            this.resources = resources;
        }



        /// <summary>
        /// Returns contacts whose searchContact matches name; an unreachable server raises
        /// LdapException, while other failures give back the list gathered so far.
        /// </summary>
        public IList<IContactData> GetContactsByName(string name)
        {
            Tracer.TraceInformation("VC > LDAPContactStore > Entry GetContactsByName");
            IList<IContactData> lstResult = new List<IContactData>();

            CreateBaseDN();
            string escapedName = ToolBox.EscapeLDAPSearchString(name);
            if (UseEnhancedSearch)
            {
                // The wildcards are added after escaping, so ToolBox.EscapeLDAPSearchString never
                // sees them; for example "mei" becomes "*mei*".
                escapedName = string.Format("*{0}*", escapedName);
            }
            else
            {
                Tracer.TraceInformation("VC > LDAPContactStore > (Enhanced search is disabled)");
            }

            string ldapBuildSearchString = string.Format(
                "(&(objectClass=contactperson)(searchContact={0}))",
                escapedName
                );
            Tracer.TraceInformation("VC > LDAPContactStore > Search Filter: \"{0}\"", ldapBuildSearchString);

            try
            {
                using (DirectorySearcher dsLdap = CreateDirectorySearcher())
                {
                    dsLdap.Filter = ldapBuildSearchString;
                    using (SearchResultCollection results = dsLdap.FindAll())
                    {
                        CollectContactDataByResult(lstResult, results);
                    }
                }
            }
            catch (LdapException ex)
            {
                // LdapException, including the one CheckServerConnection throws when the probe
                // fails, goes to the caller and leaves the retry counter untouched.
                Tracer.TraceError("VC > LDAPContactStore > GetContactsByName > {0}", ex.Message);
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure, such as a FindAll error, resets the probe state so the next
                // search tests the server again.
                ReactivateServerConnectionCheck();
                Tracer.TraceException(ex, "VC > LDAPContactStore > DirectorySearcher.FindAll failed");
            }
            Tracer.TraceInformation("VC > LDAPContactStore > Exit GetContactsByName");
            return lstResult;
        }


        /// <summary>
        /// Returns every contactperson entry that has any searchContact value.
        /// </summary>
        public IList<IContactData> GetAllContacts()
        {
            Tracer.TraceInformation("VC > LDAPContactStore > Entry GetAllContacts");
            IList<IContactData> lstResult = new List<IContactData>();
            CreateBaseDN();
            string ldapBuildSearchString = "(&(objectClass=contactperson)(searchContact=*))";
            Tracer.TraceInformation("VC > LDAPContactStore > Search Filter: \"{0}\"", ldapBuildSearchString);
            try
            {
                using (DirectorySearcher dsLdap = CreateDirectorySearcher())
                {
                    dsLdap.Filter = ldapBuildSearchString;
                    using (SearchResultCollection results = dsLdap.FindAll())
                    {
                        CollectContactDataByResult(lstResult, results);
                    }
                }
            }
            catch (LdapException ex)
            {
                // Unlike the name and number searches, LdapException is only traced here, so the
                // caller gets an empty list.
                Tracer.TraceError("VC > LDAPContactStore > GetAllContacts > {0}", ex.Message);
            }
            catch (Exception ex)
            {
                ReactivateServerConnectionCheck();
                Tracer.TraceException(ex, "VC > LDAPContactStore > DirectorySearcher.FindAll failed");
            }
            Tracer.TraceInformation("VC > LDAPContactStore > Exit GetAllContacts");
            return lstResult;
        }

        /// <summary>
        /// Same flow as GetContactsByName, but it matches searchNumber as given, with no wildcard
        /// option.
        /// </summary>
        public IList<IContactData> GetContactsByNumber(string number)
        {
            Tracer.TraceInformation("VC > LDAPContactStore > Entry GetContactsByNumber");
            IList<IContactData> lstResult = new List<IContactData>();

            CreateBaseDN();
            string escapedName = ToolBox.EscapeLDAPSearchString(number);
            string ldapBuildSearchString = string.Format(
                "(&(objectClass=contactperson)(searchNumber={0}))",
                escapedName
                );
            Tracer.TraceInformation("VC > LDAPContactStore > Search Filter: \"{0}\"", ldapBuildSearchString);

            try
            {
                using (DirectorySearcher dsLdap = CreateDirectorySearcher())
                {
                    dsLdap.Filter = ldapBuildSearchString;
                    using (SearchResultCollection results = dsLdap.FindAll())
                    {
                        CollectContactDataByResult(lstResult, results);
                    }
                }
            }
            catch (LdapException ex)
            {
                Tracer.TraceError("VC > LDAPContactStore > GetContactsByNumber > {0}", ex.Message);
                throw;
            }
            catch (Exception ex)
            {
                ReactivateServerConnectionCheck();
                Tracer.TraceException(ex, "VC > LDAPContactStore > DirectorySearcher.FindAll failed");
            }
            Tracer.TraceInformation("VC > LDAPContactStore > Exit GetContactsByNumber");
            return lstResult;
        }

        /// <summary>
        /// Looks up one entry by entryIDMeta and returns the first contact built, or null when
        /// nothing matches or the search fails; LdapException is traced, not rethrown.
        /// </summary>
        public IContactData GetContactByID(string id)
        {
            Tracer.TraceInformation("VC > LDAPContactStore > Entry GetContactByID");
            IContactData result = null;

            CreateBaseDN();
            string escapedId = ToolBox.EscapeLDAPSearchString(id);
            string ldapBuildSearchString = string.Format(
                "(&(objectClass=contactperson)(entryIDMeta={0}))",
                escapedId
                );
            Tracer.TraceInformation("VC > LDAPContactStore > Search Filter: \"{0}\"", ldapBuildSearchString);

            try
            {
                using (DirectorySearcher dsLdap = CreateDirectorySearcher())
                {
                    dsLdap.Filter = ldapBuildSearchString;
                    using (SearchResultCollection results = dsLdap.FindAll())
                    {
                        IList<IContactData> lstResult = new List<IContactData>();

                        CollectContactDataByResult(lstResult, results);

                        // If several entries match, only the first one that was built without
                        // error is returned.
                        if (lstResult.Count > 0)
                        {
                            result = lstResult[0];
                        }
                    }
                }
            }
            catch (LdapException ex)
            {
                Tracer.TraceError("VC > LDAPContactStore > GetContactByID > {0}", ex.Message);
            }
            catch (Exception ex)
            {
                ReactivateServerConnectionCheck();
                Tracer.TraceException(ex, "VC > LDAPContactStore > DirectorySearcher.FindAll failed");
            }
            Tracer.TraceInformation("VC > LDAPContactStore > Exit GetContactByID");
            return result;
        }

        public bool IsLdapConnectionValid()
        {
            // Reports false only after more than two failed probes with no success since: after
            // three failures the count is 3, and this stays false until
            // ReactivateServerConnectionCheck.
            if (!connectionInfo.IsConnectionInfoValid && connectionInfo.ConnectionTestRetryCount > 2)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Create LDAP Search Base 
        /// </summary>
        private string CreateBaseDN()
        {
            string result;
            // Wraps a non-blank BaseDN in parentheses, so "o=x" gives "(o=x)"; a null, empty or
            // whitespace BaseDN gives an empty string.
            if (!String.IsNullOrWhiteSpace(connectionInfo.BaseDN))
            {
                result = string.Format("({0})", connectionInfo.BaseDN);
            }
            else
            {
                result = string.Empty;
            }
            return result;
        }


        private DirectorySearcher CreateDirectorySearcher()
        {
            int port = connectionInfo.Port;
            // Port is a ushort, so this branch only runs for 0.
            if (port <= 0)
            {
                Tracer.TraceInformation("VC > LDAPContactStore > (LDAP ContactStore: Port has value {0} - defaulting to {1}.)", connectionInfo.Port, DefaultPort);
                port = DefaultPort;
            }

            // Runs before any DirectoryEntry is created, so an unreachable host fails quickly with
            // LdapException instead of inside FindAll.
            CheckServerConnection(port);

            AuthenticationTypes authentication = connectionInfo.Authentication;
            string ldapDirectoryEntry = string.Format("LDAP://{0}:{1}/{2}", connectionInfo.Host, port, connectionInfo.BaseDN);
            Tracer.TraceInformation("VC > LDAPContactStore > Used path: \"{0}\"", ldapDirectoryEntry);
            DirectoryEntry ldapSourceDir = new DirectoryEntry(ldapDirectoryEntry, connectionInfo.Username, connectionInfo.Password, authentication);
            // The null filter is replaced by each caller before FindAll.
            DirectorySearcher dsLdap = new DirectorySearcher(ldapSourceDir, null, LDAPSearchContactDataBuilder.ActualUsedFieldSet, SearchScope.Subtree);
            if (pageSize > 0)
            {
                dsLdap.PageSize = pageSize;
            }
            if (sizeLimit > 0)
            {
                dsLdap.SizeLimit = sizeLimit;
            }
            return dsLdap;
        }

        /// <summary>
        /// Probes the server with a plain TCP connect only while IsConnectionInfoValid is false; a
        /// success marks the info valid, and a failure raises ConnectionTestRetryCount and throws
        /// LdapException.
        /// </summary>
        private void CheckServerConnection(int port)
        {
            if (!connectionInfo.IsConnectionInfoValid)
            {
                // After three failed probes (count 3) it throws without trying again until
                // ReactivateServerConnectionCheck resets the counter.
                if (connectionInfo.ConnectionTestRetryCount > 2)
                {
                    throw new LdapException("VC > LDAPContactStore > Too many LDAP server connection attempts failed > Check the VC settings then click OK and try again");
                }
                Tracer.TraceInformation("VC > LDAPContactStore > CheckServerConnection > {0}:{1}", connectionInfo.Host, port);
                using (TcpClient client = new TcpClient())
                {
                    try
                    {
                        // Wait gives up after at most ConnectionTestTimeout ms without throwing,
                        // and a refused connect surfaces as AggregateException; in both cases
                        // client.Connected below decides the outcome.
                        client.ConnectAsync(connectionInfo.Host, port).Wait(connectionInfo.ConnectionTestTimeout);
                    }
                    catch (TimeoutException)
                    {
                        Tracer.TraceError("VC > LDAPContactStore > CheckServerConnection > Failed with timeout");
                    }
                    catch (AggregateException ex)
                    {
                        Tracer.TraceError("VC > LDAPContactStore > CheckServerConnection > Failed with AggregateException: {0}", ex.Message);
                    }
                    catch (Exception ex)
                    {
                        Tracer.TraceException(ex, "VC > LDAPContactStore > CheckServerConnection");
                    }

                    // With the default 2000 ms and a silent host, Wait returns false, Connected
                    // stays false, and the counter goes from 0 to 1.
                    if (!client.Connected)
                    {
                        connectionInfo.ConnectionTestRetryCount++;
                        throw new LdapException("VC > LDAPContactStore > The LDAP server is not operational or cannot be reached");
                    }
                }
                connectionInfo.IsConnectionInfoValid = true;
                Tracer.TraceInformation("VC > LDAPContactStore > CheckServerConnection > Check completed successfully");
            }
        }

        /// <summary>
        /// Clears the cached success and the failure count so the next CreateDirectorySearcher
        /// probes the server again; searches call it on failures that are not LdapException.
        /// </summary>
        public void ReactivateServerConnectionCheck()
        {
            Tracer.TraceInformation("VC > LDAPContactStore > Reactivating the LDAP server connection check");
            connectionInfo.IsConnectionInfoValid = false;
            connectionInfo.ConnectionTestRetryCount = 0;
        }

        /// <summary>
        /// Replaces the list contents with contacts built from each search result; a null
        /// collection leaves the list empty.
        /// </summary>
        private void CollectContactDataByResult(IList<IContactData> lstResult, SearchResultCollection searchResultCollection)
        {
            if (lstResult == null)
            {
                throw new ArgumentException("lstResult");
            }
            // Cleared first, so the caller's list never keeps entries from an earlier search.
            lstResult.Clear();

            if (searchResultCollection != null)
            {
                // One builder, sharing the store's resources, serves all results of this search.
                IContactDataBuilder contactDataBuilder = new LDAPSearchContactDataBuilder(resources);
                Tracer.TraceInformation("VC > LDAPContactStore > CollectContactDataByResult > Found {0} entries. Start collecting...", searchResultCollection.Count);
                foreach (SearchResult sr in searchResultCollection)
                {
                    try
                    {
                        IContactData d = contactDataBuilder.CreateContactData(sr);
                        lstResult.Add(d);
                    }
                    catch (System.Exception ex)
                    {
                        // An entry that fails to build is traced and skipped, so one bad entry
                        // does not drop the others.
                        Tracer.TraceWarning("VC > LDAPContactStore > CollectContactDataByResult > Exception of type '{0}' ignored > Message: '{1}'", ex.GetType(), ex.Message);
                    }
                }
                Tracer.TraceInformation("VC > LDAPContactStore > CollectContactDataByResult > CollectContactDataByResult finished collecting results");
            }
        }

        
    }
}
