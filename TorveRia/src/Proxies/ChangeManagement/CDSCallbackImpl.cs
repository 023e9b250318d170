/*
 * Receives configuration-change callbacks through ICallbackFacadeCallback and passes each one on
 * without processing it. Every method except OnLogoffDevice calls a static NotifyQueue method,
 * putting the CallbackFacade given at construction first and passing the rest of its arguments
 * unchanged. OnLogoffDevice instead calls ServerControlCallbacks and returns that answer. The only
 * state is the facade reference, set in the constructor and shared by all calls, so one instance
 * always routes to one facade. The notify actions in this document look up the target subscription
 * on such a facade by the SubscriptionID in TChangeInfo.
 */
using IpPbx.Configuration.Model;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using TorveRia.Proxies.IppbxServer;
using TorveRia.WSCDS;
using TorroTia.Tracing;
using System;

namespace TorveRia.Proxies.ChangeManagement
{
    /// <summary>
    /// Each callback added to ICallbackFacadeCallback needs a forwarder here before the class
    /// compiles; the pattern is to pass m_cCallbackFacade first, then the callback's own arguments
    /// in their declared order, to a NotifyQueue member.
    /// </summary>
    internal class CDSCallbackImpl : ICallbackFacadeCallback
    {
        /// <summary>
        /// Set once by the constructor and never reassigned, so every forwarded notification
        /// carries the same facade; nothing here checks it for null, so a null facade is passed on
        /// to NotifyQueue as given.
        /// </summary>
        CallbackFacade m_cCallbackFacade;
        internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.CDSCLIENT_MODULE, typeof(CDSCallbackImpl));

        internal CDSCallbackImpl(CallbackFacade cCallbackFacade)
        {
            m_cCallbackFacade = cCallbackFacade;
        }

        /// <summary>
        /// Notifies the activate led callback.
        /// </summary>
        /// <param name="gSubsID">The subscription ID.</param>
        /// <param name="strHostname">The hostname.</param>
        /// <param name="iCardID">The card ID.</param>
        /// <param name="iCardPortID">The card port ID.</param>
        public void OnAcitvatePortLed(Guid gSubsID, string strHostname, int iCardID, int iCardPortID)
        {
            // Unlike the other callbacks, this one carries no TChangeInfo: the subscription ID
            // arrives as a separate Guid, and the host name, card ID and port ID are forwarded in
            // that order.
            NotifyQueue.OnAcitvatePortLed(m_cCallbackFacade, gSubsID, strHostname, iCardID, iCardPortID);
        }

        public void OnNotifyChanged(WSCDS.TChangeInfo info, string[] ModifiedProperties)
        {
            // Carries only the change info and the names of the modified properties, with no typed
            // payload; the array reference is forwarded as received, so a null or empty array
            // reaches NotifyQueue unchanged.
            NotifyQueue.OnNotifyChanged(m_cCallbackFacade, info, ModifiedProperties);
        }

        public void OnNotifyUserForwardingChanged(WSCDS.TChangeInfo info, WSCDS.TForwardingConfig forwardingConfig)
		{
            // Receives the same (TChangeInfo, TForwardingConfig) pair that ForwardingNotifyAction
            // in this document stores for delivery to a ForwardingSubscription.
            NotifyQueue.OnNotifyUserForwardingChanged(m_cCallbackFacade, info, forwardingConfig);
		}

		public void OnNotifyUserCertificateChanged(TChangeInfo info, string thumbprint)
		{
			// The certificate arrives only as a thumbprint string and is passed on without any
			// check here.
			NotifyQueue.OnNotifyUserCertificateChanged(m_cCallbackFacade, info, thumbprint);
		}

        public void OnNotifyGlobalConfigChanged(WSCDS.TChangeInfo info, WSCDS.TGlobalConfig config, string[] modifiedProperties)
        {
            // The modified-properties array travels alongside the full config;
            // GlobalConfigNotifyAction in this document hands both together to NotifyGlobalConfig,
            // so the changed field names and the new values arrive in one call.
            NotifyQueue.OnNotifyGlobalConfigChanged(m_cCallbackFacade, info, config, modifiedProperties);
        }

        public void OnNotifyGlobalMediaConfigChanged(WSCDS.TChangeInfo info, WSCDS.TGlobalMediaConfig config, string[] ModifiedProperties)
        {
            NotifyQueue.OnNotifyGlobalMediaConfigChanged(m_cCallbackFacade, info, config, ModifiedProperties);
        }

        public void OnNotifyPortHostEnabledChanged(TChangeInfo info, TPortHostEnabled config)
        {
            NotifyQueue.OnNotifyPortHostEnabledChanged(m_cCallbackFacade, info, config);
        }

