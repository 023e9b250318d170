using System;
using Microsoft.Office.Uc;

namespace IpPbx.Client.Office.Uc.Proxy{
    /// <summary>
    /// NOT TESTED
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(Microsoft.Office.Uc._IConversationManagerEvents))]
    public class LyncConversationManager : ConversationManager {
        /// <summary>
        /// NOT TESTED
        /// </summary>
        public ConversationCollection Conversations {
            // Returns null, so callers reading conversations must handle null.
            get {
                return null;
            }
        }

        // LAPIConversationManager	OnConversationAdded	Fires each time the Conversations collection adds a new conversation object.
        /// <summary>
        /// NOT TESTED
        /// </summary>
        public event _IConversationManagerEvents_OnConversationAddedEventHandler OnConversationAdded;

        // LAPIConversationManager	OnConversationRemoved	Fires each time the Conversations collection removes a conversation object.
        /// <summary>
        /// NOT TESTED
        /// </summary>
        public event _IConversationManagerEvents_OnConversationRemovedEventHandler OnConversationRemoved;

        // LAPIConversationManager	OnSummarizerStatesChanged	Fires when the conversation summarizer changes state, if the Conversation Summarizer supports the quick access window.
        /// <summary>
        /// NOT TESTED
        /// </summary>
        public event _IConversationManagerEvents_OnSummarizerStatesChangedEventHandler OnSummarizerStatesChanged;


        /// <summary>
        /// NOT TESTED
        /// </summary>
        public PreviousConversationsManagerDictionary PreviousConversationsManagers {
            get {
                return null;
            }
        }

        /// <summary>
        /// NOT TESTED
        /// </summary>
        public ConversationSummarizerStates SummarizerStates {
            get {
                // Reports all summarizer states even though no summarizer exists behind this
                // object.
                return ConversationSummarizerStates.ucConversationSummarizerAllStates;
            }
        }

        /// <summary>
        /// Returns null; no voice mail manager is provided.
        /// </summary>
        public VoiceMailsManager VoiceMailsManager {
            get {
                return null;
            }
        }

        /// <summary>
        /// NOT TESTED
        /// </summary>
        public Conversation AddConversation() {
            throw new NotImplementedException();
        }

        /// <summary>
        /// NOT TESTED
        /// </summary>
        public Conversation JoinConference(string _conferenceUrl) {
            throw new NotImplementedException();
        }
    }
}
