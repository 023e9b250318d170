/*
 * Carries one voice message event, tagged SubscriptionType.VoiceMessages, with TableName set to
 * "Users". The VoiceMessageEventInfo payload is exposed unchanged.
 */
using IpPbx.Configuration.Model.Info;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public class VoiceMessageEventArgs : CallbackEventArgs
    {
        private VoiceMessageEventInfo _voiceMessageEventInfo;

        //This constructor must be public in order to allow XML Serialization
        public VoiceMessageEventArgs()
            : base(SubscriptionType.VoiceMessages, new TChangeInfo())
        {
            // Left null here, and no setter exists, so VoiceMessageEventInfo stays null on
            // instances made this way.
            _voiceMessageEventInfo = null;
            TableName = "Users";
        }

        internal VoiceMessageEventArgs(TChangeInfo Info, VoiceMessageEventInfo voiceMessageEventInfo)
            : base(SubscriptionType.VoiceMessages, Info)
        {
            _voiceMessageEventInfo = voiceMessageEventInfo;
            TableName = "Users";
        }

        public VoiceMessageEventInfo VoiceMessageEventInfo
        {
            get { return _voiceMessageEventInfo; }
        }

        public override string ToString()
        {
            // Prints only the subscription type, not the voice message details.
            return string.Format("Type: {0}, ...", m_SubscriptionType);
        }
    }
}
