/*
 * Serves the contact lookup pages and the JSON API of a local HTTP server on top of
 * BaseHttpServer. The constructor reads settings, builds the LDAP contact repository and loads
 * plugins; requests then flow through OnRequest into the POST, GET or API branches. Those branches
 * share per-line state kept in lineInfoDict: peer number, contact list, search text and selection.
 * Each branch either writes JSON or renders HTML by serializing a page-data object to XML and
 * running an XSLT file over it. Call-related work runs under callEventSyncObject, and a one-shot
 * message (messageNumber/messageType) carries errors into the next rendered page.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;
using IpPbx.Client.PlugIns.ContactStore.AddIn.HttpServer.PageTemplateData;
using IpPbx.Client.PlugIns.ContactStore.Common;
using IpPbx.Client.PlugIns.ContactStore.Common.Clmgr;
using IpPbx.Client.PlugIns.ContactStore.Common.Contacts;
using IpPbx.Client.PlugIns.ContactStore.Common.Exceptions;
using IpPbx.Client.PlugIns.ContactStore.Common.Ldap;
using IpPbx.Client.PlugIns.ContactStore.Common.Plugin;
using IpPbx.CLMgrLib;

namespace IpPbx.Client.PlugIns.ContactStore.AddIn.HttpServer {

    //-------------------------------------

    /// <summary>
    /// HTTP Server used to provide requested content
    /// </summary>
    public class ContactStoreHttpServer : BaseHttpServer
    {
        #region Constants

        /// <summary>
        /// Appended to settings.RegistryRootKey with a backslash in CreatePluginList to form the
        /// key the plugin loader reads from.
        /// </summary>
        public const string PluginConfig = "Plugins";

        /// <summary>
        /// XSLT folder name
        /// </summary>
        private const string XSLTFolderName = "xslt";

        /// <summary>
        /// Tags to avoid Internet Explorer caching
        /// </summary>
        private const string TagsAvoidIECaching = "<meta http-equiv=\"Expires\" content=\"Fri, 05 Mar 1999 06:00:00 GMT\"><meta http-equiv=\"Pragma\" content=\"no-cache\"><META HTTP-EQUIV=\"Expires\" CONTENT=\"-1\">";

        #endregion

        #region Members

        /// <summary>
        /// Contains the resources that were loaded
        /// </summary>
        private ContactStoreRessources contactStoreResources;

        /// <summary>
        /// Contains the line information of the connected clients.
        /// </summary>
        private ContactStoreServerLineInfoDict lineInfoDict;

        /// <summary>
        /// Default Plugin loader for ContactStore plugins. 
        /// </summary>
        private ContactStoreServerPluginLoader pluginLoader;

        /// <summary>
        /// Contains the configured settings for ContactStore
        /// </summary>
        private ContactStoreSettings settings;

        /// <summary>
        /// The contact data repository (provides contacts from different sources)
        /// </summary>
        private IContactDataRepository contactDataRepository;

        /// <summary>
        /// The xslt path that is located within the contentFolder.
        /// </summary>
        private readonly string xsltPath;

        /// <summary>
        /// The CLMgr Wrapper reference.
        /// </summary>
        private ClientLineManagerWrapper clmgr;

        /// <summary>
        /// Defines the message that will be shown as notification.
        /// </summary>
        private MessageNumber messageNumber;

        /// <summary>
        /// Defines the type of the message shown as notification.
        /// </summary>
        private MessageType messageType;

        /// <summary>
        /// OEM Company name as string resource 
        /// </summary>
        private readonly string resOEMCompanyName;

        /// <summary>
        /// OEM Product name as string resource  
        /// </summary>
        private readonly string resOEMProduct;

        /// <summary>
        /// InstanceID string
        /// </summary>
        private readonly string instanceID;

        /// <summary>
        /// Defines the synchronization object for call events.
        /// </summary>
        private readonly object callEventSyncObject = new object();

        /// <summary>
        /// "True" if Visual Contacts skin was loaded (since last skin change), "False" otherwise
        /// </summary>
        private bool isVcSkinLoaded;

        /// <summary>
        /// The name of the current skin
        /// </summary>
        private string currentSkinName;

        /// <summary>
        /// The version of the current skin
        /// </summary>
        private string skinVersion = "7";

        /// <summary>
        /// Serializer for the selection list page content, created once and reused
        /// </summary>
        private static readonly Lazy<XmlSerializer> SelectionListSerializer = new Lazy<XmlSerializer>(() => new XmlSerializer(typeof(SelectionListContentData), new Type[] { typeof(ContactDataActionToggleButton), typeof(ContactDataActionWithIcon), typeof(ContactDataActionToggleButtonWithIcon) }));

        #endregion

        /// <summary>
        /// Defines the modes to search contacts with.
        /// </summary>
        public enum ContactSearchType
        {
            /// <summary>
            /// Lets SearchContacts choose its order: a value that ToolBox.IsTelNumber accepts is
            /// tried as a number first and then as text, while any other value is tried as text
            /// only.
            /// </summary>
            NumberOrText,
            /// <summary>
            /// Restricts SearchContacts to a single GetContactsByNumber call.
            /// </summary>
            Number,
            /// <summary>
            /// Restricts SearchContacts to a single GetContactsByName call.
            /// </summary>
            Text
        }

        /// <summary>
        /// Server instance constructor
        /// </summary>
        /// <param name="clmgr">Instance of clientlinemanager wrapper</param>
        /// <param name="oemCompanyName">OEM Company Name</param>
        /// <param name="oemProductName">OEM Product Name</param>
        /// <param name="instanceID">ContactStore instance ID</param>
        public ContactStoreHttpServer(ClientLineManagerWrapper clmgr, string oemCompanyName, string oemProductName, string instanceID) 
        {
            // The company name is kept because ReadSettings and ResetSettings pass it to
            // ContactStoreSettings to locate and delete the stored settings.
            this.resOEMCompanyName = oemCompanyName;
            this.resOEMProduct = oemProductName;
            // A null instance ID is stored as empty, so ApplicationName leaves out the instance
            // segment instead of appending "/".
            this.instanceID = instanceID ?? string.Empty;

            this.clmgr = clmgr;

            // These handlers stay subscribed until Dispose removes them, and they can fire outside
            // any HTTP request.
            this.clmgr.OnUserDataChanged += this.OnClmgrEventUserDataChanged;
            this.clmgr.OnLineDetailsChanged += this.OnClmgrEventLineDetailsChanged;

            // Initialize line info collection.
            this.lineInfoDict = new ContactStoreServerLineInfoDict(clmgr);

            // Reading skin name
            // ...at this place we have the following info:
            // -> Plugin loaded -> Visual Contacts enabled -> So we have now a valid skin name
            // -> (Visual Contacts can be disabled or enabled, but it should not happen between plugin load and SetXmlEvent)
            this.currentSkinName = clmgr.GetCurrentSkinName();

            // Must run before LocalFilesFolder, Port, the resource handler and the contact store
            // are set up, because each of those reads this.settings.
            ReadSettings();

            // Set the local files folder for parent http server.
            this.LocalFilesFolder = this.settings.ContentFolder;

            // So we can also assign the port valid from settings in the parent http server.
            this.Port = this.settings.HttpPort;

            // Initialize the xslt folder path from content folder.
            this.xsltPath = Path.Combine(this.LocalFilesFolder, XSLTFolderName);

            // The resources must exist before CreateContactStore, because the LDAP store is
            // constructed with them.
            CreateXmlResourceHandler();

            // Plugins are not updated here because pluginLoader is still null; CreatePluginList
            // next hands the fresh repository to the loader directly.
            CreateContactStore(updatePlugins: false);

            // The plugin loader is given this.Port and ApplicationName, so it has to come after
            // Port is assigned from settings.
            CreatePluginList();

            // Register for  exception changes. Needs to be done after content folder has been ready.
            this.OnRequestException += this.ContactStoreHttpServer_OnRequestException;
        }

        //-------------------------------------

        /// <summary>
        /// Returns the version of the current skin
        /// </summary>
        public string SkinVersion
        {
            // skinVersion starts as "7", so the file is read only after a ReadSkinVersion call
            // (for example, in OnRequest) has left it null or blank; the next access then reloads
            // it and caches the result.
            get
            {
                // Reload the skin version file if there is currently not one existing.
                if (!string.IsNullOrWhiteSpace(this.skinVersion))
                {
                    return this.skinVersion;
                }

                this.skinVersion = this.settings.ReadSkinVersion();

                return this.skinVersion;
            }
        }

        /// <summary>
        /// Returns the current contact data repository.
        /// </summary>
        public IContactDataRepository ContactDataRepository => this.contactDataRepository;

        //-------------------------------------

        /// <summary>
        /// Read url resource name.
        /// </summary>
        public override string ApplicationName => 
            $"{nameof(ContactStore)}{(string.IsNullOrWhiteSpace(this.instanceID)
                ? string.Empty
                : $"/{this.instanceID}")}";

        //-------------------------------------

        /// <summary>
        /// Gets the default page in the version it should be displayed.
        /// </summary>
        /// <param name="pluginResult">The plugin result for which the default page should be shown.</param>
        /// <returns>String containing the generated content for the default page.</returns>
        protected string GetDefaultPage(PluginMethodResult pluginResult = null)
        {
            // A fresh builder is used because CreatePageByXSL appends to whatever builder it
            // receives.
            var pageResult = new StringBuilder();

            var pageTemplateData = new GeneralPageContentData();
            // Passing a plugin result makes that result decide the page's message; with null, any
            // pending one-shot message is consumed instead (see FillGeneralPageContentData).
            FillGeneralPageContentData(pageTemplateData, pluginResult);

            var serializedXmlData = ToolBox.SerializeObjectToXmlString(pageTemplateData);
            // Default.xslt is loaded from the xslt folder below the content folder and applied to
            // the serialized GeneralPageContentData.
            this.CreatePageByXSL("Default.xslt", serializedXmlData, pageResult);
            return pageResult.ToString();
        }

        /// <summary>
        /// Determines if a file can be acccessed by the client via url
        /// 
        /// Here we add protection against direct access to ".xslt" 
        /// stuff, because in this context "xslt" contains SYSTEM and NOT HTML/CSS data
        /// and SHALL never be accessible. Rest of the checks taken from parent method, 
        /// else those wouldn't make any sense.
        /// </summary>
        /// <param name="path">Full path of the file</param>
        /// <returns>TRUE if the file should be served to client, else FALSE.</returns>
        protected override bool IsAllowed(string path)
        {
            // The .xslt check comes before the base checks, so a stylesheet is never served even
            // where the base class would allow the path.
            try
            {
                // The comparison ignores case, so "Default.XSLT" is refused in the same way as
                // "Default.xslt".
                if (Path.GetExtension(path).Equals(".xslt", StringComparison.InvariantCultureIgnoreCase))
                {
                    return false;
                }

                return base.IsAllowed(path);
            }
            catch (Exception ex)
            {
                // Any exception while checking the path, such as one from Path.GetExtension,
                // counts as a refusal rather than reaching the client.
                Tracer.TraceException(ex, nameof(ContactStoreHttpServer.IsAllowed));
                return false;
            }
        }

        /// <summary>
        /// Request handling
        /// </summary>
        /// <param name="method">Method requested by the client</param>
        /// <param name="request">Http request object</param>
        /// <param name="response">Http response object</param>
        protected override void OnRequest(string method, HttpListenerRequest request, HttpListenerResponse response)
        {
            // ArgumentException is thrown instead of ArgumentNullException, so callers that catch
            // by type must expect the base type.
            if (method == null)
            {
                throw new ArgumentException("Parameter method is null.");
            }

            if (request == null)
            {
                throw new ArgumentException("Parameter request is null.");
            }

            if (response == null)
            {
                throw new ArgumentException("Parameter response is null.");
            }

            // Checking if skin version file exists when method is empty only.
            // Method empty can happen e.g. when following skin operations take place:
            // -> Open Settings -> Add CimBase (Yes) -> ... (something will open index.htm? with METHOD = empty)
            if (string.IsNullOrWhiteSpace(method))
            {
                // Only a request with an empty or blank method re-reads the skin version; every
                // other request keeps the cached value that SkinVersion returns.
                this.skinVersion = this.settings.ReadSkinVersion();
            }

            // If VC Skin has not been loaded yet, then check if this is the case...
            // ...we have such scenario while:
            // -> Visual Contacts is disabled -> Enabled -> First Call ...
            // -> Visual Contacts is already enabled in Registry -> Starting up Visual Contacts
            // ->                      thats is similar to: OnClmgrEvent_UserDataChanged(SkinName)
            // -> Language change while Visual Contacts UI displayed
            //
            // Note: We have to exclude the first access by VC.DATEV1 in order to be able to display Datevclick notifcation)
            if (
                (this.isVcSkinLoaded == false)
                &&
                ((!"DatevClick".Equals(method, StringComparison.InvariantCultureIgnoreCase))
                && (!"SendToDatev".Equals(method, StringComparison.InvariantCultureIgnoreCase))
                && (!"SetDatevCallNote".Equals(method, StringComparison.InvariantCultureIgnoreCase)))
               )
            {
                // Any request except the three excluded method names sets isVcSkinLoaded. Only
                // OnClmgrEventUserDataChanged clears it again, on a real skin change. While it is
                // false, DefaultHandler and OnIncomingCall write no HTML, and
                // OnClmgrEventLineDetailsChanged handles line events itself.
                Tracer.TraceInformation("VC > OnRequest > Visual Contacts skin loaded > IsVcSkinLoaded: true");
                this.isVcSkinLoaded = true;
            }

            // The comparison is case-sensitive; any verb other than exactly "POST" goes to
            // OnGetRequest.
            if (request.HttpMethod.Equals("POST"))
            {
                this.OnPostRequest(method, request, response);
                return;
            }

            this.OnGetRequest(method, request, response);
        }

        /// <summary>
        /// API request handling
        /// </summary>
        /// <param name="method">Method requested by the client</param>
        /// <param name="request">Http request object</param>
        /// <param name="response">Http response object</param>
        protected override void OnApiRequest(string method, HttpListenerRequest request, HttpListenerResponse response)
        {
            // The method is lowercased only for the switch below; the branch for the three plugin
            // names still passes the original casing on to DefaultHandler.
            Tracer.TraceInformation("VC > OnApiRequest: '" + method + "' / HttpMethod: '" + request.HttpMethod + "'");

            // Same no-cache header as OnGetRequest, so neither JSON nor HTML answers are kept in a
            // cache.
            response.AddHeader("Cache-Control", "no-store, no-cache, must-revalidate, post-check=0, pre-check=0");

            switch (method.ToLowerInvariant())
            {
                case "search":
                    // The request body is read as a JSON string; a blank value makes OnApiSearch
                    // clear the line's list and return an empty array.
                    var searchText = GetPostJsonRequestData<string>(request);
                    OnApiSearch(response, searchText);
                    break;

                case "isrunning":
                    CreateJsonResponse<bool>(response, true, HttpStatusCode.OK);
                    break;

                case "isdatevrunning":
                    // The answer comes from the licensing check for that plugin type name, not
                    // from checking whether the plugin is loaded in pluginLoader.
                    var isDatevRunning = this.clmgr.IsPluginLicensed("IpPbx.Client.PlugIns.Datev.ContactStorePlugin.DatevContactStorePlugin");
                    CreateJsonResponse<bool>(response, isDatevRunning, HttpStatusCode.OK);
                    break;

                case "getsettings":
                    // The password inside ConnectionInfo is passed to ContactStoreApiSettings
                    // along with the host and the UI flags.
                    CreateJsonResponse<ContactStoreApiSettings>(response,
                        new ContactStoreApiSettings(
                            this.settings.ConnectionInfo,
                            this.settings.UILoginEnabled,
                            this.settings.UILDAPEnabled,
                            this.settings.ConfigIsCloudConnectorActive,
                            this.settings.UILDAPEnabledWhenCloudActive
                        ),
                        HttpStatusCode.OK
                    );
                    break;

                case "resetsettings":
                    // ResetSettings also rebuilds the contact store and hands it to the plugins,
                    // even when deleting or re-reading the settings fails.
                    var setDefaultsResult = ResetSettings();
                    // A failed reset returns false with status 500 rather than throwing, because
                    // ResetSettings catches its own exceptions.
                    var responseCode = setDefaultsResult ? HttpStatusCode.OK : HttpStatusCode.InternalServerError;
                    CreateJsonResponse<bool>(response, setDefaultsResult, responseCode);
                    break;

                case "setsettings":
                    try
                    {
                        // The settings name shadows the field here; the field is reached only
                        // through this.settings below.
                        var settings = GetPostJsonRequestData<ContactStoreApiSettings>(request);

                        if (settings == null)
                        {
                            Tracer.TraceWarning("VC > OnApiRequest > Settings NOT updated > Received data invalid");
                            break;
                        }

                        // Only these fields are copied from the request. Node maps to BaseDN,
                        // UseDifferentNode to UILDAPEnabled and UseLogin to UILoginEnabled, while
                        // Authentication and the cloud flags keep their stored values.
                        this.settings.ConnectionInfo.BaseDN = settings.Node;
                        this.settings.ConnectionInfo.Host = settings.Host;
                        this.settings.ConnectionInfo.Password = settings.Password;
                        this.settings.ConnectionInfo.Port = settings.Port;
                        this.settings.ConnectionInfo.Username = settings.Username;
                        this.settings.UILDAPEnabled = settings.UseDifferentNode;
                        this.settings.UILoginEnabled = settings.UseLogin;

                        // SaveSettings persists, re-reads and rebuilds the repository. An
                        // exception from the persist step lands in the catch below and gives false
                        // with status 500.
                        SaveSettings();

                        CreateJsonResponse<bool>(response, true, HttpStatusCode.OK);
                    }
                    catch (Exception ex)
                    {
                        Tracer.TraceException(ex, "VC > OnApiRequest > SetSettings failed with exception: " + ex.Message);
                        CreateJsonResponse<bool>(response, false, HttpStatusCode.InternalServerError);
                    }

                    break;

                case "datevclick":
                case "sendtodatev":
                case "setdatevcallnote":
                    // These plugin actions take the same lock as the GET call handlers, so they
                    // never run at the same time as OnIncomingCall or OnLineDetailsChanged started
                    // from a request.
                    lock (this.callEventSyncObject)
                    {
                        // With isApiRequest set, DefaultHandler answers with a JSON boolean
                        // instead of rendering the selection list.
                        this.DefaultHandler(method, request, response, isApiRequest: true);
                    }

                    break;

                default:
                    // Unknown API names are answered with false and status 400 and are never
                    // forwarded to plugins.
                    Tracer.TraceWarning("VC > OnApiRequest > Unknown method > Ignoring request");
                    CreateJsonResponse<bool>(response, false, HttpStatusCode.BadRequest);
                    break;
            }
        }

        /// <summary>
        /// Disposes the http server.
        /// </summary>
        /// <param name="disposing"><see cref="bool"/> indicating if managed resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            // The first Tracer call runs before anything is released, so it is logged even if
            // cleanup later throws.
            Tracer.TraceInformation("VC > ContactStoreHttpServer - Dispose");

            if (disposing == true)
            {
                if (this.pluginLoader != null)
                {
                    try
                    {
                        // The finally block nulls the loader even if its Dispose throws, so later
                        // code sees no plugins rather than a half-disposed loader.
                        this.pluginLoader.Dispose();
                    }
                    finally
                    {
                        this.pluginLoader = null;
                    }
                }

                if (this.clmgr != null)
                {
                    // Cleaning up events
                    this.clmgr.OnUserDataChanged -= this.OnClmgrEventUserDataChanged;
                    // Unsubscribing stops clmgr events from reaching this instance once
                    // lineInfoDict and clmgr are set to null below.
                    this.clmgr.OnLineDetailsChanged -= this.OnClmgrEventLineDetailsChanged;
                }
            }

            // The line dictionary is cleared and released whether or not disposing is true.
            this.lineInfoDict.Clear();
            this.lineInfoDict = null;
            this.clmgr = null;
            
            base.Dispose(disposing);
        }

        //-------------------------------------

        /// <summary>
        /// Determines the actions context using the given search result type.
        /// </summary>
        /// <param name="resultType">The search result type the search was executed with.</param>
        /// <returns>The action context.</returns>
        private static ContactDataActionContext GetActionContextBySearchResultType(SearchResultType resultType)
        {
            // Any SearchResultType not listed below, including Undefined, maps to
            // ContactDataActionContext.Any.
            var actionContext = ContactDataActionContext.Any;

            switch (resultType)
            {
                case SearchResultType.Manual:
                    actionContext = ContactDataActionContext.ManualSearch;
                    break;

                // A search made while the line is in a call is stored as StatusChange by OnSearch
                // and OnApiSearch, so plugins get the same Call context as for a real incoming
                // call.
                case SearchResultType.Call:
                case SearchResultType.StatusChange:
                    actionContext = ContactDataActionContext.Call;
                    break;
            }

            return actionContext;
        }

        /// <summary>
        /// Method returns a list containing some information
        /// for each loaded assembly within this application domain.
        /// </summary>
        /// <returns>A list containing loaded assemblies and its information.</returns>
        private static List<AssemblyInformation> GetLoadedAssemblies()
        {
            // The list is never null. An unavailable domain or assembly array gives an empty list,
            // which ReadSettings reports as "no loaded assemblies".
            var loadedAssemblies = new List<AssemblyInformation>();

            var appDomain = AppDomain.CurrentDomain;
            if (appDomain is null)
            {
                return loadedAssemblies;
            }

            var assemblies = appDomain.GetAssemblies();
            if (assemblies != null)
            {
                foreach (Assembly assembly in assemblies)
                {
                    // One AssemblyInformation per assembly in load order; OnVersions and
                    // ReadSettings read its name, version, file name and path.
                    loadedAssemblies.Add(new AssemblyInformation(assembly));
                }
            }

            return loadedAssemblies;
        }

        /// <summary>
        /// Fills the exception data into <see cref="ExceptionReportPageContent"/> data.
        /// </summary>
        /// <param name="e">Exception object to read data from</param>
        /// <param name="data">Data object to write data to</param>
        private static void FillExceptionReportData(Exception e, ExceptionReportPageContent data)
        {
            // A null exception still fills the page data, with empty strings, so the
            // ExceptionReport stylesheet always has every field.
            if (e == null)
            {
                data.Message = string.Empty;
                data.ExceptionType = string.Empty;
                data.StackTrace = string.Empty;
                return;
            }

            data.Message = e.Message;
            data.ExceptionType = e.GetType().ToString();
            data.StackTrace = e.StackTrace;
        }

        //-------------------------------------

        /// <summary>
        /// Gets application settings from the repository.
        /// </summary>
        private void ReadSettings()
        {
            // Unlike the tracing below, reading the settings is not wrapped, so a failure here
            // propagates: out of the constructor, out of SaveSettings to its catch, or into
            // ResetSettings' catch.
            Tracer.TraceInformation("VC > ReadSettings");

            // The server name and the cloud-connector state are passed in, so the settings that
            // come back depend on the current server and connection mode.
            this.settings = ContactStoreSettings.ReadSettings(this.clmgr.CurrentServer, this.resOEMCompanyName, this.clmgr.IsCloudConnectorActive);

            // Only the tracing sits in this try, so a getter that throws while writing the log
            // cannot undo the settings just read.
            try
            {
                // Once more we go on the safe side here...
                Tracer.TraceInformation("VC > --- Current Settings ---");
                // The LDAP password is the one ConnectionInfo value not written to the trace.
                Tracer.TraceInformation("VC > LDAP Auth:             {0}", this.settings.ConnectionInfo.Authentication);
                Tracer.TraceInformation("VC > LDAP Base DN:          {0}", this.settings.ConnectionInfo.BaseDN);
                Tracer.TraceInformation("VC > LDAP Host:             {0}", this.settings.ConnectionInfo.Host);
                Tracer.TraceInformation("VC > LDAP Port:             {0}", this.settings.ConnectionInfo.Port);
                Tracer.TraceInformation("VC > LDAP User:             {0}", this.settings.ConnectionInfo.Username);
                Tracer.TraceInformation("VC > ConnectionTestTimeout: {0}", this.settings.ConnectionInfo.ConnectionTestTimeout);
                Tracer.TraceInformation("VC > Content folder:        {0}", this.settings.ContentFolder);
                Tracer.TraceInformation("VC > DebugFlag:             {0}", this.settings.DebugFlag);
                Tracer.TraceInformation("VC > Http Port:             {0}", this.settings.HttpPort);
                Tracer.TraceInformation("VC > Page Size:             {0}", this.settings.PageSize);
                Tracer.TraceInformation("VC > Registry Root:         {0}", this.settings.RegistryRootKey);
                Tracer.TraceInformation("VC > Resource XML:          {0}", this.settings.ResourceXmlPath);
                Tracer.TraceInformation("VC > Size Limit:            {0}", this.settings.SizeLimit);
                Tracer.TraceInformation("VC > UI LDAP:               {0}", this.settings.UILDAPEnabled);
                Tracer.TraceInformation("VC > UI Login:              {0}", this.settings.UILoginEnabled);
                Tracer.TraceInformation("VC > LDAP wo/RC:            {0}", this.settings.UILDAPEnabledWhenCloudActive);
                Tracer.TraceInformation("VC > UseEnhancedSearch:     {0}", this.settings.UseEnhancedSearch);
                Tracer.TraceInformation("VC > IsVcSkinLoaded:        {0}", this.isVcSkinLoaded);
                Tracer.TraceInformation("VC > CurrentSkinName:      '{0}'", this.currentSkinName);

                Tracer.TraceInformation("VC > --- Currently loaded assemblies ---");
                var loadedAssemblies = GetLoadedAssemblies();
                if (loadedAssemblies is null
                    || loadedAssemblies.Count == 0)
                {
                    Tracer.TraceInformation("VC > (no loaded assemblies could be referenced)");
                }
                else
                {
                    foreach (var assemblyInfo in loadedAssemblies)
                    {
                        Tracer.TraceInformation("VC > AssemblyName: {0} / Version: {1} / Filename: {2} / Filepath: {3}", assemblyInfo.AssemblyName, assemblyInfo.Version, assemblyInfo.FileName, assemblyInfo.FilePath);
                    }
                }
            }
            catch (Exception e)
            {
                Tracer.TraceExceptionAsWarning(e, nameof(this.ReadSettings) + " - Settings Trace");
            }
        }

        /// <summary>
        /// Resetting all user stored settings.
        /// </summary>
        /// <returns>True if user settings is reset successfully. Otherwise False.</returns>
        private bool ResetSettings()
        {
            // result stays false if DeleteUserSettings or the re-read throws. In that case the
            // one-shot error message is set for the next rendered page.
            Tracer.TraceInformation("VC > ResetSettings");

            var result = false;
            try
            {
                // CAUTION - all user settings are reset here, little bit stupid...
                ContactStoreSettings.DeleteUserSettings(this.resOEMCompanyName);
                // Re-reading after the delete loads the defaults into this.settings, because the
                // stored user values are gone.
                ReadSettings();
                result = true;
            }
            catch (Exception e)
            {
                Tracer.TraceException(e, nameof(this.ResetSettings));
                this.messageNumber = MessageNumber.SettingsLoadError;
                this.messageType = MessageType.Error;
            }

            // Runs after the try in every case, so the repository is rebuilt from whatever
            // this.settings now holds and plugins switch to it.
            this.CreateContactStore(updatePlugins: true);

            return result;
        }

        /// <summary>
        /// Saving user setttings in the application registry root.
        /// </summary>
        private void SaveSettings()
        {
            // The persist call below sits outside any try, so its exceptions reach the caller:
            // OnSaveOptions turns them into SettingsSaveError, and the setsettings API into a
            // false result.
            Tracer.TraceInformation("VC > SaveSettings");

            ContactStoreSettings.SaveSettings(this.settings, this.clmgr.CurrentServer, this.clmgr.IsCloudConnectorActive);

            try
            {
                // The re-read replaces this.settings with the stored values, so anything the
                // settings store normalizes on save is what the new repository uses.
                ReadSettings();
            }
            catch (Exception e)
            {
                Tracer.TraceException(e, nameof(this.SaveSettings));
                this.messageNumber = MessageNumber.SettingsLoadError;
                this.messageType = MessageType.Error;
            }

            // Rebuilding with updatePlugins true hands the new repository to every loaded plugin.
            this.CreateContactStore(updatePlugins: true);
        }

        //-------------------------------------

        /// <summary>
        /// Creates a new instance of xml resource handler.
        /// </summary>
        private void CreateXmlResourceHandler()
        {
            // A failing resource file leaves contactStoreResources null, and CreateContactStore
            // then builds the LDAP store with null resources instead of stopping the constructor.
            Tracer.TraceInformation("VC > CreateXmlResourceHandler");

            try
            {
                this.contactStoreResources = new ContactStoreRessources(this.settings.ResourceXmlPath);
            }
            catch (Exception exception)
            {
                Tracer.TraceException(exception, "Xml Resource Handler initialization");
            }
        }

        /// <summary>
        /// Creates plugin list containing <see cref="ContactStoreServerPluginLoader"/> instances.
        /// </summary>
        private void CreatePluginList()
        {
            Tracer.TraceInformation("VC > CreatePluginList");

            try
            {
                // For example, a root key of R gives the key R\Plugins.
                var pluginkey = $"{this.settings.RegistryRootKey}\\{PluginConfig}";
                this.pluginLoader = new ContactStoreServerPluginLoader(this.contactDataRepository, pluginkey, this.clmgr, $"http://{RegisterHost}:{this.Port}/{this.ApplicationName}");
                // On any failure here pluginLoader may stay null. UpdatePluginsContactList and
                // CreateContactStore check for null, while DefaultHandler and
                // CreateContactDataUIItemList read its Plugins directly.
                this.pluginLoader.LoadPlugins();
                Tracer.TraceInformation("VC > PluginLoader has {0} items.", this.pluginLoader.Plugins.Count);
            }
            catch (Exception e)
            {
                Tracer.TraceException(e, "plugin load process");
            }
        }

        /// <summary>
        /// Create ContactStore with LDAP and resources.
        /// </summary>
        private void CreateContactStore(bool updatePlugins)
        {
            // A new LDAPContactStore is built on every call, so changed connection, paging or
            // search settings take effect without changing the existing store.
            Tracer.TraceInformation("VC > CreateContactStore - Reading LDAP connection parameters.");

            this.contactDataRepository = new LDAPContactStore(this.settings.ConnectionInfo, this.contactStoreResources);
            (this.contactDataRepository as LDAPContactStore).PageSize = this.settings.PageSize;
            (this.contactDataRepository as LDAPContactStore).SizeLimit = this.settings.SizeLimit;
            (this.contactDataRepository as LDAPContactStore).UseEnhancedSearch = this.settings.UseEnhancedSearch;

            // Used during construction, before the plugin loader exists.
            if (updatePlugins == false)
            {
                return;
            }

            if (this.pluginLoader == null)
            {
                return;
            }

            var plugins = this.pluginLoader.Plugins;
            if (plugins == null)
            {
                return;
            }

            // Null entries are skipped, and a plugin that throws is logged without stopping the
            // others from receiving the repository.
            foreach (var plugin in plugins)
            {
                if (plugin != null)
                {
                    try
                    {
                        plugin.SetContactDataRepository(this.contactDataRepository);
                    }
                    catch (Exception e)
                    {
                        Tracer.TraceException(e, "CreateContactStore - Plugin update (Item: {0})", plugin.Name == null ? "(null)" : plugin.Name);
                    }
                }
            }
        }

        //-------------------------------------

        /// <summary>
        /// Handles POST request from the network client
        /// </summary>
        /// <param name="method">The method requested.</param>
        /// <param name="request">Incoming request</param>
        /// <param name="response">Outgoing response</param>
        private void OnPostRequest(string method, HttpListenerRequest request, HttpListenerResponse response)
        {
            // POST method names are compared case-sensitively, unlike most GET names in
            // OnGetRequest.
            Tracer.TraceInformation(string.Format("VC > OnPostRequest: '{0}'", method));

            // The three POST forms all read URL-encoded form bodies through ParseQueryString and
            // finish by writing an HTML page.
            if (method.Equals("search"))
            {
                this.OnSearch(request, response);
                return;
            }

            if (method.Equals("saveSettings"))
            {
                this.OnSaveOptions(request, response);
                return;
            }

            if (method.Equals("selectItem"))
            {
                this.OnSelectItem(request, response);
                return;
            }

            // Special case handling for unexpected post data.
            CreateHtmlResponse(response, this.GetDefaultPage());
        }

        /// <summary>
        /// Overtakes the ID of the contact entry that was selected.
        /// </summary>
        /// <param name="request">Http request object</param>
        /// <param name="response">Http response object</param>
        private void OnSelectItem(HttpListenerRequest request, HttpListenerResponse response)
        {
            // The line's state is changed here, but the page returned is the default page rather
            // than a re-rendered selection list.
            Tracer.TraceInformation("VC > OnSelectItem");

            if (!request.HasEntityBody)
            {
                // This exception is thrown before the try, so it leaves the method and is not
                // turned into the one-shot error message.
                throw new ContactStoreHttpServerException("No data in request (POST).");
            }

            try
            {
                // retrieve the posted ID parameter
                using (StreamReader reader = new StreamReader(request.InputStream, request.ContentEncoding))
                {
                    // decodeText false leaves values as posted, so the entry ID is compared
                    // exactly as the page sent it.
                    var requestData = ParseQueryString(reader.ReadToEnd(), decodeText: false);
                    if (requestData.Count > 0)
                    {
                        var entryId = requestData["id"];
                        var lineInfo = this.GetCurrentLineInfo();
                        // Refreshing the peer number first keeps the line state current before the
                        // selection is stored.
                        lineInfo = this.UpdatePeerNumber(lineInfo).Item2;
                        if (string.IsNullOrWhiteSpace(entryId))
                        {
                            // A missing or blank id clears the selection.
                            // CreateContactDataUIItemList then marks only a single-entry list as
                            // selected.
                            lineInfo.SelectedItem = null;
                        }
                        else
                        {
                            lineInfo.SelectedItem = entryId;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Tracer.TraceException(e, "Select item request");
                // Failures are shown on the default page written below instead of being raised.
                this.messageType = MessageType.Error;
                this.messageNumber = MessageNumber.GeneralError;
            }

            CreateHtmlResponse(response, this.GetDefaultPage());
        }

        /// <summary>
        /// Handles GET request from the network client
        /// </summary>
        /// <param name="method">The method requested.</param>
        /// <param name="request">Incoming request</param>
        /// <param name="response">Outgoing response</param>
        private void OnGetRequest(string method, HttpListenerRequest request, HttpListenerResponse response)
        {
            // The lookup uses the line currently selected in clmgr at the moment of the request.
            Tracer.TraceInformation("VC > OnGetRequest: '{0}'", method);

            response.AddHeader("Cache-Control", "no-store, no-cache, must-revalidate, post-check=0, pre-check=0");

            // Call events are handled only when the LDAP test passes; otherwise
            // IsLdapConnectionValid writes the error page into the response.
            if (method.Equals("IncomingCall", StringComparison.InvariantCultureIgnoreCase)
                && this.IsLdapConnectionValid(response))
            {
                // The lock serializes call handling with the plugin actions. Because C# locks are
                // reentrant, the nested lock in OnLineDetailsChanged on the same thread does not
                // block.
                lock (this.callEventSyncObject)
                {
                    this.OnIncomingCall(response);
                }
            }
            else if (method.Equals("LineDetailsChanged", StringComparison.InvariantCultureIgnoreCase)
                && this.IsLdapConnectionValid(response))
            {
                lock (this.callEventSyncObject)
                {
                    this.OnLineDetailsChanged(request, response);
                }
            }
            else if (method.Equals("showSettings", StringComparison.InvariantCultureIgnoreCase))
            {
                this.OnShowSettings(response);
                return;
            }
            else if (method.Equals("resetSettings", StringComparison.InvariantCultureIgnoreCase))
            {
                this.OnResetSettings(response);
                return;
            }
            else if (method.Equals("closeSettings", StringComparison.InvariantCultureIgnoreCase))
            {
                this.OnCloseSettings(response);
                return;
            }
            else if (method.StartsWith("files"))
            {
                this.OnFileRequest(request.Url.AbsolutePath, response);
                return;
            }
            else if (method.Equals("versions", StringComparison.InvariantCultureIgnoreCase)
                && this.settings.DebugFlag == true)
            {
                this.OnVersions(response);
                return;
            }
            else
            {
                // Every remaining name, including an empty method, goes to DefaultHandler so that
                // plugins can claim it.
                lock (this.callEventSyncObject)
                {
                    this.DefaultHandler(method, request, response);
                }
            }
        }

        /// <summary>
        /// Checks if LDAP connection is valid. 
        /// In case of non-valid LDAP connection ("LDAP Test" returns a negative result), 
        /// the default error-page is generated and put to the response.
        /// </summary>
        /// <param name="response">Outgoing response.</param>
        /// <returns>Returns true if LDAP connection is valid. Otherwise, false is returned.</returns>
        private bool IsLdapConnectionValid(HttpListenerResponse response)
        {
            // If the test fails, the error message and default page are written here so callers
            // only have to skip their own handling.
            if (this.contactDataRepository.IsLdapConnectionValid())
            {
                return true;
            }

            Tracer.TraceWarning("VC > LDAP connection invalid > Showing error message in Web Extension");

            // These values are consumed by the GetDefaultPage call just below, so they do not
            // carry over to a later page.
            this.messageType = MessageType.Error;
            this.messageNumber = MessageNumber.SearchFailed;

            CreateHtmlResponse(response, GetDefaultPage());

            return false;
        }

        /// <summary>
        /// Actually does what a default handler should do.
        /// </summary>
        /// <param name="method">The method requested.</param>
        /// <param name="request">Incoming request.</param>
        /// <param name="response">Outgoing response.</param>
        /// <param name="isApiRequest">Flag indication if this is an API request.</param>
        private void DefaultHandler(string method, HttpListenerRequest request, HttpListenerResponse response, bool isApiRequest = false)
        {
            // request is read through ?. here because the null check only comes after the tracing.
            Tracer.TraceInformation("VC > DefaultHandler > Method:         '" + method + "'");
            Tracer.TraceInformation("VC > DefaultHandler > HttpMethod:     '" + request?.HttpMethod + "'");
            Tracer.TraceInformation($"VC > DefaultHandler > IsApiRequest:   '{isApiRequest}'");
            Tracer.TraceInformation($"VC > DefaultHandler > HasEntityBody:  '{request?.HasEntityBody}'");
            Tracer.TraceInformation($"VC > DefaultHandler > HasInputStream: '{request?.InputStream != null}'");

            if (request == null)
            {
                Tracer.TraceError("VC > DefaultHandler > HttpListenerRequest object is null > Ignoring method call");
                return;
            }

            PluginMethodResult pluginResult = null;

            // The line lookup and peer refresh run outside the try, so a missing line or clmgr
            // line throws out of this method.
            var lineInfo = this.GetCurrentLineInfo();
            lineInfo = this.UpdatePeerNumber(lineInfo).Item2;

            try
            {
                if (!string.IsNullOrWhiteSpace(method))
                {
                    // The first plugin that lists the method wins, so when two plugins declare the
                    // same name the order of pluginLoader.Plugins decides.
                    var plugins = this.pluginLoader.Plugins.Where(p => p.Methods != null && p.Methods.Contains(method));
                    if (plugins.Any())
                    {
                        var plugin = plugins.First();
                        // Query-string parameters and the raw body text are both passed to the
                        // plugin; the body stays null when the request has none.
                        var methodParams = ParseQueryString(request.Url.Query);

                        string methodBody = null;
                        if (request.HasEntityBody && (request.InputStream != null))
                        {
                            using (var reader = new StreamReader(request.InputStream, request.ContentEncoding))
                            {
                                methodBody = reader.ReadToEnd();
                            }
                        }

                        Tracer.TraceInformation($"VC > DefaultHandler > Calling method '{method}' on plugin '{plugin.GetType()}'");
                        // If no plugin declares the method, pluginResult stays null and the
                        // response is built as for a successful call.
                        pluginResult = plugin.CallMethod(method, methodParams, methodBody);
                    }

                    if (pluginResult != null)
                    {
                        Tracer.TraceInformation("VC > DefaultHandler > CallMethod > Method: '{0}' / Message: '{1}' / ResultCode: {2} / Success: {3}",
                            pluginResult.ActionName, pluginResult.Message, pluginResult.ResultCode, pluginResult.Success);
                    }
                    else
                    {
                        Tracer.TraceInformation("VC > DefaultHandler > Plugin result is null");
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                // A plugin exception is logged and treated like a missing result, so the response
                // below is still written.
                Tracer.TraceException(ex, nameof(DefaultHandler));
            }
            catch (Exception ex)
            {
                Tracer.TraceExceptionAsWarning(ex, nameof(DefaultHandler));
            }

            // OnLineDetailsChanged can pass a null response; in that case only the plugin call and
            // line refresh happen.
            if (response == null)
            {
                Tracer.TraceInformation("VC > DefaultHandler > No response needed");
                return;
            }

            if (isApiRequest)
            {
                Tracer.TraceInformation("VC > DefaultHandler > This is an API request > A JSON response needed");
                // A null result counts as success, so only an explicit Success of false gives
                // false with status 500.
                if (pluginResult != null && !pluginResult.Success)
                {
                    CreateJsonResponse<bool>(response, false, HttpStatusCode.InternalServerError);
                    return;
                }

                CreateJsonResponse<bool>(response, true, HttpStatusCode.OK);
                return;
            }

            // Without a loaded skin nothing is written to the response, leaving the base server to
            // finish it.
            if (!this.isVcSkinLoaded)
            {
                Tracer.TraceInformation("VC > DefaultHandler > Visual Contacts skin not loaded > No response needed");
                return;
            }

            var responseData = new StringBuilder();

            // The page is rebuilt from the line's stored list, search type and selection, so a
            // plugin action re-renders the last search with the plugin result attached.
            var contactItems = this.CreateContactDataUIItemList(lineInfo.ContactList, lineInfo.ResultType, lineInfo.SelectedItem);
            this.CreateContactSelectionList(lineInfo.CurrentSearchText, contactItems, responseData, pluginResult);

            CreateHtmlResponse(response, responseData.ToString());
        }

        /// <summary>
        /// Called when LineDetailsChanged event has been fired.
        /// </summary>
        /// <param name="request">Incoming request.</param>
        /// <param name="response">Outgoing response.</param>
        private void OnLineDetailsChanged(HttpListenerRequest request, HttpListenerResponse response)
        {
            // Called from a GET request with real objects, or from OnClmgrEventLineDetailsChanged
            // with both arguments null.
            Tracer.TraceInformation($"VC > OnLineDetailsChanged");

            // Use known line details.
            try
            {
                var lineInfo = this.GetCurrentLineInfo();
                var isPeerNumberChanged = this.UpdatePeerNumber(lineInfo);

                // The tuple's named field is used here; other callers take the same line object
                // through Item2.
                lineInfo = isPeerNumberChanged.updatedLineInfo;
                lineInfo.Trace(nameof(this.OnLineDetailsChanged));

                Tracer.TraceInformation($"VC > OnLineDetailsChanged > Has PeerNumber changed:           {isPeerNumberChanged.changedPeerNumber}");
                Tracer.TraceInformation($"VC > OnLineDetailsChanged > Is PeerNumber NULL or WhiteSpace: {string.IsNullOrWhiteSpace(lineInfo.PeerNumber)}");
                // A changed, non-blank canonical peer number counts as a new call and triggers a
                // full lookup. For example, a change from an empty number to a real one qualifies,
                // but a change to an empty number does not.
                if (isPeerNumberChanged.changedPeerNumber && !string.IsNullOrWhiteSpace(lineInfo.PeerNumber))
                {
                    Tracer.TraceInformation($"VC > OnLineDetailsChanged > Seems to be a new call > Calling OnIncomingCall");
                    // With a null response, OnIncomingCall only searches and updates the line and
                    // the plugins.
                    this.OnIncomingCall(response);
                }
                else
                {
                    if (request is null)
                    {
                        Tracer.TraceInformation($"VC > OnLineDetailsChanged > HttpListenerRequest object is null > No further action required");
                        return;
                    }

                    Tracer.TraceInformation($"VC > OnLineDetailsChanged > Calling DefaultHandler");

                    lock (this.callEventSyncObject)
                    {
                        // An empty method makes DefaultHandler skip the plugin lookup and just
                        // re-render the line's current list.
                        DefaultHandler(string.Empty, request, response);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including search failures rethrown by OnIncomingCall, stop here, so
                // clmgr event callbacks never see them.
                Tracer.TraceException(ex, "VC > OnLineDetailsChanged > Failed with exception");
            }
        }

        /// <summary>
        /// Handles versions method
        /// </summary>
        /// <param name="response">Outgoing response</param>
        private void OnVersions(HttpListenerResponse response)
        {
            // Only reachable when settings.DebugFlag is on (see OnGetRequest).
            var loadedAssemblies = GetLoadedAssemblies();

            StringBuilder sb = new StringBuilder();
            sb.Append("<html>");
            sb.Append("<head>");
            // The same no-cache head tags that FillGeneralPageContentData places in the XSLT
            // pages.
            sb.Append(TagsAvoidIECaching);
            sb.Append("</head>");
            sb.Append("<body>");

            sb.Append("<table width=\"100%\" border=\"1\">");
            // Columns are file name, version, file path, then assembly name, one row per loaded
            // assembly. Values are appended as they are, without HTML encoding.
            foreach (var assemblyInfo in loadedAssemblies)
            {
                sb.Append("<tr>");

                sb.Append("<td>");
                sb.Append(assemblyInfo.FileName);
                sb.Append("</td>");

                sb.Append("<td>");
                sb.Append(assemblyInfo.Version);
                sb.Append("</td>");

                sb.Append("<td>");
                sb.Append(assemblyInfo.FilePath);
                sb.Append("</td>");

                sb.Append("<td>");
                sb.Append(assemblyInfo.AssemblyName);
                sb.Append("</td>");

                sb.Append("</tr>");
            }
            sb.Append("</table>");

            sb.Append("</body>");
            sb.Append("</html>");

            CreateHtmlResponse(response, sb.ToString());
        }

        /// <summary>
        /// Handles show settings method
        /// </summary>
        /// <param name="response">Outgoing response</param>
        private void OnShowSettings(HttpListenerResponse response)
        {
            Tracer.TraceInformation("VC > OnShowSettings");

            StringBuilder result = new StringBuilder();
            // CreateSettingsPage clears the builder before rendering, so reusing a builder would
            // not mix content.
            this.CreateSettingsPage(result);
            
            CreateHtmlResponse(response, result.ToString());
        }

        /// <summary>
        /// Handles reset settings method
        /// </summary>
        /// <param name="response">Outgoing response</param>
        private void OnResetSettings(HttpListenerResponse response)
        {
            Tracer.TraceInformation("VC > OnResetSettings");

            // The boolean result is not checked; a failed reset shows up as the one-shot
            // SettingsLoadError on the page written below.
            this.ResetSettings();

            Tracer.TraceInformation("VC > OnResetSettings > Settings reset completed -> reloading settings page...");
            CreateHtmlResponse(response, this.GetDefaultPage());
        }

        /// <summary>
        /// Handles close settings method
        /// </summary>
        /// <param name="response">Outgoing response</param>
        private void OnCloseSettings(HttpListenerResponse response)
        {
            Tracer.TraceInformation($"VC > OnCloseSettings");

            // Enable repeated LDAP checks while returning from settings
            (this.contactDataRepository as LDAPContactStore).ReactivateServerConnectionCheck();

            CreateHtmlResponse(response, this.GetDefaultPage());
        }

        /// <summary>
        /// Handles incoming calls.
        /// </summary>
        /// <param name="response">Outgoing response</param>
        private void OnIncomingCall(HttpListenerResponse response)
        {
            Tracer.TraceInformation("VC > OnIncomingCall");

            // The line is taken from the clmgr selection, not from the event, so the lookup
            // follows whichever line is selected now.
            var lineInfo = this.GetCurrentLineInfo();
            lineInfo = this.UpdatePeerNumber(lineInfo).Item2;
            // Plugins are first told the list is null and the search data is reset. If the search
            // below throws, the line is left empty rather than showing the previous caller's
            // contacts.
            this.UpdateLineContactList(lineInfo, null);
            lineInfo.SetCurrentSearchData(string.Empty, SearchResultType.Undefined);

            // Convert number to a canonical form.
            var convertedNumber = this.clmgr.GetCanonicalNumber(lineInfo.PeerNumber);
            Tracer.TraceInformation($"VC > OnIncomingCall > Number Conversion: {lineInfo.PeerNumber} -> {convertedNumber}");

            IList<IContactData> contacts = null;
            try
            {
                // With the default NumberOrText mode, a value that looks like a phone number is
                // tried by number and then by name; a blank number makes SearchContacts return
                // null.
                contacts = this.SearchContacts(convertedNumber);
                Tracer.TraceInformation($"VC > OnIncomingCall > SearchContacts returned {(contacts is null ? "(null)" : contacts.Count.ToString())} entries.");
            }
            catch (Exception ex)
            {
                if (ex is LdapException)
                {
                    Tracer.TraceError("VC > OnIncomingCall > {0}", ex.Message);
                }
                else
                {
                    Tracer.TraceException(ex, nameof(this.OnIncomingCall));
                }

                this.messageType = MessageType.Error;
                this.messageNumber = MessageNumber.SearchFailed;

                // After setting the one-shot SearchFailed message the exception is rethrown, so
                // the calling handler or OnLineDetailsChanged's catch decides what follows.
                throw;
            }

            this.UpdateLineContactList(lineInfo, contacts);
            // Storing the converted number with SearchResultType.Call makes later re-renders give
            // plugins the Call action context.
            lineInfo.SetCurrentSearchData(convertedNumber, SearchResultType.Call);

            if (response == null)
            {
                Tracer.TraceInformation("VC > OnIncomingCall > No response needed");
                return;
            }

            if (!this.isVcSkinLoaded)
            {
                Tracer.TraceInformation("VC > OnIncomingCall > Visual Contacts skin not loaded > No response needed");
                return;
            }

            var responseData = new StringBuilder();

            // A null or empty result shows the unknown-number page with the peer number instead of
            // an empty selection list.
            if (lineInfo.ContactList is null
                || lineInfo.ContactList.Count == 0)
            {
                this.CreateContactNotFoundPage(lineInfo.PeerNumber, responseData);
            }
            else
            {
                // With exactly one match, that contact comes back pre-selected from
                // CreateContactDataUIItemList.
                var items = this.CreateContactDataUIItemList(lineInfo.ContactList, lineInfo.ResultType);
                this.CreateContactSelectionList(lineInfo.CurrentSearchText, items, responseData);
            }

            CreateHtmlResponse(response, responseData.ToString());
        }

        /// <summary>
        /// Updates the <see cref="IContactDataRepository"/> for the specified line and informs all plugins about the changes. 
        /// </summary>
        /// <param name="lineInfo">Line to update.</param>
        /// <param name="contacts">List of <see cref="IContactData"/> belonging to the specified line.</param>
        private void UpdateLineContactList(LineInfo lineInfo, IList<IContactData> contacts)
        {
            // The list is stored on the line before plugins are told, so both always hold the same
            // contacts.
            if (lineInfo is null)
            {
                Tracer.TraceInformation("VC > UpdateLineContactList > Skipped > LineInfo is null");
                return;
            }

            lineInfo.ContactList = contacts;
            this.UpdatePluginsContactList(lineInfo.LineNo, lineInfo.ContactList);
        }

        /// <summary>
        /// Updates the contact list repository for the plugins with the given one.
        /// </summary>
        /// <param name="lineNo">The linenumber the contact list belongs to.</param>
        /// <param name="contactList">Contact list to send to the plugins</param>
        private void UpdatePluginsContactList(int lineNo, IList<IContactData> contactList)
        {
            Tracer.TraceInformation($"VC > UpdatePluginsContactList > LineId: {lineNo}");

            // A missing loader or an empty plugin list is not an error; the line keeps its list
            // and no plugin is called.
            if (this.pluginLoader is null)
            {
                Tracer.TraceWarning("VC > UpdatePluginsContactList > PluginLoader is null");
                return;
            }

            if (this.pluginLoader.Plugins is null
                || this.pluginLoader.Plugins.Count == 0)
            {
                Tracer.TraceInformation("VC > UpdatePluginsContactList > PluginLoader does not contain any plugins");
                return;
            }

            IList<IContactData> pluginContactList = null;
            // A null list is passed on as null, while an empty list stays an empty list, so
            // plugins can tell "cleared" from "searched, nothing found".
            if (contactList != null)
            {
                Tracer.TraceInformation("VC > UpdatePluginsContactList > Creating plugin contact list");

                pluginContactList = new List<IContactData>();
                foreach (var contact in contactList)
                {
                    // Each contact is wrapped in ReadOnlyContactData before it reaches a plugin.
                    pluginContactList.Add(new ReadOnlyContactData(contact));
                }

                Tracer.TraceInformation("VC > UpdatePluginsContactList > Plugin contact list created");
            }
            else
            {
                Tracer.TraceInformation("VC > UpdatePluginsContactList > Plugin contact list is null");
            }

            foreach (var plugin in this.pluginLoader.Plugins)
            {
                try
                {
                    // Each plugin is called independently; one that throws is logged as a warning
                    // and the rest are still notified.
                    plugin.OnContactListChanged(lineNo, pluginContactList);
                }
                catch (Exception ex)
                {
                    Tracer.TraceExceptionAsWarning(ex, nameof(this.UpdatePluginsContactList));
                }
            }
        }

        /// <summary>
        /// Gets the current LineInfo from the dictionary.
        /// </summary>
        /// <returns>Current <see cref="LineInfo"/> object.</returns>
        private LineInfo GetCurrentLineInfo()
        {
            Tracer.TraceInformation($"VC > GetCurrentLineInfo > Selected line: '{this.clmgr.DispSelectedLineNumber}'");

            // lineInfoDict is keyed by clmgr.DispSelectedLineNumber, the same line used by
            // UpdatePeerNumber and shown one-based on pages.
            if (!this.lineInfoDict.TryGetValue(this.clmgr.DispSelectedLineNumber, out var lineInfo))
            {
                // A missing entry throws ContactStoreHttpServerException rather than creating one,
                // so request handlers fail when the selected line is not tracked.
                throw new ContactStoreHttpServerException($"VC > GetCurrentLineInfo > Unable to get line info for line {this.clmgr.DispSelectedLineNumber}");
            }

            if (lineInfo is null)
            {
                throw new ContactStoreHttpServerException("VC > GetCurrentLineInfo > Line info object found in dictonary but it is NULL > 42?");
            }

            Tracer.TraceInformation($"VC > GetCurrentLineInfo > Peer number: '{lineInfo.PeerNumber}'");

            return lineInfo;
        }

        /// <summary>
        /// If not already updated, updates the peer number of <see cref="LineInfo"/> object.
        /// Uses <see cref="ClientLineManagerWrapper"/> to retrieve line information.
        /// </summary>
        /// <param name="lineInfo">Line info object to update.</param>
        /// <returns>Returns inputted <see cref="LineInfo"/> object with updated peer number.</returns>
        private (bool changedPeerNumber, LineInfo updatedLineInfo) UpdatePeerNumber(LineInfo lineInfo)
        {
            if (lineInfo is null)
            {
                throw new ContactStoreHttpServerException("VC > UpdatePeerNumber > lineInfo parameter is null");
            }

            // The line object comes from the selected line number, not from lineInfo.LineNo, so
            // both must refer to the same line for the update to be correct.
            var clmgrLine = this.clmgr.GetLine2(this.clmgr.DispSelectedLineNumber);

            if (clmgrLine is null)
            {
                throw new ContactStoreHttpServerException($"VC > UpdatePeerNumber > Unable to get Client line object for line {this.clmgr.DispSelectedLineNumber}");
            }

            Tracer.TraceInformation($"VC > UpdatePeerNumber > Number: '{lineInfo.PeerNumber}' / Line: {lineInfo.LineNo}");

            try
            {
                // Must be followed by ReleaseLine, which the finally block does on every path,
                // including the early return and any exception.
                clmgrLine.GetDetails(out var details);

                var convertedNumber = this.clmgr.GetCanonicalNumber(details.m_sPeerNumber);
                // The stored number is compared with the canonical form. For example, if the
                // stored number already equals the canonical form of the raw number, nothing
                // changes and false is returned. lineInfo.PeerNumber must not be null here.
                if (lineInfo.PeerNumber.Equals(convertedNumber))
                {
                    Tracer.TraceInformation("VC > UpdatePeerNumber > Number has not changed");
                    return (changedPeerNumber: false, updatedLineInfo: lineInfo);
                }

                Tracer.TraceInformation("VC > UpdatePeerNumber > Updating number: '" + lineInfo.PeerNumber + "' -> '" + convertedNumber + "'");
                // The same object is changed in place and returned, so the tuple's second field is
                // always the argument.
                lineInfo.PeerNumber = convertedNumber;
                return (changedPeerNumber: true, updatedLineInfo: lineInfo);
            }
            finally
            {
                this.clmgr.ReleaseLine(clmgrLine);
            }
        }

        /// <summary>
        /// Searches the contacts by number first and if none found by name via LDAP.
        /// </summary>
        /// <param name="searchText">Text to search for.</param>
        /// <param name="searchType">Searchmode to use while searching.</param>
        /// <exception cref="LdapException">If LDAP error occured.</exception>
        /// <returns>Returns all found contacts.</returns>
        private IList<IContactData> SearchContacts(string searchText, ContactSearchType searchType = ContactSearchType.NumberOrText)
        {
            Tracer.TraceInformation("VC > SearchContacts");

            // Trimming happens before the blank check, so a text of only spaces returns null
            // instead of searching.
            searchText = searchText.Trim();
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return null;
            }

            IList<IContactData> contacts = null;
            // The list is built in the order the searches are tried, and the loop stops at the
            // first search that returns at least one contact.
            var searchTypes = new List<ContactSearchType>();
            if (searchType == ContactSearchType.NumberOrText)
            {
                // Example: a value that IsTelNumber accepts gives [Number, Text], so a number
                // without a directory match is also tried as a name.
                if (ToolBox.IsTelNumber(searchText))
                {
                    Tracer.TraceInformation("VC > SearchContacts > '" + searchText + "' seems to be a phone number");
                    searchTypes.Add(ContactSearchType.Number);
                    searchTypes.Add(ContactSearchType.Text);
                }
                else
                {
                    Tracer.TraceInformation("VC > SearchContacts > '" + searchText + "' is NOT a phone number");
                    searchTypes.Add(ContactSearchType.Text);
                }
            }
            else
            {
                if (searchType == ContactSearchType.Number)
                {
                    searchTypes.Add(ContactSearchType.Number);
                }
                else
                {
                    searchTypes.Add(ContactSearchType.Text);
                }
            }

            // If every search is empty, the result of the last one is returned; that may be an
            // empty list or null, depending on the repository.
            foreach (var type in searchTypes)
            {
                if (type == ContactSearchType.Number)
                {
                    contacts = this.contactDataRepository.GetContactsByNumber(searchText);
                    if (contacts != null && contacts.Count > 0)
                    {
                        break;
                    }
                }
                else
                {
                    contacts = this.contactDataRepository.GetContactsByName(searchText);
                    if (contacts != null && contacts.Count > 0)
                    {
                        break;
                    }
                }
            }

            return contacts;
        }

        /// <summary>
        /// Handles search url
        /// </summary>
        /// <param name="request">Incoming request</param>
        /// <param name="response">Outgoing response</param>
        private void OnSearch(HttpListenerRequest request, HttpListenerResponse response)
        {
            Tracer.TraceInformation("VC > OnSearch");

            // This exception is raised before the try and leaves the method, unlike search
            // failures, which become a message.
            if (!request.HasEntityBody)
            {
                throw new ContactStoreHttpServerException("No data in request (POST).");
            }

            // Tracks whether the selection list was written, so the default page below is written
            // only when it was not.
            var responseSent = false;
            try
            {
                using (StreamReader reader = new StreamReader(request.InputStream, request.ContentEncoding))
                {
                    var requestData = ParseQueryString(reader.ReadToEnd(), decodeText: false);
                    if (requestData.Count > 0)
                    {
                        var searchText = requestData["searchText"];
                        if (!string.IsNullOrWhiteSpace(searchText))
                        {
                            var escapedSearchText = searchText;
                            // The form value is parsed with decodeText false and then unescaped
                            // here; the escaped form appears in the trace next to the unescaped
                            // one.
                            searchText = ToolBox.UnescapePostDataString(searchText);
                            Tracer.TraceInformation("VC > OnSearch > Searching for '" + escapedSearchText + "' (Unescaped: '" + searchText + "')");

                            var lineInfo = this.GetCurrentLineInfo();
                            lineInfo = this.UpdatePeerNumber(lineInfo).Item2;
                            // Clearing first means plugins briefly see a null list, and a failing
                            // search leaves the line empty rather than showing the old results.
                            this.UpdateLineContactList(lineInfo, null);
                            lineInfo.SetCurrentSearchData(string.Empty, SearchResultType.Undefined);

                            var contacts = this.SearchContacts(searchText);
                            Tracer.TraceInformation("VC > OnSearch > Matches: {0}", contacts == null ? "(null)" : contacts.Count.ToString());

                            // While the line is in a call, a manual search is stored as
                            // StatusChange, so plugins offer call actions for its results.
                            var searchResultType = this.IsInCallSituation(lineInfo) ? SearchResultType.StatusChange : SearchResultType.Manual;

                            this.UpdateLineContactList(lineInfo, contacts);
                            lineInfo.SetCurrentSearchData(searchText, searchResultType);

                            StringBuilder results = new StringBuilder();
                            // The selection is not passed, so only a single-result list gets a
                            // pre-selected entry.
                            var items = this.CreateContactDataUIItemList(contacts, lineInfo.ResultType);
                            this.CreateContactSelectionList(lineInfo.CurrentSearchText, items, results);

                            CreateHtmlResponse(response, results.ToString());
                            responseSent = true;
                        }
                        else
                        {
                            // A blank search clears the line, stores Manual with no text, and lets
                            // the default page be written below.
                            var lineInfo = this.GetCurrentLineInfo();
                            lineInfo = this.UpdatePeerNumber(lineInfo).Item2;
                            lineInfo.SetCurrentSearchData(null, SearchResultType.Manual);
                            this.UpdateLineContactList(lineInfo, null);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                if (e is LdapException)
                {
                    Tracer.TraceError("VC > OnSearch > {0}", e.Message);
                }
                else
                {
                    Tracer.TraceException(e, "OnSearch");
                }

                // Any failure, including GetCurrentLineInfo throwing, ends with the one-shot
                // SearchFailed message on the default page.
                this.messageType = MessageType.Error;
                this.messageNumber = MessageNumber.SearchFailed;
            }

            if (!responseSent)
            {
                CreateHtmlResponse(response, this.GetDefaultPage());
            }
        }
        
        /// <summary>
        /// Handles API-search url
        /// </summary>
        /// <param name="response">Outgoing response</param>
        /// <param name="searchText">SearchText</param>
        private void OnApiSearch(HttpListenerResponse response, string searchText)
        {
            // Follows the same steps as OnSearch, but the text arrives already decoded from JSON,
            // so no unescape step is applied.
            Tracer.TraceInformation("VC > OnApiSearch > SearchText: '" + searchText + "'");

            try
            {
                var lineInfo = this.GetCurrentLineInfo();

                // A blank text clears the line and answers with an empty JSON array and status 200
                // rather than an error.
                if (string.IsNullOrWhiteSpace(searchText))
                {
                    lineInfo = this.UpdatePeerNumber(lineInfo).Item2;
                    lineInfo.SetCurrentSearchData(null, SearchResultType.Manual);
                    this.UpdateLineContactList(lineInfo, null);

                    CreateJsonResponse<List<ContactData>>(response, new List<ContactData>(), HttpStatusCode.OK);
                    return;
                }

                lineInfo = this.UpdatePeerNumber(lineInfo).Item2;
                this.UpdateLineContactList(lineInfo, null);
                lineInfo.SetCurrentSearchData(string.Empty, SearchResultType.Undefined);

                var contacts = this.SearchContacts(searchText);
                Tracer.TraceInformation("VC > OnApiSearch > Matches: {0}", contacts == null ? "0" : contacts.Count.ToString());

                // Like OnSearch, a search made during a call is stored as StatusChange.
                var searchResultType = this.IsInCallSituation(lineInfo) ? SearchResultType.StatusChange : SearchResultType.Manual;

                this.UpdateLineContactList(lineInfo, contacts);
                lineInfo.SetCurrentSearchData(searchText, searchResultType);

                // The contacts are serialized as the repository returned them, so a null result
                // from SearchContacts yields a JSON null rather than an empty array.
                CreateJsonResponse<IList<IContactData>>(response, contacts, HttpStatusCode.OK);
            }
            catch (Exception e)
            {
                Tracer.TraceException(e, "VC > OnApiSearch > Search failed with exception: " + e.Message);
                // Any exception gives an empty array with status 500; no one-shot message is set
                // on this path.
                CreateJsonResponse<List<ContactData>>(response, new List<ContactData>(), HttpStatusCode.InternalServerError);
            }
        }

        /// <summary>
        /// Determines if a given line is in call or in in a call setup phase.
        /// </summary>
        /// <param name="lineInfo">Line info object containing the line ID to check.</param>
        /// <returns>True if in a call situation, False otherwise.</returns>
        private bool IsInCallSituation(LineInfo lineInfo)
        {
            Tracer.TraceInformation("VC > IsInCallSituation");
            var rc = false;

            try
            {
                // This uses lineInfo.LineNo, while UpdatePeerNumber and GetCurrentLineInfo use
                // clmgr's selected line.
                var line = this.clmgr.GetLine2(lineInfo.LineNo);
                if (line != null)
                {
                    try
                    {
                        line.GetDetails(out var clmgrLineDetails);
                        // A line with no peer number is never in a call, whatever its state. The
                        // return still passes through the finally below, so the line is released.
                        if (string.IsNullOrWhiteSpace(clmgrLineDetails.m_sPeerNumber) || clmgrLineDetails.m_sPeerNumber.Trim().Equals(string.Empty))
                        {
                            return false;
                        }
                        line.GetState(out var state);
                        switch (state)
                        {
                            // Any of these states, from ringing or dialing through holding,
                            // conference and transfer, counts as a call; every other state,
                            // including idle, returns false.
                            case CLMgrLineStates.lsRinging:
                            case CLMgrLineStates.lsDialing:
                            case CLMgrLineStates.lsAlerting:
                            case CLMgrLineStates.lsKnocking:
                            case CLMgrLineStates.lsActive:
                            case CLMgrLineStates.lsOnHold:
                            case CLMgrLineStates.lsConferenceActive:
                            case CLMgrLineStates.lsConferenceOnHold:
                            case CLMgrLineStates.lsTransferring:
                            case CLMgrLineStates.lsDirectCall:
                                rc = true;
                                break;
                            default:
                                rc = false;
                                break;
                        }
                    }
                    finally
                    {
                        // Releasing in finally pairs with GetLine2 even when GetDetails or
                        // GetState throws.
                        this.clmgr.ReleaseLine(line);
                    }
                }
            }
            catch (Exception e)
            {
                // A clmgr failure is logged and treated as not in a call, so searches then fall
                // back to SearchResultType.Manual.
                Tracer.TraceException(e, "IsInCallSituation");
            }

            Tracer.TraceInformation($"VC > IsInCallSituation > Line: {lineInfo.LineNo} / Result: {rc}");
            return rc;
        }

        /// <summary>
        /// Creates the Contact Selection List page.
        /// </summary>
        /// <param name="searchText">The text that was searched for.</param>
        /// <param name="contactItems">ContactData object to show.</param>
        /// <param name="response">StringBuilder to save response to.</param>
        /// <param name="pluginResult">The plugin result for which the page should be shown.</param>
        private void CreateContactSelectionList(string searchText, List<ContactDataUIItem> contactItems, StringBuilder response, PluginMethodResult pluginResult = null)
        {
            Tracer.TraceInformation("VC > Entry CreateContactSelectionList");

            // The caller's builder is cleared, because CreatePageByXSL appends and a builder may
            // hold earlier content.
            response.Clear();

            SelectionListContentData content = new SelectionListContentData();
            this.FillGeneralPageContentData(content, pluginResult);
            content.ContactList = contactItems;
            content.SearchText = searchText;

            StringBuilder sbContactList = new StringBuilder();
            // The shared serializer knows the toggle-button and icon action subtypes, so contact
            // actions of those types can be written into the XML.
            XmlSerializer serializer = SelectionListSerializer.Value;
            using (StringWriter writer = new StringWriter(sbContactList))
            {
                // No BOM, no indentation and no XML declaration keep the string plain markup that
                // can be read back directly by CreatePageByXSL.
                var settings = new XmlWriterSettings
                {
                    Encoding = new UTF8Encoding(false),
                    Indent = false,
                    OmitXmlDeclaration = true
                };

                using (XmlWriter writerXml = XmlWriter.Create(writer, settings))
                {
                    serializer.Serialize(writerXml, content);
                }
            }

            // SelectionList.xslt turns the general page data plus ContactList and SearchText into
            // the HTML returned to the client.
            this.CreatePageByXSL("SelectionList.xslt", sbContactList.ToString(), response);

            Tracer.TraceInformation("VC > Exit CreateContactSelectionList");
        }

        /// <summary>
        /// Creates the <see cref="ContactDataUIItem"/> list from <see cref="IContactData"/>.
        /// </summary>
        /// <param name="contactList">ContactData objects to show.</param>
        /// <param name="listSearchResultType">Als struct of the given contact list.</param>
        /// <param name="selectedEntry">Name of the currently selected entry.</param>
        /// <returns>A list of ContactDataUIItem objects.</returns>
        private List<ContactDataUIItem> CreateContactDataUIItemList(IList<IContactData> contactList, SearchResultType listSearchResultType, string selectedEntry = null)
        {
            Tracer.TraceInformation("VC > CreateContactDataUIItemList");
            // A null list gives an empty list, which the stylesheet renders as a page with no
            // entries.
            var contactItems = new List<ContactDataUIItem>();
            if (contactList == null)
            {
                return contactItems;
            }

            foreach (var member in contactList)
            {
                // Every contact is wrapped for plugins as ReadOnlyContactData, built from its
                // ContactData cast.
                var contactData = member as ContactData;
                var actions = new List<ContactDataAction>();

                foreach (var plugin in this.pluginLoader.Plugins)
                {
                    try
                    {
                        // The same context is used for every plugin and contact: Manual gives
                        // ManualSearch, Call and StatusChange give Call, anything else gives Any.
                        var actionContext = GetActionContextBySearchResultType(listSearchResultType);
                        var pluginActions = plugin.GetContactDataItemActions(new ReadOnlyContactData(contactData), actionContext);
                        actions.AddRange(pluginActions);
                    }
                    catch (Exception ex)
                    {
                        // A plugin that throws contributes no actions for this contact; the others
                        // still add theirs.
                        Tracer.TraceException(ex, $"{nameof(this.CreateContactDataUIItemList)} (Plugin Name: {plugin.Name})");
                    }
                }

                var item = new ContactDataUIItem(contactData, actions);
                // Selection matches the stored ID against EntryID with an exact, case-sensitive
                // comparison.
                if (!string.IsNullOrWhiteSpace(selectedEntry) && selectedEntry.Equals(contactData.EntryID))
                {
                    item.Selected = true;
                }

                // A list of exactly one contact always has it selected, whatever selectedEntry
                // holds.
                if (contactList.Count == 1)
                {
                    item.Selected = true;
                }

                contactItems.Add(item);
            }
            return contactItems;
        }

        /// <summary>
        /// Handles creation of the page using stylesheet
        /// </summary>
        /// <param name="xsltFileName">File name of the XSL Transformations file to use</param>
        /// <param name="xmlData">Xml data string to transform</param>
        /// <param name="result">Result string</param>
        private void CreatePageByXSL(string xsltFileName, string xmlData, StringBuilder result)
        {
            Tracer.TraceInformation("VC > CreatePageByXSL");
            // Every page uses a stylesheet from the xslt folder below the content folder;
            // IsAllowed keeps those files from being fetched directly.
            string xsltPathConstructed = Path.Combine(this.xsltPath, xsltFileName);

            // The stylesheet is loaded again on every page, so edits to an .xslt file take effect
            // on the next request without a restart.
            using (FileStream xsltFile = File.OpenRead(xsltPathConstructed))
            {
                // The StringWriter writes into the caller's builder, so output is appended to
                // whatever the builder already contains.
                using (StringWriter rawWriter = new StringWriter(result))
                {
                    using (XmlReader reader = new XmlTextReader(new StringReader(xmlData)))
                    {
                        var xpathDoc = new XPathDocument(reader);
                        var xsl = new XslCompiledTransform();
                        var resolver = new XmlUrlResolver();
                        resolver.Credentials = CredentialCache.DefaultCredentials;
                        Uri uri = new Uri(xsltPathConstructed, UriKind.RelativeOrAbsolute);
                        // The stylesheet is loaded with XsltSettings.TrustedXslt, which turns on
                        // the document() function and embedded scripts, and with a resolver that
                        // carries the process's default credentials.
                        xsl.Load(uri.ToString(), XsltSettings.TrustedXslt, resolver);
                        using (XmlWriter writer = XmlWriter.Create(rawWriter, xsl.OutputSettings))
                        {
                            // The writer uses the stylesheet's own output settings, so the .xslt
                            // file decides the output method and encoding of the page.
                            xsl.Transform(xpathDoc, null, writer);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the data necessary for the <see cref="GeneralPageContentData"/> object.
        /// </summary>
        /// <param name="data">Content that should be filled.</param>
        /// <param name="pluginResult">Defines the plugin result if the method was called by a plugin.</param>
        private void FillGeneralPageContentData(GeneralPageContentData data, PluginMethodResult pluginResult = null)
        {
            data.HeadTags = TagsAvoidIECaching;
            data.LineNumber = this.clmgr.DispSelectedLineNumber + 1;
            data.ServerPort = this.Port;
            data.ApplicationName = this.ApplicationName;
            data.LDAPHost = this.settings.ConnectionInfo.Host;
            data.LDAPPort = this.settings.ConnectionInfo.Port;
            data.InstanceID = this.instanceID;
            // Reading the property rather than the field reloads the version if it is blank.
            data.SkinVersion = this.SkinVersion;

            if (pluginResult != null)
            {
                Tracer.TraceInformation($"VC > FillGeneralPageContentData > PluginResult > Success:    '{pluginResult.Success}'");
                Tracer.TraceInformation("VC > FillGeneralPageContentData > PluginResult > ActionName: '" + pluginResult.ActionName + "'");
                Tracer.TraceInformation($"VC > FillGeneralPageContentData > PluginResult > ResultCode: '{pluginResult.ResultCode}'");

                // A plugin result always takes the place of the one-shot message, which stays
                // pending for the next page without a plugin result.
                data.ActionResult = pluginResult;

                // Only this exact combination (a failed result, the action name compared without
                // case, and ResultCode 4) gives the informational call-data message; every other
                // failure gives the generic warning.
                if (!pluginResult.Success
                    && pluginResult.ActionName.Equals("DatevClick", StringComparison.InvariantCultureIgnoreCase)
                    && pluginResult.ResultCode == 4)
                {
                    data.MessageType = MessageType.Info;
                    data.MessageNumber = MessageNumber.DatevCallDataTransferWarning;
                }
                else if (!pluginResult.Success)
                {
                    data.MessageType = MessageType.Warning;
                    data.MessageNumber = MessageNumber.PluginActionResultFailure;
                }
            }
            else
            {
                // The message fields serve as a one-shot channel: error paths set them, and the
                // next page built without a plugin result shows and resets them.
                if (this.messageNumber != MessageNumber.None)
                {
                    Tracer.TraceInformation($"VC > FillGeneralPageContentData > PluginResult is NULL (MessageNumber != none)");
                    try
                    {
                        data.MessageNumber = this.messageNumber;
                        data.MessageType = this.messageType;
                    }
                    finally
                    {
                        // The reset runs in finally, so the message is shown at most once even if
                        // copying it throws.
                        this.messageNumber = MessageNumber.None;
                        this.messageType = MessageType.Info;
                    }
                }
                else
                {
                    Tracer.TraceInformation($"VC > FillGeneralPageContentData > PluginResult is NULL");
                }
            }

            Tracer.TraceInformation($"VC > FillGeneralPageContentData > MessageType:   '{data.MessageType}'");
            Tracer.TraceInformation($"VC > FillGeneralPageContentData > MessageNumber: '{data.MessageNumber}'");
        }

        /// <summary>
        /// Creates the page htmlcontent that is responded if a search did not lead to any result.
        /// </summary>
        /// <param name="no">The number that was searched for.</param>
        /// <param name="response">StringBuilder to save response to.</param>
        private void CreateContactNotFoundPage(string no, StringBuilder response)
        {
            // UnknownNumber.xslt receives the general page data with the peer number in SearchText
            // and no contact list.
            response.Clear();
            SelectionListContentData content = new SelectionListContentData();
            this.FillGeneralPageContentData(content);
            content.SearchText = no;
            var serializedXmlData = ToolBox.SerializeObjectToXmlString(content);
            this.CreatePageByXSL("UnknownNumber.xslt", serializedXmlData, response);
        }

        /// <summary>
        /// Creates the settings page
        /// </summary>
        /// <param name="response">StringBuilder to save response to</param>
        private void CreateSettingsPage(StringBuilder response)
        {
            response.Clear();

            SettingsPageContentData content = new SettingsPageContentData();
            this.FillGeneralPageContentData(content);
            // A port of 0 or less is left out, so host "dir" with port 0 shows "dir" while port
            // 636 shows "dir:636". OnSaveOptions later splits this same text on ':'.
            var portString = this.settings.ConnectionInfo.Port <= 0 ? string.Empty : $":{this.settings.ConnectionInfo.Port}"; 
            content.LDAPServerAndPort = $"{this.settings.ConnectionInfo.Host}{portString}";
            content.LDAPUsername = this.settings.ConnectionInfo.Username;
            // The stored password goes into the page data, so the settings form starts out
            // pre-filled with it.
            content.LDAPPassword = this.settings.ConnectionInfo.Password;
            content.LDAPBaseDN = this.settings.ConnectionInfo.BaseDN;
            content.AuthenticationTypes = this.settings.ConnectionInfo.Authentication;
            content.LoginEnabled = this.settings.UILoginEnabled;
            content.LDAPEnabled = this.settings.UILDAPEnabled;
            content.CloudConnectorActive = this.settings.ConfigIsCloudConnectorActive;
            content.LDAPEnabledWhenCloudActive = this.settings.UILDAPEnabledWhenCloudActive;

            var serializedXmlData = ToolBox.SerializeObjectToXmlString(content);
            this.CreatePageByXSL("Settings.xslt", serializedXmlData, response);
        }

        /// <summary>
        /// Handles save settings url
        /// </summary>
        /// <param name="request">Incoming request</param>
        /// <param name="response">Outgoing response</param>
        private void OnSaveOptions(HttpListenerRequest request, HttpListenerResponse response)
        {
            // The posted fields are the settings form's values; the result is always the default
            // page, with any error carried by the one-shot message.
            Tracer.TraceInformation("VC > OnSaveOptions");

            if (!request.HasEntityBody)
            {
                throw new ContactStoreHttpServerException("No data in request (POST).");
            }

            using (StreamReader reader = new StreamReader(request.InputStream, request.ContentEncoding))
            {
                var requestData = ParseQueryString(reader.ReadToEnd(), decodeText: false);
                if (requestData.Count > 0)
                {
                    var ldapConnectionString = requestData["ldapConnection"];
                    var ldapUsername = requestData["ldapUsername"];
                    var ldapPassword = requestData["ldapPW"];
                    var ldapBaseDN = requestData["ldapBaseDN"];
                    var ldapEnabled = requestData["LDAPEnabled"];
                    var loginEnabled = requestData["LoginEnabled"];

                    string ldapHost = null;
                    string ldapPort = null;

                    Tracer.TraceInformation("VC > OnSaveOptions - ldapConnection: {0}", ldapConnectionString);

                    // An empty field is replaced by the settings' default host placeholder;
                    // anything else is URL-unescaped before splitting.
                    if (ldapConnectionString == string.Empty)
                    {
                        ldapConnectionString = this.settings.GetSetupHostDefaultPlaceholder;
                    }
                    else
                    {
                        ldapConnectionString = System.Uri.UnescapeDataString(ldapConnectionString);
                    }

                    // Splitting on ':' with empty parts removed: "host:389" gives host "host" and
                    // port "389", "host" gives an empty port, and ":389" makes "389" the host.
                    var ldapConnectionStringInfo = ldapConnectionString.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
                    if (ldapConnectionStringInfo != null && ldapConnectionStringInfo.Length > 0)
                    {
                        ldapHost = ldapConnectionStringInfo[0];

                        if (ldapConnectionStringInfo.Length > 1)
                        {
                            ldapPort = ldapConnectionStringInfo[1];
                        }
                        else
                        {
                            ldapPort = string.Empty;
                        }
                    }

                    Tracer.TraceInformation("VC > OnSaveOptions - ldapHost: {0}", ldapHost);
                    Tracer.TraceInformation("VC > OnSaveOptions - ldapPort: {0}", ldapPort);

                    // Both stay null only when the string held nothing but colons; then nothing is
                    // saved and a warning is logged.
                    if (ldapHost != null && ldapPort != null)
                    {
                        ldapHost = ldapHost.Trim();
                        ldapPort = ldapPort.Trim();

                        // A host that is blank after trimming means nothing is saved, and no
                        // message is set either.
                        if (!string.IsNullOrWhiteSpace(ldapHost))
                        {
                            // A port that does not parse as an unsigned 16-bit number, such as an
                            // empty one or 70000, is saved as 0, which CreateSettingsPage then
                            // hides.
                            if (!ushort.TryParse(ldapPort, out var newLdapPort))
                            {
                                newLdapPort = 0;
                            }

                            // Only fields that were present are unescaped; missing ones become
                            // empty strings when assigned below.
                            if (ldapUsername != null)
                            {
                                ldapUsername = ToolBox.UnescapePostDataString(ldapUsername);
                            }

                            if (ldapPassword != null)
                            {
                                ldapPassword = ToolBox.UnescapePostDataString(ldapPassword);
                            }

                            if (ldapBaseDN != null)
                            {
                                ldapBaseDN = ToolBox.UnescapePostDataString(ldapBaseDN);
                            }

                            try
                            {
                                // The in-memory settings are changed before saving, so they keep
                                // the new values even if SaveSettings throws.
                                this.settings.ConnectionInfo.Host = ldapHost;
                                this.settings.ConnectionInfo.Port = newLdapPort;
                                this.settings.ConnectionInfo.Username = ldapUsername ?? string.Empty;
                                this.settings.ConnectionInfo.Password = ldapPassword ?? string.Empty;
                                this.settings.ConnectionInfo.BaseDN = ldapBaseDN ?? string.Empty;
                                // A checkbox counts as on only when its value is "on" in any case;
                                // a missing field, which is what an unchecked box sends, turns the
                                // option off.
                                this.settings.UILDAPEnabled = ldapEnabled == null ? false : ldapEnabled.Equals("on", StringComparison.InvariantCultureIgnoreCase);
                                this.settings.UILoginEnabled = loginEnabled == null ? false : loginEnabled.Equals("on", StringComparison.InvariantCultureIgnoreCase);
                                
                                // SaveSettings persists, re-reads and rebuilds the LDAP store for
                                // the plugins; a persist failure turns into SettingsSaveError.
                                this.SaveSettings();
                            }
                            catch (Exception e)
                            {
                                Tracer.TraceException(e, "OnSaveOptions");
                                this.messageType = MessageType.Error;
                                this.messageNumber = MessageNumber.SettingsSaveError;
                            }
                        }
                    }
                    else
                    {
                        Tracer.TraceWarning("VC > OnSaveOptions > Data was null");
                    }
                }
            }

            CreateHtmlResponse(response, this.GetDefaultPage());
        }

        /// <summary>
        /// Event for exceptions within request handling.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">Arguments of the event.</param>
        private void ContactStoreHttpServer_OnRequestException(object sender, ExceptionEventArgs e)
        {
            try
            {
                Tracer.TraceWarning("VC > ContactStoreHttpServer_OnRequestException > Exception: '" + e.Exception.Message + "'");
                // With settings.DebugFlag on, the client gets the exception message, type and
                // stack trace through ExceptionReport.xslt; otherwise it gets the ordinary default
                // page.
                if (this.settings.DebugFlag)
                {
                    var content = new ExceptionReportPageContent();
                    // FillGeneralPageContentData runs here too, so a pending one-shot message
                    // appears on the exception page and is then used up.
                    this.FillGeneralPageContentData(content);
                    FillExceptionReportData(e.Exception, content);
                    var serializedXmlData = ToolBox.SerializeObjectToXmlString(content);
                    StringBuilder result = new StringBuilder();
                    this.CreatePageByXSL("ExceptionReport.xslt", serializedXmlData, result);
                    CreateHtmlResponse(e.Response, result.ToString());
                }
                else
                {
                    CreateHtmlResponse(e.Response, this.GetDefaultPage());
                }
            }
            catch (Exception ex)
            {
                // A failure while building the error page is logged and not rethrown, so this
                // handler never raises a second exception.
                Tracer.TraceWarning("VC > ContactStoreHttpServer_OnRequestException > Exception {0} within event handler - ignored", ex.Message);
            }
        }

        /// <summary>
        /// ClmgrWrapper - OnUserDataChanged
        /// </summary>
        /// <param name="sender">Event sender, not used.</param>
        /// <param name="param">Event data.</param>
        private void OnClmgrEventUserDataChanged(object sender, int param)
        {
            Tracer.TraceInformation($"VC > OnClmgrEventUserDataChanged > {param}");

            // param is read as ClmgrUserDataChangeContext flags; several changes can arrive
            // together in one event.
            var context = (ClmgrUserDataChangeContext)param;

            // Language change is no reason to trigger our detection - only Skin change
            if (!context.HasFlag(ClmgrUserDataChangeContext.SkinChanged))
            {
                // Changes without the SkinChanged flag, such as a language change, leave
                // isVcSkinLoaded as it is.
                return;
            }

            var newSkinName = this.clmgr.GetCurrentSkinName();

            // Re-selecting the current skin changes nothing; only a different name resets the
            // flag.
            if (newSkinName.Equals(this.currentSkinName))
            {
                return;
            }

            this.currentSkinName = newSkinName;
            // Clearing the flag means the next request other than the three excluded methods sets
            // it again (see OnRequest). Until then, line events are handled directly in
            // OnClmgrEventLineDetailsChanged.
            this.isVcSkinLoaded = false;

            Tracer.TraceInformation("VC > OnClmgrEventUserDataChanged > Skin change detected > New SkinName: '" + this.currentSkinName + "'");
            Tracer.TraceInformation("VC > OnClmgrEventUserDataChanged > IsVcSkinLoaded: false");
        }

        /// <summary>
        /// ClmgrWrapper - OnLineDetailsChanged
        /// </summary>
        /// <param name="sender">Event sender, not used.</param>
        /// <param name="e">Event data.</param>
        private void OnClmgrEventLineDetailsChanged(object sender, ClmgrLineEventArgs e)
        {
            // While pages are being requested, line changes are handled through the
            // LineDetailsChanged GET request, so the event is ignored to avoid doing the work
            // twice.
            if (this.isVcSkinLoaded)
            {
                Tracer.TraceInformation($"VC > OnClmgrEventLineDetailsChanged > Visual Contacts skin loaded > Ignoring event > LineId: {e.LineId}");
                return;
            }

            Tracer.TraceInformation($"VC > OnClmgrEventLineDetailsChanged > LineId: {e.LineId}");
            // Null request and response make OnLineDetailsChanged update the peer number and
            // contacts and notify plugins without writing HTML. This path takes no lock before
            // OnIncomingCall.
            this.OnLineDetailsChanged(null, null);
        }
    }

    //-------------------------------------
}
