/*
 * Gives the SignalR hubs their common client-callable methods, all backed by the shared connection
 * data store. Every call on the line manager goes through Store.ClmProvider.DoWithSharedClm. Only
 * one hub call at a time therefore holds the manager, and the reads and writes inside one lambda
 * stay together. Failures meant for the client are raised as HubException, whose message reaches
 * the caller. Features the client lacks throw NotSupportedByClientException.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using CalbeVel;
using ComSocket.Api.Types.Dto.Types;
using ComSocket.Api.Types.Hubs;
using ComSocket.Api.Types.Model.Enums;
using ComSocketToken;
using IpPbx.Client.Plugin.ComSocket.DataMapper;
using IpPbx.Client.Plugin.ComSocket.Exceptions;
using IpPbx.Client.Plugin.ComSocket.HubConnectionData;
using IpPbx.Client.Plugin.ComSocket.Model;
using IpPbx.Client.Plugin.ComSocket.Services;
using IpPbx.CLMgrLib;
using Microsoft.AspNetCore.SignalR;
using NLog;

namespace IpPbx.Client.Plugin.ComSocket.Hubs
{
    /// <summary>
    /// What the three hubs share: the app check of a new connection, event notifications, the
    /// user's data and the call control on the line manager.
    /// </summary>
    public abstract class HubBase : Hub
    {
        /// <summary>The group of connections that called EnableEventNotifications.</summary>
        public const string NotificationGroup = "ReadyForVelvodexNotification";

        protected static readonly Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Hub instances are created per call, so anything that must outlive one call lives in this
        /// shared store.
        /// </summary>
        protected readonly ConnectionDataStoreForComSocketForVelvodex Store;

        protected HubBase(ConnectionDataStoreForComSocketForVelvodex store)
        {
            Store = store ?? throw new ArgumentNullException(nameof(store));
        }

        /// <summary>
        /// The app that AccessVerifyMiddleware found for the request is kept for the connection; a
        /// connection of no known app, or of MS Teams without its licence, is refused.
        /// </summary>
        public override async Task OnConnectedAsync()
        {
            // A missing HttpContext, a missing item or an item of another type all give Unknown.
            var appId = Context.GetHttpContext()?.Items[ProcessAndOrigin.ProcessIdKey] as SupportedAppId? ?? SupportedAppId.Unknown;
            // Recorded before the check, because CheckApp looks the app up by connection id.
            Store.SetAppId(Context.ConnectionId, appId);
            if (!Store.CheckApp(Context.ConnectionId, false))
            {
                // Throwing here makes SignalR abort the new connection.
                throw new AppNotAllowedException($"Connection refused for app {appId}.");
            }

            await base.OnConnectedAsync();
        }

        /// <summary>
        /// True only when a token comes back with a non-empty access token.
        /// </summary>
        public bool IsVelvodexWareFeatureInstalled() => !string.IsNullOrEmpty(Store.CdsAccess.RetrieveToken()?.AccessToken);

        /// <summary>
        /// Blocks until the connection is in the group, so notifications sent after this call
        /// returns reach it.
        /// </summary>
        public void EnableEventNotifications() => Groups.AddToGroupAsync(Context.ConnectionId, NotificationGroup).Wait();

        public LoggedInUserDto GetLoggedInUser() => new LoggedInUserDto
        {
            ChatUserId = Store.LocalChatUserId,
            UserName = Store.LocalUserName,
            EmailAddress = Store.CdsAccess.GetUserEmailAddress(),
            SiteId = Store.LocalSiteId,
            UserId = Store.LocalUserId,
        };

        public VersionInfoDto GetVersionInfo() => new VersionInfoDto
        {
            VelvodexItVersion = ComSocketAddIn.Version,
            VelvodexItInterfaceVersion = VelvodexItHubConst.ApiVersion,
            MessengerInterfaceVersion = MessengerHubConst.ApiVersion,
            WebExtensionInterfaceVersion = WebExtensionHubConst.ApiVersion,
            ComSocketVersion = ComSocketAddIn.Version,
        };

        /// <summary>
        /// ReadPhonebook reads the entries under the lock; the mapping to API entries runs after
        /// the lock is released.
        /// </summary>
        public PhonebookEntryDto[] GetPhonebook() => ReadPhonebook().Select(e => e.ToDto()).ToArray();

        public UserGroupDto[] GetUserGroups() => Store.CdsAccess.GetGroups().Select(g => g.ToDto()).ToArray();

        public CallJournalItemDto[] GetCallJournal(global::ComSocket.Api.Types.Model.Enums.CallJournalPart part)
        {
            PubCLMgrCallJournalEntry[] entries = null;
            CallJournalItemDto[] items = null;
            // Reading, mapping, filtering and name resolution share one lock, because
            // WithResolvedNames works on the same manager.
            Store.ClmProvider.DoWithSharedClm(clm =>
            {
                clm.GetCallJournal(out entries);
                // Example: with part All every entry is kept; with any other part only entries of
                // that kind remain.
                items = entries.Select(e => e.ToDto())
                    .Where(i => part == global::ComSocket.Api.Types.Model.Enums.CallJournalPart.All || i.Kind == part).ToArray()
                    .WithResolvedNames(clm);
            });
            return items;
        }

        public NotificationCallDetailsDto[] GetNotificationCalls() => WithClm(clm => Helper.GetNotificationCalls(clm).Select(n => n.ToDto()).ToArray());

        public void PickupNotificationCall(int lineIndex, int callRefId) => throw new NotSupportedByClientException(nameof(PickupNotificationCall));

        /// <summary>With processNumber the dial string is first brought into the canonical form.</summary>
        public void Dial(int lineIndex, string dialString, bool processNumber)
        {
            // Conversion and dialing run under the same lock, so no other call can get between
            // them.
            Store.ClmProvider.DoWithSharedClm(clm =>
                clm.DispSimpleDialEx2(processNumber ? clm.DispConvertNumber((uint)NumberStyle.Canonical, dialString) : dialString, lineIndex));
        }

        public void SendDtmfDigit(int lineIndex, string dtmfDigit) => throw new NotSupportedByClientException(nameof(SendDtmfDigit));

        public void HookOff(int lineIndex) => WithLine(lineIndex, line => line.DispHookOff());

        public void HookOn(int lineIndex) => WithLine(lineIndex, line => line.DispHookOn());

        public void ActivateCall(int lineIndex) => WithLine(lineIndex, line => line.DispActivate());

        public void HoldCall(int lineIndex) => WithLine(lineIndex, line => line.DispHold());

        public void TransferToLine(int lineIndexFrom, int lineIndexTo) => throw new NotSupportedByClientException(nameof(TransferToLine));

        public void TransferToNumber(int lineIndexFrom, string dialNumber) => throw new NotSupportedByClientException(nameof(TransferToNumber));

        public void TransferToVoicebox(int lineIndex) => throw new NotSupportedByClientException(nameof(TransferToVoicebox));

        public LineDetailsDto[] GetLineDetails() => WithClm(clm => Helper.GetAllLineDetails(clm).Select(d => d.ToDto()).ToArray());

        public int GetSelectedLine() => WithClm(clm => clm.DispSelectedLineNumber);

        public void SetSelectedLine(int lineIndex) => throw new NotSupportedByClientException(nameof(SetSelectedLine));

        /// <summary>
        /// numberStyle is passed to the manager as its unsigned number.
        /// </summary>
        public string ConvertNumber(string number, NumberStyle numberStyle) => WithClm(clm => clm.DispConvertNumber((uint)numberStyle, number));

        public string GetAvatarBitmapLink(int userId, int siteId) => throw new NotSupportedByClientException(nameof(GetAvatarBitmapLink));

        public UserPresenceDto[] GetUserPresenceList() => throw new NotSupportedByClientException(nameof(GetUserPresenceList));

        protected PhoneBookEntryDto[] ReadPhonebook()
        {
            return WithClm(clm =>
            {
                clm.GetPhonebookEntries(out var entries);
                // Entries are copied into the internal model while the lock is held.
                return entries.Select(e => e.ToModel()).ToArray();
            });
        }

        /// <summary>
        /// Runs read under the provider's lock and returns what it produced. The result is assigned
        /// inside the closure because DoWithSharedClm takes an Action.
        /// </summary>
        protected T WithClm<T>(Func<IClientLineMgrDisp, T> read)
        {
            var result = default(T);
            Store.ClmProvider.DoWithSharedClm(clm => result = read(clm));
            return result;
        }

        private void WithLine(int lineIndex, Action<ClientLine> action)
        {
            Store.ClmProvider.DoWithSharedClm(clm =>
            {
                // Example: with 2 lines, only indexes 0 and 1 pass; 2 or -1 are refused with a
                // HubException the client can read.
                if (lineIndex < 0 || lineIndex >= clm.DispNumberOfLines)
                {
                    throw new HubException($"There is no line {lineIndex}.");
                }

                try
                {
                    action((ClientLine)clm.DispGetLine(lineIndex));
                }
                catch (InvalidOperationException ex)
                {
                    // Only InvalidOperationException is passed on as a HubException; other
                    // exceptions from the line propagate unchanged.
                    throw new HubException(ex.Message);
                }
            });
        }
    }
}
