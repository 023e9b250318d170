/*
 * Wraps one call journal entry received from the service and exposes its fields. Every property
 * reads and writes the wrapped service object as its backing store, so a change made here shows up
 * in that object and the reverse. The date properties convert between the service's DateTime
 * values and SDateTime objects, and they return null where the service field is empty. The
 * constructor is internal, so only library code creates these wrappers around objects it already
 * holds.
 */
#region using declarations

using System;
using TorveRia.Proxies.ComplexDataTypes;

#endregion
namespace TorveRia.Proxies.PhoneClient
{
    /// <summary>
    /// Entry of the call journal, wrapping the call received from CDS.
    /// </summary>
    public class Call
    {
        /// <summary>
        /// All properties read and write this wrapped service object directly.
        /// </summary>
        internal WSPhoneClientFacade.Call tCall;

        /// <summary>
        /// Constructor
        /// </summary>
        internal Call(WSPhoneClientFacade.Call tCall)
        {
            // The wrapper keeps no fields of its own beside this one, so it holds no data that
            // could drift away from the service object.
            this.tCall = tCall;
        }

        public int CallID
        {
            get { return tCall.CallId; }
            set { tCall.CallId = value; }
        }

        public string CalledName
        {
            get { return tCall.CalledName; }
            set { tCall.CalledName = value; }
        }

        public string CalledNumber
        {
            get { return tCall.CalledNumber; }
            set { tCall.CalledNumber = value; }
        }

        public string CallingName
        {
            get { return tCall.CallingName; }
            set { tCall.CallingName = value; }
        }

        public string CallingNumber
        {
            get { return tCall.CallingNumber; }
            set { tCall.CallingNumber = value; }
        }

        public string ConnectedName
        {
            get { return tCall.ConnectedName; }
            set { tCall.ConnectedName = value; }
        }

        public string ConnectedNumber
        {
            get { return tCall.ConnectedNumber; }
            set { tCall.ConnectedNumber = value; }
        }

        public WSPhoneClientFacade.CallDirection Direction
        {
            get { return tCall.Direction; }
            set { tCall.Direction = value; }
        }

        public SDateTime EndTime
        {
            get
            {
                // An empty end time comes back as null rather than as a default date, so callers
                // must check for null before they read it.
                if (tCall.EndTime.HasValue)
                    return new SDateTime(tCall.EndTime.Value);
                return null;
            }
            // Setting null clears the end time.
            set { tCall.EndTime = value == null ? (DateTime?)null : value.DateTime; }
        }

        public SDateTime StartTime
        {
            // A new SDateTime is made on each read, so changing the returned object does not
            // change the call.
            get { return new SDateTime(tCall.StartTime); }
            // Unlike EndTime and ViewedAt, this setter has no null branch, so a null value fails
            // when value.DateTime is read. The getter always returns an object because the service
            // start time is never empty.
            set { tCall.StartTime = value.DateTime; }
        }

        public WSPhoneClientFacade.CallState State
        {
            get { return tCall.State; }
            set { tCall.State = value; }
        }

        public int TenantID
        {
            get { return tCall.TenantId; }
            set { tCall.TenantId = value; }
        }

        public WSPhoneClientFacade.CallType Type
        {
            get { return tCall.Type; }
            set { tCall.Type = value; }
        }

        public int UserID
        {
            get { return tCall.UserId; }
            set { tCall.UserId = value; }
        }

        public SDateTime ViewedAt
        {
            get
            {
                // Works like EndTime: a new SDateTime is built on each read when a value is
                // present, and null is returned when it is absent.
                if (tCall.ViewedAt.HasValue)
                    return new SDateTime(tCall.ViewedAt.Value);
                return null;
            }
            // Setting null clears ViewedAt.
            set { tCall.ViewedAt = value == null ? (DateTime?)null : value.DateTime; }
        }

        public string ViewedBy
        {
            get { return tCall.ViewedBy; }
            set { tCall.ViewedBy = value; }
        }

        public IpPbx.Web.Model.VoiceMessage VoiceMessage
        {
            get { return tCall.VoiceMessage; }
            set { tCall.VoiceMessage = value; }
        }

        public IpPbx.Web.Model.FaxMessage FaxMessage
        {
            get { return tCall.FaxMessage; }
            set { tCall.FaxMessage = value; }
        }
    }
}
