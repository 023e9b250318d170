/*
 * Represents a single presence contact to Office, identified by the URI given at construction.
 * Each information request looks up the controller's subscribed contact for that URI and maps its
 * status, status text and user name to the value Office expects for the requested type, falling
 * back to defaults when the lookup returns null. Address types are derived from the URI alone. The
 * batch method shares one lookup across its types, while the single-type method looks up on each
 * call. When presence changes, FireContactInformationChangedEvent raises
 * OnContactInformationChanged so Office re-reads the affected types, and setting changes, group
 * moves and organization queries throw.
 */
using IpPbx.Client.Office.Uc.Controller;
using IpPbx.Client.Office.Uc.Model;
using Microsoft.Office.Uc;
using TorroTia.Tracing;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IpPbx.Client.Office.Uc.Proxy
{
    /// <summary>
    /// One presence contact as seen by Office, keyed by its URI; values are read from the
    /// controller's subscribed contact at call time.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(_IContactEvents))]
    [ComVisible(true)]
    public class LyncContact : Microsoft.Office.Uc.Contact, _IContactEvents_Event, ILyncContactController
    {
        /// <summary>
        /// Created from the presence controller's trace switch at class load; the setter replaces
        /// it for every contact.
        /// </summary>
        private static STraceInfo trace = new TorroTia.Tracing.STraceInfo(PresenceController.TraceSwitch, typeof(LyncContact));

        public static STraceInfo Trace { get => trace; set => trace = value; }

        /// <summary>
        /// Returns the URI so trace output that formats the contact shows its address.
        /// </summary>
        public override string ToString()
        {
            return Uri;
        }

        /// <summary>
        /// Assigned from PresenceController.Instance in the constructor; used for every contact
        /// lookup and for the locale id of the custom activity.
        /// </summary>
        private PresenceController controller;
        /// <summary>
        /// Raised by FireContactInformationChangedEvent; Office subscribes through the
        /// _IContactEvents source interface declared on the class.
        /// </summary>
        public event _IContactEvents_OnContactInformationChangedEventHandler OnContactInformationChanged;
        public event _IContactEvents_OnSettingChangedEventHandler OnSettingChanged;
        public event _IContactEvents_OnUriChangedEventHandler OnUriChanged;

        #region Properites

        public GroupCollection CustomGroups
        {
            get
            {
                Trace.TraceInfo("getCustomGroups", "() '{0}' ---> empty", Uri);
                // A new empty collection each time; contacts belong to no custom groups.
                return new LyncGroupCollection();
            }
        }

        /// <summary>
        /// Holds the contact manager passed to the constructor; the setter is private, so it cannot
        /// be changed from outside.
        /// </summary>
        public ContactManager ContactManager { get; private set; }

        /// <summary>
        /// A fresh dictionary is built on every read, so changes made to it by the caller are not
        /// kept.
        /// </summary>
        public ContactSettingDictionary Settings
        {
            get
            {
                var contactSettings = new LyncContactSettings();
                // Every value except the endpoint is a constant, so the dictionary is the same for
                // every contact apart from that endpoint.
                contactSettings[ContactSetting.ucContactAccessLevel] = AccessLevel.ucAccessLevelDefault;

                // Do not show IM
                contactSettings[ContactSetting.ucContactTagged] = false;

                contactSettings[ContactSetting.ucContactSource] = ContactSourceTypes.ucContactSourceGlobalAddressList;
                // The same endpoint instance is reused for every settings read and for
                // ucPresenceContactEndpoints.
                contactSettings[ContactSetting.ucContactDefaultContactEndpoint] = this.defaultContactEndpoint;
                contactSettings[ContactSetting.ucContactExchangeServiceEntryId] = string.Empty;

                Trace.TraceInfo("getSettings", "() '{0}' ---> Default values", Uri);

                return contactSettings;
            }
        }

        public UnifiedCommunicationType UnifiedCommunicationType
        {
            get
            {
                Trace.TraceInfo("getUnifiedCommunicationType", "() '{0}' ---> Enabled", Uri);
                // Constant: every contact is reported UC-enabled, whether or not the controller
                // has it subscribed.
                return UnifiedCommunicationType.ucUnifiedCommunicationEnabled;
            }
        }

        /// <summary>
        /// Set once by the constructor; it keys each controller lookup and is the only source of
        /// the IM and email addresses.
        /// </summary>
        public string Uri { get; private set; }

        #endregion Properites

        public LyncContact(LyncContactManager contactManager, string uri)
        {
            Trace.TraceInfo("CTor", "('{0}')", uri);
            this.Uri = uri;
            this.ContactManager = contactManager;
            // Uses the controller singleton rather than anything passed in with the contact
            // manager.
            this.controller = PresenceController.Instance;
            // Built from the URI alone, so it does not follow later presence changes; it is not
            // replaced after this.
            this.defaultContactEndpoint = new LyncContactEndpoint(uri);
            Trace.TraceInfo("CTor", "('{0}') done", this.Uri);
        }

        #region Custom Methods

        /// <summary>
        /// Looks the contact up once and reuses it for every requested type. A type listed twice
        /// makes Add throw, since keys must be unique.
        /// </summary>
        public ContactInformationDictionary BatchGetContactInformation(ContactInformationType[] _contactInformationTypes)
        {
            // Checked before the first trace, which reads Length and would otherwise throw a
            // NullReferenceException instead of the argument exception.
            if (_contactInformationTypes == null)
            {
                Trace.TraceInfo(nameof(BatchGetContactInformation), "() '{0}' _contactInformationTypes == null --> throwing ArgumentNullException", this.Uri);
                Trace.TraceInfo(nameof(BatchGetContactInformation), "() '{0}' done", this.Uri);
                throw new ArgumentNullException("_contactInformationTypes");
            }

            Trace.TraceInfo("BatchGetContactInformation", "({0}) '{1}'", _contactInformationTypes.Length, this.Uri);

            // May be null when the URI is not subscribed; each type then falls back to its default
            // value.
            var contact = controller.GetSubscribedContact(this.Uri);
            // A new dictionary for each call, filled in the order the types are requested.
            LyncContactInformation infos = new LyncContactInformation();

            // Example: for ucPresenceAvailability and ucPresenceDisplayName on an unsubscribed
            // URI, the result maps them to ucAvailabilityNone and an empty string.
            foreach (var contactInformationType in _contactInformationTypes)
            {
                // When the lookup above returned null, the helper sees a null contact and looks
                // the URI up again for each type, so the single shared lookup holds only for
                // subscribed URIs.
                infos.Add(contactInformationType, GetContactInformationOfType(contactInformationType, contact));
            }

            Trace.TraceInfo("BatchGetContactInformation", "({0}) '{1}' done", _contactInformationTypes.Length, this.Uri);
            return infos;
        }

        /// <summary>
        /// These members trace and then throw NotImplementedException, which reaches Office through
        /// COM, so setting changes, group moves and endpoint creation are not available.
        /// </summary>
        public bool CanChangeSetting(ContactSetting _contactSetting)
        {
            Trace.TraceInfo(nameof(CanChangeSetting), "() --> NOT IMPLEMENTED");
            throw new System.NotImplementedException();
        }

        public bool CanMoveToGroup(Group _targetGroup, Group _sourceGroup)
        {
            Trace.TraceInfo(nameof(CanMoveToGroup), "() --> NOT IMPLEMENTED");
            throw new System.NotImplementedException();
        }

        public bool CanStart(ModalityTypes _modalityTypes)
        {
            // Only the combined audio-video modality reports true; any other flag combination,
            // including audio alone, reports false.
            bool result = _modalityTypes == Microsoft.Office.Uc.ModalityTypes.ucModalityAudioVideo;
            Trace.TraceInfo("CanStart", "({0}) '{1}' ---> {2}", _modalityTypes, this.Uri, result);
            return result;
        }

        public AsynchronousOperation ChangeSetting(ContactSetting _contactSettingType, object _contactSettingValue, [Optional, MarshalAs(UnmanagedType.IUnknown), IUnknownConstant] object _contactCallback, [Optional] object _state)
        {
            Trace.TraceInfo(nameof(ChangeSetting), "() --> NOT IMPLEMENTED");
            throw new System.NotImplementedException();
        }

        public ContactEndpoint CreateContactEndpoint(string _telephoneUri)
        {
            Trace.TraceInfo(nameof(CreateContactEndpoint), "() --> NOT IMPLEMENTED");
            throw new System.NotImplementedException();
        }

        public object GetContactInformation(ContactInformationType _contactInformationType)
        {
            // Looks the contact up again on each call, unlike the batch method.
            return GetContactInformationOfType(_contactInformationType);
        }

        /// <summary>
        /// Throws as well; only BatchGetContactInformation returns several types in one call.
        /// </summary>
        public ContactInformationDictionary GetMultipleContactInformation(ContactInformationType[] _contactInformationTypes)
        {
            Trace.TraceInfo(nameof(GetMultipleContactInformation), "() --> NOT IMPLEMENTED");
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Organization data is not served; the call throws before the callback or state is used.
        /// </summary>
        public AsynchronousOperation GetOrganizationInformation(OrganizationStructureTypes _orgInfoTypes, [Optional, MarshalAs(UnmanagedType.IUnknown), IUnknownConstant] object _contactCallback, [Optional] object _state)
        {
            Trace.TraceInfo(nameof(GetOrganizationInformation), "() --> NOT IMPLEMENTED");
            throw new System.NotImplementedException();
        }

        public AsynchronousOperation MoveToGroup(Group _targetGroup, Group _sourceGroup, [Optional, MarshalAs(UnmanagedType.IUnknown), IUnknownConstant] object _contactCallback, [Optional] object _state)
        {
            Trace.TraceInfo(nameof(MoveToGroup), "() --> NOT IMPLEMENTED");
            throw new System.NotImplementedException();
        }

        #endregion Custom Methods

        /// <summary>
        /// Assigned only in the constructor; Settings and ucPresenceContactEndpoints both return
        /// this same object.
        /// </summary>
        private LyncContactEndpoint defaultContactEndpoint;

        /// <summary>
        /// Unknown information types fall through the switch and return null. Passing a contact
        /// skips the lookup so a batch shares one lookup.
        /// </summary>
        private object GetContactInformationOfType(ContactInformationType informationType, Model.Contact contact = null)
        {
            Trace.TraceInfo("GetContactInformationOfType", "({0}) '{1}'", informationType, this.Uri);
            // A null argument, from GetContactInformation or an unsubscribed batch, causes a
            // lookup here; if that also yields null, each case below uses its fallback value.
            if (contact == null)
            {
                contact = controller.GetSubscribedContact(this.Uri);
            }

            // Stays null for any type without a case below, and that null is returned to Office.
            object information = null;
            switch (informationType)
            {
                case ContactInformationType.ucPresenceAvailability:
                    // Example: with no subscribed contact, availability is ucAvailabilityNone;
                    // otherwise the contact's Status is converted by AsLyncContactAvailability.
                    information = contact != null
                        ? contact.Status.AsLyncContactAvailability()
                        : Microsoft.Office.Uc.ContactAvailability.ucAvailabilityNone;
                    break;

                case ContactInformationType.ucPresenceActivity:
                case ContactInformationType.ucPresenceActivityId:
                    // Activity and activity id return the same string; an unsubscribed URI reports
                    // the LoggedOn activity even though its availability is ucAvailabilityNone.
                    information = contact != null
                        ? contact.Status.AsActivityString()
                        : Model.ContactStatus.LoggedOn.AsActivityString();
                    break;

                case ContactInformationType.ucPresenceDefaultNoteType:
                    information = DefaultNoteType.ucNoteTypePersonal;
                    break;

                case ContactInformationType.ucPresenceCustomActivity:
                    // The locale comes from the controller, not from the contact, so every
                    // contact's custom activity carries the same LocaleId.
                    var str = new LyncLocaleString
                    {
                        LocaleId = controller.LocaleId,
                        Value = contact != null
                                    ? contact.Status.AsActivityString()
                                    : Model.ContactStatus.LoggedOn.AsActivityString()
                    };
                    // Office expects an array of locale strings here, so the single value is
                    // wrapped.
                    information = new[] { str };
                    break;

                case ContactInformationType.ucPresencePersonalNote:
                    // The personal note is the contact's StatusText, or empty when the URI is not
                    // subscribed.
                    information = contact != null
                        ? contact.StatusText
                        : string.Empty;
                    break;

                case ContactInformationType.ucPresenceContactType:
                    information = ContactType.ucContactPresentityPerson;
                    break;

                case ContactInformationType.ucPresenceLegacyInstantMessageAddresses:
                case ContactInformationType.ucPresenceInstantMessageAddresses:
                    // Both IM address types return a one-element array holding the URI exactly as
                    // stored.
                    information = new[] { this.Uri };
                    break;

                case ContactInformationType.ucPresenceDisplayName:
                    // Falls back to an empty string, not the URI, when the contact is unknown.
                    information = contact != null
                        ? contact.Username
                        : string.Empty;

                    break;

                case ContactInformationType.ucPresencePrimaryEmailAddress:
                    // Replace drops every occurrence of 'sip:', e.g. 'sip:x' becomes 'x'; it is
                    // case-sensitive, so 'SIP:x' comes back unchanged.
                    information = this.Uri.Replace("sip:", string.Empty);
                    break;

                case ContactInformationType.ucPresenceEmailAddresses:
                    // Same derivation as the primary address, wrapped in a one-element array.
                    information = new[] { this.Uri.Replace("sip:", string.Empty) };
                    break;

                case ContactInformationType.ucPresenceContactEndpoints:
                    information = new[] { this.defaultContactEndpoint };
                    break;

                case ContactInformationType.ucPresenceCapabilities:
                    // Advertises IM, video and app sharing as well, although CanStart accepts
                    // audio-video only.
                    information = ContactCapabilities.ucContactCanCaptureInstantMessage | ContactCapabilities.ucContactCanRenderInstantMessage | ContactCapabilities.ucContactCanCaptureAudio | ContactCapabilities.ucContactCanRenderAudio | ContactCapabilities.ucContactCanCaptureVideo | ContactCapabilities.ucContactCanRenderVideo | ContactCapabilities.ucContactCanCaptureAppShare | ContactCapabilities.ucContactCanRenderAppShare;
                    break;

                case ContactInformationType.ucPresenceLocationName:
                // Location and title are not tracked and come back as empty strings.
                case ContactInformationType.ucPresenceTitle:
                    information = string.Empty;
                    break;
            }

            // This switch only shapes the trace text; the returned value is the same either way.
            if (information != null)
            {
                switch (informationType)
                {
                    case ContactInformationType.ucPresenceCustomActivity:
                        // These casts depend on the shapes built above; changing a case's value
                        // type must be matched here or tracing throws.
                        var firstInfo = (LocaleString)((object[])information)[0];
                        Trace.TraceInfo("GetContactInformationOfType", "({0}) '{1}' ---> {2} {3}", informationType, Uri, firstInfo.LocaleId, firstInfo.Value);
                        break;

                    case ContactInformationType.ucPresenceContactEndpoints:
                        var firstEndpoint = (ContactEndpoint)((object[])information)[0];
                        Trace.TraceInfo("GetContactInformationOfType", "({0}) '{1}' ---> {2} {3} {4}", informationType, Uri, firstEndpoint.Type, firstEndpoint.DisplayName, firstEndpoint.Uri);
                        break;

                    case ContactInformationType.ucPresenceLegacyInstantMessageAddresses:
                    case ContactInformationType.ucPresenceEmailAddresses:
                    case ContactInformationType.ucPresenceInstantMessageAddresses:
                        // The string arrays pass as object[] through array covariance, and Join
                        // puts a space between the addresses.
                        Trace.TraceInfo("GetContactInformationOfType", "({0}) '{1}' ---> {2}", informationType, Uri, string.Join(" ", (object[])information));
                        break;

                    default:
                        Trace.TraceInfo("GetContactInformationOfType", "({0}) '{1}' ---> {2}", informationType, Uri, information);
                        break;
                }
            }
            else
            {
                Trace.TraceInfo("GetContactInformationOfType", "({0}) '{1}' ---> null", informationType, Uri);
            }

            Trace.TraceInfo("GetContactInformationOfType", "({0}) '{1}' done", informationType, Uri);
            // Returned as built: arrays for the list-valued types and single values for the rest.
            return information;
        }

        #region Public methods

        /// <summary>
        /// Tells Office that the presence-related fields changed so it reads them again; does
        /// nothing when no handler is attached.
        /// </summary>
        public void FireContactInformationChangedEvent()
        {
            Trace.TraceInfo(nameof(FireContactInformationChangedEvent), "() '{0}'", Uri);
            // Without a handler nothing is raised and no event data is built.
            if (this.OnContactInformationChanged == null)
            {
                Trace.TraceInfo(nameof(FireContactInformationChangedEvent), "() '{0}' OnContactInformationChanged Event is null", Uri);
                Trace.TraceInfo(nameof(FireContactInformationChangedEvent), "() '{0}' done", Uri);
                return;
            }

            // Only these five types are announced; display name, addresses, endpoints and the
            // constant types are not reported as changed.
            LyncContactInformationChangedEventData eventArgs = new LyncContactInformationChangedEventData();
            // Must list every type whose value depends on Status or StatusText, or Office keeps
            // showing the old value.
            eventArgs.AddRange(new ContactInformationType[] { ContactInformationType.ucPresenceAvailability, 
                                                              ContactInformationType.ucPresenceActivity, 
                                                              ContactInformationType.ucPresenceActivityId, 
                                                              ContactInformationType.ucPresenceCustomActivity,
                                                              ContactInformationType.ucPresencePersonalNote});
            Trace.TraceInfo(nameof(FireContactInformationChangedEvent), "() '{0}' Firing OnContactInformationChanged to Office!", Uri);
            // Handlers run synchronously on the calling thread.
            this.OnContactInformationChanged(this, eventArgs); // firing event 
            Trace.TraceInfo(nameof(FireContactInformationChangedEvent), "() '{0}' done", Uri);
        }

        #endregion Public methods
    }
}
