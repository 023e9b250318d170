using IpPbx.Client.PlugIns.ContactStore.Common;
using IpPbx.Client.PlugIns.ContactStore.Common.Clmgr;

namespace IpPbx.Client.PlugIns.Datev.Models
{
    /// <summary>
    /// Dictionaray which contains the Datev line info's.
    /// </summary>
    public class DatevAdapterLineInfoDict : LineInfoDict<LineData>
    {
        /// <summary>
        /// Creates a new instance of the DatevAdapterLineInfoDict class.
        /// </summary>
        public DatevAdapterLineInfoDict(ClientLineManagerWrapper clmgr) : base(clmgr) { }

        /// <summary>
        /// Each line index gets its own LineData instance created on demand by the base dictionary.
        /// </summary>
        protected override LineData CreateLineInfoValue(int n) => new LineData(n);
    }
}