        public void OnNotifyGlobalRecordingConfigChanged(WSCDS.TChangeInfo info, WSCDS.TRecordingConfig config, string[] ModifiedProperties)
        {
            // Has the same shape as the global config callback, with the config plus the modified
            // property names forwarded unchanged; GlobalRecordingConfigNotifyAction takes this
            // same trio.
            NotifyQueue.OnNotifyGlobalRecordingConfigChanged(m_cCallbackFacade, info, config, ModifiedProperties);
        }

        public void OnNotifyGlobalUserConfigChanged(WSCDS.TChangeInfo info, WSCDS.TGlobalUserConfig config, string[] ModifiedProperties)
        {
            NotifyQueue.OnNotifyGlobalUserConfigChanged(m_cCallbackFacade, info, config, ModifiedProperties);
        }

        public void OnNotifyUserMediaChanged(WSCDS.TChangeInfo info, WSCDS.TUserMediaConfig forwardingConfig)
        {
			NotifyQueue.OnNotifyUserMediaChanged(m_cCallbackFacade, info, forwardingConfig);
        }

        public void OnNotifyUserRemoteInquiryChanged(TChangeInfo info, TRemoteInquiry config)
        {
            NotifyQueue.OnNotifyUserRemoteInquiryChanged(m_cCallbackFacade, info, config);
        }

        public void OnNotifyVoiceMailCounterChanged(TChangeInfo info, TVoicemailCounter config)
        {
            // The NotifyQueue target is spelled OnNotifyVoicemailCounterChanged, with a lower-case
            // "mail", so a search on this callback's name will not find it.
            NotifyQueue.OnNotifyVoicemailCounterChanged(m_cCallbackFacade, info, config);
        }

        public void OnNotifyUserStaticChanged(WSCDS.TChangeInfo info, WSCDS.TUserStatic config)
        {
            NotifyQueue.OnNotifyUserStaticChanged(m_cCallbackFacade, info, config);
        }

        public void OnNotifyInternalNumberChanged(WSCDS.TChangeInfo info, WSCDS.TInternalNumber config)
        {
            // Receives the same (TChangeInfo, TInternalNumber) pair that
            // InternalNumberNotifyAction in this document stores for delivery to an
            // InternalNumberSubscription.
            NotifyQueue.OnNotifyInternalNumberChanged(m_cCallbackFacade, info, config);
        }

        public void OnNotifyMembershipChanged(WSCDS.TChangeInfo info, WSCDS.TMembership config, bool groupOwner, bool userOwner, bool ownerDeleted)
        {
            // The three flags are all bool, so they are forwarded in the order groupOwner,
            // userOwner, ownerDeleted, and any reordering here would still compile while mixing up
            // their meanings.
            NotifyQueue.OnNotifyMembershipChanged(m_cCallbackFacade, info, config, groupOwner, userOwner, ownerDeleted);
        }

        public void OnSignalRelationChanged(WSCDS.TChangeInfo info, WSCDS.TSignalRelation config)
        {
            NotifyQueue.OnSignalRelationChanged(m_cCallbackFacade, info, config);
        }

        public void OnNotifySubstituteNumberChanged(WSCDS.TChangeInfo info, WSCDS.TSubstitutedNumber config)
        {
            NotifyQueue.OnNotifySubstituteNumberChanged(m_cCallbackFacade, info, config);
        }

        public void OnNotifyMobileIndentificationNumberChanged(WSCDS.TChangeInfo info, WSCDS.TMobileIdentificationNumber config)
        {
            NotifyQueue.OnNotifyMobileIndentificationNumberChanged(m_cCallbackFacade, info, config);
        }

        public void OnNotifyParallelCallChanged(WSCDS.TChangeInfo info, WSCDS.TParallelCall config)
        {
            NotifyQueue.OnNotifyParallelCallChanged(m_cCallbackFacade, info, config);
        }

        public void OnNotifyUserStaticPSKChanged(TChangeInfo info, byte[] config)
        {
            // The key material is a raw byte array, forwarded by reference with no copy, length
            // check or null check here.
            NotifyQueue.OnNotifyUserStaticPSKChanged(m_cCallbackFacade, info, config);
        }

        public void OnNotifyCtiChanged(WSCDS.TChangeInfo info, WSCDS.TCtiSetting config)
        {
            NotifyQueue.OnNotifyCtiChanged(m_cCallbackFacade, info, config);
        }

        public void OnNotifyUserNTAccountChanged(WSCDS.TChangeInfo info, WSCDS.TUserNTAccount config)
        {
            NotifyQueue.OnNotifyUserNTAccountChanged(m_cCallbackFacade, info, config);
        }

