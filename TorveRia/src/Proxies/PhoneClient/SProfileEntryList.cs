/*
 * A plain list of ProfileEntry items with only a parameterless constructor and no added behaviour.
 */
using System.Collections.Generic;
using TorveRia.WSPhoneClientFacade;

using IpPbx.Web.Model;

namespace TorveRia.Proxies.PhoneClient
{
    public class SProfileEntryList : List<ProfileEntry>
    {
        #region Post Public Methods

        public SProfileEntryList()
            : base()
        {
        }

        #endregion
    }
}
