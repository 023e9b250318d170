/*
 * Holds the settings of one connection to a configuration server and derives from them the WCF
 * address, binding, timeouts and credentials that each facade and enumerator needs. Facades and
 * enumerators are created anew on each call and given this instance. Shared helpers such as the
 * request queue, the flow-control client, the result cache and the callback facade are created on
 * first use under a lock on the instance. Caches registered before the callback facade exists are
 * stored and handed over when it is created, and caches registered afterwards are pushed to it
 * directly. Free ends the subscriptions and drops the callback facade, so a later Subscribe
 * creates a new one. Dispose runs Free once and then disposes the result cache.
 */
using System;
using System.Collections.Concurrent;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Text;
using TorroTia.Security;
using TorroTia.Tracing;
using TorveRia.Proxies.AccessProfiles;
using TorveRia.Proxies.Admin;
using TorveRia.Proxies.ChangeManagement;
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.Proxies.CloudAdmin;
using TorveRia.Proxies.Dcf;
using TorveRia.Proxies.Dls;
using TorveRia.Proxies.EditablePhonebook;
using TorveRia.Proxies.FaxAdmin;
using TorveRia.Proxies.FaxClient;
using TorveRia.Proxies.FaxJobs;
using TorveRia.Proxies.FaxPrinterGateway;
using TorveRia.Proxies.FaxServer;
using TorveRia.Proxies.FaxServerConfig;
using TorveRia.Proxies.FeatureProfiles;
using TorveRia.Proxies.Files;
using TorveRia.Proxies.Firmware;
using TorveRia.Proxies.GlobalConfig;
using TorveRia.Proxies.Groups;
using TorveRia.Proxies.InternalNumbers;
using TorveRia.Proxies.IppbxServer;
using TorveRia.Proxies.Locations;
using TorveRia.Proxies.PhoneClient;
using TorveRia.Proxies.PortBundle;
using TorveRia.Proxies.PortManager;
using TorveRia.Proxies.PSK;
using TorveRia.Proxies.PublicNumbers;
using TorveRia.Proxies.Reporting;
using TorveRia.Proxies.Security;
using TorveRia.Proxies.UserPhoneBook;
using TorveRia.Proxies.Users;
using TorveRia.WCF;

namespace TorveRia
{
    /// <summary>
    /// One connection to a configuration server: its address, protocol and credentials, the
    /// factories of the facades and enumerators that talk to it, the change subscriptions and the
    /// client-side caches.
    /// </summary>
    public partial class LibManager : IIpPbxUserCredentials, IDisposable
    {
        /// <summary>
        /// The trace source for the warning that Free writes when unsubscribing fails.
        /// </summary>
        private static readonly STraceInfo ClassTrace = new STraceInfo(TraceModules.CLIENTLIB, typeof(LibManager));

        /// <summary>The smallest request timeout a facade uses, also its fallback when the server cannot tell.</summary>
        public static TimeSpan MinRequestTimeout = TimeSpan.FromSeconds(30);

        public static TimeSpan DefaultCallbackRequestTimeout = TimeSpan.FromMinutes(1);

        /// <summary>
        /// Both chunk sizes are 65536 bytes. They are static fields, so a change applies to every
        /// instance.
        /// </summary>
        public static int UploadChunkSizeInByte = 64 * 1024;

        public static int DownloadChunkSizeInByte = 64 * 1024;

        /// <summary>Application name, used for the token cache of the federated login.</summary>
        public static string AppName = "TorveRia";

        /// <summary>
        /// Returns the application's default settings object, which every instance shares. It
        /// supplies WcfHttpPort, WcfTcpPort and PSKPort.
        /// </summary>
        public static Properties.Settings Settings
        {
            get { return Properties.Settings.Default; }
        }

