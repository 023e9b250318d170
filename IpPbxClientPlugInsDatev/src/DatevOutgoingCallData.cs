/*
 * Describes an outgoing call, either copied from DATEV data through the base copy constructor or
 * created empty with fresh GUIDs for both CallID and SyncID and the current time as Begin.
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
    public class DatevOutgoingCallData : DatevCallData
    {
        public DatevOutgoingCallData(IDatevCtiData datevCtiData)
            : base(datevCtiData)
        {
            MultipleResultsForCalledNumber = false;
        }

        public DatevOutgoingCallData()
        {
            Direction = ENUM_DIRECTION.ENUM_DIRECTION_OUT;
            CallID = Guid.NewGuid().ToString();
            DataSource = "DATEV_Adressaten";
            SyncID = Guid.NewGuid().ToString();
            Begin = DateTime.Now;
        }

        /// <summary>
        /// Starts false in both constructors: the copy constructor sets it explicitly and the empty
        /// one leaves the default.
        /// </summary>
        public bool MultipleResultsForCalledNumber { get; set; }
    }
}
