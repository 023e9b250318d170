/*
 * Carries one service setting change, tagged SubscriptionType.ServiceSettings, with TableName set
 * to "ServiceSettings".
 */
using IpPbx.Configuration.Model.Entities;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public class ServiceSettingEventArgs : CallbackEventArgs
    {
        /// <summary>
        /// Readonly, so only the constructors assign it. It is null when the parameterless one is
        /// used.
        /// </summary>
        private readonly ServiceSetting _config;

        //This constructor must be public in order to allow XML Serialization
        public ServiceSettingEventArgs()
            : base(SubscriptionType.ServiceSettings, new TChangeInfo())
        {
            _config = null;
            TableName = "ServiceSettings";
        }

        internal ServiceSettingEventArgs(TChangeInfo info, ServiceSetting config)
            : base(SubscriptionType.ServiceSettings, info)
        {
            _config = config;
            TableName = "ServiceSettings";
        }

        public ServiceSetting ServiceSetting
        {
            get { return _config; }
        }

        public override string ToString()
        {
            // Prints only the subscription type, not the setting.
            return string.Format("Type: {0}, ...", m_SubscriptionType);
        }

        /// <summary>
        /// Lets code in this assembly set the inherited m_Created flag after construction.
        /// </summary>
        internal void SetCreated(bool value)
        {
            m_Created = value;
        }
    }
}
