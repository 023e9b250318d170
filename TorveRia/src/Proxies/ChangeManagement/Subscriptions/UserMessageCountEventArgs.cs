/*
 * Carries one user message count change, tagged SubscriptionType.MessageCount, with TableName set
 * to "Users". The TMessageCount payload is exposed through MessageCount.
 */
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public class UserMessageCountEventArgs : CallbackEventArgs
    {
        private TMessageCount messageCount;

        //This constructor must be public in order to allow XML Serialization
        public UserMessageCountEventArgs()
            : base(SubscriptionType.MessageCount, new TChangeInfo())
        {
            // Nothing sets the field later, so MessageCount is null on instances made by this
            // constructor.
            messageCount = null;
            TableName = "Users";
        }

        internal UserMessageCountEventArgs(TChangeInfo Info, TMessageCount messageCount)
            : base(SubscriptionType.MessageCount, Info)
        {
            this.messageCount = messageCount;
            TableName = "Users";
        }

        public TMessageCount MessageCount
        {
            get { return messageCount; }
        }

        public override string ToString()
        {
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
