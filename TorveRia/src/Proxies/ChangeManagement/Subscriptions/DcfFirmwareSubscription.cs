/*
 * Delivers firmware changes to subscribers: NotifyDcfFirmware wraps the change info and firmware
 * in one DcfFirmwareEventArgs, raises DcfFirmwareChanged, calls the OnDcfFirmwareChanged hook,
 * then passes the same args to the base Notify. An exception at any step skips the later ones and
 * is logged, not rethrown.
 */
using System;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    using Firmware = TorveRia.WSCDS.Firmware;

    public class DcfFirmwareSubscription : CallbackSubscription
    {
        public event OnDcfFirmwareChanged DcfFirmwareChanged;
		
        public DcfFirmwareSubscription(): base(SubscriptionType.DcfFirmware)
        {
        }

        /// <summary>
        /// config.PhoneID is traced first, so a null config skips all delivery.
        /// </summary>
        internal void NotifyDcfFirmware(TChangeInfo info, Firmware config)
        {
            try
            {
                ClassTrace.TraceInfo("NotifyDcfFirmware", "PhoneId: {0}", config.PhoneID);
                DcfFirmwareEventArgs args = new DcfFirmwareEventArgs(info, config);

                if (DcfFirmwareChanged != null)
                {
                    DcfFirmwareChanged(this, args);
                }
                OnDcfFirmwareChanged(info, config);
                Notify(args);
                // This runs only after Notify succeeds.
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
        /// Empty here; a subclass overriding it runs after the event handlers and before Notify,
        /// with the same info and firmware.
        /// </summary>
        public virtual void OnDcfFirmwareChanged(TChangeInfo info, Firmware firmware)
        { }
    }
}
