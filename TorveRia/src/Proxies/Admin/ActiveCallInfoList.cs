using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Serialization;
using IpPbx.Cloud.Configuration.Model.Info;

namespace TorveRia.Proxies.Admin
{
    /// <summary>
    /// Container class for ActiveCallInfo.
    /// </summary>
    public class ActiveCallInfoList : ReadOnlyCollection<ActiveCallInfo>
    {
        /// <summary>
        /// Initializes a new instance with an empty list.
        /// </summary>
        public ActiveCallInfoList() 
            : base(new ActiveCallInfo[0])
        { 
        }

        /// <summary>
        /// Copies the sequence into a new list, so later changes to the source do not show in this
        /// read-only collection; a null sequence throws before the base constructor runs.
        /// </summary>
        internal ActiveCallInfoList(IEnumerable<ActiveCallInfo> list)
            : base(list.ToList())
        { 
        }
    }
}
