/*
 * Callback contract that a client implements to be told of backend changes, with one
 * Task-returning method per event so the raiser can await each delivery. Most events carry the new
 * value or DTO directly. A few, such as PhonebookReloaded and CallRecordingPathChanged, carry no
 * data.
 */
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
    public interface IVelvodexItHubBackEvents
    {
        Task Shutdown();
        Task PopUpApp();

        Task ServerConnectionStateChanged(bool isUp);
        Task UserDataChanged(int changeFlags);

        Task AudioModeChanged(AudioModesDto audioModes);

        Task AudioVolumeChanged(AudioVolumesDto audioVolumes);

        /// <summary>
        /// The new CTI state arrives as a plain int, whereas IVelvodexItHub.GetCtiState returns the
        /// CtiState enum.
        /// </summary>
        Task CtiStateChanged(int newState);

        Task LineSelectionChanged(int lineIndex);
        /// <summary>
        /// The line state arrives as an int, not as the LineState enum.
        /// </summary>
        Task LineStateChanged(int lineIndex, int lineState);
        Task NumberOfLinesChanged(int numberOfLines);
        Task PhonebookReloaded();
        Task LineDetailsChanged(LineDetailsDto lineDetails);

        Task PlaySoundFileStateChanged(int state);

        Task CallRecordingAdded(CallRecordingDto callRecording);
        Task CallRecordingRemoved(CallRecordingDto callRecording);
        Task CallRecordingChanged(CallRecordingDto callRecording);
        Task CallRecordingPathChanged();

        /// <summary>
        /// Delivers the whole array of notification calls rather than only the one that changed.
        /// </summary>
        Task NotificationCallsChanged(NotificationCallDetailsDto[] notificationCallDetails);

        Task UnreadChatMessageCountChanged(int messageCount);

        Task UserPresenceChanged(UserPresenceDto userPresence);

        Task ChatUserMappingChanged(ChatUserMappingDto chatUserMapping);

        Task NameKeyUserAssignmentChanged(NameKeyUserAssignment nameKeyUserAssignment);
    }

}
