/*
 * Holds the data of one call in the shape of the COM-visible IDatevCtiData interface, either empty
 * or copied from another IDatevCtiData. The copy constructor normalises what it copies: a zero
 * begin date becomes the current time, a missing call ID gets a fresh GUID, and the data source is
 * fixed. CallState stores the value it replaces in PreviousCallState, so each assignment shifts
 * the history by one step. CanBeHandled is derived from the addressee ID, and Trace writes every
 * field to the tracer.
 */
using IpPbx.Client.PlugIns.Datev.Utils;
using IpPbx.Client.PlugIns.Tools;
using System;
using System.Runtime.InteropServices;

// ReSharper disable once CheckNamespace
namespace IpPbx.Client.PlugIns.Datev
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DatevCallData : IDatevCtiData
    {
        /// <summary>
        /// 1899-12-30 is the zero point of OLE Automation dates; the copy constructor compares
        /// Begin against it to detect a begin time that was left unset.
        /// </summary>
        public static readonly DateTime DatevDateTimeMinValue = new DateTime(1899, 12, 30);

        private ENUM_CALLSTATE callState;

        public DatevCallData()
        {
        }

        /// <summary>
        /// Copies an existing record; Begin, CallID and DataSource are not taken verbatim but
        /// normalised below.
        /// </summary>
        public DatevCallData(IDatevCtiData datevCTIData)
        {
            if (datevCTIData == null)
            {
                throw new ArgumentException("datevCtiData");
            }

            AdressatenId = datevCTIData.AdressatenId;
            Adressatenname = datevCTIData.Adressatenname;
            Note = datevCTIData.Note;

            // Example: a source Begin of 1899-12-30 becomes DateTime.Now, while any other value is
            // copied as is.
            if (datevCTIData.Begin == DatevDateTimeMinValue)
            {
                Begin = DateTime.Now;
            }
            else
            {
                Begin = datevCTIData.Begin;
            }

            CalledNumber = datevCTIData.CalledNumber;
            End = datevCTIData.End;
            // Going through the CallState setter means PreviousCallState receives the enum's
            // default value here, not the source's previous state.
            CallState = datevCTIData.CallState;
            SyncID = datevCTIData.SyncID;
            Direction = datevCTIData.Direction;

            DataSource = "DATEV_Adressaten";
            Direction = ENUM_DIRECTION.ENUM_DIRECTION_OUT;
            // A null or empty source ID gets a new GUID string, so every copied call has an
            // identifier.
            if (string.IsNullOrEmpty(datevCTIData.CallID))
            {
                CallID = Guid.NewGuid().ToString();
            }
            else
            {
                CallID = datevCTIData.CallID;
            }
        }

        public string AdressatenId { get; set; }

        public string Adressatenname { get; set; }

        public DateTime Begin { get; set; }

        public string CallID { get; set; }

        public ENUM_CALLSTATE CallState
        {
            get { return callState; }
            set
            {
                // Example: assigning RINGING and then another state leaves PreviousCallState at
                // RINGING; assigning the same value twice makes both properties equal.
                PreviousCallState = callState;
                callState = value;
            }
        }

        public ENUM_CALLSTATE PreviousCallState { get; set; }

        /// <summary>
        /// True unless IsEmptyGuid reports AdressatenId as empty. The setter discards values, so
        /// only an override such as the one in DatevIncomingCallData can store a flag.
        /// </summary>
        public virtual bool CanBeHandled
        {
            get { return !AdressatenId.IsEmptyGuid(); }
            internal set { } // do nothing
        }

        public string CalledNumber { get; set; }

        public string DataSource { get; set; }

        public ENUM_DIRECTION Direction { get; set; }

        public DateTime End { get; set; }

        public string Note { get; set; }

        public string SyncID { get; set; }

        public void Trace()
        {
            // A null or whitespace CallID is treated as an empty record, and only one line is
            // written.
            if (string.IsNullOrWhiteSpace(CallID))
            {
                Tracer.TraceInformation("DatevCallData object seems to be empty");
                return;
            }

            Tracer.TraceInformation("--------------------------------------------------");
            Tracer.TraceInformation("CallID: ", CallID);
            Tracer.TraceInformation("AdressatenId: ", AdressatenId);
            Tracer.TraceInformation("Adressatenname: ", Adressatenname);
            Tracer.TraceInformation("Note: ", Note);
            Tracer.TraceInformation("CalledNumber: ", CalledNumber);
            Tracer.TraceInformation("SyncID: ", SyncID);
            Tracer.TraceInformation("DataSource: ", DataSource);
            Tracer.TraceInformation("Begin: ", Begin);
            Tracer.TraceInformation("End: ", End);
            Tracer.TraceInformation("Direction: ", Direction);
            Tracer.TraceInformation("CallState: ", CallState);
            Tracer.TraceInformation("CanBeHandled: ", CanBeHandled);
            Tracer.TraceInformation("--------------------------------------------------");
        }

        /// <summary>
        /// Null arguments are stored as empty strings, so readers of these three properties get no
        /// null from this path.
        /// </summary>
        internal void SetAddressatData(string addressatenID, string addressatenName, string note)
        {
            AdressatenId = addressatenID ?? string.Empty;
            Adressatenname = addressatenName ?? string.Empty;
            Note = note ?? string.Empty;
        }
    }
}
