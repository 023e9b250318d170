using System;

using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    /// <summary>
    /// Manages a subscription for changed mobile identification number data.
    /// </summary>
    public class MobileIdentificationNumberSubscription : CallbackSubscription
    {
        /// <summary>
        /// Add an event handler here.
        /// </summary>
        public event OnMINChanged MINChanged;

        /// <summary>
        /// Constructor
        /// </summary>
        public MobileIdentificationNumberSubscription()
            : base(SubscriptionType.MIN)
        {
        }

        /// <summary>
        /// Notifies when a mobile identification number record is changed. Only fot private subscription!
        /// </summary>
        internal void NotifyMIN(TChangeInfo info, TMobileIdentificationNumber config)
        {
            try
            {
                // Dereferences config before any handler runs, so a null record ends up in the
                // catch block.
                ClassTrace.TraceInfo("NotifyMIN", "NumberID: {0}, User: {1}", config.EntryID, config.UserID);
                MobileIdentificationNumberEventArgs args = new MobileIdentificationNumberEventArgs(info, config);
                if (MINChanged != null)
                    MINChanged(this, args);
                // Called even with no MINChanged handler attached.
                OnMobileIdentificationNumberChanged(info, config);
                this.Notify(args);

                // trace notification about result
                TraceNotify(args);
            }
            catch (Exception err)
            {
                // Turns on Error tracing when it is off, so this failure is always logged. The
                // switch stays at that level afterward.
                if (!ClassTrace.TraceSwitch.TraceError)
                {
                    ClassTrace.TraceSwitch.Level = System.Diagnostics.TraceLevel.Error;
                }
                ClassTrace.TraceError("Notify", "Notify failed: {0}", err.Message);
                // Exception details need Info tracing, which forcing Error does not enable.
                if (ClassTrace.TraceSwitch.TraceInfo)
                {
                    ClassTrace.TraceException(err, true);
                }
            }


        }

        /// <summary>
        /// This method will be called from SWConfigData Service  when a mobile identification number has been changed.
        /// </summary>
        /// <remarks>
        /// To use this private subscription you have to override this method.
        /// </remarks>
        public virtual void OnMobileIdentificationNumberChanged(TChangeInfo info, TMobileIdentificationNumber minConfig)
        {
        }
    }

    /// <summary>
    /// Event data for changes of mobile identification number table.
    /// </summary>
    public class MobileIdentificationNumberEventArgs : CallbackEventArgs
    {
        /// <summary>
        /// Callback information.
        /// </summary>
        private TMobileIdentificationNumber config;

        /// <summary>
        /// Constructor
        /// </summary>
        public MobileIdentificationNumberEventArgs()
            : base(SubscriptionType.MIN, new TChangeInfo())
        {
            // Both constructors use "Users#MobileIdentificationNumbers" as the table name for
            // these changes.
            config = null;
            // overwrite default value
            base.TableName = "Users#MobileIdentificationNumbers";
        }

        /// <summary>
        /// Constructor
        /// </summary>
        internal MobileIdentificationNumberEventArgs(TChangeInfo Info, TMobileIdentificationNumber config)
            : base(SubscriptionType.MIN, Info)
        {
            // Stored by reference; MobileIdentificationNumberConfig returns this same object.
            this.config = config;
            // overwrite default value
            base.TableName = "Users#MobileIdentificationNumbers";
        }

        /// <summary>
        /// The mobile identification config
        /// </summary>
        public TMobileIdentificationNumber MobileIdentificationNumberConfig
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
}
