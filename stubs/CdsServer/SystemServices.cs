// Stand-in for the configuration server: the handlers of the system settings the REST API reads
// and writes (provisioning, outbound proxy, control center, net promoter score, calls and logins,
// remote connector). Each value is kept in the store's config items as it was given.
using System;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using IpPbx.Configuration.Model.Parameters;
using TorveRia.WSDcfFacade;

namespace CdsServer
{
    public partial class CdsStore
    {
        /// <summary>A stored config item (the fallback when there is none).</summary>
        public T Item<T>(string key, T fallback = default(T))
        {
            object value;
            lock (ConfigItems)
                return ConfigItems.TryGetValue(key, out value) && value is T ? (T)value : fallback;
        }

        public void SetItem(string key, object value)
        {
            lock (ConfigItems)
                ConfigItems[key] = value;
        }
    }

    public partial class DcfService
    {
        public bool GetAutoDetectUrlFlag() { return m_Store.Item("CDS/Dcf/AutoDetectUrl", false); }

        public void SetAutoDetectUrlFlag(bool autoDetect) { m_Store.SetItem("CDS/Dcf/AutoDetectUrl", autoDetect); }

        public string GetDCFLocalWebAccessPassword() { return m_Store.Item<string>("CDS/Dcf/LocalWebAccessPassword"); }

        /// <summary>The server runs no OpenVPN server.</summary>
        public GetOpenVpnServerStateResponse GetOpenVpnServerState(GetOpenVpnServerStateRequest request)
        {
            return new GetOpenVpnServerStateResponse(OpenVpnServerSetupState.None, null);
        }
    }

    public partial class AdminService
    {
        /// <summary>The stored control center configuration (the installation's password reset paths until one is put); no mail server is configured.</summary>
        public ControlCenterConfigurationInfo GetControlCenterConfiguration()
        {
            ControlCenterConfiguration stored = m_Store.Item("CDS/ControlCenter", new ControlCenterConfiguration
            {
                PasswordResetCreateRelativePath = m_Store.Settings.PasswordResetCreateRelativePath, PasswordResetPerformRelativePath = m_Store.Settings.PasswordResetPerformRelativePath
            });
            return CdsStore.CopyMembers(stored, new ControlCenterConfigurationInfo());
        }

        public void PutControlCenterConfiguration(ControlCenterConfiguration configuration) { m_Store.SetItem("CDS/ControlCenter", configuration); }

        public ProductNetPromoterScoreConfiguration GetNetPromoterScoreConfiguration() { return m_Store.Item<ProductNetPromoterScoreConfiguration>("CDS/NetPromoterScore"); }

        public void PutNetPromoterScoreConfiguration(ProductNetPromoterScoreConfiguration config) { m_Store.SetItem("CDS/NetPromoterScore", config); }

        /// <summary>The stored identity federation configuration (until one is put, one with no flag set: the tenant takes part in none).</summary>
        public TorveRia.WSAdminFacade.FederationConfig GetFederationConfig() { return m_Store.Item("CDS/Federation", new TorveRia.WSAdminFacade.FederationConfig()); }

        public TorveRia.WSAdminFacade.FederationConfig PutFederationConfig(TorveRia.WSAdminFacade.FederationConfig config)
        {
            m_Store.SetItem("CDS/Federation", config);
            return config;
        }

        /// <summary>The outbound HTTP proxy as "host:port" (empty: none).</summary>
        public string GetOutboundHttpProxyAddress() { return m_Store.Item("CDS/Proxy/Address", string.Empty); }

        public void SetOutboundHttpProxyAddress(string uri) { m_Store.SetItem("CDS/Proxy/Address", uri); }

        /// <summary>The proxy's user name (its password is never read back).</summary>
        public string GetOutboundHttpProxyCredentials() { return m_Store.Item("CDS/Proxy/Username", string.Empty); }

        public void SetOutboundHttpProxyCredentials(string username, string password)
        {
            m_Store.SetItem("CDS/Proxy/Username", username);
            m_Store.SetItem("CDS/Proxy/Password", password);
        }

        public void SetOutboundHttpProxyUsername(string username) { m_Store.SetItem("CDS/Proxy/Username", username); }

        /// <summary>Whether calls and logins are enabled (both until they are disabled); the event level is 0.</summary>
        public int CallsLoginsEnabled(out bool bCallsEnabled, out bool bLoginsAllowed)
        {
            bCallsEnabled = m_Store.Item("CDS/Server/CallsEnabled", true);
            bLoginsAllowed = m_Store.Item("CDS/Server/LoginsEnabled", true);
            return 0;
        }

        public int EnableCallsLogins(bool bEnableCalls, bool bEnableLogins)
        {
            m_Store.SetItem("CDS/Server/CallsEnabled", bEnableCalls);
            m_Store.SetItem("CDS/Server/LoginsEnabled", bEnableLogins);
            return 0;
        }
    }

    public partial class GlobalConfigService
    {
        /// <summary>The stored remote connector configuration (a disabled one without hosts until one is saved).</summary>
        public RemoteConnectorConfig GetRemoteConnectorConfig()
        {
            return m_Store.Item("CDS/RemoteConnector", new RemoteConnectorConfig { AuthenticationEndpoint = new EndPoint(), ConnectorEndpoint = new EndPoint() });
        }

        /// <summary>Stores the config; an endpoint that does not come with it is kept as an empty one, as a new config has it.</summary>
        public bool SaveRemoteConnectorConfig(RemoteConnectorConfig config)
        {
            config.AuthenticationEndpoint = config.AuthenticationEndpoint ?? new EndPoint();
            config.ConnectorEndpoint = config.ConnectorEndpoint ?? new EndPoint();
            m_Store.SetItem("CDS/RemoteConnector", config);
            return true;
        }
    }
}
