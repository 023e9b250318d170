// Stand-in of DATEV's telephony module (outside program that can't be had): it registers itself in
// the host's running object table, records the notifications the telephony adapter sends it, and
// asks the adapter to dial as DATEV does.
using System;
using System.Collections.Generic;

namespace Datev
{
    public class DatevTelephony : IDatevCtiNotification
    {
        /// <summary>The class ID under which the telephony adapter finds this module.</summary>
        public static readonly Guid ClassId = new Guid("A299D197-E7C3-43E2-8ACC-C608FC2A7806");

        /// <summary>The class ID under which the telephony adapter registers itself.</summary>
        public static readonly Guid AdapterClassId = new Guid("D8CA0C15-8585-494A-93DF-07D706629793");

        /// <summary>The name of the application domain data that holds the host's running object table.</summary>
        public const string RunningObjectTableName = "RunningObjectTable";

        /// <summary>The notifications received, in order: (name, copy of the call data).</summary>
        public IList<Tuple<string, CtiData>> Notifications { get; } = new List<Tuple<string, CtiData>>();

        /// <summary>Enters this module into the host's running object table.</summary>
        public void Register()
        {
            var table = Table();
            lock (table)
            {
                table[ClassId] = this;
            }
        }

        /// <summary>
        /// Asks the registered telephony adapter to dial a number, as DATEV's dial button does. The
        /// call holds the host's table: COM runs it on the client's thread, so the client's
        /// notifications wait until it returns.
        /// </summary>
        public CtiData Dial(string number, string adressatenId)
        {
            var table = Table();
            lock (table)
            {
                table.TryGetValue(AdapterClassId, out var adapter);
                var data = new CtiData { CalledNumber = number, AdressatenId = adressatenId, Direction = ENUM_DIRECTION.eCallOutgoing };
                ((IDatevCtiControl)adapter ?? throw new InvalidOperationException("No telephony adapter is registered.")).Dial(data);
                return data;
            }
        }

        public void NewCall(IDatevCtiData callData) => Record(nameof(NewCall), callData);

        public void CallStateChanged(IDatevCtiData callData) => Record(nameof(CallStateChanged), callData);

        public void CallAdressatChanged(IDatevCtiData callData) => Record(nameof(CallAdressatChanged), callData);

        public void NewJournal(IDatevCtiData callData) => Record(nameof(NewJournal), callData);

        private static IDictionary<Guid, object> Table()
        {
            return AppDomain.CurrentDomain.GetData(RunningObjectTableName) as IDictionary<Guid, object>
                ?? throw new InvalidOperationException("The host has no running object table.");
        }

        private void Record(string name, IDatevCtiData callData)
        {
            lock (Notifications)
            {
                Notifications.Add(Tuple.Create(name, CtiData.Copy(callData)));
            }
        }

        /// <summary>Call data as DATEV holds it.</summary>
        public class CtiData : IDatevCtiData
        {
            public CtiData()
            {
                Begin = End = new DateTime(1899, 12, 30);
            }

            public string AdressatenId { get; set; }

            public string Adressatenname { get; set; }

            public DateTime Begin { get; set; }

            public string CallID { get; set; }

            public ENUM_CALLSTATE CallState { get; set; }

            public string CalledNumber { get; set; }

            public string DataSource { get; set; }

            public ENUM_DIRECTION Direction { get; set; }

            public DateTime End { get; set; }

            public string Note { get; set; }

            public string SyncID { get; set; }

            internal static CtiData Copy(IDatevCtiData d)
            {
                return new CtiData
                {
                    AdressatenId = d.AdressatenId, Adressatenname = d.Adressatenname, Begin = d.Begin, CallID = d.CallID,
                    CallState = d.CallState, CalledNumber = d.CalledNumber, DataSource = d.DataSource, Direction = d.Direction,
                    End = d.End, Note = d.Note, SyncID = d.SyncID,
                };
            }
        }
    }
}
