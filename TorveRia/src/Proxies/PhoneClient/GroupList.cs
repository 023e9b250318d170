/*
 * Declares GroupList, an empty public class with no members of its own.
 */
using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient
{
    public class GroupList
    {
    }
}
