/*
 * Declares the callbacks by which client-side events reach a hub. Bool-returning members ask to
 * show chat or the modern app, open a chat, and report appearance or server up/down changes. Void
 * Notify members pass on user data, audio, CTI, line, phone book, recording and unread chat count
 * changes. SetServiceProvider passes in an IServiceProvider.
 */
using IpPbx.Client.Plugin.ComSocket.Model;
using IpPbx.CLMgrLib;
using IpPbx.Services.VoiceRecording.Model;
using System;

namespace IpPbx.Client.Plugin.ComSocket.Hubs.Interfaces
{
    public interface IVelvodexItHubBack
    {
        void SetServiceProvider(IServiceProvider serviceProvider);

        bool ShowChatApp();
        bool PopUpModernApp();
        bool OpenChatTo(string chatUserId);

        bool UserAppearanceChanged(VelvodexUserAppearance sua);

        bool VelvodexServerConnectionStateChanged(bool isUp);

        void Shutdown();

        void NotifyUserDataChanged(int changeFlags);
        void NotifyAudioModeChanged(AudioModes audioModes);
        void NotifyAudioVolumeChanged(AudioVolumes audioVolumes);
        void NotifyCtiStateChanged(int newState);
        void NotifyNameKeyStateChanged(int keyIndex);
        void NotifyLineStateChanged(int lineIndex, int lineState);
        void NotifyNumberOfLinesChanged(int numberOfLines);
        void NotifyPhoneBookReloaded();
        /// <summary>
        /// Passes the line manager object along with the line id, so the receiver can query that
        /// line's details itself.
        /// </summary>
        void NotifyLineDetailsChanged(IClientLineMgrDisp clm, int lineId);
        void NotifyPlaySoundFileStateChanged(int state);
        void NotifyCallRecordingAdded(CallRecording callRecording);
        void NotifyCallRecordingRemoved(CallRecording callRecording);
        void NotifyCallRecordingChanged(CallRecording callRecording);
        void NotifyCallRecordingPathChanged();
        void UnreadChatMessageCountChanged(int unreadChatMessageCount);
        void RefreshUnreadChatMessageCount();
        void NotifyLineSelectionChanged(int lineIndex);
        void NotifyNotificationCallsChanged(IClientLineMgrDisp clm);
    }
}