        public void OnNotifyGroupChanged(WSCDS.TChangeInfo info, WSCDS.TGroup config)
        {
            NotifyQueue.OnNotifyGroupChanged(m_cCallbackFacade, info, config);
        }

        public void OnNotifyLocationEntryChanged(WSCDS.TChangeInfo info, WSCDS.TLocation config)
        {
            NotifyQueue.OnNotifyLocationEntryChanged(m_cCallbackFacade, info, config);
        }

        public void OnNotifyPublicAccessPrefixChanged(WSCDS.TChangeInfo info, WSCDS.TPublicAccessPrefix config)
        {
            NotifyQueue.OnNotifyPublicAccessPrefixChanged(m_cCallbackFacade, info, config);

        }

        public void OnNotifyUserMeuChanged(WSCDS.TChangeInfo info, WSCDS.TUserMeuConfig config)
        {
            NotifyQueue.OnNotifyUserMeuChanged(m_cCallbackFacade, info, config);
        }

        public void OnNotifyUserMeuClientChanged(WSCDS.TChangeInfo info, WSCDS.TUserMeuClientConfig config)
        {
            NotifyQueue.OnNotifyUserMeuClientChanged(m_cCallbackFacade, info, config);
        }

        public void OnNotifyPublicNumberChanged(WSCDS.TChangeInfo info, WSCDS.TPublicNumber config)
        {
            NotifyQueue.OnNotifyPublicNumberChanged(m_cCallbackFacade, info, config);

        }

        public void OnNotifyUserPhoneChanged(WSCDS.TChangeInfo info, WSCDS.TPhoneUser config)
        {
			NotifyQueue.OnNotifyUserPhoneChanged(m_cCallbackFacade, info, config);
        }

        public void OnNotifyUserPhoneClientChanged(WSCDS.TChangeInfo info, WSCDS.TPhoneUserClient config)
        {
			NotifyQueue.OnNotifyUserPhoneClientChanged(m_cCallbackFacade, info, config);
		}

		public void OnNotifyGlobalFirmwareConfigChanged(WSCDS.TChangeInfo info, WSCDS.TGlobalFirmware config, string[] ModifiedProperties)
		{
			NotifyQueue.OnNotifyGlobalFirmwareConfigChanged(m_cCallbackFacade, info, config, ModifiedProperties);
		}

        public void OnNotifyPhoneBookStatusChanged(WSCDS.TChangeInfo info, WSCDS.TPBXPhonebookStatusEntry2 config)
        {
            NotifyQueue.OnNotifyPhoneBookStatusChanged(m_cCallbackFacade, info, config);
        }

		public void OnNotifyPhoneBookRichStatusChanged(WSCDS.TChangeInfo info, WSCDS.TPBXPhonebookRichStatusEntry config)
		{
			NotifyQueue.OnNotifyPhoneBookRichStatusChanged(m_cCallbackFacade, info, config);
		}

		public void OnNotifyPhoneBookUserEmailAddressChanged(WSCDS.TChangeInfo info, WSCDS.TPBXPhonebookUserEmailAddressData data)
		{
			NotifyQueue.OnNotifyPhoneBookUserEmailAddressChanged(m_cCallbackFacade, info, data);
		}

		public void OnNotifyPhoneBookChatUserIdChanged(WSCDS.TChangeInfo info, WSCDS.TPBXPhonebookUserData data)
		{
			NotifyQueue.OnNotifyPhoneBookChatUserIdChanged(m_cCallbackFacade, info, data);
		}

		/// <summary>
		/// Both reload callbacks carry only the change info, with no entity payload to forward.
		/// </summary>
		public void OnNotifyPhoneBookReload(WSCDS.TChangeInfo info)
		{
			NotifyQueue.OnNotifyPhoneBookReload(m_cCallbackFacade, info);
		}

        public void OnNotifyPersonalPhoneBookReload(WSCDS.TChangeInfo info)
        {
            NotifyQueue.OnNotifyPersonalPhoneBookReload(m_cCallbackFacade, info);
        }

        public void OnNotifyUserSipCredentialsChanged(TChangeInfo info, SipCredentials sipCredentials)
        {
            // The SIP credentials are handed on as received; nothing here logs or inspects them.
            NotifyQueue.OnNotifyUserSipCredentialsChanged(m_cCallbackFacade, info, sipCredentials);
        }

        public void OnNotifyDcfDeviceConfigurationChanged(TChangeInfo info, DcfDeviceInfo config)
        {
            NotifyQueue.OnNotifyDcfDeviceConfigurationChanged(m_cCallbackFacade, info, config);
        }

