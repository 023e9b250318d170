/*
 * Turns configuration changes into queued notification actions, with one class for each kind of
 * configuration record. Each class is built with a CallbackFacade, a TChangeInfo and the changed
 * record. It stores them and does nothing until the queue calls ProcessAction. ProcessAction asks
 * the facade for the subscription named by info.SubscriptionID, passing its own runtime class
 * name. Only if the result is of the matching subscription class does it write a verbose trace and
 * pass the change info and record to that subscription's notify method. A null or mismatched
 * subscription is dropped here without a trace or an exception.
 */
using System;
using IpPbx.Configuration.Model;
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.WSCDS;
using TorroTia.Tracing;

namespace TorveRia.Proxies.ChangeManagement
{
    /// <summary>
    /// Queued action for a changed TPhoneUser record; every class below repeats this
    /// lookup-and-dispatch pattern with a different record type and subscription type.
    /// </summary>
    internal class UserPhoneNotifyAction : NotifyQueue.NotifyAction
    {
        /// <summary>
        /// Declared new so this class's trace output is tied to its own type rather than to an
        /// inherited ClassTrace; each sibling below does the same for its type.
        /// </summary>
        internal static new STraceInfo ClassTrace = new STraceInfo(TraceModules.ConfigProxy, typeof(UserPhoneNotifyAction));

        /// <summary>
        /// SubscriptionID selects the subscriber and EntityID is only traced here; the whole object
        /// is passed on unchanged to the subscription.
        /// </summary>
        TChangeInfo info;

        /// <summary>
        /// The changed phone-user record, held until processing and forwarded unchanged.
        /// </summary>
        TPhoneUser config;

        /// <summary>
        /// Only stores its arguments; no lookup or notification happens at construction, so nothing
        /// is observable until the queue processes the action.
        /// </summary>
        public UserPhoneNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, TPhoneUser config)
            : base(callbackFacade)
        {
            this.info = info;
            this.config = config;
        }

