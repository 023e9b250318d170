/*
 * Gives a list of UrlKeyConfiguration items its own named type, adding no members.
 */
using System.Collections.Generic;
using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient
{
    public class SUrlKeyList : List<UrlKeyConfiguration>
    { }
}
