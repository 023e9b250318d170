/*
 * Carries one DCF device-configuration change to subscribers. It pairs the change metadata with a
 * DcfDeviceInfo payload, tags the base with SubscriptionType.DcfDeviceConfiguration, and always
 * sets TableName to "Users". The public parameterless constructor gives an empty TChangeInfo and a
 * null payload.
 */
using IpPbx.Configuration.Model.Info;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public class DcfDeviceConfigurationEventArgs: CallbackEventArgs
    {
        private DcfDeviceInfo config;

        //This constructor must be public in order to allow serialization to XML
        public DcfDeviceConfigurationEventArgs()
            : base(SubscriptionType.DcfDeviceConfiguration, new TChangeInfo())
        {
            config = null;
            TableName = "Users";
        }

        internal DcfDeviceConfigurationEventArgs(TChangeInfo Info, DcfDeviceInfo config)
			:	base(SubscriptionType.DcfDeviceConfiguration, Info)
        {
            this.config = config;
            TableName = "Users";
        }
	
        public DcfDeviceInfo DcfDeviceConfiguration  
        {
            get
            {
                return config;
            }
        }

        public override string ToString()
        {
            // Reports only the subscription type; the device payload is left out of the text.
            return string.Format("Type: {0}, ...", m_SubscriptionType);
        }

        /// <summary>
        /// Lets code in this assembly overwrite the inherited m_Created flag after construction;
        /// neither constructor here touches it.
        /// </summary>
        internal void SetCreated(bool value)
        {
                m_Created = value;
        }

    }

}
