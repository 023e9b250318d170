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
    internal class EditablePhoneBookEventArgs : CallbackEventArgs
    {
        /// <summary>
        /// Null only when built by the parameterless constructor, which exists for bindings that
        /// need a default instance.
        /// </summary>
        private TEditablePhonebook config;

        /// <summary>
        /// Initializes an empty instance for use when creating OnNotify bindings in Silverlight.
        /// </summary>
        public EditablePhoneBookEventArgs()
            : base(SubscriptionType.EditablePhoneBook, new TChangeInfo())
        {
            this.config = null;
        }

        internal EditablePhoneBookEventArgs(TChangeInfo Info,
                                        TEditablePhonebook config)
            : base(SubscriptionType.EditablePhoneBook, Info)
        {
            this.config = config;
        }

        public TEditablePhonebook Config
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
    internal class EditablePhoneBookSubscription : CallbackSubscription
    {
        /// <summary>
        /// Eventhandler for notification of the PBX changes.
        /// </summary>
        public event OnEditablePhoneBookChanged EditablePhoneBookentryChanged;

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public EditablePhoneBookSubscription()
            : base(SubscriptionType.EditablePhoneBook)
        {
        }

        /// <summary>
        /// Same order as the other subscriptions: event, then virtual override, then base Notify,
        /// then trace. A throwing handler stops the later steps, and the outer catch swallows the
        /// exception.
        /// </summary>
        internal void Notify(TChangeInfo info, TEditablePhonebook config)
        {
            try
            {
                ClassTrace.TraceInfo("NotifyEditablePhoneBook", "entry: {0}", info.EntityID);

                EditablePhoneBookEventArgs args = new EditablePhoneBookEventArgs(info, config);
                if (this.EditablePhoneBookentryChanged != null)
                {
                    EditablePhoneBookentryChanged(this, args);
                }
                // Called after the event handlers, so an override sees the change only if no
                // earlier handler threw.
                this.OnEditablePhoneBookChanged(info, config);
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
        /// Virtual overridable for notifying when editable phone book entries have changed.
        /// </summary>
        /// <param name="info">Change info</param>
        /// <param name="config">Phone book entry</param>
        public virtual void OnEditablePhoneBookChanged(TChangeInfo info, TEditablePhonebook config) { }
    }
}
