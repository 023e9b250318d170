/*
 * A list of service setting entities; the internal constructor fills a new list from an existing
 * collection's items.
 */
using System.Collections.Generic;

namespace TorveRia.Proxies.IppbxServer
{
    public class ServiceSettingList : List<IpPbx.Configuration.Model.Entities.ServiceSetting>
    {
        public ServiceSettingList()
        {
        }

        internal ServiceSettingList(ICollection<IpPbx.Configuration.Model.Entities.ServiceSetting> list)
            : base(list)
        {
        }
    }
}