        /// <summary>
        /// Created by the first Subscribe or SubscribeForServerControl and set back to null by
        /// Free. UnSubscribe and the Register methods read it without taking the lock.
        /// </summary>
        private CallbackFacade m_CallbackFacade;
        private FlowControlClient m_FlowControlClient;
        private AsyncRequestQueue m_AsyncRequestQueue;
        private CallDetailRecordWriter m_CallDetailRecordWriter;
        private AvatarBitmapCollection m_AvatarBitmapCollection;
        private ClientPhonebookManager m_ClientPhonebookManager;
        private NumberStateClientManager m_NumberStatusManager;
        private TorveRia.ResultCache.ResultCache m_ResultCache;
        private readonly CallJournalClients m_CallJournalClients = new CallJournalClients();
        /// <summary>
        /// Keyed by name. Adding a second action with the same name replaces the first.
        /// </summary>
        private readonly ConcurrentDictionary<string, WCFReleaseAction> m_ReleaseActions = new ConcurrentDictionary<string, WCFReleaseAction>();
        /// <summary>
        /// These three are kept here so that a callback facade created later still receives them in
        /// GetCallbackFacade.
        /// </summary>
        private IDataCache m_RegisteredCache;
        private IDataCache m_RegisteredServiceSettings;
        private DataCacheUserClientData m_RegisteredUserDataClientCache;
        /// <summary>
        /// Makes a second Dispose call do nothing.
        /// </summary>
        private bool m_Disposed;

        /// <summary>
        /// The defaults are HTTP with no authentication, a request timeout of 120000 ms (two
        /// minutes), and pooling on.
        /// </summary>
        public LibManager()
        {
            AuthenticationMode = SProxyObject.AuthenticationMode.NoAuthentification;
            BaseProtocol = SProxyObject.BaseProtocol.HTTP;
            RequestTimeout = (int)TimeSpan.FromMinutes(2).TotalMilliseconds;
            // A new Guid for each instance, so two LibManager objects are two separate subscribers
            // even when they log in as the same user.
            SubscriberID = Guid.NewGuid();
            PoolingEnabled = true;
        }

        #region Connection settings

        /// <summary>Host name or address of the configuration server (an IPv6 address in brackets).</summary>
        public string WSBaseUrl { get; set; }

        /// <summary>Port of the services; 0 takes the setting of the protocol (WcfHttpPort or WcfTcpPort).</summary>
        public int WSPort { get; set; }

        public SProxyObject.BaseProtocol BaseProtocol { get; set; }

        public SProxyObject.AuthenticationMode AuthenticationMode { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }

        /// <summary>The JSON web token sent with each request when AuthenticationMode is JasonWebToken.</summary>
        public string EncodedJasonWebToken { get; set; }

        /// <summary>Timeout of one request, in milliseconds.</summary>
        public int RequestTimeout { get; set; }

        /// <summary>Identifies this client's subscriptions at the server.</summary>
        public Guid SubscriberID { get; private set; }

        public bool PoolingEnabled { get; set; }

        public bool ResultCacheEnabled { get; set; }

        /// <summary>
        /// CreateInflowTicket passes true only when both this flag and the caller's flag are true.
        /// </summary>
        public bool bFlowCtrlEnabled { get; set; }

        public bool bFlowCtrlSetupRead { get; set; }

        public int iMaxWaittimeForFlowControlTicket { get; set; }

        /// <summary>The server's type, once read from the phone client facade.</summary>
        public Proxies.GlobalConfig.ServerType? ServerType { get; set; }

        /// <summary>True for a user of a hosted tenant who acts for other users.</summary>
        public bool IsPowerCloudUser { get; set; }

        /// <summary>Set by a federated login.</summary>
        public IdentityFederation.UserFederationIdentityInfo UserFederationIdentityInfo { get; set; }

        /// <summary>The WSE security context of the PSK and fax server calls.</summary>
        public Microsoft.Web.Services3.Security.Tokens.SecurityContextToken SecurityContextToken { get; set; }

        public string GetEncodedJasonWebToken()
        {
            return EncodedJasonWebToken;
        }

        /// <summary>True when the server runs on this machine and is reached over a local pipe.</summary>
        public bool IsLocal()
        {
            // Decided by the authentication mode alone. TrustedLocal switches the address and the
            // binding to named pipes whatever WSBaseUrl holds.
            return AuthenticationMode == SProxyObject.AuthenticationMode.TrustedLocal;
        }

