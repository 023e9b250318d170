using System;
using System.Collections.Concurrent;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.WCF
{
    /// <summary>
    /// Base of every facade: builds the binding and the endpoint
    /// &lt;scheme&gt;://&lt;WSBaseUrl&gt;:&lt;port&gt;/ConfigDataStore/C&lt;Name&gt;Impl from the settings of its
    /// LibManager, keeps the opened clients for reuse and hands one out per call.
    /// </summary>
    public abstract class SWCFProxy<TClient, TInterface> : SProxyObject, IDisposable
        where TClient : ClientBase<TInterface>, TInterface
        where TInterface : class
    {
        protected static STraceInfo WCFTrace = new STraceInfo(TraceModules.SWCFProxy, typeof(SWCFProxy<TClient, TInterface>));

        protected LibManager m_LibManager;

        /// <summary>True when the server runs on this machine (LibManager.IsLocal).</summary>
        protected bool local;

        /// <summary>The request timeout the server reported for the first client.</summary>
        protected TimeSpan serverRequestTimeout = LibManager.MinRequestTimeout;
        private bool m_ServerRequestTimeoutRead;

        private readonly ConcurrentBag<TClient> m_Pool = new ConcurrentBag<TClient>();
        private readonly ConcurrentDictionary<TClient, DateTime> m_ReturnedAt = new ConcurrentDictionary<TClient, DateTime>();
        private bool m_Disposed;

        protected SWCFProxy() : this(null) { }

        protected SWCFProxy(LibManager libManager)
        {
            m_LibManager = libManager;
        }

        /// <summary>Path of the service below the server address, e.g. "ConfigDataStore/CAdminFacadeImpl".</summary>
        protected abstract string m_BaseUrl { get; }

        protected virtual TClient CreateClient(Binding binding, EndpointAddress endpointAdrress)
        {
            return (TClient)Activator.CreateInstance(typeof(TClient), binding, endpointAdrress);
        }

        protected virtual void PingService(TClient client) { }

        protected virtual TimeSpan GetServerRequestTimeout(TClient client)
        {
            return LibManager.MinRequestTimeout;
        }

        /// <summary>Called when the request timeout of the service is known (read from the server).</summary>
        protected virtual void OnTimeoutChanged(TimeSpan timeout) { }

        /// <summary>Called after each call; facades whose clients must not be shared between threads hook in here.</summary>
        protected virtual void OnAfterCall(ReleaseAction action, string name) { }

        /// <summary>Builds and opens a new client for this service from the LibManager's settings.</summary>
        protected TClient Create()
        {
            if (m_LibManager == null)
                throw new SSystemCodeException("The facade class is invalid. There is no valid LibManager reference");
            // A duplex contract needs a session that basicHttp has not: its client goes over net.tcp.
            bool duplex = typeof(DuplexClientBase<TInterface>).IsAssignableFrom(typeof(TClient));
            Binding binding = m_LibManager.CreateBinding(duplex);
            EndpointAddress address = new EndpointAddress(m_LibManager.GetServiceUri(m_BaseUrl, duplex));
            TClient client = CreateClient(binding, address);
            m_LibManager.ApplyCredentials(client.Endpoint, client.ClientCredentials);
            return client;
        }

        /// <summary>A pooled, opened client for one call; Release gives it back, Close drops it.</summary>
        protected virtual CallContext GetCallContext(bool forceNewConnection = false)
        {
            if (m_Disposed)
                throw new ObjectDisposedException(GetType().Name);
            TClient client = null;
            if (!forceNewConnection)
            {
                while (m_Pool.TryTake(out client))
                {
                    if (client.State == CommunicationState.Opened)
                        break;
                    client.Abort();
                    client = null;
                }
            }
            if (client == null)
            {
                client = Create();
                client.Open();
                if (!m_ServerRequestTimeoutRead)
                {
                    m_ServerRequestTimeoutRead = true;
                    TimeSpan timeout = GetServerRequestTimeout(client);
                    serverRequestTimeout = timeout < LibManager.MinRequestTimeout ? LibManager.MinRequestTimeout : timeout;
                    OnTimeoutChanged(serverRequestTimeout);
                }
            }
            return new CallContext(this, client);
        }

        /// <summary>Checks that the service answers.</summary>
        public void Ping()
        {
            CallContext context = null;
            try
            {
                context = GetCallContext(false);
                PingService(context.m_Client);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, WCFTrace, m_LibManager);
            }
            finally
            {
                if (context != null) context.Release();
            }
        }

        private void Return(TClient client)
        {
            if (!m_Disposed && client.State == CommunicationState.Opened)
            {
                m_ReturnedAt[client] = DateTime.UtcNow;
                m_Pool.Add(client);
            }
            else
                CloseClient(client);
        }

        private static void CloseClient(TClient client)
        {
            try
            {
                // Mono's duplex client waits out its whole close timeout in Close (its receive loop
                // never signals the end) and then fails: a duplex session is ended by aborting it.
                if (client.State == CommunicationState.Faulted || client is DuplexClientBase<TInterface>)
                    client.Abort();
                else
                    client.Close();
            }
            catch (Exception)
            {
                client.Abort();
            }
        }

        /// <summary>Closes the pooled clients; the facade can be used again afterwards.</summary>
        public virtual void FreeForReuse()
        {
            CloseAConnection();
        }

        /// <summary>Closes the pooled clients that have been idle for longer than maxIdle; the others stay.</summary>
        public void CloseOldConnections(TimeSpan maxIdle)
        {
            var keep = new System.Collections.Generic.List<TClient>();
            TClient client;
            DateTime returnedAt;
            while (m_Pool.TryTake(out client))
            {
                if (m_ReturnedAt.TryGetValue(client, out returnedAt) && DateTime.UtcNow - returnedAt <= maxIdle && client.State == CommunicationState.Opened)
                    keep.Add(client);
                else
                {
                    m_ReturnedAt.TryRemove(client, out returnedAt);
                    CloseClient(client);
                }
            }
            foreach (TClient kept in keep)
                m_Pool.Add(kept);
        }

        /// <summary>Closes the pooled clients (the connections) of this facade.</summary>
        protected void CloseAConnection()
        {
            TClient client;
            DateTime returnedAt;
            while (m_Pool.TryTake(out client))
            {
                m_ReturnedAt.TryRemove(client, out returnedAt);
                CloseClient(client);
            }
        }

        /// <summary>Frees what the facade holds and closes its pooled clients, also where FreeForReuse is overridden.</summary>
        public virtual void Dispose()
        {
            FreeForReuse();
            CloseAConnection();
            m_Disposed = true;
        }

        /// <summary>One call's hold on a client.</summary>
        public class CallContext
        {
            private readonly SWCFProxy<TClient, TInterface> m_Proxy;
            public TClient m_Client;
            private bool m_Done;

            internal CallContext(SWCFProxy<TClient, TInterface> proxy, TClient client)
            {
                m_Proxy = proxy;
                m_Client = client;
            }

            /// <summary>Gives the client back for the next call (a faulted one is dropped).</summary>
            public void Release()
            {
                if (m_Done) return;
                m_Done = true;
                m_Proxy.Return(m_Client);
                m_Proxy.OnAfterCall(null, m_Proxy.GetType().Name);
            }

            /// <summary>Closes the client instead of giving it back.</summary>
            public void Close()
            {
                if (m_Done) return;
                m_Done = true;
                CloseClient(m_Client);
            }
        }

        /// <summary>Marks when a call of a facade was last finished, for the LibManager's release bookkeeping.</summary>
        public class ReleaseAction : WCFReleaseAction
        {
            public ReleaseAction(LibManager libManager) : base(libManager) { }
        }
    }

    /// <summary>Non-generic part of SWCFProxy.ReleaseAction, so the LibManager can keep actions of any facade.</summary>
    public class WCFReleaseAction
    {
        protected readonly LibManager m_LibManager;

        public WCFReleaseAction(LibManager libManager)
        {
            m_LibManager = libManager;
        }

        public DateTime StartedUtc { get; private set; }

        public TimeSpan Timeout { get; private set; }

        public void Start(TimeSpan timeout)
        {
            StartedUtc = DateTime.UtcNow;
            Timeout = timeout;
        }
    }

    /// <summary>
    /// Puts the LibManager's token or user/password into the Authorization header of each request;
    /// over net.tcp, which has no HTTP headers, into a SOAP header of that name.
    /// </summary>
    internal class AuthorizationHeaderBehavior : IEndpointBehavior, IClientMessageInspector
    {
        private const string SoapHeaderNamespace = "http://tempuri.org/";
        private readonly Func<string> m_Header;

        public AuthorizationHeaderBehavior(Func<string> header)
        {
            m_Header = header;
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            string value = m_Header();
            if (string.IsNullOrEmpty(value))
                return null;
            if (channel.RemoteAddress.Uri.Scheme == Uri.UriSchemeNetTcp)
            {
                request.Headers.Add(MessageHeader.CreateHeader("Authorization", SoapHeaderNamespace, value));
                return null;
            }
            object prop;
            HttpRequestMessageProperty http;
            if (request.Properties.TryGetValue(HttpRequestMessageProperty.Name, out prop))
                http = (HttpRequestMessageProperty)prop;
            else
            {
                http = new HttpRequestMessageProperty();
                request.Properties.Add(HttpRequestMessageProperty.Name, http);
            }
            http.Headers[System.Net.HttpRequestHeader.Authorization] = value;
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState) { }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(this);
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }

        public void Validate(ServiceEndpoint endpoint) { }
    }
}
