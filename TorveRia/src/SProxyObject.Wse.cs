using System;
using System.Threading;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Security.Tokens;
using TorroTia.Tracing;

namespace TorveRia
{
    /// <summary>
    /// The part of the proxy base that the WSE 3 facades (PSK, fax server API) build on: the SOAP
    /// client they wrap, the host and port it is sent to, its security mode and the renewal of its
    /// session token; and the number, validity and state that the proxy pool reads of every proxy.
    /// </summary>
    public abstract partial class SProxyObject : IDisposable
    {
        private static long ms_LastProxyNumber;
        private readonly long m_ProxyNumber = Interlocked.Increment(ref ms_LastProxyNumber);
        private bool m_ProxyValid = true;
        private bool m_Initiated;
        private int m_Timeout = 100000;

        protected static STraceInfo ProxyClassTrace = new STraceInfo(TraceModules.AllModules, typeof(SProxyObject));

        /// <summary>The WSE client of a WSE facade; null for the WCF facades.</summary>
        protected WebServicesClientProtocol _proxy;
        protected BaseProtocol protocol;
        protected AuthenticationMode authenticationMode = AuthenticationMode.NoAuthentification;
        protected string host;
        protected int port;

        /// <summary>The address the client was generated with; setUrl keeps its path.</summary>
        protected string OriginalUrl;

        /// <summary>When the session token is next due; the facades check it around each call.</summary>
        protected DateTime NextSCTRenewal = DateTime.MaxValue;

        protected SProxyObject(WebServicesClientProtocol proxy, BaseProtocol baseProtocol)
            : this()
        {
            _proxy = proxy;
            protocol = baseProtocol;
            OriginalUrl = proxy.Url;
            Uri url = new Uri(OriginalUrl);
            host = url.Host;
            port = url.Port;
        }

        protected SProxyObject(WebServicesClientProtocol proxy, string host, int port, BaseProtocol baseProtocol)
            : this(proxy, baseProtocol)
        {
            this.host = host;
            this.port = port;
            setUrl();
        }

        /// <summary>Number of this proxy in the process, for the traces.</summary>
        public long ProxyNumber
        {
            get { return m_ProxyNumber; }
        }

        /// <summary>False once disposed; the pool takes back valid proxies only.</summary>
        public bool ProxyValid
        {
            get { return m_ProxyValid; }
        }

        /// <summary>True once the security of the proxy has been set up.</summary>
        public bool isInitiated
        {
            get { return m_Initiated; }
        }

        /// <summary>Request timeout in milliseconds; a WSE facade passes it to its client.</summary>
        public virtual int Timeout
        {
            get { return _proxy != null ? _proxy.Timeout : m_Timeout; }
            set
            {
                m_Timeout = value;
                if (_proxy != null)
                    _proxy.Timeout = value;
            }
        }

        /// <summary>When set, calls run as work items that give up after the client's timeout.</summary>
        public bool UseAdditionalTimeoutMechanism { get; set; }

        internal virtual void initSecurity(AuthenticationMode mode, bool check)
        {
            authenticationMode = mode;
            setUrl();
            m_Initiated = true;
            if (check)
                checkSecurity();
        }

        /// <summary>Points the client at host and port; the WSE facades build their own address.</summary>
        protected virtual void setUrl()
        {
            if (_proxy == null)
                return;
            UriBuilder url = new UriBuilder(OriginalUrl);
            url.Host = host;
            url.Port = port;
            _proxy.Url = url.ToString();
        }

        /// <summary>Asks the server whether the caller is let in; the facades call their service's check.</summary>
        internal virtual void checkSecurity()
        {
        }

        protected void initUsernamePasswordSecurity(bool check, string policyName)
        {
            _proxy.SetPolicy(policyName);
            m_Initiated = true;
            if (check)
                checkSecurity();
        }

        protected void initTrustedSecurity(bool check, string policyName)
        {
            _proxy.UseDefaultCredentials = true;
            _proxy.SetPolicy(policyName);
            m_Initiated = true;
            if (check)
                checkSecurity();
        }

        public virtual void SetIpPbxUserName(string UserName)
        {
        }

        internal virtual void SetClientVersion(Version version)
        {
        }

        internal virtual void SetIpPbxPlainSecurityToken(string Key, IpPbxPlainSecurityToken Token)
        {
        }

        /// <summary>A session token that has come due leaves the request, so the server issues a new one.</summary>
        protected void PreRequestSCTManager()
        {
            _proxy.RequestSoapContext.Security.Tokens.RemoveAll(
                token => token is SecurityContextToken && ((SecurityContextToken)token).RequiresRenewal);
        }

        /// <summary>Takes the next due time from the session token the request holds, if any.</summary>
        protected void PostRequestSCTManager()
        {
            NextSCTRenewal = DateTime.MaxValue;
            foreach (SecurityToken token in _proxy.RequestSoapContext.Security.Tokens)
            {
                SecurityContextToken sct = token as SecurityContextToken;
                if (sct != null && sct.LifeTime.Expires.ToLocalTime() < NextSCTRenewal)
                    NextSCTRenewal = sct.LifeTime.Expires.ToLocalTime();
            }
        }

        public virtual void Dispose()
        {
            m_ProxyValid = false;
            if (_proxy != null)
                _proxy.Dispose();
        }
    }
}
