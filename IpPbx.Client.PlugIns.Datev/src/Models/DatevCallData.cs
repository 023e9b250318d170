using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using IpPbx.Client.PlugIns.ContactStore.Common;
using IpPbx.Client.PlugIns.Datev.Utils;
using IpPbx.CLMgrLib;

namespace IpPbx.Client.PlugIns.Datev.Models
{
    /// <summary>
    /// Represents call data which is used when calls are made or signal informations are handed over to Datev.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DatevCallData : IDatevCtiData
    {
        /// <summary>
        /// Datev DateTime minimum value.
        /// </summary>
        public static readonly DateTime DatevDateTimeMinValue = new DateTime(1899, 12, 30);

        /// <summary>
        /// Creates a new instance of th DatevCallData class.
        /// </summary>
        public DatevCallData()
        {
            // 1899-12-30 is the OLE Automation date zero, which marks "no begin" for DATEV;
            // GenerateCallId skips this value.
            Begin = DatevDateTimeMinValue;
            // "Velvodex" is the data source used for call data that does not come from a DATEV
            // contact store.
            DataSource = "Velvodex";
            IsNewCall = true;
            IsSkipNotify = false;
            // -1 means no IpPbx line is assigned yet.
            LineId = -1;
            LineState = CLMgrLineStates.lsNone;
        }

        /// <summary>
        /// Creates a new instance of th DatevCallData class with a specified call direction, a specified number and a specified name.
        /// </summary>
        /// <param name="callDirection">Call Direction</param>
        /// <param name="number">Number</param>
        /// <param name="name">Name</param>
        public DatevCallData(ENUM_DIRECTION callDirection, string number, string name)
        {
            CalledNumber = number;
            Adressatenname = name;
            Direction = callDirection;
            DataSource = "Velvodex";
            // The begin time is part of the hash input, so calls with the same number and
            // direction in different seconds get different ids.
            Begin = DateTime.Now;
            IsNewCall = true;
            IsSkipNotify = false;
            LineId = -1;
            LineState = CLMgrLineStates.lsNone;

            // A rejected call is recorded as lost straight away.
            if (Direction == ENUM_DIRECTION.eCallReject)
            {
                CallState = ENUM_CALLSTATE.eCSAbsence;
            }

            GenerateCallId();
        }

        /// <summary>
        /// Creates a new instance of th DatevCallData class with a specified instance of IDatevCtiData.
        /// </summary>
        /// <param name="datevCTIData"></param>
        public DatevCallData(IDatevCtiData datevCTIData)
        {
            if (datevCTIData == null)
            {
                // The parameter name is passed as the message, so Message reads "datevCtiData" and
                // ParamName stays null.
                throw new ArgumentException("datevCtiData");
            }

            AdressatenId = datevCTIData.AdressatenId;
            Adressatenname = datevCTIData.Adressatenname;
            Note = datevCTIData.Note;
            // An unset begin from DATEV is replaced by the current time, so that GenerateCallId
            // can still produce an id.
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
            CallState = datevCTIData.CallState;
            SyncID = datevCTIData.SyncID;

            Direction = datevCTIData.Direction;
            DataSource = datevCTIData.DataSource;
            // This overwrites the direction copied above with WAIT; the copied value is never
            // used.
            Direction = ENUM_DIRECTION.eCallWait;

            // A CallID supplied by DATEV is kept, because GenerateCallId only replaces an empty or
            // "0" id.
            CallID = datevCTIData.CallID;
            IsCallFromDatev = true;
            IsNewCall = true;
            IsSkipNotify = false;
            LineId = -1;
            LineState = CLMgrLineStates.lsNone;

            GenerateCallId();
        }

        string _calledNumber;

        /// <summary>
        /// Id of the Adressat. No information available right away when the call is dialed (callNumberIdentification is set to 0).
        /// </summary>
        public string AdressatenId { get; set; }

        /// <summary>
        /// Name of the Adressat. No information available right away when the call is dialed (callNumberIdentification is set to 0).
        /// </summary>
        public string Adressatenname { get; set; }

        /// <summary>
        /// Begin of the call.
        /// </summary>
        public DateTime Begin { get; set; }

        /// <summary>
        /// A unique call id to identify this call (not synchronized between TSP and TAPI). Must not contain '\\' or other path-separating characters because it will be used as unique filename.
        /// </summary>
        public string CallID { get; set; }

        /// <summary>
        /// Current call state.
        /// </summary>
        public ENUM_CALLSTATE CallState { get; set; }

        /// <summary>
        /// The calling number.
        /// </summary>
        public string CalledNumber
        {
            get { return _calledNumber;}
            // Every value stored, including from constructors, passes through CleanupNumber, so
            // the hash input uses the cleaned number.
            set { _calledNumber = ToolBox.CleanupNumber(value); }
         }

        /// <summary>
        /// Source of call data. Datev specific entry.
        /// </summary>
        public string DataSource { get; set; }

        /// <summary>
        /// Call direction.
        /// </summary>
        public ENUM_DIRECTION Direction { get; set; }

        /// <summary>
        /// End of call.
        /// </summary>
        public DateTime End { get; set; }

        /// <summary>
        /// Note of the call.
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// Synchronization id for Datev the Workspace, TAPI and the CTI Handover Window.
        /// </summary>
        public string SyncID { get; set; }

        /// <summary>
        /// Returns true if the incoming call is already from the "Datev Buddy" software.
        /// </summary>
        public bool IsCallFromDatev { get; }

        /// <summary>
        /// Is true if and only if the call was initiated by a Datev click.
        /// </summary>
        public bool SetByDatevClick { get; set; }

        /// <summary>
        /// Is true if this is an incoming call (won't be set from us).
        /// </summary>
        public bool IsNewCall { get; set; }

        /// <summary>
        /// Is true if Datev shall not be informed about the call
        /// </summary>
        public bool IsSkipNotify { get; set; }


        /// <summary>
        /// Storage for the id of the IpPbx Line the DATEV call is handled in.
        /// </summary>
        public int LineId { get; set; }

        /// <summary>
        /// Storage for the state of the IpPbx Line the DATEV call is handled in. 
        /// </summary>
        public CLMgrLineStates LineState { get; set; }

        /// <summary>
        /// Writes the DatevCallData to the debug trace.
        /// </summary>
        /// <param name="callingMethod">Name of the calling method.</param>
        internal void Trace(string callingMethod)
        {
            Tracer.TraceInformation("--------------------------------------------------");
            Tracer.TraceInformation($"DATEV CALL DATA ({callingMethod})");
            Tracer.TraceInformation("--------------------------------------------------");
            Tracer.TraceInformation($"LineId:          '{LineId}'");
            Tracer.TraceInformation($"LineState:       '{LineState}'");
            Tracer.TraceInformation($"CallId:          '{CallID}'");
            Tracer.TraceInformation($"CallState:       '{CallState}'");
            Tracer.TraceInformation($"Direction:       '{Direction}'");
            Tracer.TraceInformation($"AdressatenId:    '{AdressatenId}'");
            Tracer.TraceInformation($"Adressatenname:  '{Adressatenname}'");
            Tracer.TraceInformation($"CalledNumber:    '{CalledNumber}'");
            Tracer.TraceInformation($"Begin:           '{Begin}'");
            Tracer.TraceInformation($"End:             '{End}'");
            Tracer.TraceInformation($"DataSource:      '{DataSource}'");
            Tracer.TraceInformation($"IsNewCall:       '{IsNewCall}'");
            Tracer.TraceInformation($"SetByDatevClick: '{SetByDatevClick}'");
            Tracer.TraceInformation($"IsCallFromDatev: '{IsCallFromDatev}'");
            Tracer.TraceInformation($"IsSkipNotify:    '{IsSkipNotify}'");
            Tracer.TraceInformation($"Note:            '{Note}'");
            Tracer.TraceInformation($"SyncID:          '{SyncID}'");
            Tracer.TraceInformation("--------------------------------------------------");
        }

        /// <summary>
        /// Generates a CallId. Is required as DatevIpPbx is not delivering these values.
        /// </summary>
        internal void GenerateCallId()
        {
            // Empty, whitespace and "0" are treated as unset ids; any other id is never replaced.
            if (!string.IsNullOrWhiteSpace(CallID) && CallID != "0")
            {
                Tracer.TraceInformation("Datev > DatevCallData > GenerateCallId > CallId is already set: '{0}'", CallID);
                return;
            }

            // Without a real begin time the id would not be unique per call, so CallID is left
            // unchanged.
            if (Begin == DatevDateTimeMinValue)
            {
                Tracer.TraceError("Datev > DatevCallData > GenerateCallId > CallId cannot be generated because call begin is DatevDateTimeMinValue");
                return;
            }

            if (CalledNumber == null)
            {
                // Replaces null so that the hash input has an empty number field rather than
                // relying on how interpolation renders null.
                CalledNumber = string.Empty;
            }

            // Second resolution: two calls to the same number with the same direction within one
            // second get the same id.
            var beginAsString = Begin.ToString("yyyyMMdd_HHmmss");
            Tracer.TraceInformation("Datev > DatevCallData > GenerateCallId > Begin:        '{0}'", beginAsString);
            Tracer.TraceInformation("Datev > DatevCallData > GenerateCallId > Direction:    '{0}'", Direction);
            Tracer.TraceInformation("Datev > DatevCallData > GenerateCallId > CalledNumber: '{0}'", CalledNumber);
            // Example: "0301234_ENUM_DIRECTION_OUTGOING_20240101_120000" is hashed as UTF-8.
            var hashData = $"{CalledNumber}_{Direction}_{beginAsString}";
            Tracer.TraceInformation("Datev > DatevCallData > GenerateCallId > HashData: '{0}'", hashData);

            // Compute the hash
            byte[] hash;
            using (var md5 = MD5.Create())
            {
                // MD5 is used only to derive a fixed-length id, always 16 bytes.
                hash = md5.ComputeHash(Encoding.UTF8.GetBytes(hashData));
            }

            if (hash == null || hash.Length == 0)
            {
                Tracer.TraceError("Datev > DatevCallData > GenerateCallId > Hash generation failed");
                return;
            }

            // Convert byte array to hexadecimal string representation
            var sb = new StringBuilder();
            foreach (var hashByte in hash)
            {
                // Uppercase hex of 16 bytes gives a 32-character id with no path separators, which
                // fits its use as a file name.
                sb.Append(hashByte.ToString("X2"));
            }

            CallID = sb.ToString();
            Tracer.TraceInformation("Datev > DatevCallData > GenerateCallId > CallId: '{0}'", CallID);
        }
    }
}