        public void OnNotifyProvisioningSettingsChanged(TChangeInfo info, ProvisioningSettings provisioningSettings)
        {
            NotifyQueue.OnNotifyProvisioningSettingsChanged(m_cCallbackFacade, info, provisioningSettings);
        }

        public void OnNotifyUserSystemPhoneChanged(TChangeInfo info, TUserSystemPhone config)
        {
            NotifyQueue.OnNotifyUserSystemPhoneChanged(m_cCallbackFacade, info, config);
        }

        /// <summary>
        /// This is the only callback that returns a value and the only one that bypasses both
        /// NotifyQueue and the stored facade. It calls ServerControlCallbacks directly on the
        /// calling thread and returns that bool unchanged to whoever invoked the callback.
        /// </summary>
        public bool OnLogoffDevice(int userId, string deviceId)
        {
            return ServerControlCallbacks.OnLogoffDevice(userId, deviceId);
        }

        public void OnNotifyRemoteConnectorChanged(WSCDS.TChangeInfo info, WSCDS.TRemoteConnectorConfig config)
        {
            // The NotifyQueue member called here is named OnNotifyRemoteConnectorConfigChnaged,
            // which differs from this callback's name.
            NotifyQueue.OnNotifyRemoteConnectorConfigChnaged(m_cCallbackFacade, info, config);
        }

        public void OnNotifyFeatureChange(TChangeInfo info, WSCDS.FeatureChanges config)
        {
            NotifyQueue.OnNotifyFeatureChange(m_cCallbackFacade, info, config);
        }

        public void OnMessageCountChanged(TChangeInfo info, TMessageCount config)
        {
            // The target is OnNotifyMessageCountChanged, which has a Notify prefix that this
            // callback's name lacks.
            NotifyQueue.OnNotifyMessageCountChanged(m_cCallbackFacade, info, config);
        }

        public void OnDcfFirmwareChanged(TChangeInfo info, WSCDS.Firmware config)
        {
            NotifyQueue.OnDcfFirmwareChanged(m_cCallbackFacade, info, config);
        }

        public void OnServiceSettingChanged(TChangeInfo info, ServiceSetting config)
        {
            NotifyQueue.OnServiceSettingChanged(m_cCallbackFacade, info, config);
        }

        /// <summary>
        /// The three quota callbacks, for tenant, user and group, differ only in their quota info
        /// type and in the NotifyQueue member they call.
        /// </summary>
        public void OnTenantQuotaInfoChanged(TChangeInfo info, TenantFileQuotaInfo quotaInfo)
        {
            NotifyQueue.OnTenantQuotaInfoChanged(m_cCallbackFacade, info, quotaInfo);
        }

        public void OnUserQuotaInfoChanged(TChangeInfo info, UserFileQuotaInfo quotaInfo)
        {
            NotifyQueue.OnUserQuotaInfoChanged(m_cCallbackFacade, info, quotaInfo);
        }

        public void OnGroupQuotaInfoChanged(TChangeInfo info, GroupFileQuotaInfo quotaInfo)
        {
            NotifyQueue.OnGroupQuotaInfoChanged(m_cCallbackFacade, info, quotaInfo);
        }

        public void OnCallJournalUpdate(TChangeInfo info, CallJournalUpdate callJournalUpdate)
        {
            NotifyQueue.OnCallJournalUpdate(m_cCallbackFacade, info, callJournalUpdate);
        }

        public void OnVoiceMessageUpdate(TChangeInfo info, VoiceMessageEventInfo voiceMessageEventInfo)
        {
            NotifyQueue.OnVoiceMessageUpdate(m_cCallbackFacade, info, voiceMessageEventInfo);
        }

        public void OnUserClientDataUpdate(TChangeInfo info, UserClientDataUpdate userClientDataUpdate)
        {
            NotifyQueue.OnUserClientDataUpdate(m_cCallbackFacade, info, userClientDataUpdate);
        }

        public void OnPhoneSettingsUpdate(TChangeInfo info, PhoneSettingDto phoneSetting)
        {
            NotifyQueue.OnPhoneSettingsUpdate(m_cCallbackFacade, info, phoneSetting);
        }

        public void OnMsTeamsDirectRoutingUserUpdate(TChangeInfo info, TeamsDirectRoutingUserInfo teamsDirectRoutingUserInfo)
        {
            // The target's name uses MSTeams where this callback uses MsTeams.
            NotifyQueue.OnMSTeamsDirectRoutingUserUpdate(m_cCallbackFacade, info, teamsDirectRoutingUserInfo);
        }
    }
}