        /// <summary>
        /// The lookup runs at processing time, so it uses whatever the facade holds for the ID when
        /// the action runs, not when it was queued. For example, an action with SubscriptionID 7
        /// calls GetSubscription(7, "UserPhoneNotifyAction").
        /// </summary>
        public override void ProcessAction()
        {
            // do notification                    
            CallbackSubscription subscription = callbackFacade.GetSubscription(info.SubscriptionID, GetType().Name);
            // A null result ends the action with no trace and no exception.
            if (subscription != null)
            {
                // Guards the cast below: if the ID resolves to a subscription of another kind, the
                // change is skipped instead of throwing InvalidCastException.
                if (subscription is UserPhoneSubscription)
                {
                    // Written under the label OnNotify with the subscription's type and the entity
                    // ID, and only once a matching subscription has been found.
                    ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})", subscription.SubscriptionType, info.EntityID);
                    ((UserPhoneSubscription)subscription).NotifyPhone(info, config);
                }
            }
        }
    }

    /// <summary>
    /// Same deferred dispatch for TUserMeuClientConfig records, delivered to
    /// UserMeuClientSubscription.NotifyMeu.
    /// </summary>
    internal class UserMeuClientConfigNotifyAction : NotifyQueue.NotifyAction
    {
        internal static new STraceInfo ClassTrace = new STraceInfo(TraceModules.ConfigProxy, typeof(UserMeuClientConfigNotifyAction));

        TChangeInfo info;

        TUserMeuClientConfig config;

        public UserMeuClientConfigNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, TUserMeuClientConfig config)
            : base(callbackFacade)
        {
            this.info = info;
            this.config = config;
        }

        /// <summary>
        /// GetType().Name yields "UserMeuClientConfigNotifyAction" here, so the facade receives
        /// this class's name alongside the ID.
        /// </summary>
        public override void ProcessAction()
        {
            // do notification                    
            CallbackSubscription subscription = callbackFacade.GetSubscription(info.SubscriptionID, GetType().Name);
            if (subscription != null)
            {
                // Only a UserMeuClientSubscription is notified here. The NotifyMeu call in
                // UserMeuConfigNotifyAction targets UserMeuSubscription with a TUserMeuConfig
                // instead, so the two actions must not be swapped when queuing.
                if (subscription is UserMeuClientSubscription)
                {
                    ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})", subscription.SubscriptionType, info.EntityID);
                    ((UserMeuClientSubscription)subscription).NotifyMeu(info, config);
                }
            }
        }
    }

    /// <summary>
    /// Dispatches a changed TPublicNumber to PublicNumberSubscription.NotifyPublicNumber through
    /// the same deferred lookup.
    /// </summary>
    internal class PublicNumberNotifyAction : NotifyQueue.NotifyAction
    {
        internal static new STraceInfo ClassTrace = new STraceInfo(TraceModules.ConfigProxy, typeof(PublicNumberNotifyAction));

        TChangeInfo info;

        /// <summary>
        /// Public-number record passed through unchanged; this class does not read it.
        /// </summary>
        TPublicNumber config;

        public PublicNumberNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, TPublicNumber config)
            : base(callbackFacade)
        {
            this.info = info;
            this.config = config;
        }

        public override void ProcessAction()
        {
            // do notification                    
            CallbackSubscription subscription = callbackFacade.GetSubscription(info.SubscriptionID, GetType().Name);
            if (subscription != null)
            {
                // Any other subscription kind under this ID is ignored without a trace.
                if (subscription is PublicNumberSubscription)
                {
                    ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})", subscription.SubscriptionType, info.EntityID);
                    ((PublicNumberSubscription)subscription).NotifyPublicNumber(info, config);
                }
            }
        }
    }

    /// <summary>
    /// Dispatch for TUserMeuConfig records to UserMeuSubscription.NotifyMeu; compare
    /// UserMeuClientConfigNotifyAction, which uses a different record and subscription type.
    /// </summary>
    internal class UserMeuConfigNotifyAction : NotifyQueue.NotifyAction
    {
        internal static new STraceInfo ClassTrace = new STraceInfo(TraceModules.ConfigProxy, typeof(UserMeuConfigNotifyAction));

        TChangeInfo info;

        TUserMeuConfig config;

        public UserMeuConfigNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, TUserMeuConfig config)
            : base(callbackFacade)
        {
            this.info = info;
            this.config = config;
        }

        public override void ProcessAction()
        {
            // do notification                    
            CallbackSubscription subscription = callbackFacade.GetSubscription(info.SubscriptionID, GetType().Name);
            if (subscription != null)
            {
                // The is-check decides which NotifyMeu is reached: this one, on
                // UserMeuSubscription, taking TUserMeuConfig.
                if (subscription is UserMeuSubscription)
                {
                    ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})", subscription.SubscriptionType, info.EntityID);
                    ((UserMeuSubscription)subscription).NotifyMeu(info, config);
                }
            }
        }
    }

    /// <summary>
    /// Dispatches a changed TPublicAccessPrefix to
    /// PublicAccessPrefixSubscription.NotifyPublicAccessPrefix.
    /// </summary>
    internal class PublicAccessPrefixNotifyAction : NotifyQueue.NotifyAction
    {
        internal static new STraceInfo ClassTrace = new STraceInfo(TraceModules.ConfigProxy, typeof(PublicAccessPrefixNotifyAction));

        TChangeInfo info;

        TPublicAccessPrefix config;

        public PublicAccessPrefixNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, TPublicAccessPrefix config)
            : base(callbackFacade)
        {
            this.info = info;
            this.config = config;
        }

        /// <summary>
        /// The trace below and the notify call run only when the lookup returns a
        /// PublicAccessPrefixSubscription; otherwise this method has no effect.
        /// </summary>
        public override void ProcessAction()
        {
            // do notification                    
            CallbackSubscription subscription = callbackFacade.GetSubscription(info.SubscriptionID, GetType().Name);
            if (subscription != null)
            {
                if (subscription is PublicAccessPrefixSubscription)
                {
                    ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})", subscription.SubscriptionType, info.EntityID);
                    ((PublicAccessPrefixSubscription)subscription).NotifyPublicAccessPrefix(info, config);
                }
            }
        }
    }

    /// <summary>
    /// The record type is TLocation, while the subscription class and notify method use the
    /// LocationEntry name; the class name passed to the facade is "LocationEntryNotifyAction".
    /// </summary>
    internal class LocationEntryNotifyAction : NotifyQueue.NotifyAction
    {
        internal static new STraceInfo ClassTrace = new STraceInfo(TraceModules.ConfigProxy, typeof(LocationEntryNotifyAction));

        TChangeInfo info;

        /// <summary>
        /// Location record forwarded unchanged to NotifyLocationEntry.
        /// </summary>
        TLocation config;

        public LocationEntryNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, TLocation config)
            : base(callbackFacade)
        {
            this.info = info;
            this.config = config;
        }

        public override void ProcessAction()
        {
            // do notification                    
            CallbackSubscription subscription = callbackFacade.GetSubscription(info.SubscriptionID, GetType().Name);
            if (subscription != null)
            {
                if (subscription is LocationEntrySubscription)
                {
                    ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})", subscription.SubscriptionType, info.EntityID);
                    ((LocationEntrySubscription)subscription).NotifyLocationEntry(info, config);
                }
            }
        }
    }

    /// <summary>
    /// Dispatches a changed TGroup to GroupSubscription.NotifyGroup.
    /// </summary>
    internal class GroupNotifyAction : NotifyQueue.NotifyAction
    {
        internal static new STraceInfo ClassTrace = new STraceInfo(TraceModules.ConfigProxy, typeof(GroupNotifyAction));

        TChangeInfo info;

        TGroup config;

        public GroupNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, TGroup config)
            : base(callbackFacade)
        {
            this.info = info;
            this.config = config;
        }

        public override void ProcessAction()
        {
            // do notification                    
            CallbackSubscription subscription = callbackFacade.GetSubscription(info.SubscriptionID, GetType().Name);
            if (subscription != null)
            {
                // Membership changes involving groups go through MembershipNotifyAction below, not
                // through this check.
                if (subscription is GroupSubscription)
                {
                    ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})", subscription.SubscriptionType, info.EntityID);
                    ((GroupSubscription)subscription).NotifyGroup(info, config);
                }
            }
        }
    }

    /// <summary>
    /// Dispatches a changed TUserNTAccount to UserNTAccountSubscription.NotifyNTAccount.
    /// </summary>
    internal class UserNTAccountNotifyAction : NotifyQueue.NotifyAction
    {
        internal static new STraceInfo ClassTrace = new STraceInfo(TraceModules.ConfigProxy, typeof(UserNTAccountNotifyAction));

        TChangeInfo info;

        TUserNTAccount config;

        public UserNTAccountNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, TUserNTAccount config)
            : base(callbackFacade)
        {
            this.info = info;
            this.config = config;
        }

        public override void ProcessAction()
        {
            // do notification                    
            CallbackSubscription subscription = callbackFacade.GetSubscription(info.SubscriptionID, GetType().Name);
            if (subscription != null)
            {
                // Only a UserNTAccountSubscription receives the account record; a null or other
                // subscription leaves it undelivered.
                if (subscription is UserNTAccountSubscription)
                {
                    ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})", subscription.SubscriptionType, info.EntityID);
                    ((UserNTAccountSubscription)subscription).NotifyNTAccount(info, config);
                }
            }
        }
    }

    /// <summary>
    /// Dispatches a changed TCtiSetting to CtiSubscription.NotifyCti.
    /// </summary>
    internal class CtiNotifyAction : NotifyQueue.NotifyAction
    {
        internal static new STraceInfo ClassTrace = new STraceInfo(TraceModules.ConfigProxy, typeof(CtiNotifyAction));

        TChangeInfo info;

        /// <summary>
        /// CTI setting record forwarded unchanged.
        /// </summary>
        TCtiSetting config;

        public CtiNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, TCtiSetting config)
            : base(callbackFacade)
        {
            this.info = info;
            this.config = config;
        }

        public override void ProcessAction()
        {
            // do notification                    
            CallbackSubscription subscription = callbackFacade.GetSubscription(info.SubscriptionID, GetType().Name);
            if (subscription != null)
            {
                if (subscription is CtiSubscription)
                {
                    ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})", subscription.SubscriptionType, info.EntityID);
                    ((CtiSubscription)subscription).NotifyCti(info, config);
                }
            }
        }
    }

    /// <summary>
    /// Dispatches SipCredentials to UserSipCredentialsSubscription.NotifyUserSipCredentials; unlike
    /// its siblings, the payload field is named sipCredentials rather than config.
    /// </summary>
    internal class UserSipCredentialsNotifyAction : NotifyQueue.NotifyAction
    {
        internal static new STraceInfo ClassTrace = new STraceInfo(TraceModules.ConfigProxy, typeof(UserSipCredentialsNotifyAction));

        TChangeInfo info;

        /// <summary>
        /// Held by reference until processing and passed on without being read here.
        /// </summary>
        SipCredentials sipCredentials;

        public UserSipCredentialsNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, SipCredentials sipCredentials)
            : base(callbackFacade)
        {
            this.info = info;
            this.sipCredentials = sipCredentials;
        }

        public override void ProcessAction()
        {
            // do notification                    
            CallbackSubscription subscription = callbackFacade.GetSubscription(info.SubscriptionID, GetType().Name);
            if (subscription != null)
            {
                // The facade still receives "UserSipCredentialsNotifyAction" as the name even
                // though the payload type differs in naming from the others.
                if (subscription is UserSipCredentialsSubscription)
                {
                    ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})", subscription.SubscriptionType, info.EntityID);

                    ((UserSipCredentialsSubscription)subscription).NotifyUserSipCredentials(info, sipCredentials);
                }
            }
        }
    }

    /// <summary>
    /// Dispatches a raw byte array to UserStaticPSKSubscription.NotifyPSK.
    /// </summary>
    internal class UserStaticPSKNotifyAction : NotifyQueue.NotifyAction
    {
        internal static new STraceInfo ClassTrace = new STraceInfo(TraceModules.ConfigProxy, typeof(UserStaticPSKNotifyAction));

        TChangeInfo info;

        /// <summary>
        /// Stores the array reference as given, not a copy, so any change the caller makes to that
        /// array before ProcessAction runs is what NotifyPSK receives.
        /// </summary>
        byte[] config;

        public UserStaticPSKNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, byte[] config)
            : base(callbackFacade)
        {
            this.info = info;
            this.config = config;
        }

        public override void ProcessAction()
        {
            // do notification                    
            CallbackSubscription subscription = callbackFacade.GetSubscription(info.SubscriptionID, GetType().Name);
            if (subscription != null)
            {
                if (subscription is UserStaticPSKSubscription)
                {
                    // Traces only the subscription type and entity ID; the array contents are not
                    // written to the trace.
                    ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})", subscription.SubscriptionType, info.EntityID);
                    ((UserStaticPSKSubscription)subscription).NotifyPSK(info, config);
                }
            }
        }
    }

    /// <summary>
    /// Dispatches a changed TParallelCall to ParallelCallSubscription.NotifyParallelCall.
    /// </summary>
    internal class ParallelCallNotifyAction : NotifyQueue.NotifyAction
    {
        internal static new STraceInfo ClassTrace = new STraceInfo(TraceModules.ConfigProxy, typeof(ParallelCallNotifyAction));

        TChangeInfo info;

        TParallelCall config;

        public ParallelCallNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, TParallelCall config)
            : base(callbackFacade)
        {
            this.info = info;
            this.config = config;
        }

        public override void ProcessAction()
        {
            // do notification                    
            CallbackSubscription subscription = callbackFacade.GetSubscription(info.SubscriptionID, GetType().Name);
            if (subscription != null)
            {
                // A null or non-ParallelCallSubscription result skips both the trace and the
                // notification.
                if (subscription is ParallelCallSubscription)
                {
                    ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})", subscription.SubscriptionType, info.EntityID);
                    ((ParallelCallSubscription)subscription).NotifyParallelCall(info, config);
                }
            }
        }
    }

    /// <summary>
    /// Dispatches a changed TMobileIdentificationNumber to
    /// MobileIdentificationNumberSubscription.NotifyMIN.
    /// </summary>
    internal class MobileIdentificationNumberNotifyAction : NotifyQueue.NotifyAction
    {
        internal static new STraceInfo ClassTrace = new STraceInfo(TraceModules.ConfigProxy, typeof(MobileIdentificationNumberNotifyAction));

        TChangeInfo info;

        TMobileIdentificationNumber config;

        public MobileIdentificationNumberNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, TMobileIdentificationNumber config)
            : base(callbackFacade)
        {
            this.info = info;
            this.config = config;
        }

        public override void ProcessAction()
        {
            // do notification                    
            CallbackSubscription subscription = callbackFacade.GetSubscription(info.SubscriptionID, GetType().Name);
            if (subscription != null)
            {
                // Cast target and check must name the same class; otherwise the cast after a
                // passing check could throw.
                if (subscription is MobileIdentificationNumberSubscription)
                {
                    ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})", subscription.SubscriptionType, info.EntityID);
                    ((MobileIdentificationNumberSubscription)subscription).NotifyMIN(info, config);
                }
            }
        }
    }

    /// <summary>
    /// Dispatches a TSubstitutedNumber record to
    /// SubstituteNumberSubscription.NotifySubstituteNumber; the record and subscription types spell
    /// the name differently.
    /// </summary>
    internal class SubstituteNumberNotifyAction : NotifyQueue.NotifyAction
    {
        internal static new STraceInfo ClassTrace = new STraceInfo(TraceModules.ConfigProxy, typeof(SubstituteNumberNotifyAction));

        TChangeInfo info;

        TSubstitutedNumber config;

        public SubstituteNumberNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, TSubstitutedNumber config)
            : base(callbackFacade)
        {
            this.info = info;
            this.config = config;
        }

        public override void ProcessAction()
        {
            // do notification                    
            CallbackSubscription subscription = callbackFacade.GetSubscription(info.SubscriptionID, GetType().Name);
            if (subscription != null)
            {
                if (subscription is SubstituteNumberSubscription)
                {
                    ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})", subscription.SubscriptionType, info.EntityID);
                    ((SubstituteNumberSubscription)subscription).NotifySubstituteNumber(info, config);
                }
            }
        }
    }

    /// <summary>
    /// GetType().Name passes this class name to the facade exactly as spelled,
    /// "SingalRelationNotifyAction", while the subscription type is SignalRelationSubscription.
    /// Renaming the class changes that argument.
    /// </summary>
    internal class SingalRelationNotifyAction : NotifyQueue.NotifyAction
    {
        internal static new STraceInfo ClassTrace = new STraceInfo(TraceModules.ConfigProxy, typeof(SingalRelationNotifyAction));

        TChangeInfo info;

        TSignalRelation config;

        public SingalRelationNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, TSignalRelation config)
            : base(callbackFacade)
        {
            this.info = info;
            this.config = config;
        }

        public override void ProcessAction()
        {
            // do notification                    
            CallbackSubscription subscription = callbackFacade.GetSubscription(info.SubscriptionID, GetType().Name);
            if (subscription != null)
            {
                // The check uses SignalRelationSubscription, the type that NotifySignalRelation is
                // called on.
                if (subscription is SignalRelationSubscription)
                {
                    ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})", subscription.SubscriptionType, info.EntityID);
                    ((SignalRelationSubscription)subscription).NotifySignalRelation(info, config);
                }
            }
        }
    }

    /// <summary>
    /// Dispatches a TMembership change together with three ownership flags to
    /// MembershipSubscription.NotifyMembership.
    /// </summary>
    internal class MembershipNotifyAction : NotifyQueue.NotifyAction
    {
        internal static new STraceInfo ClassTrace = new STraceInfo(TraceModules.ConfigProxy, typeof(MembershipNotifyAction));

        TChangeInfo info;

        TMembership config;

        /// <summary>
        /// Passed through unchanged as the first of the three flags.
        /// </summary>
        bool groupOwner;

        /// <summary>
        /// Second flag, passed through unchanged.
        /// </summary>
        bool userOwner;

        /// <summary>
        /// Third flag, passed through unchanged.
        /// </summary>
        bool ownerDeleted;

        /// <summary>
        /// The three flags are stored separately from info and config so they reach
        /// NotifyMembership in the same order they were given here.
        /// </summary>
        public MembershipNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, TMembership config, bool groupOwner, bool userOwner, bool ownerDeleted)
            : base(callbackFacade)
        {
            this.info = info;
            this.config = config;
            this.groupOwner = groupOwner;
            this.userOwner = userOwner;
            this.ownerDeleted = ownerDeleted;
        }

        public override void ProcessAction()
        {
            // do notification                    
            CallbackSubscription subscription = callbackFacade.GetSubscription(info.SubscriptionID, GetType().Name);
            if (subscription != null)
            {
                if (subscription is MembershipSubscription)
                {
                    // The flags are forwarded in the order groupOwner, userOwner, ownerDeleted;
                    // reordering the arguments would silently swap their meanings because all
                    // three are bool.
                    ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})", subscription.SubscriptionType, info.EntityID);
                    ((MembershipSubscription)subscription).NotifyMembership(info, config, groupOwner, userOwner, ownerDeleted);
                }
            }
        }
    }

    /// <summary>
    /// Dispatches a changed TUserSystemPhone to
    /// UserSystemPhoneSubscription.NotifyUserSystemPhoneChanged.
    /// </summary>
    internal class UserSystemPhoneNotifyAction : NotifyQueue.NotifyAction
    {
        internal static new STraceInfo ClassTrace = new STraceInfo(TraceModules.ConfigProxy, typeof(UserSystemPhoneNotifyAction));

        TChangeInfo info;

        TUserSystemPhone config;

        public UserSystemPhoneNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, TUserSystemPhone config)
            : base(callbackFacade)
        {
            this.info = info;
            this.config = config;
        }

        public override void ProcessAction()
        {
            // do notification                    
            CallbackSubscription subscription = callbackFacade.GetSubscription(info.SubscriptionID, GetType().Name);
            if (subscription != null)
            {
                // As in every class here, the notify method is reached only after the subscription
                // type matches; a null lookup result ends the action quietly.
                if (subscription is UserSystemPhoneSubscription)
                {
                    ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})", subscription.SubscriptionType, info.EntityID);
                    ((UserSystemPhoneSubscription)subscription).NotifyUserSystemPhoneChanged(info, config);
                }
            }
        }
    }
}
