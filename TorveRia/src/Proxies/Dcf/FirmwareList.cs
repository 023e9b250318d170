/*
 * A plain List of Firmware model objects; the internal constructor copies a given sequence into
 * the new list.
 */
namespace TorveRia.Proxies.Dcf
{
    using Firmware = IpPbx.Cloud.Configuration.Model.Firmware;
    using TorveRia.WSDcfFacade;
    using System.Collections.Generic;

    public class FirmwareList : List<Firmware>
    {
        public FirmwareList()
        {
        }

        internal FirmwareList(IEnumerable<Firmware> list) : base(list)
        {
        }
    }
}
