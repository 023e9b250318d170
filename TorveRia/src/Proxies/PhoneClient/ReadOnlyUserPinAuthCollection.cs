/*
 * Read-only view over a list of UserPinAuthEntry items; the public constructor wraps an empty
 * list, the internal one a given list.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient
{
    public class ReadOnlyUserPinAuthCollection : ReadOnlyCollection<UserPinAuthEntry>
    {
        public ReadOnlyUserPinAuthCollection()
            : base(new List<UserPinAuthEntry>())
        {
        }

        internal ReadOnlyUserPinAuthCollection(List<UserPinAuthEntry> list)
            : base(list)
        {
        }
    }
}
