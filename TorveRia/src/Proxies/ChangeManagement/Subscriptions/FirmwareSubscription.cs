/*
 * Carries firmware change notifications to client code. FirmwareSubscription.NotifyFirmware wraps
 * the change info and firmware data in a FirmwareEventArgs. It then passes them, in this order, to
 * the FirmwareConfigChanged handlers, to the virtual OnFirmwareConfigChanged hook and to the base
 * class notification and tracing. Any exception in that chain is traced and not rethrown.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    using TorveRia.WSCDS;
    using System;

    public class FirmwareEventArgs : CallbackEventArgs
    {
        private TFirmware config;

        /// <summary>
        /// This form has an empty change info and a null FirmwareConfig.
        /// </summary>
        public FirmwareEventArgs() : base(SubscriptionType.Firmware, new TChangeInfo())
        {
            this.config = null;
            this.TableName = "Firmware";
        }

        internal FirmwareEventArgs(TChangeInfo Info, TFirmware config) : base(SubscriptionType.Firmware, Info)
        {
            this.config = config;
            this.TableName = "Firmware";
        }

        public TFirmware FirmwareConfig
        {
            get { return this.config; }
        }

        public override string ToString()
        {
            // Only the subscription type is shown; the change info and firmware data are left out.
            return string.Format("Type: {0}, ...", this.m_SubscriptionType);
        }

        internal void SetCreated(bool value)
        {
            this.m_Created = value;
        }
    }

    public class FirmwareSubscription : CallbackSubscription
    {
        public event OnFirmwareChanged FirmwareConfigChanged;

        public FirmwareSubscription() : base(SubscriptionType.Firmware)
        {
        }

        internal void NotifyFirmware(TChangeInfo info, TFirmware config)
        {
            try
            {
                ClassTrace.TraceInfo("NotifyFirmware", "Entry: {0}", new object[] { info.EntityID });
                FirmwareEventArgs args = new FirmwareEventArgs(info, config);
                // The null check skips raising the event when no handler is attached.
                if (this.FirmwareConfigChanged != null)
                {
                    this.FirmwareConfigChanged(this, args);
                }
                // This runs after the event handlers, so an exception thrown by a handler skips
                // this hook and the base notification.
                this.OnFirmwareConfigChanged(info, config);
                base.Notify(args);
                base.TraceNotify(args);
            }
            catch (Exception exception)
            {
                ClassTrace.TraceError("Notify", "Notify failed: {0}", new object[] { exception.Message });
                // The full exception is written only when the trace switch enables info output;
                // otherwise only the message is logged.
                if (ClassTrace.TraceSwitch.TraceInfo)
                {
                    ClassTrace.TraceException(exception, true);
                }
            }
        }

        /// <summary>
        /// Empty by default; a subclass can override it to react to changes without attaching to
        /// the event.
        /// </summary>
        public virtual void OnFirmwareConfigChanged(TChangeInfo info, TFirmware userStaticConfig)
        {
        }
    }

    public delegate void OnFirmwareChanged(FirmwareSubscription sender, FirmwareEventArgs args);
}
