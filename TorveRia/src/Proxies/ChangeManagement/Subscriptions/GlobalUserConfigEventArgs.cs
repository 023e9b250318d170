/*
 * Carries one global user configuration change, tagged SubscriptionType.GlobalUserConfig, with
 * TableName set to "GlobalConfig". Besides the TGlobalUserConfig payload, it keeps the names of
 * the properties that changed, wrapped in an SStringList.
 */
using System;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public class GlobalUserConfigEventArgs:CallbackEventArgs
    {

        private TGlobalUserConfig config;
        private SStringList   modifiedProperties; 
	
        public GlobalUserConfigEventArgs()
            : base(SubscriptionType.GlobalUserConfig, new TChangeInfo())
        {
            // Neither field is assigned here, so GlobalUserConfig and ModifiedProperties both
            // return null on instances made this way.
            TableName = "GlobalConfig";
        }
        internal GlobalUserConfigEventArgs(TChangeInfo Info, TGlobalUserConfig config, string [] ModifiedProperties)
			:	base(SubscriptionType.GlobalUserConfig,  Info)
        {
            this.config=config;
            // The caller's array of changed property names is wrapped here and exposed through
            // ModifiedProperties.
            modifiedProperties = new SStringList(ModifiedProperties);
            TableName = "GlobalConfig";
        }
	
        public TGlobalUserConfig GlobalUserConfig  
        {
            get{ return config; }
        }

        public SStringList ModifiedProperties 
        {
            get{ return modifiedProperties; }
        }

        public override string ToString()
        {
            return string.Format("Type: {0}, ...", m_SubscriptionType);
        }

    }
}
