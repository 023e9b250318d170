/*
 * Tracks the dialer form's status and reports each change to subscribers.
 * PhoneDialerFormStatusHandler holds the current value, and every assignment to Status raises
 * StatusChanged with the new and previous values, packed in StatusChangedEventArgs.
 */
using System;

namespace IpPbxOutlookAddin.PhoneDialer
{
    /// <summary>
    /// Carries the new status and the one it replaced; OldStatus is Unresolved when the caller
    /// doesn't pass it.
    /// </summary>
    public class StatusChangedEventArgs : EventArgs
    {
        public StatusChangedEventArgs(PhoneDialerFormStatus status, PhoneDialerFormStatus oldStatus = PhoneDialerFormStatus.Unresolved)
        {
            Status = status;
            OldStatus = oldStatus;
        }

        public PhoneDialerFormStatus Status { get; private set; }
        public PhoneDialerFormStatus OldStatus { get; private set; }
    }

    public class PhoneDialerFormStatusHandler
    {
        private static TorroTia.Tracing.STraceInfo trace = new TorroTia.Tracing.STraceInfo(AddinModule.TraceSwitch, typeof(PhoneDialerFormStatusHandler));


        /// <summary>
        /// Backing field; read and written only through the Status property.
        /// </summary>
        private PhoneDialerFormStatus status;

        public event EventHandler<StatusChangedEventArgs> StatusChanged;

        [CLSCompliant(false)]
        public static TorroTia.Tracing.STraceInfo Trace
        {
            get { return trace; }
            private set { trace = value; }
        }

        public PhoneDialerFormStatus Status
        {
            get { return status; }
            set
            {
                // The event fires on every assignment, including one that sets the same value
                // again.
                Trace.TraceInfo("Status", "{0}", value);

                // The old value is captured before the overwrite so that the event can report both
                // values.
                PhoneDialerFormStatus oldStatus = status;
                status = value;
                // With no subscribers the event is null and the value changes silently.
                if (StatusChanged != null)
                {
                    StatusChanged(this, new StatusChangedEventArgs(status, oldStatus));
                }
            }
        }

        public PhoneDialerFormStatusHandler()
        {
            // Runs during construction, before anyone can subscribe, so this first assignment
            // raises no event.
            Status = PhoneDialerFormStatus.Unresolved;
        }
    }
}
