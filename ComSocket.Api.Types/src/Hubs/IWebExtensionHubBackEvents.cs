using ComSocket.Api.Types.Dto.Types;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace ComSocket.Api.Types.Hubs
{
    /// <summary>
    /// This interface is a client interface to backend events.
    /// The client has implement this interface in order to receive backend events.
    /// </summary>
    [ComVisible(true)]
    public interface IWebExtensionHubBackEvents
    {
        /// <summary>
        /// Handlers return a Task so the client can process each event asynchronously.
        /// </summary>
        Task Shutdown();

        Task ServerConnectionStateChanged(bool isUp);
        Task LineSelectionChanged(int lineIndex);
        /// <summary>
        /// lineState is a raw int whose values match the LineState enumeration.
        /// </summary>
        Task LineStateChanged(int lineIndex, int lineState);
        Task NumberOfLinesChanged(int numberOfLines);
        Task PhonebookReloaded();
        Task LineDetailsChanged(LineDetailsDto lineDetails);
        Task NotificationCallsChanged(NotificationCallDetailsDto[] notificationCallDetails);
        Task LanguageChanged(string language);
        Task UserPresenceChanged(UserPresenceDto userPresence);

        /// <summary>
        /// These four events carry no data, so the client has to query the current state again
        /// after each one.
        /// </summary>
        Task LineKeyConfigChanged();
        Task UserRedialListChanged();
        Task UserPhoneCallListChanged();
        Task UserPhoneCallbackListChanged();

    }
}
