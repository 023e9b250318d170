using System;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    /// <summary>
    /// Substitute number event arguments.
    /// </summary>
    /// <remarks>
    /// The configuration data has been transferred via <see cref="SubstituteNumberConfig"/>
    /// </remarks>
    public class SubstituteNumberEventArgs : CallbackEventArgs
    {
        /// <summary>
        /// Callback information
        /// </summary>
        private TSubstitutedNumber config;

        /// <summary>
        /// Constructor
        /// </summary>
        public SubstituteNumberEventArgs()
            : base(SubscriptionType.SubstituteNumbers, new TChangeInfo())
        {
            config = null;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        internal SubstituteNumberEventArgs(TChangeInfo Info, TSubstitutedNumber config)
            : base(SubscriptionType.SubstituteNumbers, Info)
        {
            // SubstituteNumberConfig returns this same reference. No table name is set, so the
            // base default applies.
            this.config = config;
        }

        /// <summary>
        /// The substitute number config data
        /// </summary>
        public TSubstitutedNumber SubstituteNumberConfig
        {
            get
            {
                return config;
            }
        }

        /// <summary>
        /// Creates a short representation of the object for debugging purpose.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Type: {0}, ...", m_SubscriptionType);
        }
    }

    /// <summary>
    /// Manages a subscription for changed substitute number data.
    /// </summary>
    public class SubstituteNumberSubscription : CallbackSubscription
    {
        /// <summary>
        /// Add an event handler here.
        /// </summary>
        public event OnSubstituteNumberChanged SubstituteNumberChanged;

        /// <summary>
        /// Constructor
        /// </summary>
        public SubstituteNumberSubscription()
            : base(SubscriptionType.SubstituteNumbers)
        {
        }

        /// <summary>
        /// Notifies when a subsitute number record is changed. Only fot private subscription!
        /// </summary>
        internal void NotifySubstituteNumber(TChangeInfo info, TSubstitutedNumber config)
        {
            try
            {
                // Traces the number id, user id and group id from config, so a null config throws
                // before any handler runs.
                ClassTrace.TraceInfo("NotifySubstituteNumber", "NumberID: {0},{1},{2}", config.SubstitutedNumberID, config.UserID, config.GroupID);
                SubstituteNumberEventArgs args = new SubstituteNumberEventArgs(info, config);
                if (SubstituteNumberChanged != null)
                    SubstituteNumberChanged(this, args);
                // Called whether or not SubstituteNumberChanged has handlers.
                OnSubstituteNumberChanged(info, config);
                this.Notify(args);

                // trace notification about result
                TraceNotify(args);
            }
            catch (Exception err)
            {
                // Forces Error tracing on when it is off, so this failure is always recorded. The
                // raised level stays for later tracing.
                if (!ClassTrace.TraceSwitch.TraceError)
                {
                    ClassTrace.TraceSwitch.Level = System.Diagnostics.TraceLevel.Error;
                }
                ClassTrace.TraceError("Notify", "Notify failed: {0}", err.Message);
                // The stack detail is written only if Info tracing is also on.
                if (ClassTrace.TraceSwitch.TraceInfo)
                {
                    ClassTrace.TraceException(err, true);
                }
            }


        }

        /// <summary>
        /// This method will be called from SWConfigData Service  when a substitute number has been changed.
        /// </summary>
        /// <remarks>
        /// To use this private subscription you have to override this method. 
        /// </remarks>	
        public virtual void OnSubstituteNumberChanged(TChangeInfo info, TSubstitutedNumber substituteNumberConfig)
        {
        }
    }
}
