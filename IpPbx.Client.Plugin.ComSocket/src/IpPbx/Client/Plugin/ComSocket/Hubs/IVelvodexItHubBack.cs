/*
 * Outbound calls toward connected hub clients. VelvodexMessenger forwards chat and server-state
 * requests through the bool methods and returns their results, while ClMgrEventDistributor pushes
 * line manager events through the Notify methods.
 */
using IpPbx.Client.Plugin.ComSocket.Model;
using System;

namespace IpPbx.Client.Plugin.ComSocket.Hubs
{
    public interface IVelvodexItHubBack
    {
        void SetServiceProvider(IServiceProvider serviceProvider);
        bool ShowChatApp();
        bool OpenChatTo(string chatUserId);
        bool UserAppearanceChanged(VelvodexUserAppearance sua);
        bool VelvodexServerConnectionStateChanged(bool isUp);
        void Shutdown();

        void NotifyUserDataChanged(int changeFlags);
        void NotifyAudioModeChanged(AudioModes audioModes);
        void NotifyAudioVolumeChanged(AudioVolumes audioVolumes);
        void NotifyCtiStateChanged(int newState);
        void NotifyNameKeyStateChanged(int keyIndex);
        /// <summary>
        /// lineIndex and lineState arrive already split out of a single packed parameter.
        /// </summary>
        void NotifyLineStateChanged(int lineIndex, int lineState);
        void NotifyNumberOfLinesChanged(int numberOfLines);
        void NotifyPhoneBookReloaded();
    }
}
