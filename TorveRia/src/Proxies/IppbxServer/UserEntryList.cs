namespace TorveRia.Proxies.IppbxServer
{
    using System.Collections.Generic;
    using TorroTia.Objects;
    using IpPbx.Configuration.Model.Entities;

    //add a implementation specific smart enumerator
    // for these application specific object lists

    public class UserEntryList : List<UserEntry>
    {
        public UserEntryList()
            : base()
        {
        }

        /// <summary>
        /// Internal shortcut that builds a list already holding exactly one entry.
        /// </summary>
        internal UserEntryList(UserEntry entry)
        {
            this.Add(entry);
        }
    }
}
