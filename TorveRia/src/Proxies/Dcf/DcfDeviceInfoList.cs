/*
 * Holds a list of device records that can be searched by SIP user ID and dumped into the trace as
 * one verbose block. A user ID can be attached when the list is built inside the assembly. The
 * parameterless constructor sets that ID to zero, and the list-only constructor leaves it at its
 * default, which is also zero.
 */
using IpPbx.Configuration.Model.Info;
using TorroTia.Tracing;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace TorveRia.Proxies.Dcf
{
    public class DcfDeviceInfoList : List<DcfDeviceInfo>
    {
        private int userId;

        public DcfDeviceInfoList()
        {
            this.userId = 0;
        }

        internal DcfDeviceInfoList(IEnumerable<DcfDeviceInfo> list)
            : base(list)
        {
        }

        internal DcfDeviceInfoList(int userId, IEnumerable<DcfDeviceInfo> list)
            : base(list)
        {
            this.userId = userId;
        }

        public DcfDeviceInfo GetDeviceConfigurationBySipUserId(String sipUserId)
        {
            // Matching ignores case under the invariant culture, so "Alice" finds an entry stored
            // as "ALICE". The first match in list order wins, and null is returned when nothing
            // matches or the list is empty.
            DcfDeviceInfo _result = this.FirstOrDefault(x => String.Compare(x.SipUserId, sipUserId, StringComparison.InvariantCultureIgnoreCase) == 0);
            return _result;
        }

        /// <summary>
        /// Dump all records of the list into a verbose log
        /// </summary>
        /// <param name="trace"></param>
        /// <param name="method"></param>
        internal void Verbose(STraceInfo trace, String method)
        {
            StringBuilder sb = new StringBuilder();
            foreach (var item in this)
            {
                // Each record gives one line.
                sb.AppendLine(String.Format("SipUserId: '{0}', ProvEventType: {1}, Url: {2}", item.SipUserId, item.GetProvisioningEventType(), item.GetProvisioningUrl()));
            }
            // The header is traced on its own, then the collected lines go out together at verbose
            // level.
            trace.TraceVerbose(method, $"Verbose {nameof(DcfDeviceInfoList)}:");
            STrace.WriteBlock(trace, System.Diagnostics.TraceLevel.Verbose, sb.ToString());
        }
    }
}
