#pragma warning disable 1591

namespace TorveRia.Proxies.PhoneClient {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Represents a sortable collection of the entries of the primary collection.
    /// </summary>
    public class PhoneClientViewEntrySortableCollection : System.Collections.Generic.List<PhoneClientViewEntry>, System.ComponentModel.IBindingList {
        
        /// <summary>
        /// Stores the original datasets entry collection.
        /// </summary>
        protected PhoneClientViewPrimaryCollection m_OrigCollection;
        
        /// <summary>
        /// The property descriptor at which the sorting is done.
        /// </summary>
        private System.ComponentModel.PropertyDescriptor m_SortPropertyDescriptor;
        
        /// <summary>
        /// The sort direction i.e. Ascending or Descending.
        /// </summary>
        private System.ComponentModel.ListSortDirection m_SortDirection;
        
        /// <summary>
        /// Handler that handles the list changed event.
        /// </summary>
        private System.ComponentModel.ListChangedEventHandler onListChanged;
        
        /// <summary>
        /// A list changed event argument with type Reset.
        /// </summary>
        private System.ComponentModel.ListChangedEventArgs m_ResetEvent = new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.Reset, -1);
        
        /// <summary>
        /// Storage for the SortableAttributes enumeration values.
        /// </summary>
        public enum SortableAttributes {
            
            /// <remarks/>
            UserID,
            
            /// <remarks/>
            Name,
            
            /// <remarks/>
            bDefaultFwd,
            
            /// <remarks/>
            bSuppressOwnNumber,
            
            /// <remarks/>
            bSecondaryCallEnabled,
            
            /// <remarks/>
            bForwardSecondaryCall,
            
            /// <remarks/>
            bEnablePhoneCallList,
            
            /// <remarks/>
            bRedialImmediately,
            
            /// <remarks/>
            DefaultFwdNumber,
            
            /// <remarks/>
            MaxRedialListLen,
            
            /// <remarks/>
            MaxPhoneCallListLen,
            
            /// <remarks/>
            EMailAddress,
            
            /// <remarks/>
            ShortName,
            
            /// <remarks/>
            ObleRoPin,
            
            /// <remarks/>
            bLocked,
            
            /// <remarks/>
            bAutoLogin,
            
            /// <remarks/>
            AutoLoginPhone,
            
            /// <remarks/>
            AutoLoginEndpoint,
            
            /// <remarks/>
            bFwdOnBusy,
            
            /// <remarks/>
            bFwdOnNoAnswer,
            
            /// <remarks/>
            FwdOnBusyNumber,
            
            /// <remarks/>
            FwdOnNoAnswerNumber,
            
            /// <remarks/>
            FwdOnNoAnswerTimeout,
            
            /// <remarks/>
            VoiceMailFile,
            
            /// <remarks/>
            H323Alias,
            
            /// <remarks/>
            MaxVoiceMailRecLen,
            
            /// <remarks/>
            bH323LoginAllowed,
            
            /// <remarks/>
            NewVoicemail,
            
            /// <remarks/>
            LastFailedPINAuth,
            
            /// <remarks/>
            NumFailedPINAuth,
            
            /// <remarks/>
            CodecG711,
            
            /// <remarks/>
            CodecG729,
            
            /// <remarks/>
            CodecT38,
            
            /// <remarks/>
            bConferenceUser,
            
            /// <remarks/>
            RecordingCodec,
            
            /// <remarks/>
            SIPAuthMode,
            
            /// <remarks/>
            LoginDeviceType,
            
            /// <remarks/>
            LongDistCallPrefix,
            
            /// <remarks/>
            InternationalCallPrefix,
            
            /// <remarks/>
            CountryCode,
            
            /// <remarks/>
            AreaCode,
            
            /// <remarks/>
            TimeZoneDelta,
            
            /// <remarks/>
            DayLightSavingTimeDelta,
            
            /// <remarks/>
            DefaultPublicAccessPrefix,
            
            /// <remarks/>
            PublicAccessPrefixes,
            
            /// <remarks/>
            DefaultVoiceMailFile,
            
            /// <remarks/>
            DefaultVoiceMailRecCodec,
            
            /// <remarks/>
            VoiceMailSenderAddress,
            
            /// <remarks/>
            VoiceMailServer,
            
            /// <remarks/>
            DefaultHoldMusicFile,
            
            /// <remarks/>
            DefaultSkinFileName,
            
            /// <remarks/>
            DefaultHoldmusicVolume,
            
            /// <remarks/>
            DefaultLoginDeviceType,
            
            /// <remarks/>
            DefaultSIPAuthMode,
            
            /// <remarks/>
            DefaultSIPRealm,
            
            /// <remarks/>
            DefaultConversationRecordingPath,
            
            /// <remarks/>
            StunServer,
            
            /// <remarks/>
            StunServerPort,
            
            /// <remarks/>
            IntrusionNumbers,
            
            /// <remarks/>
            BeginDayLightSavingTime,
            
            /// <remarks/>
            EndDayLightSavingTime,
            
            /// <remarks/>
            bWindowsLoginAllowed,
            
            /// <remarks/>
            RIEnabled,
            
            /// <remarks/>
            RIUsePIN,
            
            /// <remarks/>
            EnableParallelCalls,
            
            /// <remarks/>
            MobileExtensionEnabled,
            
            /// <remarks/>
            NumberMobilePhone,
            
            /// <remarks/>
            IpPbxLoginAllowed,
            
            /// <remarks/>
            CodecG722,
            
            /// <remarks/>
            UserMediaEncryptionType,
            
            /// <remarks/>
            ServerMediaEncryptionType,
            
            /// <remarks/>
            CodecTransparent,
            
            /// <remarks/>
            NoSupportOfInitialInvitesWithG711AndT38,
            
            /// <remarks/>
            SupportsFaxmethod3,
            
            /// <remarks/>
            CodecG711_A_law,
            
            /// <remarks/>
            CodecPreferenceMode,
            
            /// <remarks/>
            IsAway,
            
            /// <remarks/>
            AwayText,
            
            /// <remarks/>
            iLocalSiteID,
            
            /// <remarks/>
            DoNotDisturb,
            
            /// <remarks/>
            RecordingWizard,
            
            /// <remarks/>
            LocationID,
            
            /// <remarks/>
            PasswordExpired,
            
            /// <remarks/>
            PasswordPolicyEnabled,
            
            /// <remarks/>
            CertificateThumbprint,
            
            /// <remarks/>
            CertificateAvailable,
            
            /// <remarks/>
            CallAccessProfileID,
            
            /// <remarks/>
            CallAccessProfileName,
            
            /// <remarks/>
            AdminProfileID,
            
            /// <remarks/>
            AdminProfileName,
            
            /// <remarks/>
            UserEmailAddress,
            
            /// <remarks/>
            Comment,
            
            /// <remarks/>
            SIPLoginAllowed,
            
            /// <remarks/>
            IsPasswordPolicyDefault,
            
            /// <remarks/>
            Login,
            
            /// <remarks/>
            LocationName,
            
            /// <remarks/>
            TenantDomain,
            
            /// <remarks/>
            MessagingSystem,
            
            /// <remarks/>
            ExtendedCallJournal,
            
            /// <remarks/>
            bFederatedLoginAllowed,
            
            /// <remarks/>
            VoiceMessageQuotaHandling,
            
            /// <remarks/>
            AppMode,
            
            /// <remarks/>
            VoiceTranscriptionEnabled,
            
            /// <remarks/>
            ServerDefaultVoiceTranscriptionEnabled,

            /// <remarks/>
            EntraIdUniquePrincipalName,

            /// <remarks/>
            NumberRangeStartsForExtensions,

