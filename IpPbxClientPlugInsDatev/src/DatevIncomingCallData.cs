/*
 * Describes a call arriving at this client: the constructor puts the caller's number into
 * CalledNumber and starts the record as ringing and inbound, with a fresh GUID call ID and the
 * current time.
 */
using IpPbx.Client.PlugIns.Datev.Utils;
using System;
using System.Runtime.InteropServices;
using IpPbx.Client.PlugIns.Datev;

// ReSharper disable once CheckNamespace
namespace IpPbx.Client.PlugIns.Datev
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DatevIncomingCallData : DatevCallData
    {
        public DatevIncomingCallData(string callingNumber)
        {
            CalledNumber = callingNumber;
            Direction = ENUM_DIRECTION.ENUM_DIRECTION_IN;
            CallState = ENUM_CALLSTATE.ENUM_CALLSTATE_RINGING;
            DataSource = "DATEV_Adressaten";
            CallID = Guid.NewGuid().ToString();
            CanBeHandled = false;
            Begin = DateTime.Now;
        }

        /// <summary>
        /// Replaces the base's derived value with a stored flag, starting false, that only code in
        /// this assembly can set.
        /// </summary>
        public override bool CanBeHandled { get; internal set; }
    }
}
