/*
 * Narrower COM-visible hub for web extensions. It offers queries for the user, version, language,
 * phonebook, presence, groups, journal and lines, plus basic call control on int line indices.
 * Apart from GetLanguage, which stands in for GetInstalledLanguage, every method has a counterpart
 * with the same signature in IVelvodexItHub.
 */
using ComSocket.Api.Types.Dto.Types;
using ComSocket.Api.Types.Model.Enums;
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Hubs
{
    [ComVisible(true)]
    public interface IWebExtensionHub
    {
        bool IsVelvodexWareFeatureInstalled();
        void EnableEventNotifications();
        LoggedInUserDto GetLoggedInUser();
        VersionInfoDto GetVersionInfo();
        string GetLanguage();
        PhonebookEntryDto[] GetPhonebook();
        UserPresenceDto[] GetUserPresenceList();
        UserGroupDto[] GetUserGroups();
        CallJournalItemDto[] GetCallJournal(CallJournalPart part);
        NotificationCallDetailsDto[] GetNotificationCalls();

        void PickupNotificationCall(int lineIndex, int callRefId);
        void Dial(int lineIndex, string dialString, bool processNumber);
        void SendDtmfDigit(int lineIndex, string dtmfDigit);
        void HookOff(int lineIndex);
        void HookOn(int lineIndex);
        void ActivateCall(int lineIndex);
        void HoldCall(int lineIndex);
        void TransferToLine(int lineIndexFrom, int lineIndexTo);
        void TransferToNumber(int lineIndexFrom, string dialNumber);
        /// <summary>
        /// Only the parameter name differs from IVelvodexItHub.TransferToVoicebox; the method still
        /// takes the single line to transfer from.
        /// </summary>
        void TransferToVoicebox(int lineIndexFrom);

        LineDetailsDto[] GetLineDetails();
        int GetSelectedLine();
        void SetSelectedLine(int lineIndex);

        string ConvertNumber(string number, NumberStyle numberStyle);
        string GetAvatarBitmapLink(int userId, int siteId);
    }
}