            /// <remarks/>
            NumberRangeEndsForExtensions
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on UserID.
        /// </summary>
        public class UserIDComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on UserID property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // Entries without a UserID sort before all others and tie with each other. For
                // values A < B, [B, empty, A] becomes [empty, A, B]. Neither x nor y may be null,
                // since their flags are read without a check.
                if ((x.IsUserIDNull && y.IsUserIDNull)) {
                    return 0;
                }
                else {
                    if (x.IsUserIDNull) {
                        // -1 puts an empty x ahead of any filled y. ApplySort's reversal for
                        // Descending later moves such entries to the end.
                        return -1;
                    }
                    else {
                        if (y.IsUserIDNull) {
                            // This mirrors the branch above, so Compare(x, y) always equals
                            // -Compare(y, x), as List<T>.Sort expects.
                            return 1;
                        }
                        else {
                            // Both entries have a UserID here, so the order falls to that value's
                            // own CompareTo.
                            return x.UserID.CompareTo(y.UserID);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on Name.
        /// </summary>
        public class NameComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on Name property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // Entries without a Name sort first and count as equal to each other. For values A
                // < B, [B, empty, A] becomes [empty, A, B]. x and y must be non-null.
                if ((x.IsNameNull && y.IsNameNull)) {
                    return 0;
                }
                else {
                    if (x.IsNameNull) {
                        return -1;
                    }
                    else {
                        if (y.IsNameNull) {
                            return 1;
                        }
                        else {
                            // Both Name values are present here, so the value's own CompareTo
                            // decides the order.
                            return x.Name.CompareTo(y.Name);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on bDefaultFwd.
        /// </summary>
        public class bDefaultFwdComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on bDefaultFwd property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty bDefaultFwd sorts ahead of any set value, and two empty ones tie. For
                // values A < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsbDefaultFwdNull && y.IsbDefaultFwdNull)) {
                    return 0;
                }
                else {
                    if (x.IsbDefaultFwdNull) {
                        return -1;
                    }
                    else {
                        if (y.IsbDefaultFwdNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a bDefaultFwd, so the
                            // value's own CompareTo decides.
                            return x.bDefaultFwd.CompareTo(y.bDefaultFwd);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on bSuppressOwnNumber.
        /// </summary>
        public class bSuppressOwnNumberComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on bSuppressOwnNumber property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty bSuppressOwnNumber sorts first, and two empty ones tie. For values A <
                // B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsbSuppressOwnNumberNull && y.IsbSuppressOwnNumberNull)) {
                    return 0;
                }
                else {
                    if (x.IsbSuppressOwnNumberNull) {
                        return -1;
                    }
                    else {
                        if (y.IsbSuppressOwnNumberNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a bSuppressOwnNumber, so
                            // the value's own CompareTo decides.
                            return x.bSuppressOwnNumber.CompareTo(y.bSuppressOwnNumber);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on bSecondaryCallEnabled.
        /// </summary>
        public class bSecondaryCallEnabledComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on bSecondaryCallEnabled property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty bSecondaryCallEnabled sorts first, and two empty ones tie. For values A
                // < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsbSecondaryCallEnabledNull && y.IsbSecondaryCallEnabledNull)) {
                    return 0;
                }
                else {
                    if (x.IsbSecondaryCallEnabledNull) {
                        return -1;
                    }
                    else {
                        if (y.IsbSecondaryCallEnabledNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a bSecondaryCallEnabled,
                            // so the value's own CompareTo decides.
                            return x.bSecondaryCallEnabled.CompareTo(y.bSecondaryCallEnabled);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on bForwardSecondaryCall.
        /// </summary>
        public class bForwardSecondaryCallComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on bForwardSecondaryCall property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty bForwardSecondaryCall sorts first, and two empty ones tie. For values A
                // < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsbForwardSecondaryCallNull && y.IsbForwardSecondaryCallNull)) {
                    return 0;
                }
                else {
                    if (x.IsbForwardSecondaryCallNull) {
                        return -1;
                    }
                    else {
                        if (y.IsbForwardSecondaryCallNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a bForwardSecondaryCall,
                            // so the value's own CompareTo decides.
                            return x.bForwardSecondaryCall.CompareTo(y.bForwardSecondaryCall);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on bEnablePhoneCallList.
        /// </summary>
        public class bEnablePhoneCallListComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on bEnablePhoneCallList property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty bEnablePhoneCallList sorts first, and two empty ones tie. For values A
                // < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsbEnablePhoneCallListNull && y.IsbEnablePhoneCallListNull)) {
                    return 0;
                }
                else {
                    if (x.IsbEnablePhoneCallListNull) {
                        return -1;
                    }
                    else {
                        if (y.IsbEnablePhoneCallListNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a bEnablePhoneCallList,
                            // so the value's own CompareTo decides.
                            return x.bEnablePhoneCallList.CompareTo(y.bEnablePhoneCallList);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on bRedialImmediately.
        /// </summary>
        public class bRedialImmediatelyComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on bRedialImmediately property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty bRedialImmediately sorts first, and two empty ones tie. For values A <
                // B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsbRedialImmediatelyNull && y.IsbRedialImmediatelyNull)) {
                    return 0;
                }
                else {
                    if (x.IsbRedialImmediatelyNull) {
                        return -1;
                    }
                    else {
                        if (y.IsbRedialImmediatelyNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a bRedialImmediately, so
                            // the value's own CompareTo decides.
                            return x.bRedialImmediately.CompareTo(y.bRedialImmediately);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on DefaultFwdNumber.
        /// </summary>
        public class DefaultFwdNumberComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on DefaultFwdNumber property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty DefaultFwdNumber sorts first, and two empty ones tie. For values A < B,
                // [B, empty, A] becomes [empty, A, B].
                if ((x.IsDefaultFwdNumberNull && y.IsDefaultFwdNumberNull)) {
                    return 0;
                }
                else {
                    if (x.IsDefaultFwdNumberNull) {
                        return -1;
                    }
                    else {
                        if (y.IsDefaultFwdNumberNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a DefaultFwdNumber, so
                            // the value's own CompareTo decides.
                            return x.DefaultFwdNumber.CompareTo(y.DefaultFwdNumber);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on MaxRedialListLen.
        /// </summary>
        public class MaxRedialListLenComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on MaxRedialListLen property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty MaxRedialListLen sorts first, and two empty ones tie. For values A < B,
                // [B, empty, A] becomes [empty, A, B].
                if ((x.IsMaxRedialListLenNull && y.IsMaxRedialListLenNull)) {
                    return 0;
                }
                else {
                    if (x.IsMaxRedialListLenNull) {
                        return -1;
                    }
                    else {
                        if (y.IsMaxRedialListLenNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a MaxRedialListLen, so
                            // the value's own CompareTo decides.
                            return x.MaxRedialListLen.CompareTo(y.MaxRedialListLen);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on MaxPhoneCallListLen.
        /// </summary>
        public class MaxPhoneCallListLenComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on MaxPhoneCallListLen property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty MaxPhoneCallListLen sorts first, and two empty ones tie. For values A <
                // B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsMaxPhoneCallListLenNull && y.IsMaxPhoneCallListLenNull)) {
                    return 0;
                }
                else {
                    if (x.IsMaxPhoneCallListLenNull) {
                        return -1;
                    }
                    else {
                        if (y.IsMaxPhoneCallListLenNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a MaxPhoneCallListLen,
                            // so the value's own CompareTo decides.
                            return x.MaxPhoneCallListLen.CompareTo(y.MaxPhoneCallListLen);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on EMailAddress.
        /// </summary>
        public class EMailAddressComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on EMailAddress property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty EMailAddress sorts first, and two empty ones tie. For values A < B, [B,
                // empty, A] becomes [empty, A, B].
                if ((x.IsEMailAddressNull && y.IsEMailAddressNull)) {
                    return 0;
                }
                else {
                    if (x.IsEMailAddressNull) {
                        return -1;
                    }
                    else {
                        if (y.IsEMailAddressNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have an EMailAddress, so the
                            // value's own CompareTo decides.
                            return x.EMailAddress.CompareTo(y.EMailAddress);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on ShortName.
        /// </summary>
        public class ShortNameComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on ShortName property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty ShortName sorts first, and two empty ones tie. For values A < B, [B,
                // empty, A] becomes [empty, A, B].
                if ((x.IsShortNameNull && y.IsShortNameNull)) {
                    return 0;
                }
                else {
                    if (x.IsShortNameNull) {
                        return -1;
                    }
                    else {
                        if (y.IsShortNameNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a ShortName, so the
                            // value's own CompareTo decides.
                            return x.ShortName.CompareTo(y.ShortName);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on ObleRoPin.
        /// </summary>
        public class ObleRoPinComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on ObleRoPin property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty ObleRoPin sorts first, and two empty ones tie. For values A < B, [B,
                // empty, A] becomes [empty, A, B].
                if ((x.IsObleRoPinNull && y.IsObleRoPinNull)) {
                    return 0;
                }
                else {
                    if (x.IsObleRoPinNull) {
                        return -1;
                    }
                    else {
                        if (y.IsObleRoPinNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a ObleRoPin, so the
                            // value's own CompareTo decides.
                            return x.ObleRoPin.CompareTo(y.ObleRoPin);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on bLocked.
        /// </summary>
        public class bLockedComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on bLocked property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty bLocked sorts first, and two empty ones tie. For values A < B, [B,
                // empty, A] becomes [empty, A, B].
                if ((x.IsbLockedNull && y.IsbLockedNull)) {
                    return 0;
                }
                else {
                    if (x.IsbLockedNull) {
                        return -1;
                    }
                    else {
                        if (y.IsbLockedNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a bLocked, so the
                            // value's own CompareTo decides.
                            return x.bLocked.CompareTo(y.bLocked);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on bAutoLogin.
        /// </summary>
        public class bAutoLoginComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on bAutoLogin property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty bAutoLogin sorts first, and two empty ones tie. For values A < B, [B,
                // empty, A] becomes [empty, A, B].
                if ((x.IsbAutoLoginNull && y.IsbAutoLoginNull)) {
                    return 0;
                }
                else {
                    if (x.IsbAutoLoginNull) {
                        return -1;
                    }
                    else {
                        if (y.IsbAutoLoginNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a bAutoLogin, so the
                            // value's own CompareTo decides.
                            return x.bAutoLogin.CompareTo(y.bAutoLogin);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on AutoLoginPhone.
        /// </summary>
        public class AutoLoginPhoneComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on AutoLoginPhone property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty AutoLoginPhone sorts first, and two empty ones tie. For values A < B,
                // [B, empty, A] becomes [empty, A, B].
                if ((x.IsAutoLoginPhoneNull && y.IsAutoLoginPhoneNull)) {
                    return 0;
                }
                else {
                    if (x.IsAutoLoginPhoneNull) {
                        return -1;
                    }
                    else {
                        if (y.IsAutoLoginPhoneNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have an AutoLoginPhone, so
                            // the value's own CompareTo decides.
                            return x.AutoLoginPhone.CompareTo(y.AutoLoginPhone);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on AutoLoginEndpoint.
        /// </summary>
        public class AutoLoginEndpointComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on AutoLoginEndpoint property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty AutoLoginEndpoint sorts first, and two empty ones tie. For values A <
                // B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsAutoLoginEndpointNull && y.IsAutoLoginEndpointNull)) {
                    return 0;
                }
                else {
                    if (x.IsAutoLoginEndpointNull) {
                        return -1;
                    }
                    else {
                        if (y.IsAutoLoginEndpointNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have an AutoLoginEndpoint, so
                            // the value's own CompareTo decides.
                            return x.AutoLoginEndpoint.CompareTo(y.AutoLoginEndpoint);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on bFwdOnBusy.
        /// </summary>
        public class bFwdOnBusyComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on bFwdOnBusy property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty bFwdOnBusy sorts first, and two empty ones tie. For values A < B, [B,
                // empty, A] becomes [empty, A, B].
                if ((x.IsbFwdOnBusyNull && y.IsbFwdOnBusyNull)) {
                    return 0;
                }
                else {
                    if (x.IsbFwdOnBusyNull) {
                        return -1;
                    }
                    else {
                        if (y.IsbFwdOnBusyNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a bFwdOnBusy, so the
                            // value's own CompareTo decides.
                            return x.bFwdOnBusy.CompareTo(y.bFwdOnBusy);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on bFwdOnNoAnswer.
        /// </summary>
        public class bFwdOnNoAnswerComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on bFwdOnNoAnswer property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty bFwdOnNoAnswer sorts first, and two empty ones tie. For values A < B,
                // [B, empty, A] becomes [empty, A, B].
                if ((x.IsbFwdOnNoAnswerNull && y.IsbFwdOnNoAnswerNull)) {
                    return 0;
                }
                else {
                    if (x.IsbFwdOnNoAnswerNull) {
                        return -1;
                    }
                    else {
                        if (y.IsbFwdOnNoAnswerNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a bFwdOnNoAnswer, so the
                            // value's own CompareTo decides.
                            return x.bFwdOnNoAnswer.CompareTo(y.bFwdOnNoAnswer);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on FwdOnBusyNumber.
        /// </summary>
        public class FwdOnBusyNumberComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on FwdOnBusyNumber property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty FwdOnBusyNumber sorts first, and two empty ones tie. For values A < B,
                // [B, empty, A] becomes [empty, A, B].
                if ((x.IsFwdOnBusyNumberNull && y.IsFwdOnBusyNumberNull)) {
                    return 0;
                }
                else {
                    if (x.IsFwdOnBusyNumberNull) {
                        return -1;
                    }
                    else {
                        if (y.IsFwdOnBusyNumberNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a FwdOnBusyNumber, so
                            // the value's own CompareTo decides.
                            return x.FwdOnBusyNumber.CompareTo(y.FwdOnBusyNumber);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on FwdOnNoAnswerNumber.
        /// </summary>
        public class FwdOnNoAnswerNumberComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on FwdOnNoAnswerNumber property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty FwdOnNoAnswerNumber sorts first, and two empty ones tie. For values A <
                // B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsFwdOnNoAnswerNumberNull && y.IsFwdOnNoAnswerNumberNull)) {
                    return 0;
                }
                else {
                    if (x.IsFwdOnNoAnswerNumberNull) {
                        return -1;
                    }
                    else {
                        if (y.IsFwdOnNoAnswerNumberNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a FwdOnNoAnswerNumber,
                            // so the value's own CompareTo decides.
                            return x.FwdOnNoAnswerNumber.CompareTo(y.FwdOnNoAnswerNumber);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on FwdOnNoAnswerTimeout.
        /// </summary>
        public class FwdOnNoAnswerTimeoutComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on FwdOnNoAnswerTimeout property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty FwdOnNoAnswerTimeout sorts first, and two empty ones tie. For values A
                // < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsFwdOnNoAnswerTimeoutNull && y.IsFwdOnNoAnswerTimeoutNull)) {
                    return 0;
                }
                else {
                    if (x.IsFwdOnNoAnswerTimeoutNull) {
                        return -1;
                    }
                    else {
                        if (y.IsFwdOnNoAnswerTimeoutNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a FwdOnNoAnswerTimeout,
                            // so the value's own CompareTo decides.
                            return x.FwdOnNoAnswerTimeout.CompareTo(y.FwdOnNoAnswerTimeout);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on VoiceMailFile.
        /// </summary>
        public class VoiceMailFileComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on VoiceMailFile property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty VoiceMailFile sorts first, and two empty ones tie. For values A < B,
                // [B, empty, A] becomes [empty, A, B].
                if ((x.IsVoiceMailFileNull && y.IsVoiceMailFileNull)) {
                    return 0;
                }
                else {
                    if (x.IsVoiceMailFileNull) {
                        return -1;
                    }
                    else {
                        if (y.IsVoiceMailFileNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a VoiceMailFile, so the
                            // value's own CompareTo decides.
                            return x.VoiceMailFile.CompareTo(y.VoiceMailFile);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on H323Alias.
        /// </summary>
        public class H323AliasComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on H323Alias property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty H323Alias sorts first, and two empty ones tie. For values A < B, [B,
                // empty, A] becomes [empty, A, B].
                if ((x.IsH323AliasNull && y.IsH323AliasNull)) {
                    return 0;
                }
                else {
                    if (x.IsH323AliasNull) {
                        return -1;
                    }
                    else {
                        if (y.IsH323AliasNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have an H323Alias, so the
                            // value's own CompareTo decides.
                            return x.H323Alias.CompareTo(y.H323Alias);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on MaxVoiceMailRecLen.
        /// </summary>
        public class MaxVoiceMailRecLenComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on MaxVoiceMailRecLen property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty MaxVoiceMailRecLen sorts first, and two empty ones tie. For values A <
                // B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsMaxVoiceMailRecLenNull && y.IsMaxVoiceMailRecLenNull)) {
                    return 0;
                }
                else {
                    if (x.IsMaxVoiceMailRecLenNull) {
                        return -1;
                    }
                    else {
                        if (y.IsMaxVoiceMailRecLenNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a MaxVoiceMailRecLen, so
                            // the value's own CompareTo decides.
                            return x.MaxVoiceMailRecLen.CompareTo(y.MaxVoiceMailRecLen);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on bH323LoginAllowed.
        /// </summary>
        public class bH323LoginAllowedComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on bH323LoginAllowed property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty bH323LoginAllowed sorts first, and two empty ones tie. For values A <
                // B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsbH323LoginAllowedNull && y.IsbH323LoginAllowedNull)) {
                    return 0;
                }
                else {
                    if (x.IsbH323LoginAllowedNull) {
                        return -1;
                    }
                    else {
                        if (y.IsbH323LoginAllowedNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a bH323LoginAllowed, so
                            // the value's own CompareTo decides.
                            return x.bH323LoginAllowed.CompareTo(y.bH323LoginAllowed);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on NewVoicemail.
        /// </summary>
        public class NewVoicemailComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on NewVoicemail property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty NewVoicemail sorts first, and two empty ones tie. For values A < B, [B,
                // empty, A] becomes [empty, A, B].
                if ((x.IsNewVoicemailNull && y.IsNewVoicemailNull)) {
                    return 0;
                }
                else {
                    if (x.IsNewVoicemailNull) {
                        return -1;
                    }
                    else {
                        if (y.IsNewVoicemailNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a NewVoicemail, so the
                            // value's own CompareTo decides.
                            return x.NewVoicemail.CompareTo(y.NewVoicemail);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on LastFailedPINAuth.
        /// </summary>
        public class LastFailedPINAuthComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on LastFailedPINAuth property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty LastFailedPINAuth sorts first, and two empty ones tie. For values A <
                // B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsLastFailedPINAuthNull && y.IsLastFailedPINAuthNull)) {
                    return 0;
                }
                else {
                    if (x.IsLastFailedPINAuthNull) {
                        return -1;
                    }
                    else {
                        if (y.IsLastFailedPINAuthNull) {
                            return 1;
                        }
                        else {
                            // Whether the value is empty comes from IsLastFailedPINAuthNull, but
                            // the order itself comes from LastFailedPINAuthUTC.
                            return x.LastFailedPINAuthUTC.CompareTo(y.LastFailedPINAuthUTC);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on NumFailedPINAuth.
        /// </summary>
        public class NumFailedPINAuthComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on NumFailedPINAuth property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty NumFailedPINAuth sorts first, and two empty ones tie. For values A < B,
                // [B, empty, A] becomes [empty, A, B].
                if ((x.IsNumFailedPINAuthNull && y.IsNumFailedPINAuthNull)) {
                    return 0;
                }
                else {
                    if (x.IsNumFailedPINAuthNull) {
                        return -1;
                    }
                    else {
                        if (y.IsNumFailedPINAuthNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a NumFailedPINAuth, so
                            // the value's own CompareTo decides.
                            return x.NumFailedPINAuth.CompareTo(y.NumFailedPINAuth);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on CodecG711.
        /// </summary>
        public class CodecG711Comparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on CodecG711 property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty CodecG711 sorts first, and two empty ones tie. For values A < B, [B,
                // empty, A] becomes [empty, A, B].
                if ((x.IsCodecG711Null && y.IsCodecG711Null)) {
                    return 0;
                }
                else {
                    if (x.IsCodecG711Null) {
                        return -1;
                    }
                    else {
                        if (y.IsCodecG711Null) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a CodecG711, so the
                            // value's own CompareTo decides.
                            return x.CodecG711.CompareTo(y.CodecG711);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on CodecG729.
        /// </summary>
        public class CodecG729Comparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on CodecG729 property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty CodecG729 sorts first, and two empty ones tie. For values A < B, [B,
                // empty, A] becomes [empty, A, B].
                if ((x.IsCodecG729Null && y.IsCodecG729Null)) {
                    return 0;
                }
                else {
                    if (x.IsCodecG729Null) {
                        return -1;
                    }
                    else {
                        if (y.IsCodecG729Null) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a CodecG729, so the
                            // value's own CompareTo decides.
                            return x.CodecG729.CompareTo(y.CodecG729);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on CodecT38.
        /// </summary>
        public class CodecT38Comparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on CodecT38 property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty CodecT38 sorts first, and two empty ones tie. For values A < B, [B,
                // empty, A] becomes [empty, A, B].
                if ((x.IsCodecT38Null && y.IsCodecT38Null)) {
                    return 0;
                }
                else {
                    if (x.IsCodecT38Null) {
                        return -1;
                    }
                    else {
                        if (y.IsCodecT38Null) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a CodecT38, so the
                            // value's own CompareTo decides.
                            return x.CodecT38.CompareTo(y.CodecT38);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on bConferenceUser.
        /// </summary>
        public class bConferenceUserComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on bConferenceUser property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty bConferenceUser sorts first, and two empty ones tie. For values A < B,
                // [B, empty, A] becomes [empty, A, B].
                if ((x.IsbConferenceUserNull && y.IsbConferenceUserNull)) {
                    return 0;
                }
                else {
                    if (x.IsbConferenceUserNull) {
                        return -1;
                    }
                    else {
                        if (y.IsbConferenceUserNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a bConferenceUser, so
                            // the value's own CompareTo decides.
                            return x.bConferenceUser.CompareTo(y.bConferenceUser);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on RecordingCodec.
        /// </summary>
        public class RecordingCodecComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on RecordingCodec property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty RecordingCodec sorts first, and two empty ones tie. For values A < B,
                // [B, empty, A] becomes [empty, A, B].
                if ((x.IsRecordingCodecNull && y.IsRecordingCodecNull)) {
                    return 0;
                }
                else {
                    if (x.IsRecordingCodecNull) {
                        return -1;
                    }
                    else {
                        if (y.IsRecordingCodecNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a RecordingCodec, so the
                            // value's own CompareTo decides.
                            return x.RecordingCodec.CompareTo(y.RecordingCodec);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on SIPAuthMode.
        /// </summary>
        public class SIPAuthModeComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on SIPAuthMode property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty SIPAuthMode sorts first, and two empty ones tie. For values A < B, [B,
                // empty, A] becomes [empty, A, B].
                if ((x.IsSIPAuthModeNull && y.IsSIPAuthModeNull)) {
                    return 0;
                }
                else {
                    if (x.IsSIPAuthModeNull) {
                        return -1;
                    }
                    else {
                        if (y.IsSIPAuthModeNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a SIPAuthMode, so the
                            // value's own CompareTo decides.
                            return x.SIPAuthMode.CompareTo(y.SIPAuthMode);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on LoginDeviceType.
        /// </summary>
        public class LoginDeviceTypeComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on LoginDeviceType property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty LoginDeviceType sorts first, and two empty ones tie. For values A < B,
                // [B, empty, A] becomes [empty, A, B].
                if ((x.IsLoginDeviceTypeNull && y.IsLoginDeviceTypeNull)) {
                    return 0;
                }
                else {
                    if (x.IsLoginDeviceTypeNull) {
                        return -1;
                    }
                    else {
                        if (y.IsLoginDeviceTypeNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a LoginDeviceType, so
                            // the value's own CompareTo decides.
                            return x.LoginDeviceType.CompareTo(y.LoginDeviceType);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on LongDistCallPrefix.
        /// </summary>
        public class LongDistCallPrefixComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on LongDistCallPrefix property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty LongDistCallPrefix sorts first, and two empty ones tie. For values A <
                // B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsLongDistCallPrefixNull && y.IsLongDistCallPrefixNull)) {
                    return 0;
                }
                else {
                    if (x.IsLongDistCallPrefixNull) {
                        return -1;
                    }
                    else {
                        if (y.IsLongDistCallPrefixNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a LongDistCallPrefix, so
                            // the value's own CompareTo decides.
                            return x.LongDistCallPrefix.CompareTo(y.LongDistCallPrefix);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on InternationalCallPrefix.
        /// </summary>
        public class InternationalCallPrefixComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on InternationalCallPrefix property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty InternationalCallPrefix sorts first, and two empty ones tie. For values
                // A < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsInternationalCallPrefixNull && y.IsInternationalCallPrefixNull)) {
                    return 0;
                }
                else {
                    if (x.IsInternationalCallPrefixNull) {
                        return -1;
                    }
                    else {
                        if (y.IsInternationalCallPrefixNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have an
                            // InternationalCallPrefix, so the value's own CompareTo decides.
                            return x.InternationalCallPrefix.CompareTo(y.InternationalCallPrefix);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on CountryCode.
        /// </summary>
        public class CountryCodeComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on CountryCode property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty CountryCode sorts first, and two empty ones tie. For values A < B, [B,
                // empty, A] becomes [empty, A, B].
                if ((x.IsCountryCodeNull && y.IsCountryCodeNull)) {
                    return 0;
                }
                else {
                    if (x.IsCountryCodeNull) {
                        return -1;
                    }
                    else {
                        if (y.IsCountryCodeNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a CountryCode, so the
                            // value's own CompareTo decides.
                            return x.CountryCode.CompareTo(y.CountryCode);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on AreaCode.
        /// </summary>
        public class AreaCodeComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on AreaCode property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty AreaCode sorts first, and two empty ones tie. For values A < B, [B,
                // empty, A] becomes [empty, A, B].
                if ((x.IsAreaCodeNull && y.IsAreaCodeNull)) {
                    return 0;
                }
                else {
                    if (x.IsAreaCodeNull) {
                        return -1;
                    }
                    else {
                        if (y.IsAreaCodeNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have an AreaCode, so the
                            // value's own CompareTo decides.
                            return x.AreaCode.CompareTo(y.AreaCode);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on TimeZoneDelta.
        /// </summary>
        public class TimeZoneDeltaComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on TimeZoneDelta property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty TimeZoneDelta sorts first, and two empty ones tie. For values A < B,
                // [B, empty, A] becomes [empty, A, B].
                if ((x.IsTimeZoneDeltaNull && y.IsTimeZoneDeltaNull)) {
                    return 0;
                }
                else {
                    if (x.IsTimeZoneDeltaNull) {
                        return -1;
                    }
                    else {
                        if (y.IsTimeZoneDeltaNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a TimeZoneDelta, so the
                            // value's own CompareTo decides.
                            return x.TimeZoneDelta.CompareTo(y.TimeZoneDelta);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on DayLightSavingTimeDelta.
        /// </summary>
        public class DayLightSavingTimeDeltaComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on DayLightSavingTimeDelta property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty DayLightSavingTimeDelta sorts first, and two empty ones tie. For values
                // A < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsDayLightSavingTimeDeltaNull && y.IsDayLightSavingTimeDeltaNull)) {
                    return 0;
                }
                else {
                    if (x.IsDayLightSavingTimeDeltaNull) {
                        return -1;
                    }
                    else {
                        if (y.IsDayLightSavingTimeDeltaNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a
                            // DayLightSavingTimeDelta, so the value's own CompareTo decides.
                            return x.DayLightSavingTimeDelta.CompareTo(y.DayLightSavingTimeDelta);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on DefaultPublicAccessPrefix.
        /// </summary>
        public class DefaultPublicAccessPrefixComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on DefaultPublicAccessPrefix property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty DefaultPublicAccessPrefix sorts first, and two empty ones tie. For
                // values A < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsDefaultPublicAccessPrefixNull && y.IsDefaultPublicAccessPrefixNull)) {
                    return 0;
                }
                else {
                    if (x.IsDefaultPublicAccessPrefixNull) {
                        return -1;
                    }
                    else {
                        if (y.IsDefaultPublicAccessPrefixNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a
                            // DefaultPublicAccessPrefix, so the value's own CompareTo decides.
                            return x.DefaultPublicAccessPrefix.CompareTo(y.DefaultPublicAccessPrefix);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on PublicAccessPrefixes.
        /// </summary>
        public class PublicAccessPrefixesComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on PublicAccessPrefixes property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty PublicAccessPrefixes sorts first, and two empty ones tie. For values A
                // < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsPublicAccessPrefixesNull && y.IsPublicAccessPrefixesNull)) {
                    return 0;
                }
                else {
                    if (x.IsPublicAccessPrefixesNull) {
                        return -1;
                    }
                    else {
                        if (y.IsPublicAccessPrefixesNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have PublicAccessPrefixes, so
                            // the value's own CompareTo decides.
                            return x.PublicAccessPrefixes.CompareTo(y.PublicAccessPrefixes);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on DefaultVoiceMailFile.
        /// </summary>
        public class DefaultVoiceMailFileComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on DefaultVoiceMailFile property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty DefaultVoiceMailFile sorts first, and two empty ones tie. For values A
                // < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsDefaultVoiceMailFileNull && y.IsDefaultVoiceMailFileNull)) {
                    return 0;
                }
                else {
                    if (x.IsDefaultVoiceMailFileNull) {
                        return -1;
                    }
                    else {
                        if (y.IsDefaultVoiceMailFileNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a DefaultVoiceMailFile,
                            // so the value's own CompareTo decides.
                            return x.DefaultVoiceMailFile.CompareTo(y.DefaultVoiceMailFile);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on DefaultVoiceMailRecCodec.
        /// </summary>
        public class DefaultVoiceMailRecCodecComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on DefaultVoiceMailRecCodec property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty DefaultVoiceMailRecCodec sorts first, and two empty ones tie. For
                // values A < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsDefaultVoiceMailRecCodecNull && y.IsDefaultVoiceMailRecCodecNull)) {
                    return 0;
                }
                else {
                    if (x.IsDefaultVoiceMailRecCodecNull) {
                        return -1;
                    }
                    else {
                        if (y.IsDefaultVoiceMailRecCodecNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a
                            // DefaultVoiceMailRecCodec, so the value's own CompareTo decides.
                            return x.DefaultVoiceMailRecCodec.CompareTo(y.DefaultVoiceMailRecCodec);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on VoiceMailSenderAddress.
        /// </summary>
        public class VoiceMailSenderAddressComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on VoiceMailSenderAddress property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty VoiceMailSenderAddress sorts first, and two empty ones tie. For values
                // A < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsVoiceMailSenderAddressNull && y.IsVoiceMailSenderAddressNull)) {
                    return 0;
                }
                else {
                    if (x.IsVoiceMailSenderAddressNull) {
                        return -1;
                    }
                    else {
                        if (y.IsVoiceMailSenderAddressNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a
                            // VoiceMailSenderAddress, so the value's own CompareTo decides.
                            return x.VoiceMailSenderAddress.CompareTo(y.VoiceMailSenderAddress);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on VoiceMailServer.
        /// </summary>
        public class VoiceMailServerComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on VoiceMailServer property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty VoiceMailServer sorts first, and two empty ones tie. For values A < B,
                // [B, empty, A] becomes [empty, A, B].
                if ((x.IsVoiceMailServerNull && y.IsVoiceMailServerNull)) {
                    return 0;
                }
                else {
                    if (x.IsVoiceMailServerNull) {
                        return -1;
                    }
                    else {
                        if (y.IsVoiceMailServerNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a VoiceMailServer, so
                            // the value's own CompareTo decides.
                            return x.VoiceMailServer.CompareTo(y.VoiceMailServer);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on DefaultHoldMusicFile.
        /// </summary>
        public class DefaultHoldMusicFileComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on DefaultHoldMusicFile property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty DefaultHoldMusicFile sorts first, and two empty ones tie. For values A
                // < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsDefaultHoldMusicFileNull && y.IsDefaultHoldMusicFileNull)) {
                    return 0;
                }
                else {
                    if (x.IsDefaultHoldMusicFileNull) {
                        return -1;
                    }
                    else {
                        if (y.IsDefaultHoldMusicFileNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a DefaultHoldMusicFile,
                            // so the value's own CompareTo decides.
                            return x.DefaultHoldMusicFile.CompareTo(y.DefaultHoldMusicFile);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on DefaultSkinFileName.
        /// </summary>
        public class DefaultSkinFileNameComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on DefaultSkinFileName property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty DefaultSkinFileName sorts first, and two empty ones tie. For values A <
                // B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsDefaultSkinFileNameNull && y.IsDefaultSkinFileNameNull)) {
                    return 0;
                }
                else {
                    if (x.IsDefaultSkinFileNameNull) {
                        return -1;
                    }
                    else {
                        if (y.IsDefaultSkinFileNameNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a DefaultSkinFileName,
                            // so the value's own CompareTo decides.
                            return x.DefaultSkinFileName.CompareTo(y.DefaultSkinFileName);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on DefaultHoldmusicVolume.
        /// </summary>
        public class DefaultHoldmusicVolumeComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on DefaultHoldmusicVolume property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty DefaultHoldmusicVolume sorts first, and two empty ones tie. For values
                // A < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsDefaultHoldmusicVolumeNull && y.IsDefaultHoldmusicVolumeNull)) {
                    return 0;
                }
                else {
                    if (x.IsDefaultHoldmusicVolumeNull) {
                        return -1;
                    }
                    else {
                        if (y.IsDefaultHoldmusicVolumeNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a
                            // DefaultHoldmusicVolume, so the value's own CompareTo decides.
                            return x.DefaultHoldmusicVolume.CompareTo(y.DefaultHoldmusicVolume);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on DefaultLoginDeviceType.
        /// </summary>
        public class DefaultLoginDeviceTypeComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on DefaultLoginDeviceType property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty DefaultLoginDeviceType sorts first, and two empty ones tie. For values
                // A < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsDefaultLoginDeviceTypeNull && y.IsDefaultLoginDeviceTypeNull)) {
                    return 0;
                }
                else {
                    if (x.IsDefaultLoginDeviceTypeNull) {
                        return -1;
                    }
                    else {
                        if (y.IsDefaultLoginDeviceTypeNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a
                            // DefaultLoginDeviceType, so the value's own CompareTo decides.
                            return x.DefaultLoginDeviceType.CompareTo(y.DefaultLoginDeviceType);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on DefaultSIPAuthMode.
        /// </summary>
        public class DefaultSIPAuthModeComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on DefaultSIPAuthMode property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty DefaultSIPAuthMode sorts first, and two empty ones tie. For values A <
                // B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsDefaultSIPAuthModeNull && y.IsDefaultSIPAuthModeNull)) {
                    return 0;
                }
                else {
                    if (x.IsDefaultSIPAuthModeNull) {
                        return -1;
                    }
                    else {
                        if (y.IsDefaultSIPAuthModeNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a DefaultSIPAuthMode, so
                            // the value's own CompareTo decides.
                            return x.DefaultSIPAuthMode.CompareTo(y.DefaultSIPAuthMode);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on DefaultSIPRealm.
        /// </summary>
        public class DefaultSIPRealmComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on DefaultSIPRealm property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty DefaultSIPRealm sorts first, and two empty ones tie. For values A < B,
                // [B, empty, A] becomes [empty, A, B].
                if ((x.IsDefaultSIPRealmNull && y.IsDefaultSIPRealmNull)) {
                    return 0;
                }
                else {
                    if (x.IsDefaultSIPRealmNull) {
                        return -1;
                    }
                    else {
                        if (y.IsDefaultSIPRealmNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a DefaultSIPRealm, so
                            // the value's own CompareTo decides.
                            return x.DefaultSIPRealm.CompareTo(y.DefaultSIPRealm);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on DefaultConversationRecordingPath.
        /// </summary>
        public class DefaultConversationRecordingPathComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on DefaultConversationRecordingPath property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty DefaultConversationRecordingPath sorts first, and two empty ones tie.
                // For values A < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsDefaultConversationRecordingPathNull && y.IsDefaultConversationRecordingPathNull)) {
                    return 0;
                }
                else {
                    if (x.IsDefaultConversationRecordingPathNull) {
                        return -1;
                    }
                    else {
                        if (y.IsDefaultConversationRecordingPathNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a
                            // DefaultConversationRecordingPath, so the value's own CompareTo
                            // decides.
                            return x.DefaultConversationRecordingPath.CompareTo(y.DefaultConversationRecordingPath);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on StunServer.
        /// </summary>
        public class StunServerComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on StunServer property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty StunServer sorts first, and two empty ones tie. For values A < B, [B,
                // empty, A] becomes [empty, A, B].
                if ((x.IsStunServerNull && y.IsStunServerNull)) {
                    return 0;
                }
                else {
                    if (x.IsStunServerNull) {
                        return -1;
                    }
                    else {
                        if (y.IsStunServerNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a StunServer, so the
                            // value's own CompareTo decides.
                            return x.StunServer.CompareTo(y.StunServer);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on StunServerPort.
        /// </summary>
        public class StunServerPortComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on StunServerPort property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty StunServerPort sorts first, and two empty ones tie. For values A < B,
                // [B, empty, A] becomes [empty, A, B].
                if ((x.IsStunServerPortNull && y.IsStunServerPortNull)) {
                    return 0;
                }
                else {
                    if (x.IsStunServerPortNull) {
                        return -1;
                    }
                    else {
                        if (y.IsStunServerPortNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a StunServerPort, so the
                            // value's own CompareTo decides.
                            return x.StunServerPort.CompareTo(y.StunServerPort);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on IntrusionNumbers.
        /// </summary>
        public class IntrusionNumbersComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on IntrusionNumbers property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty IntrusionNumbers sorts first, and two empty ones tie. For values A < B,
                // [B, empty, A] becomes [empty, A, B].
                if ((x.IsIntrusionNumbersNull && y.IsIntrusionNumbersNull)) {
                    return 0;
                }
                else {
                    if (x.IsIntrusionNumbersNull) {
                        return -1;
                    }
                    else {
                        if (y.IsIntrusionNumbersNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have IntrusionNumbers, so the
                            // value's own CompareTo decides.
                            return x.IntrusionNumbers.CompareTo(y.IntrusionNumbers);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on BeginDayLightSavingTime.
        /// </summary>
        public class BeginDayLightSavingTimeComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on BeginDayLightSavingTime property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty BeginDayLightSavingTime sorts first, and two empty ones tie. For values
                // A < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsBeginDayLightSavingTimeNull && y.IsBeginDayLightSavingTimeNull)) {
                    return 0;
                }
                else {
                    if (x.IsBeginDayLightSavingTimeNull) {
                        return -1;
                    }
                    else {
                        if (y.IsBeginDayLightSavingTimeNull) {
                            return 1;
                        }
                        else {
                            // Whether the value is empty comes from IsBeginDayLightSavingTimeNull,
                            // but the order itself comes from BeginDayLightSavingTimeUTC.
                            return x.BeginDayLightSavingTimeUTC.CompareTo(y.BeginDayLightSavingTimeUTC);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on EndDayLightSavingTime.
        /// </summary>
        public class EndDayLightSavingTimeComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on EndDayLightSavingTime property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty EndDayLightSavingTime sorts first, and two empty ones tie. For values A
                // < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsEndDayLightSavingTimeNull && y.IsEndDayLightSavingTimeNull)) {
                    return 0;
                }
                else {
                    if (x.IsEndDayLightSavingTimeNull) {
                        return -1;
                    }
                    else {
                        if (y.IsEndDayLightSavingTimeNull) {
                            return 1;
                        }
                        else {
                            // Whether the value is empty comes from IsEndDayLightSavingTimeNull,
                            // but the order itself comes from EndDayLightSavingTimeUTC.
                            return x.EndDayLightSavingTimeUTC.CompareTo(y.EndDayLightSavingTimeUTC);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on bWindowsLoginAllowed.
        /// </summary>
        public class bWindowsLoginAllowedComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on bWindowsLoginAllowed property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty bWindowsLoginAllowed sorts first, and two empty ones tie. For values A
                // < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsbWindowsLoginAllowedNull && y.IsbWindowsLoginAllowedNull)) {
                    return 0;
                }
                else {
                    if (x.IsbWindowsLoginAllowedNull) {
                        return -1;
                    }
                    else {
                        if (y.IsbWindowsLoginAllowedNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a bWindowsLoginAllowed,
                            // so the value's own CompareTo decides.
                            return x.bWindowsLoginAllowed.CompareTo(y.bWindowsLoginAllowed);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on RIEnabled.
        /// </summary>
        public class RIEnabledComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on RIEnabled property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty RIEnabled sorts first, and two empty ones tie. For values A < B, [B,
                // empty, A] becomes [empty, A, B].
                if ((x.IsRIEnabledNull && y.IsRIEnabledNull)) {
                    return 0;
                }
                else {
                    if (x.IsRIEnabledNull) {
                        return -1;
                    }
                    else {
                        if (y.IsRIEnabledNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have an RIEnabled, so the
                            // value's own CompareTo decides.
                            return x.RIEnabled.CompareTo(y.RIEnabled);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on RIUsePIN.
        /// </summary>
        public class RIUsePINComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on RIUsePIN property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty RIUsePIN sorts first, and two empty ones tie. For values A < B, [B,
                // empty, A] becomes [empty, A, B].
                if ((x.IsRIUsePINNull && y.IsRIUsePINNull)) {
                    return 0;
                }
                else {
                    if (x.IsRIUsePINNull) {
                        return -1;
                    }
                    else {
                        if (y.IsRIUsePINNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have an RIUsePIN, so the
                            // value's own CompareTo decides.
                            return x.RIUsePIN.CompareTo(y.RIUsePIN);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on EnableParallelCalls.
        /// </summary>
        public class EnableParallelCallsComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on EnableParallelCalls property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty EnableParallelCalls sorts first, and two empty ones tie. For values A <
                // B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsEnableParallelCallsNull && y.IsEnableParallelCallsNull)) {
                    return 0;
                }
                else {
                    if (x.IsEnableParallelCallsNull) {
                        return -1;
                    }
                    else {
                        if (y.IsEnableParallelCallsNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have an EnableParallelCalls,
                            // so the value's own CompareTo decides.
                            return x.EnableParallelCalls.CompareTo(y.EnableParallelCalls);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on MobileExtensionEnabled.
        /// </summary>
        public class MobileExtensionEnabledComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on MobileExtensionEnabled property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty MobileExtensionEnabled sorts first, and two empty ones tie. For values
                // A < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsMobileExtensionEnabledNull && y.IsMobileExtensionEnabledNull)) {
                    return 0;
                }
                else {
                    if (x.IsMobileExtensionEnabledNull) {
                        return -1;
                    }
                    else {
                        if (y.IsMobileExtensionEnabledNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a
                            // MobileExtensionEnabled, so the value's own CompareTo decides.
                            return x.MobileExtensionEnabled.CompareTo(y.MobileExtensionEnabled);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on NumberMobilePhone.
        /// </summary>
        public class NumberMobilePhoneComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on NumberMobilePhone property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty NumberMobilePhone sorts first, and two empty ones tie. For values A <
                // B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsNumberMobilePhoneNull && y.IsNumberMobilePhoneNull)) {
                    return 0;
                }
                else {
                    if (x.IsNumberMobilePhoneNull) {
                        return -1;
                    }
                    else {
                        if (y.IsNumberMobilePhoneNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a NumberMobilePhone, so
                            // the value's own CompareTo decides.
                            return x.NumberMobilePhone.CompareTo(y.NumberMobilePhone);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on IpPbxLoginAllowed.
        /// </summary>
        public class IpPbxLoginAllowedComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on IpPbxLoginAllowed property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty IpPbxLoginAllowed sorts first, and two empty ones tie. For values A <
                // B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsIpPbxLoginAllowedNull && y.IsIpPbxLoginAllowedNull)) {
                    return 0;
                }
                else {
                    if (x.IsIpPbxLoginAllowedNull) {
                        return -1;
                    }
                    else {
                        if (y.IsIpPbxLoginAllowedNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have an IpPbxLoginAllowed, so
                            // the value's own CompareTo decides.
                            return x.IpPbxLoginAllowed.CompareTo(y.IpPbxLoginAllowed);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on CodecG722.
        /// </summary>
        public class CodecG722Comparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on CodecG722 property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty CodecG722 sorts first, and two empty ones tie. For values A < B, [B,
                // empty, A] becomes [empty, A, B].
                if ((x.IsCodecG722Null && y.IsCodecG722Null)) {
                    return 0;
                }
                else {
                    if (x.IsCodecG722Null) {
                        return -1;
                    }
                    else {
                        if (y.IsCodecG722Null) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a CodecG722, so the
                            // value's own CompareTo decides.
                            return x.CodecG722.CompareTo(y.CodecG722);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on UserMediaEncryptionType.
        /// </summary>
        public class UserMediaEncryptionTypeComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on UserMediaEncryptionType property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty UserMediaEncryptionType sorts first, and two empty ones tie. For values
                // A < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsUserMediaEncryptionTypeNull && y.IsUserMediaEncryptionTypeNull)) {
                    return 0;
                }
                else {
                    if (x.IsUserMediaEncryptionTypeNull) {
                        return -1;
                    }
                    else {
                        if (y.IsUserMediaEncryptionTypeNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a
                            // UserMediaEncryptionType, so the value's own CompareTo decides.
                            return x.UserMediaEncryptionType.CompareTo(y.UserMediaEncryptionType);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on ServerMediaEncryptionType.
        /// </summary>
        public class ServerMediaEncryptionTypeComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on ServerMediaEncryptionType property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty ServerMediaEncryptionType sorts first, and two empty ones tie. For
                // values A < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsServerMediaEncryptionTypeNull && y.IsServerMediaEncryptionTypeNull)) {
                    return 0;
                }
                else {
                    if (x.IsServerMediaEncryptionTypeNull) {
                        return -1;
                    }
                    else {
                        if (y.IsServerMediaEncryptionTypeNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a
                            // ServerMediaEncryptionType, so the value's own CompareTo decides.
                            return x.ServerMediaEncryptionType.CompareTo(y.ServerMediaEncryptionType);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on CodecTransparent.
        /// </summary>
        public class CodecTransparentComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on CodecTransparent property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty CodecTransparent sorts first, and two empty ones tie. For values A < B,
                // [B, empty, A] becomes [empty, A, B].
                if ((x.IsCodecTransparentNull && y.IsCodecTransparentNull)) {
                    return 0;
                }
                else {
                    if (x.IsCodecTransparentNull) {
                        return -1;
                    }
                    else {
                        if (y.IsCodecTransparentNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a CodecTransparent, so
                            // the value's own CompareTo decides.
                            return x.CodecTransparent.CompareTo(y.CodecTransparent);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on NoSupportOfInitialInvitesWithG711AndT38.
        /// </summary>
        public class NoSupportOfInitialInvitesWithG711AndT38Comparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on NoSupportOfInitialInvitesWithG711AndT38 property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty NoSupportOfInitialInvitesWithG711AndT38 sorts first, and two empty ones
                // tie. For values A < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsNoSupportOfInitialInvitesWithG711AndT38Null && y.IsNoSupportOfInitialInvitesWithG711AndT38Null)) {
                    return 0;
                }
                else {
                    if (x.IsNoSupportOfInitialInvitesWithG711AndT38Null) {
                        return -1;
                    }
                    else {
                        if (y.IsNoSupportOfInitialInvitesWithG711AndT38Null) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a
                            // NoSupportOfInitialInvitesWithG711AndT38, so the value's own
                            // CompareTo decides.
                            return x.NoSupportOfInitialInvitesWithG711AndT38.CompareTo(y.NoSupportOfInitialInvitesWithG711AndT38);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on SupportsFaxmethod3.
        /// </summary>
        public class SupportsFaxmethod3Comparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on SupportsFaxmethod3 property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty SupportsFaxmethod3 sorts first, and two empty ones tie. For values A <
                // B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsSupportsFaxmethod3Null && y.IsSupportsFaxmethod3Null)) {
                    return 0;
                }
                else {
                    if (x.IsSupportsFaxmethod3Null) {
                        return -1;
                    }
                    else {
                        if (y.IsSupportsFaxmethod3Null) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a SupportsFaxmethod3, so
                            // the value's own CompareTo decides.
                            return x.SupportsFaxmethod3.CompareTo(y.SupportsFaxmethod3);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on CodecG711_A_law.
        /// </summary>
        public class CodecG711_A_lawComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on CodecG711_A_law property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty CodecG711_A_law sorts first, and two empty ones tie. For values A < B,
                // [B, empty, A] becomes [empty, A, B].
                if ((x.IsCodecG711_A_lawNull && y.IsCodecG711_A_lawNull)) {
                    return 0;
                }
                else {
                    if (x.IsCodecG711_A_lawNull) {
                        return -1;
                    }
                    else {
                        if (y.IsCodecG711_A_lawNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a CodecG711_A_law, so
                            // the value's own CompareTo decides.
                            return x.CodecG711_A_law.CompareTo(y.CodecG711_A_law);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on CodecPreferenceMode.
        /// </summary>
        public class CodecPreferenceModeComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on CodecPreferenceMode property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty CodecPreferenceMode sorts first, and two empty ones tie. For values A <
                // B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsCodecPreferenceModeNull && y.IsCodecPreferenceModeNull)) {
                    return 0;
                }
                else {
                    if (x.IsCodecPreferenceModeNull) {
                        return -1;
                    }
                    else {
                        if (y.IsCodecPreferenceModeNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a CodecPreferenceMode,
                            // so the value's own CompareTo decides.
                            return x.CodecPreferenceMode.CompareTo(y.CodecPreferenceMode);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on IsAway.
        /// </summary>
        public class IsAwayComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on IsAway property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty IsAway sorts first, and two empty ones tie. For values A < B, [B,
                // empty, A] becomes [empty, A, B].
                if ((x.IsIsAwayNull && y.IsIsAwayNull)) {
                    return 0;
                }
                else {
                    if (x.IsIsAwayNull) {
                        return -1;
                    }
                    else {
                        if (y.IsIsAwayNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have an IsAway, so the
                            // value's own CompareTo decides.
                            return x.IsAway.CompareTo(y.IsAway);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on AwayText.
        /// </summary>
        public class AwayTextComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on AwayText property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty AwayText sorts first, and two empty ones tie. For values A < B, [B,
                // empty, A] becomes [empty, A, B].
                if ((x.IsAwayTextNull && y.IsAwayTextNull)) {
                    return 0;
                }
                else {
                    if (x.IsAwayTextNull) {
                        return -1;
                    }
                    else {
                        if (y.IsAwayTextNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have an AwayText, so the
                            // value's own CompareTo decides.
                            return x.AwayText.CompareTo(y.AwayText);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on iLocalSiteID.
        /// </summary>
        public class iLocalSiteIDComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on iLocalSiteID property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty iLocalSiteID sorts first, and two empty ones tie. For values A < B, [B,
                // empty, A] becomes [empty, A, B].
                if ((x.IsiLocalSiteIDNull && y.IsiLocalSiteIDNull)) {
                    return 0;
                }
                else {
                    if (x.IsiLocalSiteIDNull) {
                        return -1;
                    }
                    else {
                        if (y.IsiLocalSiteIDNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have an iLocalSiteID, so the
                            // value's own CompareTo decides.
                            return x.iLocalSiteID.CompareTo(y.iLocalSiteID);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on DoNotDisturb.
        /// </summary>
        public class DoNotDisturbComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on DoNotDisturb property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty DoNotDisturb sorts first, and two empty ones tie. For values A < B, [B,
                // empty, A] becomes [empty, A, B].
                if ((x.IsDoNotDisturbNull && y.IsDoNotDisturbNull)) {
                    return 0;
                }
                else {
                    if (x.IsDoNotDisturbNull) {
                        return -1;
                    }
                    else {
                        if (y.IsDoNotDisturbNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a DoNotDisturb, so the
                            // value's own CompareTo decides.
                            return x.DoNotDisturb.CompareTo(y.DoNotDisturb);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on RecordingWizard.
        /// </summary>
        public class RecordingWizardComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on RecordingWizard property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty RecordingWizard sorts first, and two empty ones tie. For values A < B,
                // [B, empty, A] becomes [empty, A, B].
                if ((x.IsRecordingWizardNull && y.IsRecordingWizardNull)) {
                    return 0;
                }
                else {
                    if (x.IsRecordingWizardNull) {
                        return -1;
                    }
                    else {
                        if (y.IsRecordingWizardNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a RecordingWizard, so
                            // the value's own CompareTo decides.
                            return x.RecordingWizard.CompareTo(y.RecordingWizard);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on LocationID.
        /// </summary>
        public class LocationIDComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on LocationID property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty LocationID sorts first, and two empty ones tie. For values A < B, [B,
                // empty, A] becomes [empty, A, B].
                if ((x.IsLocationIDNull && y.IsLocationIDNull)) {
                    return 0;
                }
                else {
                    if (x.IsLocationIDNull) {
                        return -1;
                    }
                    else {
                        if (y.IsLocationIDNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a LocationID, so the
                            // value's own CompareTo decides.
                            return x.LocationID.CompareTo(y.LocationID);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on PasswordExpired.
        /// </summary>
        public class PasswordExpiredComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on PasswordExpired property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty PasswordExpired sorts first, and two empty ones tie. For values A < B,
                // [B, empty, A] becomes [empty, A, B].
                if ((x.IsPasswordExpiredNull && y.IsPasswordExpiredNull)) {
                    return 0;
                }
                else {
                    if (x.IsPasswordExpiredNull) {
                        return -1;
                    }
                    else {
                        if (y.IsPasswordExpiredNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a PasswordExpired, so
                            // the value's own CompareTo decides.
                            return x.PasswordExpired.CompareTo(y.PasswordExpired);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on PasswordPolicyEnabled.
        /// </summary>
        public class PasswordPolicyEnabledComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on PasswordPolicyEnabled property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty PasswordPolicyEnabled sorts first, and two empty ones tie. For values A
                // < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsPasswordPolicyEnabledNull && y.IsPasswordPolicyEnabledNull)) {
                    return 0;
                }
                else {
                    if (x.IsPasswordPolicyEnabledNull) {
                        return -1;
                    }
                    else {
                        if (y.IsPasswordPolicyEnabledNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a PasswordPolicyEnabled,
                            // so the value's own CompareTo decides.
                            return x.PasswordPolicyEnabled.CompareTo(y.PasswordPolicyEnabled);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on CertificateThumbprint.
        /// </summary>
        public class CertificateThumbprintComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on CertificateThumbprint property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty CertificateThumbprint sorts first, and two empty ones tie. For values A
                // < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsCertificateThumbprintNull && y.IsCertificateThumbprintNull)) {
                    return 0;
                }
                else {
                    if (x.IsCertificateThumbprintNull) {
                        return -1;
                    }
                    else {
                        if (y.IsCertificateThumbprintNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a CertificateThumbprint,
                            // so the value's own CompareTo decides.
                            return x.CertificateThumbprint.CompareTo(y.CertificateThumbprint);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on CertificateAvailable.
        /// </summary>
        public class CertificateAvailableComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on CertificateAvailable property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty CertificateAvailable sorts first, and two empty ones tie. For values A
                // < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsCertificateAvailableNull && y.IsCertificateAvailableNull)) {
                    return 0;
                }
                else {
                    if (x.IsCertificateAvailableNull) {
                        return -1;
                    }
                    else {
                        if (y.IsCertificateAvailableNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a CertificateAvailable,
                            // so the value's own CompareTo decides.
                            return x.CertificateAvailable.CompareTo(y.CertificateAvailable);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on CallAccessProfileID.
        /// </summary>
        public class CallAccessProfileIDComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on CallAccessProfileID property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty CallAccessProfileID sorts first, and two empty ones tie. For values A <
                // B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsCallAccessProfileIDNull && y.IsCallAccessProfileIDNull)) {
                    return 0;
                }
                else {
                    if (x.IsCallAccessProfileIDNull) {
                        return -1;
                    }
                    else {
                        if (y.IsCallAccessProfileIDNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a CallAccessProfileID,
                            // so the value's own CompareTo decides.
                            return x.CallAccessProfileID.CompareTo(y.CallAccessProfileID);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on CallAccessProfileName.
        /// </summary>
        public class CallAccessProfileNameComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on CallAccessProfileName property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty CallAccessProfileName sorts first, and two empty ones tie. For values A
                // < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsCallAccessProfileNameNull && y.IsCallAccessProfileNameNull)) {
                    return 0;
                }
                else {
                    if (x.IsCallAccessProfileNameNull) {
                        return -1;
                    }
                    else {
                        if (y.IsCallAccessProfileNameNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a CallAccessProfileName,
                            // so the value's own CompareTo decides.
                            return x.CallAccessProfileName.CompareTo(y.CallAccessProfileName);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on AdminProfileID.
        /// </summary>
        public class AdminProfileIDComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on AdminProfileID property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty AdminProfileID sorts first, and two empty ones tie. For values A < B,
                // [B, empty, A] becomes [empty, A, B].
                if ((x.IsAdminProfileIDNull && y.IsAdminProfileIDNull)) {
                    return 0;
                }
                else {
                    if (x.IsAdminProfileIDNull) {
                        return -1;
                    }
                    else {
                        if (y.IsAdminProfileIDNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have an AdminProfileID, so
                            // the value's own CompareTo decides.
                            return x.AdminProfileID.CompareTo(y.AdminProfileID);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on AdminProfileName.
        /// </summary>
        public class AdminProfileNameComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on AdminProfileName property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty AdminProfileName sorts first, and two empty ones tie. For values A < B,
                // [B, empty, A] becomes [empty, A, B].
                if ((x.IsAdminProfileNameNull && y.IsAdminProfileNameNull)) {
                    return 0;
                }
                else {
                    if (x.IsAdminProfileNameNull) {
                        return -1;
                    }
                    else {
                        if (y.IsAdminProfileNameNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have an AdminProfileName, so
                            // the value's own CompareTo decides.
                            return x.AdminProfileName.CompareTo(y.AdminProfileName);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on UserEmailAddress.
        /// </summary>
        public class UserEmailAddressComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on UserEmailAddress property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty UserEmailAddress sorts first, and two empty ones tie. For values A < B,
                // [B, empty, A] becomes [empty, A, B].
                if ((x.IsUserEmailAddressNull && y.IsUserEmailAddressNull)) {
                    return 0;
                }
                else {
                    if (x.IsUserEmailAddressNull) {
                        return -1;
                    }
                    else {
                        if (y.IsUserEmailAddressNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a UserEmailAddress, so
                            // the value's own CompareTo decides.
                            return x.UserEmailAddress.CompareTo(y.UserEmailAddress);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on Comment.
        /// </summary>
        public class CommentComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on Comment property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty Comment sorts first, and two empty ones tie. For values A < B, [B,
                // empty, A] becomes [empty, A, B].
                if ((x.IsCommentNull && y.IsCommentNull)) {
                    return 0;
                }
                else {
                    if (x.IsCommentNull) {
                        return -1;
                    }
                    else {
                        if (y.IsCommentNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a Comment, so the
                            // value's own CompareTo decides.
                            return x.Comment.CompareTo(y.Comment);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on SIPLoginAllowed.
        /// </summary>
        public class SIPLoginAllowedComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on SIPLoginAllowed property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty SIPLoginAllowed sorts first, and two empty ones tie. For values A < B,
                // [B, empty, A] becomes [empty, A, B].
                if ((x.IsSIPLoginAllowedNull && y.IsSIPLoginAllowedNull)) {
                    return 0;
                }
                else {
                    if (x.IsSIPLoginAllowedNull) {
                        return -1;
                    }
                    else {
                        if (y.IsSIPLoginAllowedNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a SIPLoginAllowed, so
                            // the value's own CompareTo decides.
                            return x.SIPLoginAllowed.CompareTo(y.SIPLoginAllowed);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on IsPasswordPolicyDefault.
        /// </summary>
        public class IsPasswordPolicyDefaultComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on IsPasswordPolicyDefault property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty IsPasswordPolicyDefault sorts first, and two empty ones tie. For values
                // A < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsIsPasswordPolicyDefaultNull && y.IsIsPasswordPolicyDefaultNull)) {
                    return 0;
                }
                else {
                    if (x.IsIsPasswordPolicyDefaultNull) {
                        return -1;
                    }
                    else {
                        if (y.IsIsPasswordPolicyDefaultNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have an
                            // IsPasswordPolicyDefault, so the value's own CompareTo decides.
                            return x.IsPasswordPolicyDefault.CompareTo(y.IsPasswordPolicyDefault);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on Login.
        /// </summary>
        public class LoginComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on Login property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty Login sorts first, and two empty ones tie. For values A < B, [B, empty,
                // A] becomes [empty, A, B].
                if ((x.IsLoginNull && y.IsLoginNull)) {
                    return 0;
                }
                else {
                    if (x.IsLoginNull) {
                        return -1;
                    }
                    else {
                        if (y.IsLoginNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a Login, so the value's
                            // own CompareTo decides.
                            return x.Login.CompareTo(y.Login);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on LocationName.
        /// </summary>
        public class LocationNameComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on LocationName property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty LocationName sorts first, and two empty ones tie. For values A < B, [B,
                // empty, A] becomes [empty, A, B].
                if ((x.IsLocationNameNull && y.IsLocationNameNull)) {
                    return 0;
                }
                else {
                    if (x.IsLocationNameNull) {
                        return -1;
                    }
                    else {
                        if (y.IsLocationNameNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a LocationName, so the
                            // value's own CompareTo decides.
                            return x.LocationName.CompareTo(y.LocationName);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on TenantDomain.
        /// </summary>
        public class TenantDomainComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on TenantDomain property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty TenantDomain sorts first, and two empty ones tie. For values A < B, [B,
                // empty, A] becomes [empty, A, B].
                if ((x.IsTenantDomainNull && y.IsTenantDomainNull)) {
                    return 0;
                }
                else {
                    if (x.IsTenantDomainNull) {
                        return -1;
                    }
                    else {
                        if (y.IsTenantDomainNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a TenantDomain, so the
                            // value's own CompareTo decides.
                            return x.TenantDomain.CompareTo(y.TenantDomain);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on MessagingSystem.
        /// </summary>
        public class MessagingSystemComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on MessagingSystem property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty MessagingSystem sorts first, and two empty ones tie. For values A < B,
                // [B, empty, A] becomes [empty, A, B].
                if ((x.IsMessagingSystemNull && y.IsMessagingSystemNull)) {
                    return 0;
                }
                else {
                    if (x.IsMessagingSystemNull) {
                        return -1;
                    }
                    else {
                        if (y.IsMessagingSystemNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a MessagingSystem, so
                            // the value's own CompareTo decides.
                            return x.MessagingSystem.CompareTo(y.MessagingSystem);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on ExtendedCallJournal.
        /// </summary>
        public class ExtendedCallJournalComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on ExtendedCallJournal property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty ExtendedCallJournal sorts first, and two empty ones tie. For values A <
                // B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsExtendedCallJournalNull && y.IsExtendedCallJournalNull)) {
                    return 0;
                }
                else {
                    if (x.IsExtendedCallJournalNull) {
                        return -1;
                    }
                    else {
                        if (y.IsExtendedCallJournalNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have an ExtendedCallJournal,
                            // so the value's own CompareTo decides.
                            return x.ExtendedCallJournal.CompareTo(y.ExtendedCallJournal);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on bFederatedLoginAllowed.
        /// </summary>
        public class bFederatedLoginAllowedComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on bFederatedLoginAllowed property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty bFederatedLoginAllowed sorts first, and two empty ones tie. For values
                // A < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsbFederatedLoginAllowedNull && y.IsbFederatedLoginAllowedNull)) {
                    return 0;
                }
                else {
                    if (x.IsbFederatedLoginAllowedNull) {
                        return -1;
                    }
                    else {
                        if (y.IsbFederatedLoginAllowedNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a
                            // bFederatedLoginAllowed, so the value's own CompareTo decides.
                            return x.bFederatedLoginAllowed.CompareTo(y.bFederatedLoginAllowed);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on VoiceMessageQuotaHandling.
        /// </summary>
        public class VoiceMessageQuotaHandlingComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on VoiceMessageQuotaHandling property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty VoiceMessageQuotaHandling sorts first, and two empty ones tie. For
                // values A < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsVoiceMessageQuotaHandlingNull && y.IsVoiceMessageQuotaHandlingNull)) {
                    return 0;
                }
                else {
                    if (x.IsVoiceMessageQuotaHandlingNull) {
                        return -1;
                    }
                    else {
                        if (y.IsVoiceMessageQuotaHandlingNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have a
                            // VoiceMessageQuotaHandling, so the value's own CompareTo decides.
                            return x.VoiceMessageQuotaHandling.CompareTo(y.VoiceMessageQuotaHandling);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Comparer class which is used while doing sorting on AppMode.
        /// </summary>
        public class AppModeComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry> {
            
            /// <summary>
            /// Compare method must be implemented to support sorting on AppMode property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y) {
                // An empty AppMode sorts first, and two empty ones tie. For values A < B, [B,
                // empty, A] becomes [empty, A, B].
                if ((x.IsAppModeNull && y.IsAppModeNull)) {
                    return 0;
                }
                else {
                    if (x.IsAppModeNull) {
                        return -1;
                    }
                    else {
                        if (y.IsAppModeNull) {
                            return 1;
                        }
                        else {
                            // This is reached only when both entries have an AppMode, so the
                            // value's own CompareTo decides.
                            return x.AppMode.CompareTo(y.AppMode);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Comparer class which is used while doing sorting on VoiceTranscriptionEnabled.
        /// </summary>
        public class VoiceTranscriptionEnabledComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry>
        {

            /// <summary>
            /// Compare method must be implemented to support sorting on VoiceTranscriptionEnabled property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y)
            {
                // An empty VoiceTranscriptionEnabled sorts first, and two empty ones tie. For
                // values A < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsVoiceTranscriptionEnabledNull && y.IsVoiceTranscriptionEnabledNull))
                {
                    return 0;
                }
                else
                {
                    if (x.IsVoiceTranscriptionEnabledNull)
                    {
                        return -1;
                    }
                    else
                    {
                        if (y.IsVoiceTranscriptionEnabledNull)
                        {
                            return 1;
                        }
                        else
                        {
                            // This is reached only when both entries have a
                            // VoiceTranscriptionEnabled, so the value's own CompareTo decides.
                            return x.VoiceTranscriptionEnabled.CompareTo(y.VoiceTranscriptionEnabled);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Comparer class which is used while doing sorting on ServerDefaultVoiceTranscriptionEnabled.
        /// </summary>
        public class ServerDefaultVoiceTranscriptionEnabledComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry>
        {

            /// <summary>
            /// Compare method must be implemented to support sorting on ServerDefaultVoiceTranscriptionEnabled property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y)
            {
                // An empty ServerDefaultVoiceTranscriptionEnabled sorts first, and two empty ones
                // tie. For values A < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsServerDefaultVoiceTranscriptionEnabledNull && y.IsServerDefaultVoiceTranscriptionEnabledNull))
                {
                    return 0;
                }
                else
                {
                    if (x.IsServerDefaultVoiceTranscriptionEnabledNull)
                    {
                        return -1;
                    }
                    else
                    {
                        if (y.IsServerDefaultVoiceTranscriptionEnabledNull)
                        {
                            return 1;
                        }
                        else
                        {
                            // This is reached only when both entries have a
                            // ServerDefaultVoiceTranscriptionEnabled, so the value's own CompareTo
                            // decides.
                            return x.ServerDefaultVoiceTranscriptionEnabled.CompareTo(y.ServerDefaultVoiceTranscriptionEnabled);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Comparer class which is used while doing sorting on EntraIdUniquePrincipalName.
        /// </summary>
        public class EntraIdUniquePrincipalNameComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry>
        {

            /// <summary>
            /// Compare method must be implemented to support sorting on EntraIdUniquePrincipalName property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y)
            {
                // An empty EntraIdUniquePrincipalName sorts first, and two empty ones tie. For
                // values A < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsEntraIdUniquePrincipalNameNull && y.IsEntraIdUniquePrincipalNameNull))
                {
                    return 0;
                }
                else
                {
                    if (x.IsEntraIdUniquePrincipalNameNull)
                    {
                        return -1;
                    }
                    else
                    {
                        if (y.IsEntraIdUniquePrincipalNameNull)
                        {
                            return 1;
                        }
                        else
                        {
                            // This is reached only when both entries have an
                            // EntraIdUniquePrincipalName, so the value's own CompareTo decides.
                            return x.EntraIdUniquePrincipalName.CompareTo(y.EntraIdUniquePrincipalName);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Comparer class which is used while doing sorting on NumberRangeStartsForExtensions.
        /// </summary>
        public class NumberRangeStartsForExtensionsComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry>
        {

            /// <summary>
            /// Compare method must be implemented to support sorting on NumberRangeStartsForExtensions property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y)
            {
                // An empty NumberRangeStartsForExtensions sorts first, and two empty ones tie. For
                // values A < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsNumberRangeStartsForExtensionsNull && y.IsNumberRangeStartsForExtensionsNull))
                {
                    return 0;
                }
                else
                {
                    if (x.IsNumberRangeStartsForExtensionsNull)
                    {
                        return -1;
                    }
                    else
                    {
                        if (y.IsNumberRangeStartsForExtensionsNull)
                        {
                            return 1;
                        }
                        else
                        {
                            // This is reached only when both entries have a
                            // NumberRangeStartsForExtensions, so the value's own CompareTo
                            // decides.
                            return x.NumberRangeStartsForExtensions.CompareTo(y.NumberRangeStartsForExtensions);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Comparer class which is used while doing sorting on NumberRangeEndsForExtensions.
        /// </summary>
        public class NumberRangeEndsForExtensionsComparer : System.Collections.Generic.Comparer<PhoneClientViewEntry>
        {

            /// <summary>
            /// Compare method must be implemented to support sorting on NumberRangeEndsForExtensions property
            /// </summary>
            /// <param name="x">One entry to compare.</param>
            /// <param name="y">Another entry to compare.</param>
            /// <returns>Returns the sorting factor, 0 if The passing entries are equal.</returns>
            public override int Compare(PhoneClientViewEntry x, PhoneClientViewEntry y)
            {
                // An empty NumberRangeEndsForExtensions sorts first, and two empty ones tie. For
                // values A < B, [B, empty, A] becomes [empty, A, B].
                if ((x.IsNumberRangeEndsForExtensionsNull && y.IsNumberRangeEndsForExtensionsNull))
                {
                    return 0;
                }
                else
                {
                    if (x.IsNumberRangeEndsForExtensionsNull)
                    {
                        return -1;
                    }
                    else
                    {
                        if (y.IsNumberRangeEndsForExtensionsNull)
                        {
                            return 1;
                        }
                        else
                        {
                            // This is reached only when both entries have a
                            // NumberRangeEndsForExtensions, so the value's own CompareTo decides.
                            return x.NumberRangeEndsForExtensions.CompareTo(y.NumberRangeEndsForExtensions);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This API supports the services infrastructure and is not intended to be used directly from your code.
        /// Constructs an empty entry collection that is not bound to a primary entry collection.
        /// </summary>
        public PhoneClientViewEntrySortableCollection() {
            // Without a primary collection, FillFromPrimaryCollection and therefore RemoveSort
            // leave this list empty.
            this.m_OrigCollection = null;
        }
        
        /// <summary>
        /// This API supports the services infrastructure and is not intended to be used directly from your code.
        /// Constructs an entry collection created from a primary entry collection.  This is used
        /// by the data-binding framework because a primary entry collection is not sortable.
        /// </summary>
        internal PhoneClientViewEntrySortableCollection(PhoneClientViewPrimaryCollection EntryCollection) {
            // The field is stored before filling because FillFromPrimaryCollection reads it. The
            // list starts in primary order with no sort property set.
            this.m_OrigCollection = EntryCollection;
            this.FillFromPrimaryCollection();
        }
        
        /// <summary>
        /// This API supports the services infrastructure and is not intended to be used directly from your code.
        /// Indicates whether editing operations on the list are allowed.  Always returns true.
        /// Implements IBindingList.AllowEdit.
        /// </summary>
        public bool AllowEdit {
            get {
                return true;
            }
        }
        
        /// <summary>
        /// This API supports the services infrastructure and is not intended to be used directly from your code.
        /// Indicates whether new items can be added to the list using the AddNew method.  Always returns true.
        /// Implements IBindingList.AllowNew.
        /// </summary>
        public bool AllowNew {
            get {
                return true;
            }
        }
        
        /// <summary>
        /// This API supports the services infrastructure and is not intended to be used directly from your code.
        /// Indicates whether items can be removed using the Remove or RemoveAt methods.
        /// Always returns true.
        /// Implements IBindingList.AllowRemove.
        /// </summary>
        public bool AllowRemove {
            get {
                return true;
            }
        }
        
        /// <summary>
        /// This API supports the services infrastructure and is not intended to be used directly from your code.
        /// Indicates whether the list is sorted.  Always returns true.
        /// Implements IBindingList.IsSorted.
        /// </summary>
        public bool IsSorted {
            get {
                return true;
            }
        }
        
        /// <summary>
        /// This API supports the services infrastructure and is not intended to be used directly from your code.
        /// Returns the direction of the current sort.  One of Ascending or Descending.
        /// Implements IBindingList.SortDirection.
        /// </summary>
        public System.ComponentModel.ListSortDirection SortDirection {
            get {
                // This is Ascending until ApplySort is first called, since Ascending is the zero
                // value of ListSortDirection.
                return this.m_SortDirection;
            }
        }
        
        /// <summary>
        /// This API supports the services infrastructure and is not intended to be used directly from your code.
        /// Returns the property descriptor at which the sorting is currently done.
        /// Implements IBindingList.SortProperty.
        /// </summary>
        public System.ComponentModel.PropertyDescriptor SortProperty {
            get {
                // This is null until ApplySort is called, and null again after RemoveSort.
                return this.m_SortPropertyDescriptor;
            }
        }
        
        /// <summary>
        /// This API supports the services infrastructure and is not intended to be used directly from your code.
        /// Indicates whether the list raises change events for the entire list.  Always returns false.
        /// Implements IBindingList.SupportsChangeNotification.
        /// </summary>
        public bool SupportsChangeNotification {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// This API supports the services infrastructure and is not intended to be used directly from your code.
        /// Indicates whether the Find method is supported.  Always returns false.
        /// Implements IBindingList.SupportsSearching.
        /// </summary>
        public bool SupportsSearching {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// This API supports the services infrastructure and is not intended to be used directly from your code.
        /// Indicates whether sorting is supported.  Always returns true.
        /// Implements IBindingList.SupportsSorting.
        /// </summary>
        public bool SupportsSorting {
            get {
                return true;
            }
        }
        
        /// <summary>
        /// This API supports the services infrastructure and is not intended to be used directly from your code.
        /// Occurs when the list changes.
        /// Implements IBindingList.ListChanged.
        /// </summary>
        event System.ComponentModel.ListChangedEventHandler System.ComponentModel.IBindingList.ListChanged {
        add {
               // The event is implemented explicitly, so handlers can only be attached through an
               // IBindingList reference.
               onListChanged += value;
        }
        remove {
               onListChanged -= value;
        }
        }

        /// <summary>
        /// This API supports the services infrastructure and is not intended to be used directly from your code.
        /// Default implementation for PhoneClientViewEntrySortableCollection.FillFromPrimaryCollection.  This copies the original 
        /// primary entries to this entry collection.
        /// </summary>
        public virtual void FillFromPrimaryCollection() {
            // Clearing first keeps repeated calls from appending a second copy of the primary
            // entries. Anything that was added only to this list is lost here.
            this.Clear();
            // With no primary collection, as after the parameterless constructor, the list simply
            // stays empty.
            if ((this.m_OrigCollection == null)) {
                return;
            }
            // Entries are copied in primary order, which is the order RemoveSort brings back.
            // Later changes to the primary collection show up here only on the next refill.
            for (int indx = 0; (indx < this.m_OrigCollection.Count); indx = (indx + 1)) {
                this.Add(this.m_OrigCollection[indx]);
            }
        }
        
        /// <summary>
        /// This API supports the services infrastructure and is not intended to be used directly from your code.
        /// Sorts the list based on sorting description.
        /// </summary>
        /// <param name="sorting"> sorting property</param>
        public virtual void Sort(SortableAttributes sorting) {
            System.Collections.Generic.IComparer<PhoneClientViewEntry> sortImpl = null; //This is an instance of comparer class as assigned by client.
            // A new sortable column needs a SortableAttributes member, a comparer class and a
            // branch in this chain. The member must also lie within the loop bound in the private
            // ApplySort, or it will never be chosen from data binding.
            if ((sorting == SortableAttributes.UserID)) {
                sortImpl = new UserIDComparer();
            }
            else {
                if ((sorting == SortableAttributes.Name)) {
                    sortImpl = new NameComparer();
                }
                else {
                    if ((sorting == SortableAttributes.bDefaultFwd)) {
                        sortImpl = new bDefaultFwdComparer();
                    }
                    else {
                        if ((sorting == SortableAttributes.bSuppressOwnNumber)) {
                            sortImpl = new bSuppressOwnNumberComparer();
                        }
                        else {
                            if ((sorting == SortableAttributes.bSecondaryCallEnabled)) {
                                sortImpl = new bSecondaryCallEnabledComparer();
                            }
                            else {
                                if ((sorting == SortableAttributes.bForwardSecondaryCall)) {
                                    sortImpl = new bForwardSecondaryCallComparer();
                                }
                                else {
                                    if ((sorting == SortableAttributes.bEnablePhoneCallList)) {
                                        sortImpl = new bEnablePhoneCallListComparer();
                                    }
                                    else {
                                        if ((sorting == SortableAttributes.bRedialImmediately)) {
                                            sortImpl = new bRedialImmediatelyComparer();
                                        }
                                        else {
                                            if ((sorting == SortableAttributes.DefaultFwdNumber)) {
                                                sortImpl = new DefaultFwdNumberComparer();
                                            }
                                            else {
                                                if ((sorting == SortableAttributes.MaxRedialListLen)) {
                                                    sortImpl = new MaxRedialListLenComparer();
                                                }
                                                else {
                                                    if ((sorting == SortableAttributes.MaxPhoneCallListLen)) {
                                                        sortImpl = new MaxPhoneCallListLenComparer();
                                                    }
                                                    else {
                                                        if ((sorting == SortableAttributes.EMailAddress)) {
                                                            sortImpl = new EMailAddressComparer();
                                                        }
                                                        else {
                                                            if ((sorting == SortableAttributes.ShortName)) {
                                                                sortImpl = new ShortNameComparer();
                                                            }
                                                            else {
                                                                if ((sorting == SortableAttributes.ObleRoPin)) {
                                                                    sortImpl = new ObleRoPinComparer();
                                                                }
                                                                else {
                                                                    if ((sorting == SortableAttributes.bLocked)) {
                                                                        sortImpl = new bLockedComparer();
                                                                    }
                                                                    else {
                                                                        if ((sorting == SortableAttributes.bAutoLogin)) {
                                                                            sortImpl = new bAutoLoginComparer();
                                                                        }
                                                                        else {
                                                                            if ((sorting == SortableAttributes.AutoLoginPhone)) {
                                                                                sortImpl = new AutoLoginPhoneComparer();
                                                                            }
                                                                            else {
                                                                                if ((sorting == SortableAttributes.AutoLoginEndpoint)) {
                                                                                    sortImpl = new AutoLoginEndpointComparer();
                                                                                }
                                                                                else {
                                                                                    if ((sorting == SortableAttributes.bFwdOnBusy)) {
                                                                                        sortImpl = new bFwdOnBusyComparer();
                                                                                    }
                                                                                    else {
                                                                                        if ((sorting == SortableAttributes.bFwdOnNoAnswer)) {
                                                                                            sortImpl = new bFwdOnNoAnswerComparer();
                                                                                        }
                                                                                        else {
                                                                                            if ((sorting == SortableAttributes.FwdOnBusyNumber)) {
                                                                                                sortImpl = new FwdOnBusyNumberComparer();
                                                                                            }
                                                                                            else {
                                                                                                if ((sorting == SortableAttributes.FwdOnNoAnswerNumber)) {
                                                                                                    sortImpl = new FwdOnNoAnswerNumberComparer();
                                                                                                }
                                                                                                else {
                                                                                                    if ((sorting == SortableAttributes.FwdOnNoAnswerTimeout)) {
                                                                                                        sortImpl = new FwdOnNoAnswerTimeoutComparer();
                                                                                                    }
                                                                                                    else {
                                                                                                        if ((sorting == SortableAttributes.VoiceMailFile)) {
                                                                                                            sortImpl = new VoiceMailFileComparer();
                                                                                                        }
                                                                                                        else {
                                                                                                            if ((sorting == SortableAttributes.H323Alias)) {
                                                                                                                sortImpl = new H323AliasComparer();
                                                                                                            }
                                                                                                            else {
                                                                                                                if ((sorting == SortableAttributes.MaxVoiceMailRecLen)) {
                                                                                                                    sortImpl = new MaxVoiceMailRecLenComparer();
                                                                                                                }
                                                                                                                else {
                                                                                                                    if ((sorting == SortableAttributes.bH323LoginAllowed)) {
                                                                                                                        sortImpl = new bH323LoginAllowedComparer();
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        if ((sorting == SortableAttributes.NewVoicemail)) {
                                                                                                                            sortImpl = new NewVoicemailComparer();
                                                                                                                        }
                                                                                                                        else {
                                                                                                                            // LastFailedPINAuth is ordered through its UTC
                                                                                                                            // value; see LastFailedPINAuthComparer.
                                                                                                                            if ((sorting == SortableAttributes.LastFailedPINAuth)) {
                                                                                                                                sortImpl = new LastFailedPINAuthComparer();
                                                                                                                            }
                                                                                                                            else {
                                                                                                                                if ((sorting == SortableAttributes.NumFailedPINAuth)) {
                                                                                                                                    sortImpl = new NumFailedPINAuthComparer();
                                                                                                                                }
                                                                                                                                else {
                                                                                                                                    if ((sorting == SortableAttributes.CodecG711)) {
                                                                                                                                        sortImpl = new CodecG711Comparer();
                                                                                                                                    }
                                                                                                                                    else {
                                                                                                                                        if ((sorting == SortableAttributes.CodecG729)) {
                                                                                                                                            sortImpl = new CodecG729Comparer();
                                                                                                                                        }
                                                                                                                                        else {
                                                                                                                                            if ((sorting == SortableAttributes.CodecT38)) {
                                                                                                                                                sortImpl = new CodecT38Comparer();
                                                                                                                                            }
                                                                                                                                            else {
                                                                                                                                                if ((sorting == SortableAttributes.bConferenceUser)) {
                                                                                                                                                    sortImpl = new bConferenceUserComparer();
                                                                                                                                                }
                                                                                                                                                else {
                                                                                                                                                    if ((sorting == SortableAttributes.RecordingCodec)) {
                                                                                                                                                        sortImpl = new RecordingCodecComparer();
                                                                                                                                                    }
                                                                                                                                                    else {
                                                                                                                                                        if ((sorting == SortableAttributes.SIPAuthMode)) {
                                                                                                                                                            sortImpl = new SIPAuthModeComparer();
                                                                                                                                                        }
                                                                                                                                                        else {
                                                                                                                                                            if ((sorting == SortableAttributes.LoginDeviceType)) {
                                                                                                                                                                sortImpl = new LoginDeviceTypeComparer();
                                                                                                                                                            }
                                                                                                                                                            else {
                                                                                                                                                                if ((sorting == SortableAttributes.LongDistCallPrefix)) {
                                                                                                                                                                    sortImpl = new LongDistCallPrefixComparer();
                                                                                                                                                                }
                                                                                                                                                                else {
                                                                                                                                                                    if ((sorting == SortableAttributes.InternationalCallPrefix)) {
                                                                                                                                                                        sortImpl = new InternationalCallPrefixComparer();
                                                                                                                                                                    }
                                                                                                                                                                    else {
                                                                                                                                                                        if ((sorting == SortableAttributes.CountryCode)) {
                                                                                                                                                                            sortImpl = new CountryCodeComparer();
                                                                                                                                                                        }
                                                                                                                                                                        else {
                                                                                                                                                                            if ((sorting == SortableAttributes.AreaCode)) {
                                                                                                                                                                                sortImpl = new AreaCodeComparer();
                                                                                                                                                                            }
                                                                                                                                                                            else {
                                                                                                                                                                                if ((sorting == SortableAttributes.TimeZoneDelta)) {
                                                                                                                                                                                    sortImpl = new TimeZoneDeltaComparer();
                                                                                                                                                                                }
                                                                                                                                                                                else {
                                                                                                                                                                                    if ((sorting == SortableAttributes.DayLightSavingTimeDelta)) {
                                                                                                                                                                                        sortImpl = new DayLightSavingTimeDeltaComparer();
                                                                                                                                                                                    }
                                                                                                                                                                                    else {
                                                                                                                                                                                        if ((sorting == SortableAttributes.DefaultPublicAccessPrefix)) {
                                                                                                                                                                                            sortImpl = new DefaultPublicAccessPrefixComparer();
                                                                                                                                                                                        }
                                                                                                                                                                                        else {
                                                                                                                                                                                            if ((sorting == SortableAttributes.PublicAccessPrefixes)) {
                                                                                                                                                                                                sortImpl = new PublicAccessPrefixesComparer();
                                                                                                                                                                                            }
                                                                                                                                                                                            else {
                                                                                                                                                                                                if ((sorting == SortableAttributes.DefaultVoiceMailFile)) {
                                                                                                                                                                                                    sortImpl = new DefaultVoiceMailFileComparer();
                                                                                                                                                                                                }
                                                                                                                                                                                                else {
                                                                                                                                                                                                    if ((sorting == SortableAttributes.DefaultVoiceMailRecCodec)) {
                                                                                                                                                                                                        sortImpl = new DefaultVoiceMailRecCodecComparer();
                                                                                                                                                                                                    }
                                                                                                                                                                                                    else {
                                                                                                                                                                                                        if ((sorting == SortableAttributes.VoiceMailSenderAddress)) {
                                                                                                                                                                                                            sortImpl = new VoiceMailSenderAddressComparer();
                                                                                                                                                                                                        }
                                                                                                                                                                                                        else {
                                                                                                                                                                                                            if ((sorting == SortableAttributes.VoiceMailServer)) {
                                                                                                                                                                                                                sortImpl = new VoiceMailServerComparer();
                                                                                                                                                                                                            }
                                                                                                                                                                                                            else {
                                                                                                                                                                                                                if ((sorting == SortableAttributes.DefaultHoldMusicFile)) {
                                                                                                                                                                                                                    sortImpl = new DefaultHoldMusicFileComparer();
                                                                                                                                                                                                                }
                                                                                                                                                                                                                else {
                                                                                                                                                                                                                    if ((sorting == SortableAttributes.DefaultSkinFileName)) {
                                                                                                                                                                                                                        sortImpl = new DefaultSkinFileNameComparer();
                                                                                                                                                                                                                    }
                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                        if ((sorting == SortableAttributes.DefaultHoldmusicVolume)) {
                                                                                                                                                                                                                            sortImpl = new DefaultHoldmusicVolumeComparer();
                                                                                                                                                                                                                        }
                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                            if ((sorting == SortableAttributes.DefaultLoginDeviceType)) {
                                                                                                                                                                                                                                sortImpl = new DefaultLoginDeviceTypeComparer();
                                                                                                                                                                                                                            }
                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                if ((sorting == SortableAttributes.DefaultSIPAuthMode)) {
                                                                                                                                                                                                                                    sortImpl = new DefaultSIPAuthModeComparer();
                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                    if ((sorting == SortableAttributes.DefaultSIPRealm)) {
                                                                                                                                                                                                                                        sortImpl = new DefaultSIPRealmComparer();
                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                                        if ((sorting == SortableAttributes.DefaultConversationRecordingPath)) {
                                                                                                                                                                                                                                            sortImpl = new DefaultConversationRecordingPathComparer();
                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                                            if ((sorting == SortableAttributes.StunServer)) {
                                                                                                                                                                                                                                                sortImpl = new StunServerComparer();
                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                                if ((sorting == SortableAttributes.StunServerPort)) {
                                                                                                                                                                                                                                                    sortImpl = new StunServerPortComparer();
                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                                    if ((sorting == SortableAttributes.IntrusionNumbers)) {
                                                                                                                                                                                                                                                        sortImpl = new IntrusionNumbersComparer();
                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                                                        // BeginDayLightSavingTime is ordered through its UTC
                                                                                                                                                                                                                                                        // value; see BeginDayLightSavingTimeComparer.
                                                                                                                                                                                                                                                        if ((sorting == SortableAttributes.BeginDayLightSavingTime)) {
                                                                                                                                                                                                                                                            sortImpl = new BeginDayLightSavingTimeComparer();
                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                                                            // EndDayLightSavingTime is ordered through its UTC
                                                                                                                                                                                                                                                            // value; see EndDayLightSavingTimeComparer.
                                                                                                                                                                                                                                                            if ((sorting == SortableAttributes.EndDayLightSavingTime)) {
                                                                                                                                                                                                                                                                sortImpl = new EndDayLightSavingTimeComparer();
                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                                                if ((sorting == SortableAttributes.bWindowsLoginAllowed)) {
                                                                                                                                                                                                                                                                    sortImpl = new bWindowsLoginAllowedComparer();
                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                                                    if ((sorting == SortableAttributes.RIEnabled)) {
                                                                                                                                                                                                                                                                        sortImpl = new RIEnabledComparer();
                                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                                                                        if ((sorting == SortableAttributes.RIUsePIN)) {
                                                                                                                                                                                                                                                                            sortImpl = new RIUsePINComparer();
                                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                                                                            if ((sorting == SortableAttributes.EnableParallelCalls)) {
                                                                                                                                                                                                                                                                                sortImpl = new EnableParallelCallsComparer();
                                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                                                                if ((sorting == SortableAttributes.MobileExtensionEnabled)) {
                                                                                                                                                                                                                                                                                    sortImpl = new MobileExtensionEnabledComparer();
                                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                                                                    if ((sorting == SortableAttributes.NumberMobilePhone)) {
                                                                                                                                                                                                                                                                                        sortImpl = new NumberMobilePhoneComparer();
                                                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                                                                                        if ((sorting == SortableAttributes.IpPbxLoginAllowed)) {
                                                                                                                                                                                                                                                                                            sortImpl = new IpPbxLoginAllowedComparer();
                                                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                                                                                            if ((sorting == SortableAttributes.CodecG722)) {
                                                                                                                                                                                                                                                                                                sortImpl = new CodecG722Comparer();
                                                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                                                                                if ((sorting == SortableAttributes.UserMediaEncryptionType)) {
                                                                                                                                                                                                                                                                                                    sortImpl = new UserMediaEncryptionTypeComparer();
                                                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                                                                                    if ((sorting == SortableAttributes.ServerMediaEncryptionType)) {
                                                                                                                                                                                                                                                                                                        sortImpl = new ServerMediaEncryptionTypeComparer();
                                                                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                                                                                                        if ((sorting == SortableAttributes.CodecTransparent)) {
                                                                                                                                                                                                                                                                                                            sortImpl = new CodecTransparentComparer();
                                                                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                                                                                                            if ((sorting == SortableAttributes.NoSupportOfInitialInvitesWithG711AndT38)) {
                                                                                                                                                                                                                                                                                                                sortImpl = new NoSupportOfInitialInvitesWithG711AndT38Comparer();
                                                                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                                                                                                if ((sorting == SortableAttributes.SupportsFaxmethod3)) {
                                                                                                                                                                                                                                                                                                                    sortImpl = new SupportsFaxmethod3Comparer();
                                                                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                                                                                                    if ((sorting == SortableAttributes.CodecG711_A_law)) {
                                                                                                                                                                                                                                                                                                                        sortImpl = new CodecG711_A_lawComparer();
                                                                                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                                                                                                                        if ((sorting == SortableAttributes.CodecPreferenceMode)) {
                                                                                                                                                                                                                                                                                                                            sortImpl = new CodecPreferenceModeComparer();
                                                                                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                                                                                                                            if ((sorting == SortableAttributes.IsAway)) {
                                                                                                                                                                                                                                                                                                                                sortImpl = new IsAwayComparer();
                                                                                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                                                                                                                if ((sorting == SortableAttributes.AwayText)) {
                                                                                                                                                                                                                                                                                                                                    sortImpl = new AwayTextComparer();
                                                                                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                                                                                                                    if ((sorting == SortableAttributes.iLocalSiteID)) {
                                                                                                                                                                                                                                                                                                                                        sortImpl = new iLocalSiteIDComparer();
                                                                                                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                                                                                                                                        if ((sorting == SortableAttributes.DoNotDisturb)) {
                                                                                                                                                                                                                                                                                                                                            sortImpl = new DoNotDisturbComparer();
                                                                                                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                                                                                                                                            if ((sorting == SortableAttributes.RecordingWizard)) {
                                                                                                                                                                                                                                                                                                                                                sortImpl = new RecordingWizardComparer();
                                                                                                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                                                                                                                                if ((sorting == SortableAttributes.LocationID)) {
                                                                                                                                                                                                                                                                                                                                                    sortImpl = new LocationIDComparer();
                                                                                                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                                                                                                                                    if ((sorting == SortableAttributes.PasswordExpired)) {
                                                                                                                                                                                                                                                                                                                                                        sortImpl = new PasswordExpiredComparer();
                                                                                                                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                                                                                                                                                        if ((sorting == SortableAttributes.PasswordPolicyEnabled)) {
                                                                                                                                                                                                                                                                                                                                                            sortImpl = new PasswordPolicyEnabledComparer();
                                                                                                                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                                                                                                                                                            if ((sorting == SortableAttributes.CertificateThumbprint)) {
                                                                                                                                                                                                                                                                                                                                                                sortImpl = new CertificateThumbprintComparer();
                                                                                                                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                                                                                                                                                if ((sorting == SortableAttributes.CertificateAvailable)) {
                                                                                                                                                                                                                                                                                                                                                                    sortImpl = new CertificateAvailableComparer();
                                                                                                                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                                                                                                                                                    if ((sorting == SortableAttributes.CallAccessProfileID)) {
                                                                                                                                                                                                                                                                                                                                                                        sortImpl = new CallAccessProfileIDComparer();
                                                                                                                                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                                                                                                                                                                        if ((sorting == SortableAttributes.CallAccessProfileName)) {
                                                                                                                                                                                                                                                                                                                                                                            sortImpl = new CallAccessProfileNameComparer();
                                                                                                                                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                                                                                                                                                                            if ((sorting == SortableAttributes.AdminProfileID)) {
                                                                                                                                                                                                                                                                                                                                                                                sortImpl = new AdminProfileIDComparer();
                                                                                                                                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                                                                                                                                                                if ((sorting == SortableAttributes.AdminProfileName)) {
                                                                                                                                                                                                                                                                                                                                                                                    sortImpl = new AdminProfileNameComparer();
                                                                                                                                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                                                                                                                                                                    if ((sorting == SortableAttributes.UserEmailAddress)) {
                                                                                                                                                                                                                                                                                                                                                                                        sortImpl = new UserEmailAddressComparer();
                                                                                                                                                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                                                                                                                                                                                        if ((sorting == SortableAttributes.Comment)) {
                                                                                                                                                                                                                                                                                                                                                                                            sortImpl = new CommentComparer();
                                                                                                                                                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                                                                                                                                                                                            if ((sorting == SortableAttributes.SIPLoginAllowed)) {
                                                                                                                                                                                                                                                                                                                                                                                                sortImpl = new SIPLoginAllowedComparer();
                                                                                                                                                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                                                                                                                                                                                if ((sorting == SortableAttributes.IsPasswordPolicyDefault)) {
                                                                                                                                                                                                                                                                                                                                                                                                    sortImpl = new IsPasswordPolicyDefaultComparer();
                                                                                                                                                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                                                                                                                                                                                    if ((sorting == SortableAttributes.Login)) {
                                                                                                                                                                                                                                                                                                                                                                                                        sortImpl = new LoginComparer();
                                                                                                                                                                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                                                                                                                                                                                                        if ((sorting == SortableAttributes.LocationName)) {
                                                                                                                                                                                                                                                                                                                                                                                                            sortImpl = new LocationNameComparer();
                                                                                                                                                                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                                                                                                                                                                                                            if ((sorting == SortableAttributes.TenantDomain)) {
                                                                                                                                                                                                                                                                                                                                                                                                                sortImpl = new TenantDomainComparer();
                                                                                                                                                                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                                                                                                                                                                                                if ((sorting == SortableAttributes.MessagingSystem)) {
                                                                                                                                                                                                                                                                                                                                                                                                                    sortImpl = new MessagingSystemComparer();
                                                                                                                                                                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                                                                                                                                                                                                    if ((sorting == SortableAttributes.ExtendedCallJournal)) {
                                                                                                                                                                                                                                                                                                                                                                                                                        sortImpl = new ExtendedCallJournalComparer();
                                                                                                                                                                                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                                                                                                                                                                                                                        if ((sorting == SortableAttributes.bFederatedLoginAllowed)) {
                                                                                                                                                                                                                                                                                                                                                                                                                            sortImpl = new bFederatedLoginAllowedComparer();
                                                                                                                                                                                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                                                                                                                                                                                                                            if ((sorting == SortableAttributes.VoiceMessageQuotaHandling)) {
                                                                                                                                                                                                                                                                                                                                                                                                                                sortImpl = new VoiceMessageQuotaHandlingComparer();
                                                                                                                                                                                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                                                                                                                                                                                                                if ((sorting == SortableAttributes.AppMode)) {
                                                                                                                                                                                                                                                                                                                                                                                                                                    sortImpl = new AppModeComparer();
                                                                                                                                                                                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                                                                                                                                                                                                                    if ((sorting == SortableAttributes.VoiceTranscriptionEnabled)) {
                                                                                                                                                                                                                                                                                                                                                                                                                                        sortImpl = new VoiceTranscriptionEnabledComparer();
                                                                                                                                                                                                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                                                                                                                                                                                                                                        if ((sorting == SortableAttributes.ServerDefaultVoiceTranscriptionEnabled)) {
                                                                                                                                                                                                                                                                                                                                                                                                                                            sortImpl = new ServerDefaultVoiceTranscriptionEnabledComparer();
                                                                                                                                                                                                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                                                                                                                                                                                                        else
                                                                                                                                                                                                                                                                                                                                                                                                                                        {
                                                                                                                                                                                                                                                                                                                                                                                                                                            if ((sorting == SortableAttributes.EntraIdUniquePrincipalName))
                                                                                                                                                                                                                                                                                                                                                                                                                                            {
                                                                                                                                                                                                                                                                                                                                                                                                                                                sortImpl = new EntraIdUniquePrincipalNameComparer();
                                                                                                                                                                                                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                                                                                                                                                                                                            else
                                                                                                                                                                                                                                                                                                                                                                                                                                            {
                                                                                                                                                                                                                                                                                                                                                                                                                                                if ((sorting == SortableAttributes.NumberRangeStartsForExtensions))
                                                                                                                                                                                                                                                                                                                                                                                                                                                {
                                                                                                                                                                                                                                                                                                                                                                                                                                                    sortImpl = new NumberRangeStartsForExtensionsComparer();
                                                                                                                                                                                                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                                                                                                                                                                                                else
                                                                                                                                                                                                                                                                                                                                                                                                                                                {
                                                                                                                                                                                                                                                                                                                                                                                                                                                    // This is the last member of SortableAttributes and
                                                                                                                                                                                                                                                                                                                                                                                                                                                    // also the loop bound in the private ApplySort, so
                                                                                                                                                                                                                                                                                                                                                                                                                                                    // both places must move together when a member is
                                                                                                                                                                                                                                                                                                                                                                                                                                                    // added.
                                                                                                                                                                                                                                                                                                                                                                                                                                                    if ((sorting == SortableAttributes.NumberRangeEndsForExtensions))
                                                                                                                                                                                                                                                                                                                                                                                                                                                    {
                                                                                                                                                                                                                                                                                                                                                                                                                                                        sortImpl = new NumberRangeEndsForExtensionsComparer();
                                                                                                                                                                                                                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                }
                                                                                                                                                                                                                            }
                                                                                                                                                                                                                        }
                                                                                                                                                                                                                    }
                                                                                                                                                                                                                }
                                                                                                                                                                                                            }
                                                                                                                                                                                                        }
                                                                                                                                                                                                    }
                                                                                                                                                                                                }
                                                                                                                                                                                            }
                                                                                                                                                                                        }
                                                                                                                                                                                    }
                                                                                                                                                                                }
                                                                                                                                                                            }
                                                                                                                                                                        }
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // This resolves to the List<T>.Sort(IComparer<T>) overload, not back to this method.
            // Every SortableAttributes value has a branch above. A value without one would leave
            // sortImpl null, and List<T>.Sort would then fall back to
            // Comparer<PhoneClientViewEntry>.Default.
            Sort(sortImpl); // Invoke standard sorting available from base with the instantiated comparer.
        }
        
        /// <summary>
        /// This API supports the services infrastructure and is not intended to be used directly from your code.
        /// Raises the System.ComponentModel.IBindingList.ListChanged event.
        /// </summary>
        /// <param name="ev">Event Argument.</param>
        protected virtual void OnListChanged(System.ComponentModel.ListChangedEventArgs ev) {
            // The delegate stays null while nobody has subscribed through
            // IBindingList.ListChanged.
            if ((this.onListChanged != null)) {
                this.onListChanged(this, ev);
            }
        }
        
        /// <summary>
        /// This API supports the services infrastructure and is not intended to be used directly from your code.
        /// Applies the current sorting options.
        /// </summary>
        private void ApplySort() {
            // With no sort property the list counts as unsorted. It is rebuilt from the primary
            // collection in that collection's order, which also drops any entry that exists only
            // in this list, such as one from AddNew.
            if ((this.m_SortPropertyDescriptor == null)) {
                this.FillFromPrimaryCollection();
                return;
            }
            // Picks the comparer by walking every SortableAttributes value from UserID up to
            // NumberRangeEndsForExtensions. That bound must stay the last enum member, or a member
            // added after it can never be matched here. If no name matches, the list keeps its
            // current order, but the caller still raises a Reset event.
            for (SortableAttributes sorting = SortableAttributes.UserID; (sorting <= SortableAttributes.NumberRangeEndsForExtensions); sorting = (SortableAttributes)(((int)(sorting + 1)))) {
                // This is an ordinal, case-sensitive match between the bound property name and the
                // enum member name, so "Name" matches and "name" does not. Renaming either side
                // without the other stops sorting on that column without any error.
                if (this.m_SortPropertyDescriptor.Name.Equals(sorting.ToString())) {
                    this.Sort(sorting);
                    // Descending is the ascending result reversed, so empty values, which come
                    // first when ascending, end up last. Ascending [empty, A, B] becomes
                    // descending [B, A, empty].
                    if ((this.m_SortDirection == System.ComponentModel.ListSortDirection.Descending)) {
                        // List<T>.Sort is not stable, so entries that compare equal have no
                        // defined relative order in either direction.
                        this.Reverse();
                    }
                    // Enum member names are unique, so the first match is the only one and the
                    // rest of the loop is skipped.
                    break;
                }
            }
        }
        
        /// <summary>
        /// This API supports the services infrastructure and is not intended to be used directly from your code.
        /// Adds a new item to the list.  When AddNew is called, a call is made to
        /// System.ComponentModel.IBindingList.ListChanged to raise the
        /// System.ComponentModel.IBindingList.ListChanged event.
        /// </summary>
        /// <returns>
        /// An System.Object that represents the item that was added to the collection.
        /// </returns>
        public object AddNew() {
            PhoneClientViewEntry entry = new PhoneClientViewEntry ();
            // The new entry goes at the end whatever the current sort is. It is not in the primary
            // collection, so the next refill from there removes it.
            this.Add(entry);
            return entry;
        }
        
        /// <summary>
        /// This API supports the services infrastructure and is not intended to be used directly from your code.
        /// Applies sorting to the system.
        /// Implements IBindingList.ApplySort.
        /// </summary>
        /// <param name="property">
        /// The property descriptor for the property at which the sort is to be done.
        /// </param>
        /// <param name="direction">
        /// Holds the direction of sorting.
        /// </param>
        public void ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction) {
            // Both fields must be set before the private ApplySort runs, because it reads them
            // rather than taking parameters.
            this.m_SortPropertyDescriptor = property;
            this.m_SortDirection = direction;
            this.ApplySort();
            // Reset is raised rather than a per-item event because a sort can move every row, so
            // bound controls must reread the whole list. The same event object is reused on every
            // call.
            this.OnListChanged(this.m_ResetEvent);
        }

        /// <summary>
        /// This API supports the services infrastructure and is not intended to be used directly from your code.
        /// Not implemented. Throws a not implemented exception.
        /// Implements IBindingList.AddIndex.
        /// </summary>
        public void AddIndex(System.ComponentModel.PropertyDescriptor property) {
            throw new System.NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// This API supports the services infrastructure and is not intended to be used directly from your code.
        /// Not implemented. Throws a not implemented exception.
        /// Implements IBindingList.Find.
        /// </summary>
        /// <param name="property">Property descriptor of the property at which the search has to be done.</param>
        /// <param name="key">The value to search for.</param>
        /// <returns>Never returns.</returns>
        public int Find(System.ComponentModel.PropertyDescriptor property, object key) {
            throw new System.NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// This API supports the services infrastructure and is not intended to be used directly from your code.
        /// Not implemented. Throws a not implemented exception.
        /// Implements IBindingList.RemoveIndex.
        /// </summary>
        public void RemoveIndex(System.ComponentModel.PropertyDescriptor property) {
            throw new System.NotImplementedException("The method or operation is not implemented.");
        }
        
        /// <summary>
        /// This API supports the services infrastructure and is not intended to be used directly from your code.
        /// Removes sorting.
        /// Implements IBindingList.RemoveSort.
        /// </summary>
        public void RemoveSort() {
            // A null descriptor sends ApplySort down its refill branch, which restores primary
            // collection order. SortProperty then reports null, while SortDirection keeps its last
            // value.
            this.m_SortPropertyDescriptor = null;
            this.ApplySort();
            this.OnListChanged(this.m_ResetEvent);
        }
    }
}
#pragma warning restore 1591
