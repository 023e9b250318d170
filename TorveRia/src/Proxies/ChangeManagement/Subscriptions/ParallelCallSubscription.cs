using System;
using System.Collections.Generic;

using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    #region extended events

    /// <summary>
    /// Delegate for events which receives parallel call entry changes.
    /// </summary>
    public delegate void OnParallelCallChanged(object sender, ParallelCallEventArgs e);

    /// <summary>
    /// Parallel call event arguments.
    /// </summary>
    /// <remarks>
    /// The configuration data has been transferred via <see cref="ParallelCallConfig"/>
    /// </remarks> 
    public class ParallelCallEventArgs : CallbackEventArgs
    {
        /// <summary>
        /// Callback information
        /// </summary>
        private TParallelCall config;

        /// <summary>
        /// Constructor
        /// </summary>
        public ParallelCallEventArgs()
            : base(SubscriptionType.ParallelCalls, new TChangeInfo())
        {
            // Both constructors set the table name to "Users#ParallelCalls" so changes report
            // under that name instead of the default.
            config = null;
            // overwrite default value
            base.TableName = "Users#ParallelCalls";
        }

        /// <summary>
        /// Constructor
        /// </summary>
        internal ParallelCallEventArgs(TChangeInfo Info, TParallelCall config)
            : base(SubscriptionType.ParallelCalls, Info)
        {
            this.config = config;
            // overwrite default value
            base.TableName = "Users#ParallelCalls";
        }

        /// <summary>
        /// The Parallelcall data
        /// </summary>
        public TParallelCall ParallelCallConfig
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

        /// <summary>
        /// Returns a new homogeneous instance targeted for User records.
        /// </summary>
        /// <remarks>
        /// A complete change info is created necessary in case of Targeted call backs by Subscriptions.List()
        /// </remarks>
        internal override CallbackEventArgs GetUserTransformation()
        {
            // A null entry has no UserID to target, so no user-level instance is made.
            if (config == null)
                return null;

            // The change info is rebuilt around the entry's UserID, so the user is the changed
            // entity. Created and Deleted are forced false, even when the entry itself was created
            // or deleted.
            TChangeInfo chg = new TChangeInfo();
            chg.EntityID = config.UserID;
            chg.Changed = base.ChangedAt.DateTime;
            chg.Created = false;
            chg.Deleted = false;

            CallbackEventArgs result = new ParallelCallEventArgs(chg, config);
            // Repeats the name the constructor already sets; it matters only if the constructor
            // changes.
            result.TableName = "Users#ParallelCalls";
            return result;
        }
    }


    /// <summary>
    /// Manages a subscription for changed parallel call data.
    /// </summary>
    public class ParallelCallSubscription : CallbackSubscription
    {
        /// <summary>
        /// Add an event handler here 
        /// </summary>
        public event OnParallelCallChanged ParallelCallChanged;

        /// <summary>
        /// Constructor
        /// </summary>
        public ParallelCallSubscription()
            : base(SubscriptionType.ParallelCalls)
        {
        }

        /// <summary>
        /// Notifies when a parallel call entry is changed. Only fot private subscription!
        /// </summary>
        internal void NotifyParallelCall(TChangeInfo info, TParallelCall config)
        {
            try
            {
                // Reads EntryID and UserID from config, so a null config throws here before any
                // handler runs.
                ClassTrace.TraceInfo("NotifyParallelCall", "Entry: {0}, User: {1}", config.EntryID, config.UserID);
                ParallelCallEventArgs args = new ParallelCallEventArgs(info, config);
                if (ParallelCallChanged != null)
                    ParallelCallChanged(this, args);
                OnParallelCallChanged(info, config);
                this.Notify(args);

                // trace notification about result
                TraceNotify(args);
            }
            catch (Exception err)
            {
                // Raises the trace switch to Error when errors are switched off, so the failure
                // below is always written. This change persists for all later tracing.
                if (!ClassTrace.TraceSwitch.TraceError)
                {
                    ClassTrace.TraceSwitch.Level = System.Diagnostics.TraceLevel.Error;
                }
                ClassTrace.TraceError("Notify", "Notify failed: {0}", err.Message);
                // The exception detail still needs Info level, which raising to Error does not
                // grant.
                if (ClassTrace.TraceSwitch.TraceInfo)
                {
                    ClassTrace.TraceException(err, true);
                }
            }
        }

        /// <summary>
        /// This method will be called from SWConfigData Service  when a parallel call entry has been changed.
        /// </summary>
        /// <remarks>
        /// To use this private subscription, you have to override this method. 
        /// </remarks>	
        public virtual void OnParallelCallChanged(TChangeInfo info, TParallelCall parallelCallConfig)
        {
        }
    }
    #endregion
}
