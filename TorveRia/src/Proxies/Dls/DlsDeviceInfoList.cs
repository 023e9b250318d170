using IpPbx.Cloud.Configuration.Model;
using System.Collections.Generic;

namespace TorveRia.Proxies.Dls
{
    /// <summary>
    /// List of Dls DEvice Info Items 
    /// </summary>
    public class DlsDeviceInfoList : List<DlsDeviceInfo>
    {
        /// <summary>
        /// Params empty ctor
        /// </summary>
        public DlsDeviceInfoList()
            : base()
        {
        }

        /// <summary>
        /// Copies the items of list into the new list; a null list throws ArgumentNullException.
        /// </summary>
        internal DlsDeviceInfoList(IEnumerable<DlsDeviceInfo> list)
            : base(list)
        {
        }
    }
}
