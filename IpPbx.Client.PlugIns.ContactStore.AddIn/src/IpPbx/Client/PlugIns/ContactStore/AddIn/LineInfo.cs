/*
 * Holds the per-line state of the contact store: line number, peer number, the contact list found
 * for it, and the current search text, result type and selected item. Every assignment of the peer
 * number passes through ToolBox.CleanupNumber. SetCurrentSearchData updates search text and result
 * type together, and Trace writes all fields to the tracer for debugging.
 */
using IpPbx.Client.PlugIns.ContactStore.Common;
using IpPbx.Client.PlugIns.ContactStore.Common.Contacts;
using IpPbx.Client.PlugIns.ContactStore.Common.Ldap;
using System.Collections.Generic;

namespace IpPbx.Client.PlugIns.ContactStore.AddIn
{
    /// <summary>
    /// Encapsulates all informations relevant for a connection between a peer number and the local user.
    /// </summary>
    public sealed class LineInfo
    {
        /// <summary>
        /// Starts empty rather than null, so PeerNumber reads as an empty string before its first
        /// assignment.
        /// </summary>
        private string _peerNumber = string.Empty;

        public string PeerNumber
        {
            get
            {
                return _peerNumber;
            }
            set
            {
                // Each set, including the object initializer in ContactStoreServerLineInfoDict,
                // goes through ToolBox.CleanupNumber, so the getter may return a different string
                // than was assigned.
                _peerNumber = ToolBox.CleanupNumber(value);
            }
        }

        public int LineNo { get; set; }

        public IList<IContactData> ContactList { get; set; }

        public string CurrentSearchText { get; set; }

        public SearchResultType ResultType { get; set; }

        public string SelectedItem { get; set; }

        /// <summary>
        /// Sets both search fields in one call so the text and its result type stay paired.
        /// </summary>
        public void SetCurrentSearchData(string searchText, SearchResultType resultType)
        {
            CurrentSearchText = searchText;
            ResultType = resultType;
        }

        #region Debugging

        // Debugging
        internal void Trace(string callingMethod)
        {
            Tracer.TraceInformation("--------------------------------------------------");
            Tracer.TraceInformation("LINE INFO DATA (" + callingMethod + ")");
            Tracer.TraceInformation("--------------------------------------------------");
            Tracer.TraceInformation($"LineNo:            '{LineNo}'");
            Tracer.TraceInformation("PeerNumber:        '" + PeerNumber + "'");
            Tracer.TraceInformation("CurrentSearchText: '" + CurrentSearchText + "'");
            // ContactList may be null, as for newly created lines; the count then prints empty
            // instead of throwing.
            Tracer.TraceInformation($"ContactList Count: '{ContactList?.Count}'");
            Tracer.TraceInformation("SelectedItem:      '" + SelectedItem + "'");
            Tracer.TraceInformation($"ResultType:        '{ResultType}'");
            Tracer.TraceInformation("--------------------------------------------------");
        }
        #endregion Debugging
    }
}
