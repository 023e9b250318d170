/*
 * Gives a list of HotKeyConfiguration items its own named type, adding no members.
 */
using System.Collections.Generic;
using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient
{
    public class SHotKeyList : List<HotKeyConfiguration>
    { }
}
