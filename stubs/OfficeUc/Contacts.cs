// Stand-in of the Office unified-communication type library (Microsoft.Office.Uc), which no registry
// serves: the interfaces, events and enums that the presence add-in (010) implements or uses, with the
// members it implements. Interface ids are not known here, so only in-process callers can use them.
using System.Collections;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Uc
{
    /// <summary>
    /// Unlike the interop assembly made from the type library, whose coclass interfaces carry
    /// ComImport, Guid and CoClass attributes, these interfaces carry none, so a runtime callable
    /// wrapper handed over by Office cannot be cast to them: the cast throws InvalidCastException,
    /// and only managed objects that implement them directly work.
    /// </summary>
    public interface Contact : _IContactEvents_Event
    {
        GroupCollection CustomGroups { get; }

        ContactManager ContactManager { get; }

        ContactSettingDictionary Settings { get; }

        UnifiedCommunicationType UnifiedCommunicationType { get; }

        string Uri { get; }

        ContactInformationDictionary BatchGetContactInformation(ContactInformationType[] _contactInformationTypes);

        bool CanChangeSetting(ContactSetting _contactSetting);

        bool CanMoveToGroup(Group _targetGroup, Group _sourceGroup);

        bool CanStart(ModalityTypes _modalityTypes);

        AsynchronousOperation ChangeSetting(ContactSetting _contactSettingType, object _contactSettingValue, [Optional, MarshalAs(UnmanagedType.IUnknown)] object _contactCallback, [Optional] object _state);

        ContactEndpoint CreateContactEndpoint(string _telephoneUri);

        object GetContactInformation(ContactInformationType _contactInformationType);

        ContactInformationDictionary GetMultipleContactInformation(ContactInformationType[] _contactInformationTypes);

        AsynchronousOperation GetOrganizationInformation(OrganizationStructureTypes _orgInfoTypes, [Optional, MarshalAs(UnmanagedType.IUnknown)] object _contactCallback, [Optional] object _state);

        AsynchronousOperation MoveToGroup(Group _targetGroup, Group _sourceGroup, [Optional, MarshalAs(UnmanagedType.IUnknown)] object _contactCallback, [Optional] object _state);
    }

    public interface IContactManager
    {
        GroupCollection Groups { get; }

        AsynchronousOperation AddCustomGroup(string _customGroupName, [Optional, MarshalAs(UnmanagedType.IUnknown)] object _contactsAndGroupsCallback, [Optional] object _state);

        AsynchronousOperation AddDistributionGroup(DistributionGroup _distributionGroup, [Optional, MarshalAs(UnmanagedType.IUnknown)] object _contactsAndGroupsCallback, [Optional] object _state);

        ContactSubscription CreateSubscription();

        Contact GetContactByTel(string _telUri);

        Contact GetContactByUri(string _contactUri);

        string GetExpertSearchQueryString(string _searchString);

        SearchFields GetSearchFields();

        string GetSearchProviderID(SearchProviders _provider);

        SearchProviderStatusType GetSearchProviderStatus(SearchProviders _provider);

        Contact GetSelfContact();

        AsynchronousOperation Lookup(string _lookupString, [Optional, MarshalAs(UnmanagedType.IUnknown)] object _contactsAndGroupsCallback, [Optional] object _state);

        AsynchronousOperation RemoveContactFromAllGroups(Contact _contact, [Optional, MarshalAs(UnmanagedType.IUnknown)] object _contactsAndGroupsCallback, [Optional] object _state);

        AsynchronousOperation RemoveGroup(Group _group, [Optional, MarshalAs(UnmanagedType.IUnknown)] object _contactsAndGroupsCallback, [Optional] object _state);

        void ResumeSubscriptions();

        AsynchronousOperation Search(string _searchString, SearchProviders _providers, SearchFields _searchFields, SearchOptions _searchOptions, uint _maxResults, [Optional, MarshalAs(UnmanagedType.IUnknown)] object _contactsAndGroupsCallback, [Optional] object _state);

        void SuspendSubscriptions();
    }

    public interface ContactManager : IContactManager, _IContactManagerEvents_Event
    {
    }

    public interface ContactSubscription
    {
        Contact[] Contacts { get; }

        ContactInformationType[] LastSubscribedContactInformation { get; }

        ContactSubscriptionRefreshRate LastSubscribedRefreshRate { get; }

        void AddContact(Contact _contact);

        void AddContactByUri(string _contactUri);

        void AddContacts(Contact[] _contacts);

        void RemoveContact(Contact _contact);

        void Subscribe(ContactSubscriptionRefreshRate _subscriptionFreshness, ContactInformationType[] _contactInformationTypes);

        void Unsubscribe();
    }

    public interface ContactEndpoint
    {
        string DisplayName { get; }

        string Uri { get; }

        ContactEndpointType Type { get; }

        bool CanStart(ModalityTypes _modalityTypes);
    }

    public interface ContactInformationDictionary
    {
        int Count { get; }

        ContactInformationType[] Keys { get; }

        object[] Values { get; }

        object this[ContactInformationType _key] { get; }

        bool ContainsKey(ContactInformationType _key);

        ContactInformationType GetKeyAt(int _index);

        object GetValueAt(int _index);

        bool TryGetValue(ContactInformationType _key, out object _value);
    }

    public interface ContactSettingDictionary
    {
        int Count { get; }

        ContactSetting[] Keys { get; }

        object[] Values { get; }

        object this[ContactSetting _key] { get; }

        bool ContainsKey(ContactSetting _key);

        ContactSetting GetKeyAt(int _index);

        object GetValueAt(int _index);

        bool TryGetValue(ContactSetting _key, out object _value);
    }

    public interface ContactInformationChangedEventData
    {
        ContactInformationType[] ChangedContactInformation { get; }
    }

    public interface IContactCollection : IEnumerable
    {
        int Count { get; }

        bool TryGetContact(string _uri, out Contact _value);
    }

    public interface Group : IContactCollection
    {
        ContactManager ContactManager { get; }

        string Id { get; }

        string Name { get; }

        GroupType Type { get; }

        AsynchronousOperation AddContact(Contact _contact, [Optional, MarshalAs(UnmanagedType.IUnknown)] object _groupCallback, [Optional] object _state);

        bool CanInvoke(GroupAction _action, Contact _contact = null);

        AsynchronousOperation RemoveContact(Contact pContact, [Optional, MarshalAs(UnmanagedType.IUnknown)] object _groupCallback, [Optional] object _state);
    }

    public interface IGroupCollection : IEnumerable
    {
        int Count { get; }

        Group this[int _index] { get; }

        GroupCollection GetGroupsByType(GroupType _groupType);

        int IndexOf(Group _group);

        bool TryGetGroup(string _groupName, out Group _value);
    }

    public interface GroupCollection : IGroupCollection
    {
    }
}
