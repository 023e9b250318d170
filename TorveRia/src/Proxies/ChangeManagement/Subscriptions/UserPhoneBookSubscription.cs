using System;
using TorveRia.WSCDS;
using TorroTia.Stream;
using STrace = TorroTia.Tracing.STraceInfo;
using STraceModules = TorroTia.Tracing.TraceModules;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    /// <summary>
    /// Event argument for PBX change events for phone book entries.
    /// </summary>
    internal class UserPhoneBookEventArgs : CallbackEventArgs
    {
        /// <summary>
        /// Null only in the parameterless case; these arguments set no table name.
        /// </summary>
        private TPhoneBook config;

        /// <summary>
        /// Initializes an empty instance for use when creating OnNotify bindings in Silverlight.
        /// </summary>
        public UserPhoneBookEventArgs()
            : base(SubscriptionType.UserPhoneBook, new TChangeInfo())
        {
            this.config = null;            
        }

        internal UserPhoneBookEventArgs(TChangeInfo Info,
                                        TPhoneBook config)
            : base(SubscriptionType.UserPhoneBook, Info)
        {
            this.config = config;            
        }


        public TPhoneBook Config
        {
            get { return config; }
        }

        /// <summary>
        /// String representation of the instance.
        /// </summary>
        /// <returns>String representation</returns>
        public override string ToString()
        {
            return string.Format("Type: {0}, ...", m_SubscriptionType);
        }

        /// <summary>
        /// Lets internal code set the created flag kept in the base class after construction.
        /// </summary>
        internal void SetCreated(bool value)
        {
            m_Created = value;
        }
    }

    /// <summary>
    /// Subscription for PBX change events for phone book entries.
    /// </summary>
    internal class UserPhoneBookSubscription : CallbackSubscription
    {
        /// <summary>
        /// Eventhandler for notification of the PBX changes.
        /// </summary>
        public event OnUserPhoneBookChanged UserPhoneBookentryChanged;

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public UserPhoneBookSubscription()
            : base(SubscriptionType.UserPhoneBook)
        {
        }

        /// <summary>
        /// Calls the event, the virtual override and the base Notify(CallbackEventArgs) in that
        /// order. This overload takes two arguments, so it does not call itself.
        /// </summary>
        internal void Notify(TChangeInfo info, TPhoneBook config)
        {
            try
            {
                ClassTrace.TraceInfo("UserPhoneBookSubscription", "entry: {0}", info.EntityID);

                UserPhoneBookEventArgs args = new UserPhoneBookEventArgs(info, config);
                if (this.UserPhoneBookentryChanged != null)
                {
                    UserPhoneBookentryChanged(this, args);
                }
                this.OnUserPhoneBookChanged(info, config);
                this.Notify(args);

                TraceNotify(args);
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("Notify", "Notify failed: {0}", ex.Message);
                if (ClassTrace.TraceSwitch.TraceInfo)
                {
                    ClassTrace.TraceException(ex, true);
                }
            }
        }

        /// <summary>
        /// Virtual overridable for notifying when user phone book entries have changed.
        /// </summary>
        /// <param name="info">Change info</param>
        /// <param name="config">Phone book entry</param>
        public virtual void OnUserPhoneBookChanged(TChangeInfo info, TPhoneBook config) { }  
    }
}
