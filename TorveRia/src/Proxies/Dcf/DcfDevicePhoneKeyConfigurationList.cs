/*
 * Typed list of device phone key configurations that can be created empty, or filled from any
 * sequence by code inside the assembly.
 */
using IpPbx.Configuration.Model;
using TorroTia.Tracing;
using System.Collections.Generic;

namespace TorveRia.Proxies.Dcf
{
    public class DcfDevicePhoneKeyConfigurationList : List<DcfDevicePhoneKeyConfiguration>
    {
        public DcfDevicePhoneKeyConfigurationList()
        {
        }

        internal DcfDevicePhoneKeyConfigurationList(IEnumerable<DcfDevicePhoneKeyConfiguration> list)
            : base(list)
        {
        }
    }
}
