/*
 * Presents the PBX presence controller to Office as a unified-communications client object. Office
 * reads its properties to learn the advertised capability, the signed-in state, the user's URI and
 * the contact, conversation and self objects. Those three sub-objects are built on first read and
 * cached in fields, so repeated reads return the same instance. State and Uri are read from the
 * controller on each access rather than stored. Features not offered return null from their
 * getters, and the IClient lifecycle methods (initialize, sign-in, sign-out, shutdown, application
 * registration) throw NotImplementedException.
 */
using IpPbx.Client.Office.Uc.Controller;
using Microsoft.Office.Uc;
using TorroTia.Tracing;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IpPbx.Client.Office.Uc.Proxy
{
    /// <summary>
    /// COM-visible client object Office queries for capabilities, state and the contact manager;
    /// events are raised through _ILyncClientEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(_ILyncClientEvents))]
    [ComVisible(true)]
    public class LyncClient : ILyncClient
    {
        /// <summary>
        /// Built from the presence controller's trace switch when the class loads; the public
        /// setter lets another trace object replace it for every instance.
        /// </summary>
        private static STraceInfo trace = new TorroTia.Tracing.STraceInfo(PresenceController.TraceSwitch, typeof(LyncClient));
        public static STraceInfo Trace { get => trace; set => trace = value; }

        /// <summary>
        /// Stored by the constructor and passed to the contact manager and self when they are
        /// created; State and Uri read it directly on every access.
        /// </summary>
        private PresenceController controller;
        /// <summary>
        /// Null until Self is first read; from then on it holds the LyncSelf built with the
        /// controller.
        /// </summary>
        private Self self;

        /// <summary>
        /// Both stay null until their getters first run, then keep the instance Office was given.
        /// </summary>
        LyncContactManager contactManager;
        LyncConversationManager conversationManager;

        #region Properties

        public LyncClientCapabilityTypes Capabilities
        {
            get
            {
                // Only audio is advertised, matching StartConversation, which acts on audio
                // requests alone.
                return LyncClientCapabilityTypes.ucCapabilityAudio;
            }
        }

        public ConferenceScheduler ConferenceScheduler
        {
            get
            {
                // not supported. 
                return null;
            }
        }

        /// <summary>
        /// Created lazily on first access and then reused, so Office always sees the same contact
        /// manager instance.
        /// </summary>
        public ContactManager ContactManager
        {
            get
            {
                if (this.contactManager == null)
                {
                    this.contactManager = new LyncContactManager(controller);
                }

                return this.contactManager;
            }
        }

        public ConversationManager ConversationManager
        {
            get
            {
                if (this.conversationManager == null)
                {
                    // Unlike the contact manager, this one is built without the controller.
                    this.conversationManager = new LyncConversationManager();
                }

                return this.conversationManager;
            }
        }

        public DelegatorClient[] DelegatorClients
        {
            get
            {
                // Not supported
                return null;
            }
        }

        public DeviceManager DeviceManager
        {
            get
            {
                // Not supported
                return null;
            }
        }

        /// <summary>
        /// Constant false: this client never reports suppressed mode to Office.
        /// </summary>
        public bool InSuppressedMode
        {
            get
            {
                return false;
            }
        }

        public Self Self
        {
            get
            {
                // Created once and cached; later calls return the same Self object.
                if (this.self == null)
                {
                    this.self = new LyncSelf(this.controller);
                }

                return this.self;
            }
        }

        public SignInConfiguration SignInConfiguration
        {
            get
            {
                // Null, as with the other features this client does not offer.
                return null;
            }
        }

        public ClientState State
        {
            get
            {
                // Signed-in state follows the controller's initialization only; there is no
                // separate sign-in step.
                if (!controller.IsInitialized)
                {
                    return ClientState.ucClientStateSignedOut;
                }

                return ClientState.ucClientStateSignedIn;
            }
        }

        public ClientType Type
        {
            get
            {
                // Constant client type; it does not depend on the controller's state.
                return ClientType.ucClientTypeUC;
            }
        }

        public string Uri
        {
            get
            {
                // Delegates to the controller's Self, so it reflects the controller's current user
                // URI.
                return controller.Self.Uri;
            }
        }

        public Utilities Utilities
        {
            get
            {
                // Not supported
                return null;
            }
        }

        #endregion Properties

        /// <summary>
        /// Only stores the controller; no sub-object is created and the controller is not queried
        /// here, so it can be passed in before it is initialized.
        /// </summary>
        public LyncClient(PresenceController presenceController)
        {
            Trace.TraceInfo("CTor", "()");
            this.controller = presenceController;

            Trace.TraceInfo("CTor", "() done");
        }

        #region IClient Members

        public AsynchronousOperation Initialize(string _clientName, string _version, string _clientShortName, string _clientNameAbbreviation, string _clientLongName, SupportedFeatures _supportedFeatures, [Optional, MarshalAs(UnmanagedType.IUnknown), IUnknownConstant] object _CommunicatorClientCallback, [Optional] object _state)
        {
            // The IClient lifecycle calls throw, so initialization and sign-in cannot be driven
            // from Office; the signed-in state comes from the controller through State.
            throw new NotImplementedException();
        }

        public AsynchronousOperation SignIn(string _userUri, string _domainAndUsername, string _password, [Optional, MarshalAs(UnmanagedType.IUnknown), IUnknownConstant] object _CommunicatorClientCallback, [Optional] object _state)
        {
            throw new NotImplementedException();
        }

        public AsynchronousOperation SignOut([Optional, MarshalAs(UnmanagedType.IUnknown), IUnknownConstant] object _CommunicatorClientCallback, [Optional] object _state)
        {
            throw new NotImplementedException();
        }

        public AsynchronousOperation Shutdown([Optional, MarshalAs(UnmanagedType.IUnknown), IUnknownConstant] object _CommunicatorClientCallback, [Optional] object _state)
        {
            throw new NotImplementedException();
        }

        public ApplicationRegistration CreateApplicationRegistration(string _appGuid, string _appName)
        {
            throw new NotImplementedException();
        }

        #endregion IClient Members
    }
}
