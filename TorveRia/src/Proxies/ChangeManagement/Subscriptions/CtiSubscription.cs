using System;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    /// <summary>
    /// Cti event arguments.
    /// </summary>
    /// <remarks>
    /// The configuration data has been transferred via <see cref="CtiConfig"/>.
    /// </remarks>
    public class CtiEventArgs : CallbackEventArgs
    {
        /// <summary>
        /// Cti configuration data
        /// </summary>
        private TCtiSetting Config;

        /// <summary>
        /// Constructor
        /// </summary>
        public CtiEventArgs()
            : base(SubscriptionType.Cti, new TChangeInfo())
        {
            Config = null;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        internal CtiEventArgs(TChangeInfo Info, TCtiSetting Config)
            : base(SubscriptionType.Cti, Info)
        {
            // Stores the setting as passed; CtiConfig returns this same reference.
            this.Config = Config;
        }



        /// <summary>
        /// Static Cti configuration data.
        /// </summary>
        public TCtiSetting CtiConfig
        {
            get => this.Config;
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
    /// Manages a subscription for changed Cti settings.
    /// </summary>
    public class CtiSubscription : CallbackSubscription
    {
        /// <summary>
        /// Add an event handler here 
        /// </summary>
        public event OnCallbackCti CtiChanged;

        /// <summary>
        /// Constructor
        /// </summary>
        public CtiSubscription()
            : base(SubscriptionType.Cti)
        {
        }

        /// <summary>
        /// Notifies when a Cti setting is changed.
        /// </summary>
        internal void NotifyCti(TChangeInfo Info, TCtiSetting config)
        {
            try
            {
                // Dereferences config.UserID before any subscriber is called, so a null setting is
                // only traced as a failure.
                ClassTrace.TraceInfo("NotifyCti", "User: {0}", config.UserID);
                CtiEventArgs args = new CtiEventArgs(Info, config);
                if (this.CtiChanged != null)
                {
                    this.CtiChanged(this, args);
                }
                // Called even with no CtiChanged handler attached, so overriding alone is enough
                // to receive changes.
                OnCtiChanged(Info, config);
                this.Notify(args);

                // trace notification about result
                TraceNotify(args);
            }
            catch (Exception err)
            {
                // The exception is swallowed after tracing, so the service side never sees a
                // handler failure.
                ClassTrace.TraceError("Notify", "Notify failed: {0}", err.Message);
                if (ClassTrace.TraceSwitch.TraceInfo)
                {
                    ClassTrace.TraceException(err, true);
                }
            }
        }

        /// <summary>
        /// Notifies when a Cti setting is changed.
        /// </summary>
        /// <remarks>
        /// To use this private subscription you have to override this method.
        /// </remarks>
        public virtual void OnCtiChanged(TChangeInfo Info, TCtiSetting config)
        {
        }
    }
}
