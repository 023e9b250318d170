#region using declarations

using System.Collections.Generic;

#endregion
namespace TorveRia.Proxies.PhoneClient
{
    /// <summary>
    /// List of call journal entries.
    /// </summary>
    public class CallList : List<Call>
    {

        /// <summary>
        /// Constructor
        /// </summary>
        public CallList()
            : base()
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        internal CallList(ICollection<WSPhoneClientFacade.Call> entries)
        {
            // Wraps each service entry without copying it, so changes through Call reach the same
            // object.
            foreach (WSPhoneClientFacade.Call entry in entries)
            {
                Add(new Call(entry));
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        internal CallList(ICollection<Call> entries)
            : base(entries)
        {
        }

    }

}
