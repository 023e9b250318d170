/*
 * Adds the messenger's own methods to the shared hub ones. These are chat user lookups through the
 * CDS access in the store, the unread count passed on to the VelvodexIt hub's callbacks, and a
 * copy of the stored token.
 */
using System;
using System.Linq;
using ComSocket.Api.Types.Dto.Messenger.Enums;
using ComSocket.Api.Types.Dto.Messenger.Types;
using ComSocket.Api.Types.Hubs;
using IpPbx.Client.Plugin.ComSocket.DataMapper;
using IpPbx.Client.Plugin.ComSocket.Exceptions;
using IpPbx.Client.Plugin.ComSocket.HubConnectionData;
using IpPbx.Client.Plugin.ComSocket.Hubs.Interfaces;

namespace IpPbx.Client.Plugin.ComSocket.Hubs
{
    /// <summary>The hub of the messenger app, at MessengerHubConst.HubPath: chat user ids, unread count, token, dial.</summary>
    public class MessengerHub : HubBase, IMessengerHub
    {
        private readonly IVelvodexItHubBack hubBack;

        public MessengerHub(ConnectionDataStoreForComSocketForVelvodex store, IVelvodexItHubBack aHubBack) : base(store)
        {
            hubBack = aHubBack ?? throw new ArgumentNullException(nameof(aHubBack));
        }

        /// <summary>
        /// Each CDS number becomes a DTO, with its number type cast by value.
        /// </summary>
        public EmployeeNumberDto[] GetChatUserPhoneNumbers(string chatUserId) => Store.CdsAccess.GetChatUserPhoneNumbers(chatUserId).Select(n => n.ToDto()).ToArray();

        public string GetLoggedInChatUserId() => Store.LocalChatUserId;

        /// <summary>Assigns the chat user id to the local user.</summary>
        public void SetChatUserId(string velvodexAccessToken, string chatUserId)
        {
            // Written through the CDS access first; if that throws, the local id stays as it was.
            Store.CdsAccess.PutAndCacheChatUserIdFor(Store.LocalSiteId, Store.LocalUserId, chatUserId);
            Store.LocalChatUserId = chatUserId;
        }

        /// <summary>
        /// The count is cast unchecked, so values above int.MaxValue wrap: 4294967295 arrives as
        /// -1.
        /// </summary>
        public void SetNewMessageIndication(string chatUserId, uint unreadMessageCount) => hubBack.UnreadChatMessageCountChanged((int)unreadMessageCount);

        public void SetChatUserPresenceText(string chatUserId, string statusText) => throw new NotSupportedByClientException(nameof(SetChatUserPresenceText));

        public void SetChatUserPresenceState(string chatUserId, PresenceState status) => throw new NotSupportedByClientException(nameof(SetChatUserPresenceState));

        public UserAppearanceDto[] GetUserAppearances() => throw new NotSupportedByClientException(nameof(GetUserAppearances));

        public CalbeVelTokenDto GetCalbeVelToken()
        {
            var token = Store.CdsAccess.RetrieveToken();
            // Null when RetrieveToken returns none; otherwise only the access token, user id and
            // refresh token are copied.
            return token == null ? null : new CalbeVelTokenDto { AccessToken = token.AccessToken, UserId = token.UserId, RefreshToken = token.RefreshToken };
        }
    }
}
