using System;

using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    #region extended events

    /// <summary>
    /// Delegate for events which receives static PSK changes.
    /// </summary>
    public delegate void OnPSKChanged(object sender, UserStaticPSKEventArgs e);

    /// <summary>
    /// Event arguments for static PSK changes
    /// </summary>
    public class UserStaticPSKEventArgs : CallbackEventArgs
    {
        /// <summary>
        /// Callback information
        /// </summary>
        private byte[] Config;

        /// <summary>
        /// Constructor
        /// </summary>
        public UserStaticPSKEventArgs()
            : base(SubscriptionType.UserPSK, new TChangeInfo())
        {
            // Both constructors set the table name to "Users#PSK" so that PSK changes are reported
            // under that name and not the default.
            Config = null;
            // overwrite default value
            base.TableName = "Users#PSK";
        }

        /// <summary>
        /// Constructor
        /// </summary>
        internal UserStaticPSKEventArgs(TChangeInfo Info, byte[] Config)
            : base(SubscriptionType.UserPSK, Info)
        {
            // Keeps the caller's array; the PSK property hands out that same array, so a receiver
            // that changes it changes it for every later receiver.
            this.Config = Config;
            // overwrite default value
            base.TableName = "Users#PSK";
        }

        /// <summary>
        /// The PSK value
        /// </summary>
        public byte[] PSK
        {
            get
            {
                return Config;
            }
        }

        /// <summary>
        /// Creates a short representation of the object for debugging purpose.
        /// </summary>
        public override string ToString()
        {
            // Prints only the subscription type, so the PSK bytes are never written into trace
            // output by this method.
            return string.Format("Type: {0}, ...", m_SubscriptionType);
        }
    }

    /// <summary>
    /// Base class for managing a subscription for static users changes.
    /// </summary>
    public class UserStaticPSKSubscription : CallbackSubscription
    {
        /// <summary>
        /// Add an event handler here.
        /// </summary>
        public event OnPSKChanged PSKChanged;

        /// <summary>
        /// Constructor.
        /// </summary>
        public UserStaticPSKSubscription()
            : base(SubscriptionType.UserPSK)
        {
        }
        /// <summary>
        /// Notifies when a PSK value is changed.
        /// </summary>
        internal void NotifyPSK(TChangeInfo info, byte[] config)
        {
            try
            {
                // Only the entity id is traced, never the key bytes.
                ClassTrace.TraceInfo("NotifyPSK", "User: {0}", info.EntityID);
                UserStaticPSKEventArgs args = new UserStaticPSKEventArgs(info, config);
                if (this.PSKChanged != null)
                {
                    this.PSKChanged(this, args);
                }
                // Runs even with no PSKChanged handler attached, so a subclass override alone
                // still receives the key.
                this.OnPSKChanged(info, config);
                this.Notify(args);

                // trace notification about result
                TraceNotify(args);
            }
            catch (Exception err)
            {
                // Failures are traced and swallowed; the full exception appears only when Info
                // tracing is on.
                ClassTrace.TraceError("Notify", "Notify failed: {0}", err.Message);
                if (ClassTrace.TraceSwitch.TraceInfo)
                {
                    ClassTrace.TraceException(err, true);
                }
            }
        }

        /// <summary>
        /// Notifies when a PSK is changed.
        /// </summary>
        /// <remarks>
        /// This Method will be called from server when a static user has been changed.
        /// To use this private subscription, you have to override this method. <br/>
        /// </remarks>
        public virtual void OnPSKChanged(TChangeInfo info, byte[] psk)
        {
        }
    }
    #endregion
}
