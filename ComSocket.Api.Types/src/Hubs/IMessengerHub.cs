/*
 * Declares two COM-visible contracts. IMessengerHub methods return plain values or void, never a
 * Task. Every member of IMessengerHubBackEvents returns a Task and takes at most one argument.
 */
using ComSocket.Api.Types.Dto.Messenger.Enums;
using ComSocket.Api.Types.Dto.Messenger.Types;
using ComSocket.Api.Types.Dto.Types;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace ComSocket.Api.Types.Hubs
{
    [ComVisible(true)]
    public interface IMessengerHub
    {
        EmployeeNumberDto[] GetChatUserPhoneNumbers(string chatUserId);
        string GetLoggedInChatUserId();
        void SetChatUserId(string velvodexAccessToken, string chatUserId);
        /// <summary>
        /// The unread count is a uint, so a negative count cannot be passed.
        /// </summary>
        void SetNewMessageIndication(string chatUserId, uint unreadMessageCount);
        void SetChatUserPresenceText(string chatUserId, string statusText);
        /// <summary>
        /// Presence is set here with PresenceState, while GetUserAppearances reports it in
        /// UserAppearanceDto as a PhonebookStatus.
        /// </summary>
        void SetChatUserPresenceState(string chatUserId, PresenceState status);
        UserAppearanceDto[] GetUserAppearances();
        VersionInfoDto GetVersionInfo();
        CalbeVelTokenDto GetCalbeVelToken();
        bool IsVelvodexWareFeatureInstalled();
        void EnableEventNotifications();
        void Dial(int lineIndex, string dialString, bool processNumber);
    }

    [ComVisible(true)]
    public interface IMessengerHubBackEvents
    {
        Task Shutdown();
        Task StartChatTo(string chatUserId);
        Task ServerConnectionStateChanged(bool isUp);
        Task RefreshUnreadChatMessageCount();
        Task UserAppearanceChanged(UserAppearanceDto userAppearance);
    }
}
