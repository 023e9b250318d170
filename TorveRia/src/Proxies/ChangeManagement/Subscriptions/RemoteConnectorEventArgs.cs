/*
 * Carries one remote connector configuration change, tagged SubscriptionType.RemoteConnector, with
 * TableName set to "RemoteConnectorConfig".
 */
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public class RemoteConnectorEventArgs : CallbackEventArgs
    {
        public RemoteConnectorEventArgs()
            : base(SubscriptionType.RemoteConnector, new TChangeInfo())
        {
            TableName = "RemoteConnectorConfig";
        }

        internal RemoteConnectorEventArgs(TChangeInfo info, TRemoteConnectorConfig config)
            : base(SubscriptionType.RemoteConnector, info)
        {
            Config = config;
            TableName = "RemoteConnectorConfig";
        }

        /// <summary>
        /// A get-only auto-property, so only a constructor can set it. It stays null when the
        /// parameterless constructor is used.
        /// </summary>
        public TRemoteConnectorConfig Config { get; }

        public override string ToString()
        {
            return string.Format("Type: {0}, ...", m_SubscriptionType);
        }
    }
}
