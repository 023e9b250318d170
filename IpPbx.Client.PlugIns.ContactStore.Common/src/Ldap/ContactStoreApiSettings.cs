/*
 * Holds the connection settings for the LDAP-based contact store API: host, port, credentials,
 * base node and four boolean switches. The parameterless constructor fills fixed defaults. The
 * second constructor copies host, base DN, password, port and user name from an LDAPConnectionInfo
 * and takes the switches as arguments. All properties stay settable after construction.
 */
namespace IpPbx.Client.PlugIns.ContactStore.Common.Ldap
{
    public class ContactStoreApiSettings
    {
        public string Host { get; set; }
        public ushort Port { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Node { get; set; }
        public bool UseLogin { get; set; }

        public bool UseDifferentNode { get; set; }

        public bool IsRemoteConnectorActive { get; set; }

        public bool IgnoreRemoteConnectorState { get; set; }
        
        /// <summary>
        /// The booleans keep their default false here, and every string starts non-null.
        /// </summary>
        public ContactStoreApiSettings()
        {
            Password = string.Empty;
            Username = string.Empty;
            Host = "~";
            Port = 712;
            Node = "dc=meta";
        }

        /// <summary>
        /// connectionInfo must not be null; its BaseDN is stored as Node.
        /// </summary>
        public ContactStoreApiSettings(LDAPConnectionInfo connectionInfo, bool useLogin, bool useDifferentNode, bool isRemoteConnectorActive, bool ignoreRemoteConnectorState)
        {
            Host = connectionInfo.Host;
            Node = connectionInfo.BaseDN;
            Password = connectionInfo.Password;
            Port = connectionInfo.Port;
            Username = connectionInfo.Username;
            UseLogin = useLogin;
            UseDifferentNode = useDifferentNode;
            IsRemoteConnectorActive = isRemoteConnectorActive;
            IgnoreRemoteConnectorState = ignoreRemoteConnectorState;
        }
    }
}
