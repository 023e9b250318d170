using IpPbx.Client.Interfaces;
using IpPbx.Client.Plugin.Outlook.RegistrySettings;

namespace OutlookAccessLib
{
    /// <summary>HRESULT values the add-in returns.</summary>
    public static class HRESULT
    {
        public const int S_OK = 0;
        public const int S_FALSE = 1;
        public const int E_INVALIDARG = unchecked((int)0x80070057);
    }

    /// <summary>Free/busy states as the client shows them; the digits of an Outlook free/busy string.</summary>
    public enum StateEnum
    {
        Free = 0,
        Tentative = 1,
        OutOfOffice = 2,
        Busy = 3,
        Unknown = 4,
    }

    /// <summary>Holds the add-in options that a line reads when it handles a call.</summary>
    public interface IOutlookAddInOptionsKeeper
    {
        OutlookAddinOptions Config { get; }
    }

    /// <summary>The line manager as a line sees it.</summary>
    public interface IClientLineManagerAccessProvider
    {
        LineStateUpdate GetLineStateUpdate(int iLine);
    }

    /// <summary>Receives the changes of the monitored Outlook contacts folder (its Items events).</summary>
    public interface IPhoneNumListContactEvents
    {
        void OnOutlookContactAdd(object item);

        void OnOutlookContactChange(object item);

        void OnOutlookContactRemove();
    }
}
