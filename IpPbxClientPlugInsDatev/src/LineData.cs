/*
 * Per-line state for one telephone line: its number, the current call record and the contacts
 * found for it.
 */
using System.Collections.Generic;
using IpPbx.Client.PlugIns.Contacts;

namespace IpPbx.Client.PlugIns.Datev
{
    public class LineData
    {
        public LineData(int lineNumber)
        {
            LineNumber = lineNumber;
            CallData = null;
            ContactDataList = null;
        }

        public int LineNumber { get; set; }

        public DatevCallData CallData { get; set; }

        public IList<IContactData> ContactDataList { get; set; }

        /// <summary>
        /// Resets both call-related fields together but keeps LineNumber, so the entry can serve
        /// the next call.
        /// </summary>
        public void ClearCallInformationData()
        {
            CallData = null;
            ContactDataList = null;
        }
    }
}