        /// <summary>The address of a service: &lt;scheme&gt;://&lt;WSBaseUrl&gt;:&lt;port&gt;/&lt;servicePath&gt; (net.tcp for a duplex one).</summary>
        internal Uri GetServiceUri(string servicePath, bool duplex = false)
        {
            // The check runs before the local case, so even a pipe address needs WSBaseUrl to be
            // set.
            if (string.IsNullOrEmpty(WSBaseUrl))
                throw new TorroTia.Exceptions.SConfigException("The address of the configuration server (WSBaseUrl) is not set.");
            if (IsLocal())
                return new Uri("net.pipe://localhost/" + servicePath);
            // A duplex contract always uses net.tcp, even when BaseProtocol is HTTP.
            bool tcp = BaseProtocol == SProxyObject.BaseProtocol.TCP || duplex;
            // WSPort is used only when it is non-zero and the transport chosen is the configured
            // protocol's. For example, with HTTP and WSPort 8080, a plain call gets 8080, but a
            // duplex call gets Settings.WcfTcpPort.
            int port = WSPort != 0 && tcp == (BaseProtocol == SProxyObject.BaseProtocol.TCP) ? WSPort : (tcp ? Settings.WcfTcpPort : Settings.WcfHttpPort);
            // WSBaseUrl goes into the address unchanged, so an IPv6 address must already be in
            // brackets.
            return new Uri(string.Format("{0}://{1}:{2}/{3}", tcp ? "net.tcp" : "http", WSBaseUrl, port, servicePath));
        }

        /// <summary>The binding of the protocol (net.tcp for a duplex contract) and authentication mode, with the request timeout.</summary>
        internal Binding CreateBinding(bool duplex = false)
        {
            Binding binding;
            if (IsLocal())
            {
                // The named-pipe binding uses transport security and accepts messages up to
                // int.MaxValue bytes.
                binding = new NetNamedPipeBinding(NetNamedPipeSecurityMode.Transport) { MaxReceivedMessageSize = int.MaxValue };
            }
            else if (BaseProtocol == SProxyObject.BaseProtocol.TCP || duplex)
            {
                bool windows = IsWindowsAuthentication();
                // Only the Windows modes get transport security on TCP. The other modes use no
                // binding security here, and the header credentials of ApplyCredentials are added
                // only for HTTP.
                NetTcpBinding tcp = new NetTcpBinding(windows ? SecurityMode.Transport : SecurityMode.None) { MaxReceivedMessageSize = int.MaxValue };
                tcp.ReaderQuotas.MaxArrayLength = int.MaxValue;
                tcp.ReaderQuotas.MaxStringContentLength = int.MaxValue;
                binding = tcp;
            }
            else
            {
                BasicHttpBinding http = new BasicHttpBinding(BasicHttpSecurityMode.None) { MaxReceivedMessageSize = int.MaxValue };
                if (IsWindowsAuthentication())
                {
                    http.Security.Mode = BasicHttpSecurityMode.TransportCredentialOnly;
                    // NTLM mode asks for NTLM. Kerberos, Trusted, TrustedLocal and Windows ask for
                    // the Windows (negotiate) credential type.
                    http.Security.Transport.ClientCredentialType = AuthenticationMode == SProxyObject.AuthenticationMode.NTLM
                        ? HttpClientCredentialType.Ntlm : HttpClientCredentialType.Windows;
                }
                http.ReaderQuotas.MaxArrayLength = int.MaxValue;
                http.ReaderQuotas.MaxStringContentLength = int.MaxValue;
                binding = http;
            }
            // The timeout never falls below MinRequestTimeout. For example, a RequestTimeout of
            // 10000 ms gives 30 s, while the default 120000 ms gives 2 min. The same value is set
            // for send, receive and open.
            TimeSpan timeout = TimeSpan.FromMilliseconds(RequestTimeout);
            if (timeout < MinRequestTimeout)
                timeout = MinRequestTimeout;
            binding.SendTimeout = timeout;
            binding.ReceiveTimeout = timeout;
            binding.OpenTimeout = timeout;
            return binding;
        }

