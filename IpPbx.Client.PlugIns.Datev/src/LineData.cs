/*
 * Holds per-line call state: a fixed line number plus the current call data and matched contacts,
 * which start empty and are reset together while the line number stays.
 */
using IpPbx.Client.PlugIns.ContactStore.Common.Contacts;
using IpPbx.Client.PlugIns.Datev.Models;
using System.Collections.Generic;

namespace IpPbx.Client.PlugIns.Datev
{
    public class LineData
    {
        public LineData(int lineNumber)
        {
            LineNumber = lineNumber;
            CallData = null;
            ContactDataList = new List<IContactData>();
        }

        public int LineNumber { get; set; }

        public DatevCallData CallData { get; set; }

        public IList<IContactData> ContactDataList { get; set; }

        public void ClearCallInformationData()
        {
            CallData = null;
            // ContactDataList has a public setter, so it may be null here.
            if (ContactDataList != null && ContactDataList.Count > 0)
            {
                ContactDataList.Clear();
            }
        }
    }
}
