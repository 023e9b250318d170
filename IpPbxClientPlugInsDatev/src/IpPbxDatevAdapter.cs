/*
 * Wires the DATEV plug-in to the client: a line dictionary whose entries are LineData records, and
 * an activator that hands out the adapter instance.
 */
using IpPbx.Client.PlugIns.ContactStore.Common;
using IpPbx.Client.PlugIns.ContactStore.Common.Interfaces;
using IpPbx.Client.PlugIns.Contacts;
using IpPbx.Client.PlugIns.Datev.Common.Interfaces;
using IpPbx.Client.PlugIns.Datev.Utils;

namespace IpPbx.Client.PlugIns.Datev
{
    public class DatevAdapterLineInfoDict : LineInfoDict<LineData>
    {
        public DatevAdapterLineInfoDict(IClientLineManager clmgr)
            : base(clmgr)
        {
        }

        /// <summary>
        /// Called by the base LineInfoDict to build the entry for line n; each new entry starts
        /// with no call or contact data.
        /// </summary>
        protected override LineData CreateLineInfoValue(int n)
        {
            return new LineData(n);
        }
    }

    public class DatevIpPbxAdapterActivator : IDatevIpPbxAdapterActivator
    {
        public IDatevIpPbxAdapter CreateAdapter(IClientLineManager clmgr, IContactDataRepository contactDataStore, string regKeyPath)
        {
            // The adapter is obtained from RunningObjectTable rather than constructed here, with
            // the line manager, contact repository and registry key path passed through unchanged.
            return RunningObjectTable.GetIpPbxDatevAdapter(clmgr, contactDataStore, regKeyPath);
        }
    }
}