        private bool IsWindowsAuthentication()
        {
            // TrustedLocal counts as Windows authentication, so a local pipe also receives an
            // explicit Windows credential when Username is set.
            switch (AuthenticationMode)
            {
                case SProxyObject.AuthenticationMode.Kerberos:
                case SProxyObject.AuthenticationMode.Trusted:
                case SProxyObject.AuthenticationMode.TrustedLocal:
                case SProxyObject.AuthenticationMode.Windows:
                case SProxyObject.AuthenticationMode.NTLM:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>The value of the Authorization header: Basic for user and password, Bearer for a token.</summary>
        internal string GetAuthorizationHeader()
        {
            switch (AuthenticationMode)
            {
                case SProxyObject.AuthenticationMode.UsernamePassword:
                case SProxyObject.AuthenticationMode.Plain:
                case SProxyObject.AuthenticationMode.TrustedPlain:
                    // The user name and password are joined as user:password, with null treated as
                    // empty, then UTF-8 encoded and base64 encoded. For example, a and b give
                    // "Basic YTpi".
                    return "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes((Username ?? "") + ":" + (Password ?? "")));
                case SProxyObject.AuthenticationMode.JasonWebToken:
                    // Token mode without a token returns null, as do all the modes not listed
                    // here.
                    return string.IsNullOrEmpty(EncodedJasonWebToken) ? null : "Bearer " + EncodedJasonWebToken;
                default:
                    return null;
            }
        }

        /// <summary>Hands the credentials of the authentication mode to a new client.</summary>
        internal void ApplyCredentials(ServiceEndpoint endpoint, ClientCredentials credentials)
        {
            // An explicit credential is set only when Username is given. Otherwise the client
            // keeps its default Windows credential.
            if (IsWindowsAuthentication() && !string.IsNullOrEmpty(Username))
                credentials.Windows.ClientCredential = new NetworkCredential(Username, Password);
            if (!IsLocal() && BaseProtocol == SProxyObject.BaseProtocol.HTTP)
                endpoint.EndpointBehaviors.Add(new AuthorizationHeaderBehavior(GetAuthorizationHeader));
        }

        #endregion

        #region Facades and enumerators

        /// <summary>
        /// Each of these getters creates a new object on every call; nothing is cached. Some also
        /// receive IsLocal() as it stands at the moment of the call.
        /// </summary>
        public AdminFacade GetAdminFacade() { return new AdminFacade(this, IsLocal()); }

        public PhoneClientFacade GetPhoneClientFacade() { return new PhoneClientFacade(this); }

        public IppbxServerFacade GetIppbxServerFacade() { return new IppbxServerFacade(this); }

        public FilesFacade GetFilesFacade() { return new FilesFacade(this); }

        public DcfFacade GetDcfFacade() { return new DcfFacade(this, IsLocal()); }

        public DlsFacade GetDlsFacade() { return new DlsFacade(this); }
        public DlsAdminFacade GetDlsAdminFacade() { return new DlsAdminFacade(this); }

        public MultiTenantAdminFacade GetMultiTenantAdminFacade() { return new MultiTenantAdminFacade(this); }

        public ReportingFacade GetReportingFacade() { return new ReportingFacade(this); }

        public PortManagerFacade GetPortManagerFacade() { return new PortManagerFacade(this); }

        public FaxAdminFacade GetFaxAdminFacade() { return new FaxAdminFacade(this); }

        public FaxClientFacade GetFaxClientFacade() { return new FaxClientFacade(this); }

        public FaxServerFacade GetFaxServerFacade() { return new FaxServerFacade(this, IsLocal(), null); }

        public FaxPrinterGatewayFacade GetFaxPrinterGatewayFacade() { return new FaxPrinterGatewayFacade(this); }

        internal PSKFacade GetPSKFacade()
        {
            // Built only from the address, the PSKPort setting and the protocol. None of this
            // instance's credentials are passed.
            return new PSKFacade(WSBaseUrl, Settings.PSKPort, BaseProtocol);
        }

        public UserEnum GetUserEnum() { return new UserEnum(this); }

        public GroupEnum GetGroupEnum() { return new GroupEnum(this); }

        public InternalNumberEnum GetInternalNumberEnum() { return new InternalNumberEnum(this); }

        public PublicNumberEnum GetPublicNumberEnum() { return new PublicNumberEnum(this); }

        public PortBundleEnum GetPortBundleEnum() { return new PortBundleEnum(this); }

        public LocationEnum GetLocationEnum() { return new LocationEnum(this); }

        public AccessProfileEnum GetAccessProfileEnum() { return new AccessProfileEnum(this); }

        public FeatureProfileEnum GetFeatureProfileEnum() { return new FeatureProfileEnum(this); }

        public FirmwareEnum GetFirmwareEnum() { return new FirmwareEnum(this); }

        public RoleEnum GetRoleEnum() { return new RoleEnum(this); }

        public EditablePhonebookEnum GetEditablePhonebookEnum() { return new EditablePhonebookEnum(this); }

        public UserPhoneBookEnum GetUserPhoneBookEnum() { return new UserPhoneBookEnum(this); }

        internal FaxJobEnum GetFaxJobEnum() { return new FaxJobEnum(this, IsLocal()); }

        internal FaxServerConfigEnum GetFaxServerConfigEnum() { return new FaxServerConfigEnum(this, IsLocal()); }

        public GlobalConfigEnum GetGlobalConfigEnum() { return new GlobalConfigEnum(this, IsLocal()); }

        public GlobalConfigItems GetGlobalConfigItems() { return new GlobalConfigItems(this); }

        /// <summary>The server's global configuration, read through a new enumerator.</summary>
        public Proxies.GlobalConfig.GlobalConfigEntry GetGlobalConfigEntry()
        {
            // Creates a new enumerator on each call and returns its current object.
            return GetGlobalConfigEnum().GetCurrentObject();
        }

        #endregion

        #region Client helpers and caches

        public ClientPhonebookManager ClientPhonebookManager
        {
            // Created on first read and reused afterwards.
            get { return m_ClientPhonebookManager ?? (m_ClientPhonebookManager = new ClientPhonebookManager()); }
        }

        public AsyncRequestQueue GetAsyncRequestQueue()
        {
            // lock(this) makes the lazy creation produce at most one object per LibManager. The
            // same lock is taken by the other getters, by GetCallbackFacade and by Free.
            lock (this)
                return m_AsyncRequestQueue ?? (m_AsyncRequestQueue = new AsyncRequestQueue(this));
        }

        public CallDetailRecordWriter GetCallDetailRecordWriter()
        {
            lock (this)
                return m_CallDetailRecordWriter ?? (m_CallDetailRecordWriter = new CallDetailRecordWriter(this));
        }

        public AvatarBitmapCollection GetAvatarBitmapCollection()
        {
            lock (this)
                return m_AvatarBitmapCollection ?? (m_AvatarBitmapCollection = new AvatarBitmapCollection(this));
        }

        internal NumberStateClientManager GetNumberStatusManager()
        {
            lock (this)
                return m_NumberStatusManager ?? (m_NumberStatusManager = new NumberStateClientManager(this));
        }

        internal CallJournalUserClient GetCallJournalClient(int userId)
        {
            // Delegates to m_CallJournalClients, which also holds the local journal subscription
            // and is cleared by Free.
            return m_CallJournalClients.GetCallJournalClient(this, userId);
        }

        internal TorveRia.ResultCache.ResultCache ResultCache
        {
            get
            {
                lock (this)
                    return m_ResultCache ?? (m_ResultCache = new TorveRia.ResultCache.ResultCache());
            }
        }

        internal InflowTicket CreateInflowTicket(bool enabled)
        {
            lock (this)
            {
                // The lock guards only the creation of the flow-control client. The ticket itself
                // is created outside the lock.
                if (m_FlowControlClient == null)
                    m_FlowControlClient = new FlowControlClient(this);
            }
            // If bFlowCtrlEnabled is false, false is passed whatever the caller asked for.
            return m_FlowControlClient.CreateInflowTicket(enabled && bFlowCtrlEnabled);
        }

        internal void AddWCFReleaseAction(STraceInfo trace, string name, WCFReleaseAction action)
        {
            m_ReleaseActions[name] = action;
            trace.TraceVerbose("AddWCFReleaseAction", "{0}", name);
        }

        internal void RegisterCache(IDataCache cache)
        {
            // Stores the cache for a callback facade created later and also pushes it to the
            // current one, so registering and subscribing may happen in either order.
            m_RegisteredCache = cache;
            if (m_CallbackFacade != null)
                m_CallbackFacade.RegisteredCache = cache;
        }

        internal void RegisterServiceSettings(IDataCache cache)
        {
            m_RegisteredServiceSettings = cache;
            if (m_CallbackFacade != null)
                m_CallbackFacade.RegisteredServiceSettings = cache;
        }

        internal void RegisterUserDataClientCache(DataCacheUserClientData cache)
        {
            m_RegisteredUserDataClientCache = cache;
            if (m_CallbackFacade != null)
                m_CallbackFacade.RegisteredUserClientDataCache = cache;
        }

        public DataCacheUserClientData GetRegisteredUserDataClientCache()
        {
            return m_RegisteredUserDataClientCache;
        }

        /// <summary>After a reconnect: the cached call journals are loaded again on their next use.</summary>
        internal void LoadAllAfterReconnect()
        {
            // Delegates to m_CallJournalClients.MarkForReload.
            m_CallJournalClients.MarkForReload();
        }

        #endregion

        #region Subscriptions

        private CallbackFacade GetCallbackFacade()
        {
            lock (this)
            {
                // The three registered caches are copied into the new facade inside the lock, so a
                // facade never starts without them.
                if (m_CallbackFacade == null)
                {
                    m_CallbackFacade = new CallbackFacade(this);
                    m_CallbackFacade.RegisteredCache = m_RegisteredCache;
                    m_CallbackFacade.RegisteredServiceSettings = m_RegisteredServiceSettings;
                    m_CallbackFacade.RegisteredUserClientDataCache = m_RegisteredUserDataClientCache;
                }
                return m_CallbackFacade;
            }
        }

        /// <summary>Registers a subscription for change notifications over the callback channel.</summary>
        public void Subscribe(CallbackSubscription subscription)
        {
            // The first call opens the callback facade.
            GetCallbackFacade().Subscribe(subscription);
        }

        public void UnSubscribe(CallbackSubscription subscription)
        {
            // Reads the field once, so a Free that clears it at the same time cannot cause a null
            // dereference. With no facade there is nothing to unsubscribe, and none is created.
            CallbackFacade facade = m_CallbackFacade;
            if (facade != null)
                facade.UnSubscribe(subscription);
        }

        public void SubscribeForServerControl(bool value)
        {
            GetCallbackFacade().SubscribeForServerControl(value);
        }

        internal void SubscribeForCallJournalContentChanges(CallJournalClientSubscription subscription)
        {
            // The subscription is stored before subscribing so that
            // UnSubscribeForCallJournalContentChanges can find it.
            m_CallJournalClients.LocalSubscription = subscription;
            Subscribe(subscription);
        }

        internal void UnSubscribeForCallJournalContentChanges()
        {
            CallJournalClientSubscription subscription = m_CallJournalClients.LocalSubscription;
            // Cleared before unsubscribing, so a repeated call finds null and does nothing.
            m_CallJournalClients.LocalSubscription = null;
            if (subscription != null)
                UnSubscribe(subscription);
        }

        #endregion

        /// <summary>Ends the subscriptions and closes the callback channel.</summary>
        public void Free()
        {
            CallbackFacade facade;
            // The facade is taken and cleared under the lock, while the slow unsubscribe runs
            // outside it. A Subscribe that runs after this creates a new facade.
            lock (this)
            {
                facade = m_CallbackFacade;
                m_CallbackFacade = null;
            }
            if (facade != null)
            {
                try
                {
                    facade.UnSubscribeAll();
                }
                catch (Exception ex)
                {
                    // A failure here is only traced, so the facade is still disposed and the call
                    // journals are still cleared.
                    ClassTrace.TraceWarning("Free", "UnSubscribeAll failed: {0}", ex.Message);
                }
                facade.Dispose();
            }
            // Runs on every call, so a second Free that finds no facade still clears the journals.
            m_CallJournalClients.Clear();
        }

        public void Dispose()
        {
            if (m_Disposed)
                return;
            m_Disposed = true;
            // The result cache is disposed only if it was ever created through ResultCache.
            Free();
            if (m_ResultCache != null)
                m_ResultCache.Dispose();
        }
    }
}
