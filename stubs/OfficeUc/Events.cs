// Stand-in of the Office unified-communication type library (Microsoft.Office.Uc), which no registry
// serves: the interfaces, events and enums that the presence add-in (010) implements or uses, with the
// members it implements. Interface ids are not known here, so only in-process callers can use them.
namespace Microsoft.Office.Uc
{
    public interface _IUCOfficeIntegrationEvents
    {
        void OnShuttingDown();
    }

    public delegate void _IUCOfficeIntegrationEvents_OnShuttingDownEventHandler();

    public interface _IUCOfficeIntegrationEvents_Event
    {
        event _IUCOfficeIntegrationEvents_OnShuttingDownEventHandler OnShuttingDown;
    }

    public interface _ILyncClientEvents
    {
    }

    public interface _IContactEvents
    {
        void OnContactInformationChanged(Contact _source, ContactInformationChangedEventData _eventData);

        void OnSettingChanged(Contact _source, object _eventData);

        void OnUriChanged(Contact _source, object _eventData);
    }

    public delegate void _IContactEvents_OnContactInformationChangedEventHandler(Contact _source, ContactInformationChangedEventData _eventData);

    public delegate void _IContactEvents_OnSettingChangedEventHandler(Contact _source, object _eventData);

    public delegate void _IContactEvents_OnUriChangedEventHandler(Contact _source, object _eventData);

    /// <summary>
    /// Unlike the imported type library, this event interface has no ComEventInterface attribute,
    /// so += on a COM object does not subscribe through a connection point; it only reaches a
    /// managed implementation.
    /// </summary>
    public interface _IContactEvents_Event
    {
        event _IContactEvents_OnContactInformationChangedEventHandler OnContactInformationChanged;

        event _IContactEvents_OnSettingChangedEventHandler OnSettingChanged;

        event _IContactEvents_OnUriChangedEventHandler OnUriChanged;
    }

    public interface _IContactManagerEvents
    {
        void OnGroupAdded(ContactManager _source, object _eventData);

        void OnGroupRemoved(ContactManager _source, object _eventData);

        void OnSearchProviderStateChanged(ContactManager _source, object _eventData);
    }

    public delegate void _IContactManagerEvents_OnGroupAddedEventHandler(ContactManager _source, object _eventData);

    public delegate void _IContactManagerEvents_OnGroupRemovedEventHandler(ContactManager _source, object _eventData);

    public delegate void _IContactManagerEvents_OnSearchProviderStateChangedEventHandler(ContactManager _source, object _eventData);

    public interface _IContactManagerEvents_Event
    {
        event _IContactManagerEvents_OnGroupAddedEventHandler OnGroupAdded;

        event _IContactManagerEvents_OnGroupRemovedEventHandler OnGroupRemoved;

        event _IContactManagerEvents_OnSearchProviderStateChangedEventHandler OnSearchProviderStateChanged;
    }

    public interface _IConversationEvents
    {
    }

    /// <summary>
    /// This is empty here, unlike the type library. There the source interface declares
    /// OnConversationAdded, OnConversationRemoved and OnSummarizerStatesChanged, which the
    /// delegates below mirror.
    /// </summary>
    public interface _IConversationManagerEvents
    {
    }

    public delegate void _IConversationManagerEvents_OnConversationAddedEventHandler(ConversationManager _source, object _eventData);

    public delegate void _IConversationManagerEvents_OnConversationRemovedEventHandler(ConversationManager _source, object _eventData);

    public delegate void _IConversationManagerEvents_OnSummarizerStatesChangedEventHandler(ConversationManager _source, object _eventData);

    public interface _IConversationManagerEvents_Event
    {
        event _IConversationManagerEvents_OnConversationAddedEventHandler OnConversationAdded;

        event _IConversationManagerEvents_OnConversationRemovedEventHandler OnConversationRemoved;

        event _IConversationManagerEvents_OnSummarizerStatesChangedEventHandler OnSummarizerStatesChanged;
    }

    public interface _ISelfEvents
    {
        void OnPhonesChanged(Self _source, object _eventData);

        void OnResiliencyModeChanged(Self _source, object _eventData);
    }

    public delegate void _ISelfEvents_OnPhonesChangedEventHandler(Self _source, object _eventData);

    public delegate void _ISelfEvents_OnResiliencyModeChangedEventHandler(Self _source, object _eventData);

    public interface _ISelfEvents_Event
    {
        event _ISelfEvents_OnPhonesChangedEventHandler OnPhonesChanged;

        event _ISelfEvents_OnResiliencyModeChangedEventHandler OnResiliencyModeChanged;
    }

    /// <summary>The callback Office hands to contact and group operations.</summary>
    public interface _IContactsAndGroupsCallback
    {
        void OnLookup(ContactManager _source, object _lookupResult, AsynchronousOperation _asyncOperation);
    }
}
