/*
 * Specializes LineInfoDict for LineInfo values. It passes the ClientLineManagerWrapper to the base
 * constructor and builds each line's entry in CreateLineInfoValue with line number n, an empty
 * peer number and no contact list.
 */
using IpPbx.Client.PlugIns.ContactStore.Common;
using IpPbx.Client.PlugIns.ContactStore.Common.Clmgr;

namespace IpPbx.Client.PlugIns.ContactStore.AddIn
{
    /// <summary>
    /// Keeps track of <see cref="LineInfo"/> instances per line.
    /// </summary>
    public class ContactStoreServerLineInfoDict : LineInfoDict<LineInfo>
    {
        public ContactStoreServerLineInfoDict(ClientLineManagerWrapper clmgr) : base(clmgr)
        {
        }

        protected override LineInfo CreateLineInfoValue(int n)
        {
            return new LineInfo
            {
                LineNo      = n,
                PeerNumber  = string.Empty,
                ContactList = null,
            };
        }
    }
}
