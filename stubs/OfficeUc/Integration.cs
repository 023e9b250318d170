// Stand-in of the Office unified-communication type library (Microsoft.Office.Uc), which no registry
// serves: the interfaces, events and enums that the presence add-in (010) implements or uses, with the
// members it implements. Interface ids are not known here, so only in-process callers can use them.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Uc
{
    public interface IUCOfficeIntegration
    {
        string GetAuthenticationInfo(string _version);

        object GetInterface(string _version, OIInterface _interface);

        OIFeature GetSupportedFeatures(string _version);
    }

    /// <summary>
    /// Unlike the interop type generated from Office's type library, which carries a CoClass
    /// attribute so that new UCOfficeIntegration() creates the provider, this stub interface names
    /// no class and cannot be created with new; callers must find and create the implementing class
    /// themselves.
    /// </summary>
    public interface UCOfficeIntegration : IUCOfficeIntegration, _IUCOfficeIntegrationEvents_Event
    {
    }

    public interface ILyncClient
    {
        LyncClientCapabilityTypes Capabilities { get; }

        ConferenceScheduler ConferenceScheduler { get; }

        ContactManager ContactManager { get; }

        ConversationManager ConversationManager { get; }

        DelegatorClient[] DelegatorClients { get; }

        DeviceManager DeviceManager { get; }

        bool InSuppressedMode { get; }

        Self Self { get; }

        SignInConfiguration SignInConfiguration { get; }

        ClientState State { get; }

        ClientType Type { get; }

        string Uri { get; }

        Utilities Utilities { get; }

        AsynchronousOperation Initialize(string _clientName, string _version, string _clientShortName, string _clientNameAbbreviation, string _clientLongName, SupportedFeatures _supportedFeatures, [Optional, MarshalAs(UnmanagedType.IUnknown)] object _CommunicatorClientCallback, [Optional] object _state);

        AsynchronousOperation SignIn(string _userUri, string _domainAndUsername, string _password, [Optional, MarshalAs(UnmanagedType.IUnknown)] object _CommunicatorClientCallback, [Optional] object _state);

        AsynchronousOperation SignOut([Optional, MarshalAs(UnmanagedType.IUnknown)] object _CommunicatorClientCallback, [Optional] object _state);

        AsynchronousOperation Shutdown([Optional, MarshalAs(UnmanagedType.IUnknown)] object _CommunicatorClientCallback, [Optional] object _state);

        ApplicationRegistration CreateApplicationRegistration(string _appGuid, string _appName);
    }

    public interface IAutomation
    {
        ConversationWindow GetConversationWindow(Conversation _conversation);

        ConversationWindow JoinConference(string _conferenceUrl);

        AsynchronousOperation JoinConferenceEx(string _conferenceUrl, int _parentHWND, [Optional, MarshalAs(UnmanagedType.IUnknown)] object _callback, [Optional] object _state);

        void LaunchAddContactWizard(string _contactEmail = "0");

        ConversationWindow StartConversation(AutomationModalities _conversationModes, string[] _participantUris, AutomationModalitySettings[] _contextTypes, object[] _contextDatas);

        AsynchronousOperation StartConversationEx(AutomationModalities _conversationModes, string[] _participantUris, AutomationModalitySettings[] _contextTypes, object[] _contextDatas, [Optional, MarshalAs(UnmanagedType.IUnknown)] object _callback, [Optional] object _state);
    }

    public interface IAsynchronousOperation
    {
        object AsyncState { get; }

        int DiagnosticCode { get; }

        bool IsCancelable { get; }

        bool IsCompleted { get; }

        bool IsSucceeded { get; }

        int StatusCode { get; }

        void CancelOperation();
    }

    public interface AsynchronousOperation : IAsynchronousOperation
    {
    }

    public interface ISelf
    {
        Contact Contact { get; }

        bool IsInResiliencyMode { get; }

        AccessPermission[] Permissions { get; }

        Phone[] Phones { get; }

        bool PhotoDisplayed { get; }

        ContactEndpoint TestCallEndpoint { get; }
    }

    public interface Self : ISelf, _ISelfEvents_Event
    {
    }

    public interface ILocaleString
    {
        int LocaleId { get; }

        string Value { get; }
    }

    public interface LocaleString : ILocaleString
    {
    }

    public interface ConversationManager : _IConversationManagerEvents_Event
    {
        ConversationCollection Conversations { get; }

        PreviousConversationsManagerDictionary PreviousConversationsManagers { get; }

        ConversationSummarizerStates SummarizerStates { get; }

        VoiceMailsManager VoiceMailsManager { get; }

        Conversation AddConversation();

        Conversation JoinConference(string _conferenceUrl);
    }

    // Objects the add-in only names (it returns null for them or never creates them).
    public interface ConversationWindow { }

    public interface Conversation { }

    public interface ConversationCollection { }

    public interface PreviousConversationsManagerDictionary { }

    public interface VoiceMailsManager { }

    public interface DistributionGroup { }

    public interface ConferenceScheduler { }

    public interface DelegatorClient { }

    public interface DeviceManager { }

    public interface SignInConfiguration { }

    public interface Utilities { }

    public interface ApplicationRegistration { }

    public interface AccessPermission { }

    public interface Phone { }
}
