using System;
using System.Collections.Generic;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    // delegate (callback prototyp) for events which subscribe user changes
    public delegate void OnCallbackNTAccount(object sender, UserNTAccountEventArgs e);

    #region Receive events

    /// <summary>
    /// NT account event arguments.
    /// </summary>
    /// <remarks>
    /// The configuration data has been transferred via <see cref="NTAccountConfig"/>
    /// </remarks>
    public class UserNTAccountEventArgs : CallbackEventArgs
    {
        /// <summary>
        /// Callback information
        /// </summary>
        private TUserNTAccount Config;

        /// <summary>
        /// Constructor
        /// </summary>
        public UserNTAccountEventArgs()
            : base(SubscriptionType.NTAccounts, new TChangeInfo())
        {
            Config = null;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        internal UserNTAccountEventArgs(TChangeInfo Info, TUserNTAccount Config)
            : base(SubscriptionType.NTAccounts, Info)
        {
            this.Config = Config;
        }

        /// <summary>
        /// The NT account data
        /// </summary>
        public TUserNTAccount NTAccountConfig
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
            return string.Format("Type: {0}, ...", m_SubscriptionType);
        }

        /// <summary>
        /// Returns a new homogeneous instance targeted for User records.
        /// </summary>
        /// <remarks>
        /// A complete change info is created necessary in case of Targeted call backs by Subscriptions.List()
        /// </remarks>
        internal override CallbackEventArgs GetUserTransformation()
        {
            // Without account data there is no user to target, so the caller gets null instead of
            // an instance.
            if (Config == null)
                return null;

            // Builds a fresh change info keyed by the account's UserID, so the result addresses
            // the user record instead of the account entity. It keeps the original change time,
            // and Created and Deleted are always false.
            TChangeInfo chg = new TChangeInfo();
            chg.EntityID = Config.UserID;
            chg.Changed = base.ChangedAt.DateTime;
            chg.Created = false;
            chg.Deleted = false;

            CallbackEventArgs result = new UserNTAccountEventArgs(chg, Config);
            // The table name is set here because this constructor, unlike the PSK and parallel
            // call ones, does not set one itself.
            result.TableName = "Users#NTAccounts";
            return result;
        }
    }

    /// <summary>
    /// Manages a subscription for changed NT accounts.
    /// call <see cref="CallbackSubscription.Unsubscribe()"/> for remove the subscription.
    /// </summary>
    public class UserNTAccountSubscription : CallbackSubscription
    {
        /// <summary>
        /// Add an event handler here 
        /// </summary>
        public event OnCallbackNTAccount NTAccountChanged;

        public UserNTAccountSubscription()
            : base(SubscriptionType.NTAccounts)
        {
        }

        /// <summary>
        /// Same order as the other subscriptions: event, then the OnUserNTAccountChanged override,
        /// then base Notify.
        /// </summary>
        internal void NotifyNTAccount(TChangeInfo info, TUserNTAccount config)
        {
            try
            {
                // Reads config.UserID, so a null config is caught as an exception and no
                // subscriber gets the change.
                ClassTrace.TraceInfo("NotifyNTAccount", "User: {0}", config.UserID);
                UserNTAccountEventArgs args = new UserNTAccountEventArgs(info, config);
                if (this.NTAccountChanged != null)
                {
                    this.NTAccountChanged(this, args);
                }
                // Runs whether or not any handler is attached to NTAccountChanged.
                OnUserNTAccountChanged(info, config);
                this.Notify(args);

                // trace notification about result
                TraceNotify(args);
            }
            catch (Exception err)
            {
                // Failures end here and are only traced; the full exception is traced at Info
                // level.
                ClassTrace.TraceError("Notify", "Notify failed: {0}", err.Message);
                if (ClassTrace.TraceSwitch.TraceInfo)
                {
                    ClassTrace.TraceException(err, true);
                }
            }
        }

        /// <summary>
        /// Notifies when an NT account is changed.
        /// </summary>
        /// <remarks>
        /// This Method will be called from SWCDS Service  when an NT account has been changed.
        /// To use this private subscription you have to override this method.
        /// </remarks>
        public virtual void OnUserNTAccountChanged(TChangeInfo info, TUserNTAccount config)
        {
        }

    }

    #endregion
}
