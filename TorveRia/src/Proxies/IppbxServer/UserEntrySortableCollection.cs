/*
 * Keeps a bindable, sortable list of UserEntry items that mirrors a UserPrimaryCollection, for
 * consumers that work through IBindingList. FillFromPrimaryCollection copies the primary items
 * into this list in index order. ApplySort(property, direction) stores the requested property and
 * direction, maps the property's name onto a SortableAttributes member, sorts with the matching
 * nested comparer and reverses the list for Descending, then raises a Reset ListChanged event.
 * RemoveSort clears the stored property, so the private ApplySort refills the list from the
 * primary collection instead of sorting it. Each nested comparer puts entries whose field is null
 * ahead of entries that have a value.
 */
namespace TorveRia.Proxies.IppbxServer {
    
    /// <summary>
    /// Extends List<UserEntry> to implement the IBindingList interface.
    /// </summary>
    public class UserEntrySortableCollection : System.Collections.Generic.List<UserEntry>, System.ComponentModel.IBindingList, System.Collections.IList, System.Collections.ICollection, System.Collections.IEnumerable {
        
        /// <summary>
        /// Original collection of UserEntry that is wrapped by the sortable collection.
        /// </summary>
        protected UserPrimaryCollection m_OrigCollection;
        
        /// <summary>
        /// Descriptor last passed to ApplySort; its Name selects the SortableAttributes member and
        /// comparer. Null, the starting state and the state after RemoveSort, means the list is
        /// refilled in primary-collection order instead of being sorted.
        /// </summary>
        private System.ComponentModel.PropertyDescriptor m_SortPropertyDescriptor;
        
        /// <summary>
        /// Direction last passed to ApplySort; it starts at the enum default, Ascending. Only
        /// Descending changes behaviour, by reversing the list after the ascending sort.
        /// </summary>
        private System.ComponentModel.ListSortDirection m_SortDirection;
        
        /// <summary>
        /// Backing delegate for the explicitly implemented IBindingList.ListChanged event; it is
        /// null while nobody is subscribed, which OnListChanged checks before invoking it.
        /// </summary>
        private System.ComponentModel.ListChangedEventHandler onListChanged;
        
        /// <summary>
        /// Implemented explicitly, so handlers can be attached only through an IBindingList
        /// reference, not through a variable typed as this class.
        /// </summary>
        event System.ComponentModel.ListChangedEventHandler System.ComponentModel.IBindingList.ListChanged {
            add {
                this.onListChanged += value;
            }
            remove {
                this.onListChanged -= value;
            }
        }
        
        /// <summary>
        /// One shared Reset argument, raised after every ApplySort and RemoveSort; the index is -1
        /// because a reset refers to the whole list rather than a single position. Handlers
        /// therefore receive the same instance on every event.
        /// </summary>
        private System.ComponentModel.ListChangedEventArgs m_ResetEvent = new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.Reset, -1);
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public UserEntrySortableCollection() {
            // With no primary collection the list starts empty and FillFromPrimaryCollection only
            // clears it, so items can then come only from Add or AddNew.
            this.m_OrigCollection = null;
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="EntryCollection">Collection that should be sortable.</param>
        internal UserEntrySortableCollection(UserPrimaryCollection EntryCollection) {
            // The source is stored before filling because FillFromPrimaryCollection reads
            // m_OrigCollection and would otherwise see null and leave the list empty.
            this.m_OrigCollection = EntryCollection;
            // Copies the current primary items in index order; later changes to the primary
            // collection show up here only after another FillFromPrimaryCollection call.
            this.FillFromPrimaryCollection();
        }

        /// <summary>
        /// Implements AllowEdit property of IBindingList interface.
        /// </summary>
        public bool AllowEdit {
            get {
                // Always true; edits act directly on the UserEntry objects held in the list, and
                // no per-edit notification is raised.
                return true;
            }
        }

        /// <summary>
        /// Implements AllowNew property of IBindingList interface.
        /// </summary>
        public bool AllowNew {
            get {
                // Always true, matching AddNew, which appends a new UserEntry to this list.
                return true;
            }
        }

        /// <summary>
        /// Implements AllowRemove property of IBindingList interface.
        /// </summary>
        public bool AllowRemove {
            get {
                // Always true; removals go through the inherited List<UserEntry> members and raise
                // no ListChanged event.
                return true;
            }
        }

        /// <summary>
        /// Implements IsSorted property of IBindingList interface.
        /// </summary>
        public bool IsSorted {
            get {
                // Reports true whether or not ApplySort has run; a consumer has to read
                // SortProperty, which is null until a sort is applied, to tell whether an order is
                // active.
                return true;
            }
        }

        /// <summary>
        /// Implements SortDirection property of IBindingList interface.
        /// </summary>
        public System.ComponentModel.ListSortDirection SortDirection {
            get {
                // Returns the stored direction, which stays Ascending until ApplySort sets another
                // value.
                return this.m_SortDirection;
            }
        }

        /// <summary>
        /// Implements SortProperty property of IBindingList interface.
        /// </summary>
        public System.ComponentModel.PropertyDescriptor SortProperty {
            get {
                // Returns the descriptor passed to ApplySort, or null before any sort and after
                // RemoveSort.
                return this.m_SortPropertyDescriptor;
            }
        }

        /// <summary>
        /// Implements SupportsChangeNotification propterty of IBindingList interface.
        /// </summary>
        public bool SupportsChangeNotification {
            get {
                // False even though ApplySort and RemoveSort raise ListChanged; only those two
                // calls raise it, while Add, AddNew, Remove and item edits raise nothing.
                return false;
            }
        }

        /// <summary>
        /// Implements SupportsSearching property of IBindingList interface.
        /// </summary>
        public bool SupportsSearching {
            get {
                // False, matching Find, which throws NotSupportedException.
                return false;
            }
        }

        /// <summary>
        /// Implements SupportsSorting property of IBindingList interface.
        /// </summary>
        public bool SupportsSorting {
            get {
                // True, but a sort takes effect only for descriptors whose Name matches a
                // SortableAttributes member exactly; see the private ApplySort.
                return true;
            }
        }
        
        /// <summary>
        /// All items of the collection are deleted and added again according to original collection.
        /// </summary>
        public virtual void FillFromPrimaryCollection() {
            // Clearing first means every call rebuilds from scratch: any previous sort order is
            // lost, and entries added only to this list are dropped.
            this.Clear();
            // With no primary collection the list is left empty instead of throwing.
            if ((this.m_OrigCollection == null)) {
                return;
            }
            // Copies by index from 0 to Count - 1, so this list receives the primary items in the
            // primary's own order, duplicates included; an empty primary gives an empty list.
            for (int Count = 0; (Count < this.m_OrigCollection.Count); Count = (Count + 1)) {
                this.Add(this.m_OrigCollection[Count]);
            }
        }
        
        /// <summary>
        /// types of attributes used for sorting.
        /// If any new attributes are to be added, they should be always added to the end of the enumeration.
        /// </summary>
        public enum SortableAttributes
        {
        
        /// <summary>
        /// Members take consecutive values starting at 0. ApplySort steps from UserID to
        /// VoiceTranscriptionEnabled by adding 1 and compares each member's ToString() with the
        /// sort property's name, so each name here must equal the bound property's name exactly for
        /// that sort to be found.
        /// </summary>
        UserID,
        
        Name,
        
        ACDEnabled,
        
        DefaultFwd,
        
        SuppressOwnNumber,
        
        DelRedialListOnExit,
        
        DelPhoneCallListOnExit,
        
        DelPhoneCBListOnExit,
        
        SecondCallEnabled,
        
        FwdSecCall,
        
        EnablePhoneCallList,
        
        RedialImmediately,
        
        DisableLCRForNextCall,
        
        DefaultFwdNum,
        
        MaxRedialListLen,
        
        MaxPhoneCallListLen,
        
        ScriptPath,
        
        Comment,
        
        EMailAddr,
        
        ShortName,
        
        Locked,
        
        ObleRoPin,
        
        AutoLogin,
        
        AutoLoginPhone,
        
        AutoLoginEndpoint,
        
        FwdOnBusy,
        
        FwdOnNoAnswer,
        
        FwdOnBusyNumber,
        
        FwdOnNoAnswerNumber,
        
        FwdOnNoAnswerTimeout,
        
        VoiceMailFile,
        
        MaxVoiceMailRecLen,
        
        H323Alias,
        
        H323LoginAllowed,
        
        CurrentUserSituation,
        
        NewVoicemail,
        
        FaxType,
        
        ExchangeMailbox,
        
        ExchangeMailboxID,
        
        LastFailedPINAuth,
        
        NumFailedPINAuth,
        
        CodecG711,
        
        CodecT38,
        
        LoginTime,
        
        CodecG729,
        
        ConferenceUser,
        
        RecordingCodec,
        
        SIPLoginAllowed,
        
        SIPAuthMode,
        
        LoginDeviceType,
        
        ProfileID,
        
        LocationID,
        
        FeatureProfileID,
        
        WindowsLoginAllowed,
        
        AdminProfileID,
        
        RIEnabled,
        
        RIUsePIN,
        
        EnableParallelCalls,
        
        MobileExtensionEnabled,
        
        NumberMobilePhone,
        
        LoginID,
        
        IpPbxLoginAllowed,
        
        CodecG722,
        
        MediaEncryptionType,
        
        CodecTransparent,
        
        NoSupportOfInitialInvitesWithG711AndT38,
        
        SupportsFaxmethod3,
        
        CodecG711_A_law,
        
        CodecPreferenceMode,
        
        UseServerDefaultCodecs,
        
        ControlledNumber,
        
        EnableDeliveryTo3pcc,
        
        UseAsSystemPhone,
        
        Use3pccAllowed,
        
        VoiceMessageQuotaHandling,
        
        ControlledDeviceId,
        
        ControlledDeviceName,
        
        ControlledDeviceType,
        
        Login,
        
        /// <summary>
        /// This member is the upper bound of the loop in ApplySort. A member appended after it is
        /// reached by that loop only if the bound there is moved to it, and Sort also needs a
        /// matching branch and comparer class for it.
        /// </summary>
        VoiceTranscriptionEnabled,
        }
        
        /// <summary>
        /// comparer for comparing two UserIDs of UserEntry.
        /// </summary>
        public class UserIDComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Ascending order with null UserIDs first. Both null gives 0, only x null gives -1,
            /// only y null gives 1, and otherwise UserID's own CompareTo decides. Example: x
            /// without a UserID and y with one returns -1, so x sorts ahead; after the Reverse for
            /// Descending it ends up last. x and y must be non-null entries, because reading
            /// IsUserIDNull on a null reference throws NullReferenceException.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                // Checked first so that two entries with no value tie, instead of falling through
                // to the one-sided checks below and being ordered arbitrarily.
                if ((x.IsUserIDNull && y.IsUserIDNull))
                {
                    return 0;
                }
                if (x.IsUserIDNull)
                {
                    return -1;
                }
                if (y.IsUserIDNull)
                {
                    return 1;
                }
                // Reached only when both entries have a value, so CompareTo is never called with a
                // missing operand.
                return x.UserID.CompareTo(y.UserID);
            }
        }
        
        /// <summary>
        /// comparer for comparing two Names of UserEntry.
        /// </summary>
        public class NameComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Orders by Name with missing names first. Example: x has no Name and y has one, so
            /// the second check returns -1 and x precedes y; when both have names, Name's own
            /// CompareTo decides.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsNameNull && y.IsNameNull))
                {
                    return 0;
                }
                if (x.IsNameNull)
                {
                    return -1;
                }
                if (y.IsNameNull)
                {
                    return 1;
                }
                return x.Name.CompareTo(y.Name);
            }
        }
        
        /// <summary>
        /// comparer for comparing two ACDEnableds of UserEntry.
        /// </summary>
        public class ACDEnabledComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Used when the bound sort property is named ACDEnabled. Example: x has a value and y
            /// has none; the first two checks fail and the third returns 1, so y sorts ahead of x.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsACDEnabledNull && y.IsACDEnabledNull))
                {
                    return 0;
                }
                if (x.IsACDEnabledNull)
                {
                    return -1;
                }
                if (y.IsACDEnabledNull)
                {
                    return 1;
                }
                return x.ACDEnabled.CompareTo(y.ACDEnabled);
            }
        }
        
        /// <summary>
        /// comparer for comparing two DefaultFwds of UserEntry.
        /// </summary>
        public class DefaultFwdComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Same null-first rule for DefaultFwd: an entry with no DefaultFwd precedes one with a
            /// value in ascending order and follows it after the Descending reversal.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsDefaultFwdNull && y.IsDefaultFwdNull))
                {
                    return 0;
                }
                if (x.IsDefaultFwdNull)
                {
                    return -1;
                }
                if (y.IsDefaultFwdNull)
                {
                    return 1;
                }
                return x.DefaultFwd.CompareTo(y.DefaultFwd);
            }
        }
        
        /// <summary>
        /// comparer for comparing two SuppressOwnNumbers of UserEntry.
        /// </summary>
        public class SuppressOwnNumberComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Compares SuppressOwnNumber values only when both are present, using their own
            /// CompareTo; an absent value on either side is settled by the earlier checks, with
            /// missing before present.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsSuppressOwnNumberNull && y.IsSuppressOwnNumberNull))
                {
                    return 0;
                }
                if (x.IsSuppressOwnNumberNull)
                {
                    return -1;
                }
                if (y.IsSuppressOwnNumberNull)
                {
                    return 1;
                }
                return x.SuppressOwnNumber.CompareTo(y.SuppressOwnNumber);
            }
        }
        
        /// <summary>
        /// comparer for comparing two DelRedialListOnExits of UserEntry.
        /// </summary>
        public class DelRedialListOnExitComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Orders by DelRedialListOnExit. Two missing values tie at 0, which leaves such
            /// entries in whatever order the unstable List sort produces.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsDelRedialListOnExitNull && y.IsDelRedialListOnExitNull))
                {
                    return 0;
                }
                if (x.IsDelRedialListOnExitNull)
                {
                    return -1;
                }
                if (y.IsDelRedialListOnExitNull)
                {
                    return 1;
                }
                return x.DelRedialListOnExit.CompareTo(y.DelRedialListOnExit);
            }
        }
        
        /// <summary>
        /// comparer for comparing two DelPhoneCallListOnExits of UserEntry.
        /// </summary>
        public class DelPhoneCallListOnExitComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Chosen for SortableAttributes.DelPhoneCallListOnExit. Example: both entries lack the
            /// value, so the first check returns 0; neither is moved relative to the other by this
            /// comparison.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsDelPhoneCallListOnExitNull && y.IsDelPhoneCallListOnExitNull))
                {
                    return 0;
                }
                if (x.IsDelPhoneCallListOnExitNull)
                {
                    return -1;
                }
                if (y.IsDelPhoneCallListOnExitNull)
                {
                    return 1;
                }
                return x.DelPhoneCallListOnExit.CompareTo(y.DelPhoneCallListOnExit);
            }
        }
        
        /// <summary>
        /// comparer for comparing two DelPhoneCBListOnExits of UserEntry.
        /// </summary>
        public class DelPhoneCBListOnExitComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Null-first ordering on DelPhoneCBListOnExit: -1 when only x lacks it, 1 when only y
            /// lacks it, otherwise the values' own CompareTo.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsDelPhoneCBListOnExitNull && y.IsDelPhoneCBListOnExitNull))
                {
                    return 0;
                }
                if (x.IsDelPhoneCBListOnExitNull)
                {
                    return -1;
                }
                if (y.IsDelPhoneCBListOnExitNull)
                {
                    return 1;
                }
                return x.DelPhoneCBListOnExit.CompareTo(y.DelPhoneCBListOnExit);
            }
        }
        
        /// <summary>
        /// comparer for comparing two SecondCallEnableds of UserEntry.
        /// </summary>
        public class SecondCallEnabledComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Orders by SecondCallEnabled. Example: x has no value and y does, giving -1; reversed
            /// for Descending, x then comes after y.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsSecondCallEnabledNull && y.IsSecondCallEnabledNull))
                {
                    return 0;
                }
                if (x.IsSecondCallEnabledNull)
                {
                    return -1;
                }
                if (y.IsSecondCallEnabledNull)
                {
                    return 1;
                }
                return x.SecondCallEnabled.CompareTo(y.SecondCallEnabled);
            }
        }
        
        /// <summary>
        /// comparer for comparing two FwdSecCalls of UserEntry.
        /// </summary>
        public class FwdSecCallComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Same three-step rule for FwdSecCall: both missing tie, one missing goes first, and
            /// two present values go to FwdSecCall's CompareTo.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsFwdSecCallNull && y.IsFwdSecCallNull))
                {
                    return 0;
                }
                if (x.IsFwdSecCallNull)
                {
                    return -1;
                }
                if (y.IsFwdSecCallNull)
                {
                    return 1;
                }
                return x.FwdSecCall.CompareTo(y.FwdSecCall);
            }
        }
        
        /// <summary>
        /// comparer for comparing two EnablePhoneCallLists of UserEntry.
        /// </summary>
        public class EnablePhoneCallListComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Used when the bound property name is EnablePhoneCallList. An entry lacking the value
            /// always sorts before every entry that has one in ascending order.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsEnablePhoneCallListNull && y.IsEnablePhoneCallListNull))
                {
                    return 0;
                }
                if (x.IsEnablePhoneCallListNull)
                {
                    return -1;
                }
                if (y.IsEnablePhoneCallListNull)
                {
                    return 1;
                }
                return x.EnablePhoneCallList.CompareTo(y.EnablePhoneCallList);
            }
        }
        
        /// <summary>
        /// comparer for comparing two RedialImmediatelys of UserEntry.
        /// </summary>
        public class RedialImmediatelyComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Compares RedialImmediately; the null checks run before CompareTo, so CompareTo only
            /// ever sees two present values.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsRedialImmediatelyNull && y.IsRedialImmediatelyNull))
                {
                    return 0;
                }
                if (x.IsRedialImmediatelyNull)
                {
                    return -1;
                }
                if (y.IsRedialImmediatelyNull)
                {
                    return 1;
                }
                return x.RedialImmediately.CompareTo(y.RedialImmediately);
            }
        }
        
        /// <summary>
        /// comparer for comparing two DisableLCRForNextCalls of UserEntry.
        /// </summary>
        public class DisableLCRForNextCallComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Orders by DisableLCRForNextCall with missing values first. Example: y missing and x
            /// present returns 1, so x is placed after y.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsDisableLCRForNextCallNull && y.IsDisableLCRForNextCallNull))
                {
                    return 0;
                }
                if (x.IsDisableLCRForNextCallNull)
                {
                    return -1;
                }
                if (y.IsDisableLCRForNextCallNull)
                {
                    return 1;
                }
                return x.DisableLCRForNextCall.CompareTo(y.DisableLCRForNextCall);
            }
        }
        
        /// <summary>
        /// comparer for comparing two DefaultFwdNums of UserEntry.
        /// </summary>
        public class DefaultFwdNumComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Selected for DefaultFwdNum. Two entries with values compare through DefaultFwdNum's
            /// own CompareTo; any missing value sorts to the front.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsDefaultFwdNumNull && y.IsDefaultFwdNumNull))
                {
                    return 0;
                }
                if (x.IsDefaultFwdNumNull)
                {
                    return -1;
                }
                if (y.IsDefaultFwdNumNull)
                {
                    return 1;
                }
                return x.DefaultFwdNum.CompareTo(y.DefaultFwdNum);
            }
        }
        
        /// <summary>
        /// comparer for comparing two MaxRedialListLens of UserEntry.
        /// </summary>
        public class MaxRedialListLenComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Orders by MaxRedialListLen. Example: x missing, y present gives -1; both present
            /// gives whatever MaxRedialListLen's CompareTo returns for the two values.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsMaxRedialListLenNull && y.IsMaxRedialListLenNull))
                {
                    return 0;
                }
                if (x.IsMaxRedialListLenNull)
                {
                    return -1;
                }
                if (y.IsMaxRedialListLenNull)
                {
                    return 1;
                }
                return x.MaxRedialListLen.CompareTo(y.MaxRedialListLen);
            }
        }
        
        /// <summary>
        /// comparer for comparing two MaxPhoneCallListLens of UserEntry.
        /// </summary>
        public class MaxPhoneCallListLenComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Null-first comparison on MaxPhoneCallListLen; two missing values count as equal and
            /// return 0.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsMaxPhoneCallListLenNull && y.IsMaxPhoneCallListLenNull))
                {
                    return 0;
                }
                if (x.IsMaxPhoneCallListLenNull)
                {
                    return -1;
                }
                if (y.IsMaxPhoneCallListLenNull)
                {
                    return 1;
                }
                return x.MaxPhoneCallListLen.CompareTo(y.MaxPhoneCallListLen);
            }
        }
        
        /// <summary>
        /// comparer for comparing two ScriptPaths of UserEntry.
        /// </summary>
        public class ScriptPathComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Orders by ScriptPath with entries lacking one at the front; present values are
            /// ranked by ScriptPath's own CompareTo.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsScriptPathNull && y.IsScriptPathNull))
                {
                    return 0;
                }
                if (x.IsScriptPathNull)
                {
                    return -1;
                }
                if (y.IsScriptPathNull)
                {
                    return 1;
                }
                return x.ScriptPath.CompareTo(y.ScriptPath);
            }
        }
        
        /// <summary>
        /// comparer for comparing two Comments of UserEntry.
        /// </summary>
        public class CommentComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Used for SortableAttributes.Comment. Example: x has a Comment and y does not, so the
            /// third check returns 1 and y precedes x.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsCommentNull && y.IsCommentNull))
                {
                    return 0;
                }
                if (x.IsCommentNull)
                {
                    return -1;
                }
                if (y.IsCommentNull)
                {
                    return 1;
                }
                return x.Comment.CompareTo(y.Comment);
            }
        }
        
        /// <summary>
        /// comparer for comparing two EMailAddrs of UserEntry.
        /// </summary>
        public class EMailAddrComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Same rule for EMailAddr: missing before present, ties between missing values,
            /// otherwise EMailAddr's CompareTo.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsEMailAddrNull && y.IsEMailAddrNull))
                {
                    return 0;
                }
                if (x.IsEMailAddrNull)
                {
                    return -1;
                }
                if (y.IsEMailAddrNull)
                {
                    return 1;
                }
                return x.EMailAddr.CompareTo(y.EMailAddr);
            }
        }
        
        /// <summary>
        /// comparer for comparing two ShortNames of UserEntry.
        /// </summary>
        public class ShortNameComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Orders by ShortName; the first check keeps two entries without a ShortName equal
            /// instead of ranking one arbitrarily ahead.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsShortNameNull && y.IsShortNameNull))
                {
                    return 0;
                }
                if (x.IsShortNameNull)
                {
                    return -1;
                }
                if (y.IsShortNameNull)
                {
                    return 1;
                }
                return x.ShortName.CompareTo(y.ShortName);
            }
        }
        
        /// <summary>
        /// comparer for comparing two Lockeds of UserEntry.
        /// </summary>
        public class LockedComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Chosen for Locked, e.g. when a descriptor named "Locked" is applied. Entries with no
            /// Locked value come first in ascending order.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsLockedNull && y.IsLockedNull))
                {
                    return 0;
                }
                if (x.IsLockedNull)
                {
                    return -1;
                }
                if (y.IsLockedNull)
                {
                    return 1;
                }
                return x.Locked.CompareTo(y.Locked);
            }
        }
        
        /// <summary>
        /// comparer for comparing two ObleRoPins of UserEntry.
        /// </summary>
        public class ObleRoPinComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Orders by ObleRoPin as it stands on UserEntry; a missing value sorts first, and two
            /// present values use their own CompareTo.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsObleRoPinNull && y.IsObleRoPinNull))
                {
                    return 0;
                }
                if (x.IsObleRoPinNull)
                {
                    return -1;
                }
                if (y.IsObleRoPinNull)
                {
                    return 1;
                }
                return x.ObleRoPin.CompareTo(y.ObleRoPin);
            }
        }
        
        /// <summary>
        /// comparer for comparing two AutoLogins of UserEntry.
        /// </summary>
        public class AutoLoginComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Compares AutoLogin. Example: both present hands off to AutoLogin's CompareTo; only x
            /// missing returns -1.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsAutoLoginNull && y.IsAutoLoginNull))
                {
                    return 0;
                }
                if (x.IsAutoLoginNull)
                {
                    return -1;
                }
                if (y.IsAutoLoginNull)
                {
                    return 1;
                }
                return x.AutoLogin.CompareTo(y.AutoLogin);
            }
        }
        
        /// <summary>
        /// comparer for comparing two AutoLoginPhones of UserEntry.
        /// </summary>
        public class AutoLoginPhoneComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Null-first rule for AutoLoginPhone; the Descending path in ApplySort reverses the
            /// result, moving entries without a value to the end.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsAutoLoginPhoneNull && y.IsAutoLoginPhoneNull))
                {
                    return 0;
                }
                if (x.IsAutoLoginPhoneNull)
                {
                    return -1;
                }
                if (y.IsAutoLoginPhoneNull)
                {
                    return 1;
                }
                return x.AutoLoginPhone.CompareTo(y.AutoLoginPhone);
            }
        }
        
        /// <summary>
        /// comparer for comparing two AutoLoginEndpoints of UserEntry.
        /// </summary>
        public class AutoLoginEndpointComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Orders by AutoLoginEndpoint. The three-way result follows the contract Sort expects:
            /// negative, zero or positive.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsAutoLoginEndpointNull && y.IsAutoLoginEndpointNull))
                {
                    return 0;
                }
                if (x.IsAutoLoginEndpointNull)
                {
                    return -1;
                }
                if (y.IsAutoLoginEndpointNull)
                {
                    return 1;
                }
                return x.AutoLoginEndpoint.CompareTo(y.AutoLoginEndpoint);
            }
        }
        
        /// <summary>
        /// comparer for comparing two FwdOnBusys of UserEntry.
        /// </summary>
        public class FwdOnBusyComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Used for FwdOnBusy. Example: y lacks the value and x has it, giving 1, so y sorts
            /// before x.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsFwdOnBusyNull && y.IsFwdOnBusyNull))
                {
                    return 0;
                }
                if (x.IsFwdOnBusyNull)
                {
                    return -1;
                }
                if (y.IsFwdOnBusyNull)
                {
                    return 1;
                }
                return x.FwdOnBusy.CompareTo(y.FwdOnBusy);
            }
        }
        
        /// <summary>
        /// comparer for comparing two FwdOnNoAnswers of UserEntry.
        /// </summary>
        public class FwdOnNoAnswerComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Compares FwdOnNoAnswer with missing values first; two missing values return 0.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsFwdOnNoAnswerNull && y.IsFwdOnNoAnswerNull))
                {
                    return 0;
                }
                if (x.IsFwdOnNoAnswerNull)
                {
                    return -1;
                }
                if (y.IsFwdOnNoAnswerNull)
                {
                    return 1;
                }
                return x.FwdOnNoAnswer.CompareTo(y.FwdOnNoAnswer);
            }
        }
        
        /// <summary>
        /// comparer for comparing two FwdOnBusyNumbers of UserEntry.
        /// </summary>
        public class FwdOnBusyNumberComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Orders by FwdOnBusyNumber; when both are present, the values' own CompareTo decides
            /// their order.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsFwdOnBusyNumberNull && y.IsFwdOnBusyNumberNull))
                {
                    return 0;
                }
                if (x.IsFwdOnBusyNumberNull)
                {
                    return -1;
                }
                if (y.IsFwdOnBusyNumberNull)
                {
                    return 1;
                }
                return x.FwdOnBusyNumber.CompareTo(y.FwdOnBusyNumber);
            }
        }
        
        /// <summary>
        /// comparer for comparing two FwdOnNoAnswerNumbers of UserEntry.
        /// </summary>
        public class FwdOnNoAnswerNumberComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Same null-first handling for FwdOnNoAnswerNumber: only x missing gives -1, only y
            /// missing gives 1.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsFwdOnNoAnswerNumberNull && y.IsFwdOnNoAnswerNumberNull))
                {
                    return 0;
                }
                if (x.IsFwdOnNoAnswerNumberNull)
                {
                    return -1;
                }
                if (y.IsFwdOnNoAnswerNumberNull)
                {
                    return 1;
                }
                return x.FwdOnNoAnswerNumber.CompareTo(y.FwdOnNoAnswerNumber);
            }
        }
        
        /// <summary>
        /// comparer for comparing two FwdOnNoAnswerTimeouts of UserEntry.
        /// </summary>
        public class FwdOnNoAnswerTimeoutComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Orders by FwdOnNoAnswerTimeout. Example: x missing and y present returns -1, so x
            /// leads in ascending order and trails after the Descending reversal.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsFwdOnNoAnswerTimeoutNull && y.IsFwdOnNoAnswerTimeoutNull))
                {
                    return 0;
                }
                if (x.IsFwdOnNoAnswerTimeoutNull)
                {
                    return -1;
                }
                if (y.IsFwdOnNoAnswerTimeoutNull)
                {
                    return 1;
                }
                return x.FwdOnNoAnswerTimeout.CompareTo(y.FwdOnNoAnswerTimeout);
            }
        }
        
        /// <summary>
        /// comparer for comparing two VoiceMailFiles of UserEntry.
        /// </summary>
        public class VoiceMailFileComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Chosen for VoiceMailFile. Entries without one are grouped at the front, in no
            /// guaranteed order among themselves.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsVoiceMailFileNull && y.IsVoiceMailFileNull))
                {
                    return 0;
                }
                if (x.IsVoiceMailFileNull)
                {
                    return -1;
                }
                if (y.IsVoiceMailFileNull)
                {
                    return 1;
                }
                return x.VoiceMailFile.CompareTo(y.VoiceMailFile);
            }
        }
        
        /// <summary>
        /// comparer for comparing two MaxVoiceMailRecLens of UserEntry.
        /// </summary>
        public class MaxVoiceMailRecLenComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Compares MaxVoiceMailRecLen; the value's own CompareTo is reached only when neither
            /// side is missing.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsMaxVoiceMailRecLenNull && y.IsMaxVoiceMailRecLenNull))
                {
                    return 0;
                }
                if (x.IsMaxVoiceMailRecLenNull)
                {
                    return -1;
                }
                if (y.IsMaxVoiceMailRecLenNull)
                {
                    return 1;
                }
                return x.MaxVoiceMailRecLen.CompareTo(y.MaxVoiceMailRecLen);
            }
        }
        
        /// <summary>
        /// comparer for comparing two H323Aliass of UserEntry.
        /// </summary>
        public class H323AliasComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Orders by H323Alias with missing aliases first; two present aliases use H323Alias's
            /// CompareTo.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsH323AliasNull && y.IsH323AliasNull))
                {
                    return 0;
                }
                if (x.IsH323AliasNull)
                {
                    return -1;
                }
                if (y.IsH323AliasNull)
                {
                    return 1;
                }
                return x.H323Alias.CompareTo(y.H323Alias);
            }
        }
        
        /// <summary>
        /// comparer for comparing two H323LoginAlloweds of UserEntry.
        /// </summary>
        public class H323LoginAllowedComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Used for H323LoginAllowed. Example: both missing gives 0; x present and y missing
            /// gives 1.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsH323LoginAllowedNull && y.IsH323LoginAllowedNull))
                {
                    return 0;
                }
                if (x.IsH323LoginAllowedNull)
                {
                    return -1;
                }
                if (y.IsH323LoginAllowedNull)
                {
                    return 1;
                }
                return x.H323LoginAllowed.CompareTo(y.H323LoginAllowed);
            }
        }
        
        /// <summary>
        /// comparer for comparing two CurrentUserSituations of UserEntry.
        /// </summary>
        public class CurrentUserSituationComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Null-first comparison on CurrentUserSituation, with ties between missing values and
            /// CompareTo for present ones.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsCurrentUserSituationNull && y.IsCurrentUserSituationNull))
                {
                    return 0;
                }
                if (x.IsCurrentUserSituationNull)
                {
                    return -1;
                }
                if (y.IsCurrentUserSituationNull)
                {
                    return 1;
                }
                return x.CurrentUserSituation.CompareTo(y.CurrentUserSituation);
            }
        }
        
        /// <summary>
        /// comparer for comparing two NewVoicemails of UserEntry.
        /// </summary>
        public class NewVoicemailComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Orders by NewVoicemail. An entry lacking the value precedes any entry that has one
            /// in the ascending result.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsNewVoicemailNull && y.IsNewVoicemailNull))
                {
                    return 0;
                }
                if (x.IsNewVoicemailNull)
                {
                    return -1;
                }
                if (y.IsNewVoicemailNull)
                {
                    return 1;
                }
                return x.NewVoicemail.CompareTo(y.NewVoicemail);
            }
        }
        
        /// <summary>
        /// comparer for comparing two FaxTypes of UserEntry.
        /// </summary>
        public class FaxTypeComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Compares FaxType. Example: only y missing returns 1, so the entry without a FaxType
            /// is placed first.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsFaxTypeNull && y.IsFaxTypeNull))
                {
                    return 0;
                }
                if (x.IsFaxTypeNull)
                {
                    return -1;
                }
                if (y.IsFaxTypeNull)
                {
                    return 1;
                }
                return x.FaxType.CompareTo(y.FaxType);
            }
        }
        
        /// <summary>
        /// comparer for comparing two ExchangeMailboxs of UserEntry.
        /// </summary>
        public class ExchangeMailboxComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Same rule for ExchangeMailbox: missing first, two missing equal, otherwise
            /// ExchangeMailbox's own CompareTo.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsExchangeMailboxNull && y.IsExchangeMailboxNull))
                {
                    return 0;
                }
                if (x.IsExchangeMailboxNull)
                {
                    return -1;
                }
                if (y.IsExchangeMailboxNull)
                {
                    return 1;
                }
                return x.ExchangeMailbox.CompareTo(y.ExchangeMailbox);
            }
        }
        
        /// <summary>
        /// comparer for comparing two ExchangeMailboxIDs of UserEntry.
        /// </summary>
        public class ExchangeMailboxIDComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Orders by ExchangeMailboxID; the null checks keep CompareTo from being called on a
            /// missing value.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsExchangeMailboxIDNull && y.IsExchangeMailboxIDNull))
                {
                    return 0;
                }
                if (x.IsExchangeMailboxIDNull)
                {
                    return -1;
                }
                if (y.IsExchangeMailboxIDNull)
                {
                    return 1;
                }
                return x.ExchangeMailboxID.CompareTo(y.ExchangeMailboxID);
            }
        }
        
        /// <summary>
        /// comparer for comparing two LastFailedPINAuths of UserEntry.
        /// </summary>
        public class LastFailedPINAuthComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Chosen for LastFailedPINAuth. Example: x missing, y present gives -1; after Reverse
            /// for Descending, x moves behind y.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsLastFailedPINAuthNull && y.IsLastFailedPINAuthNull))
                {
                    return 0;
                }
                if (x.IsLastFailedPINAuthNull)
                {
                    return -1;
                }
                if (y.IsLastFailedPINAuthNull)
                {
                    return 1;
                }
                return x.LastFailedPINAuth.CompareTo(y.LastFailedPINAuth);
            }
        }
        
        /// <summary>
        /// comparer for comparing two NumFailedPINAuths of UserEntry.
        /// </summary>
        public class NumFailedPINAuthComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Compares NumFailedPINAuth, with entries lacking the value sorted to the front.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsNumFailedPINAuthNull && y.IsNumFailedPINAuthNull))
                {
                    return 0;
                }
                if (x.IsNumFailedPINAuthNull)
                {
                    return -1;
                }
                if (y.IsNumFailedPINAuthNull)
                {
                    return 1;
                }
                return x.NumFailedPINAuth.CompareTo(y.NumFailedPINAuth);
            }
        }
        
        /// <summary>
        /// comparer for comparing two CodecG711s of UserEntry.
        /// </summary>
        public class CodecG711Comparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Orders by CodecG711; both missing returns 0 and both present defers to CodecG711's
            /// CompareTo.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsCodecG711Null && y.IsCodecG711Null))
                {
                    return 0;
                }
                if (x.IsCodecG711Null)
                {
                    return -1;
                }
                if (y.IsCodecG711Null)
                {
                    return 1;
                }
                return x.CodecG711.CompareTo(y.CodecG711);
            }
        }
        
        /// <summary>
        /// comparer for comparing two CodecT38s of UserEntry.
        /// </summary>
        public class CodecT38Comparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Null-first comparison on CodecT38. Example: x present, y missing returns 1, placing
            /// y first.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsCodecT38Null && y.IsCodecT38Null))
                {
                    return 0;
                }
                if (x.IsCodecT38Null)
                {
                    return -1;
                }
                if (y.IsCodecT38Null)
                {
                    return 1;
                }
                return x.CodecT38.CompareTo(y.CodecT38);
            }
        }
        
        /// <summary>
        /// comparer for comparing two LoginTimes of UserEntry.
        /// </summary>
        public class LoginTimeComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Orders by LoginTime. Entries with no LoginTime come first in ascending order and
            /// last in descending order.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsLoginTimeNull && y.IsLoginTimeNull))
                {
                    return 0;
                }
                if (x.IsLoginTimeNull)
                {
                    return -1;
                }
                if (y.IsLoginTimeNull)
                {
                    return 1;
                }
                return x.LoginTime.CompareTo(y.LoginTime);
            }
        }
        
        /// <summary>
        /// comparer for comparing two CodecG729s of UserEntry.
        /// </summary>
        public class CodecG729Comparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Used for CodecG729; only x missing gives -1 and only y missing gives 1.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsCodecG729Null && y.IsCodecG729Null))
                {
                    return 0;
                }
                if (x.IsCodecG729Null)
                {
                    return -1;
                }
                if (y.IsCodecG729Null)
                {
                    return 1;
                }
                return x.CodecG729.CompareTo(y.CodecG729);
            }
        }
        
        /// <summary>
        /// comparer for comparing two ConferenceUsers of UserEntry.
        /// </summary>
        public class ConferenceUserComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Compares ConferenceUser, deferring to its own CompareTo once both values are known
            /// to be present.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsConferenceUserNull && y.IsConferenceUserNull))
                {
                    return 0;
                }
                if (x.IsConferenceUserNull)
                {
                    return -1;
                }
                if (y.IsConferenceUserNull)
                {
                    return 1;
                }
                return x.ConferenceUser.CompareTo(y.ConferenceUser);
            }
        }
        
        /// <summary>
        /// comparer for comparing two RecordingCodecs of UserEntry.
        /// </summary>
        public class RecordingCodecComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Orders by RecordingCodec with missing values at the front; two missing values are
            /// treated as equal.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsRecordingCodecNull && y.IsRecordingCodecNull))
                {
                    return 0;
                }
                if (x.IsRecordingCodecNull)
                {
                    return -1;
                }
                if (y.IsRecordingCodecNull)
                {
                    return 1;
                }
                return x.RecordingCodec.CompareTo(y.RecordingCodec);
            }
        }
        
        /// <summary>
        /// comparer for comparing two SIPLoginAlloweds of UserEntry.
        /// </summary>
        public class SIPLoginAllowedComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Chosen for SIPLoginAllowed. Example: both missing returns 0 at the first check
            /// without reaching the others.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsSIPLoginAllowedNull && y.IsSIPLoginAllowedNull))
                {
                    return 0;
                }
                if (x.IsSIPLoginAllowedNull)
                {
                    return -1;
                }
                if (y.IsSIPLoginAllowedNull)
                {
                    return 1;
                }
                return x.SIPLoginAllowed.CompareTo(y.SIPLoginAllowed);
            }
        }
        
        /// <summary>
        /// comparer for comparing two SIPAuthModes of UserEntry.
        /// </summary>
        public class SIPAuthModeComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Null-first comparison on SIPAuthMode; present values are ranked by SIPAuthMode's
            /// CompareTo.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsSIPAuthModeNull && y.IsSIPAuthModeNull))
                {
                    return 0;
                }
                if (x.IsSIPAuthModeNull)
                {
                    return -1;
                }
                if (y.IsSIPAuthModeNull)
                {
                    return 1;
                }
                return x.SIPAuthMode.CompareTo(y.SIPAuthMode);
            }
        }
        
        /// <summary>
        /// comparer for comparing two LoginDeviceTypes of UserEntry.
        /// </summary>
        public class LoginDeviceTypeComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Orders by LoginDeviceType. Example: y missing, x present gives 1, so y sorts ahead.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsLoginDeviceTypeNull && y.IsLoginDeviceTypeNull))
                {
                    return 0;
                }
                if (x.IsLoginDeviceTypeNull)
                {
                    return -1;
                }
                if (y.IsLoginDeviceTypeNull)
                {
                    return 1;
                }
                return x.LoginDeviceType.CompareTo(y.LoginDeviceType);
            }
        }
        
        /// <summary>
        /// comparer for comparing two ProfileIDs of UserEntry.
        /// </summary>
        public class ProfileIDComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Compares ProfileID; an entry without one precedes every entry that has one.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsProfileIDNull && y.IsProfileIDNull))
                {
                    return 0;
                }
                if (x.IsProfileIDNull)
                {
                    return -1;
                }
                if (y.IsProfileIDNull)
                {
                    return 1;
                }
                return x.ProfileID.CompareTo(y.ProfileID);
            }
        }
        
        /// <summary>
        /// comparer for comparing two LocationIDs of UserEntry.
        /// </summary>
        public class LocationIDComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Orders by LocationID with missing values first, ties between missing values, and
            /// otherwise LocationID's CompareTo.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsLocationIDNull && y.IsLocationIDNull))
                {
                    return 0;
                }
                if (x.IsLocationIDNull)
                {
                    return -1;
                }
                if (y.IsLocationIDNull)
                {
                    return 1;
                }
                return x.LocationID.CompareTo(y.LocationID);
            }
        }
        
        /// <summary>
        /// comparer for comparing two FeatureProfileIDs of UserEntry.
        /// </summary>
        public class FeatureProfileIDComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Used for FeatureProfileID. Example: x missing and y present returns -1.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsFeatureProfileIDNull && y.IsFeatureProfileIDNull))
                {
                    return 0;
                }
                if (x.IsFeatureProfileIDNull)
                {
                    return -1;
                }
                if (y.IsFeatureProfileIDNull)
                {
                    return 1;
                }
                return x.FeatureProfileID.CompareTo(y.FeatureProfileID);
            }
        }
        
        /// <summary>
        /// comparer for comparing two WindowsLoginAlloweds of UserEntry.
        /// </summary>
        public class WindowsLoginAllowedComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Compares WindowsLoginAllowed; the Descending reversal in ApplySort moves missing
            /// values to the end.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsWindowsLoginAllowedNull && y.IsWindowsLoginAllowedNull))
                {
                    return 0;
                }
                if (x.IsWindowsLoginAllowedNull)
                {
                    return -1;
                }
                if (y.IsWindowsLoginAllowedNull)
                {
                    return 1;
                }
                return x.WindowsLoginAllowed.CompareTo(y.WindowsLoginAllowed);
            }
        }
        
        /// <summary>
        /// comparer for comparing two AdminProfileIDs of UserEntry.
        /// </summary>
        public class AdminProfileIDComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Orders by AdminProfileID; CompareTo runs only after both presence checks pass.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsAdminProfileIDNull && y.IsAdminProfileIDNull))
                {
                    return 0;
                }
                if (x.IsAdminProfileIDNull)
                {
                    return -1;
                }
                if (y.IsAdminProfileIDNull)
                {
                    return 1;
                }
                return x.AdminProfileID.CompareTo(y.AdminProfileID);
            }
        }
        
        /// <summary>
        /// comparer for comparing two RIEnableds of UserEntry.
        /// </summary>
        public class RIEnabledComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Null-first rule for RIEnabled: -1 when only x lacks it, 1 when only y lacks it, and
            /// 0 when both do.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsRIEnabledNull && y.IsRIEnabledNull))
                {
                    return 0;
                }
                if (x.IsRIEnabledNull)
                {
                    return -1;
                }
                if (y.IsRIEnabledNull)
                {
                    return 1;
                }
                return x.RIEnabled.CompareTo(y.RIEnabled);
            }
        }
        
        /// <summary>
        /// comparer for comparing two RIUsePINs of UserEntry.
        /// </summary>
        public class RIUsePINComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Orders by RIUsePIN. Entries lacking the value are grouped ahead of all entries that
            /// have one.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsRIUsePINNull && y.IsRIUsePINNull))
                {
                    return 0;
                }
                if (x.IsRIUsePINNull)
                {
                    return -1;
                }
                if (y.IsRIUsePINNull)
                {
                    return 1;
                }
                return x.RIUsePIN.CompareTo(y.RIUsePIN);
            }
        }
        
        /// <summary>
        /// comparer for comparing two EnableParallelCallss of UserEntry.
        /// </summary>
        public class EnableParallelCallsComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Chosen for EnableParallelCalls. Example: both present gives EnableParallelCalls's
            /// own CompareTo result.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsEnableParallelCallsNull && y.IsEnableParallelCallsNull))
                {
                    return 0;
                }
                if (x.IsEnableParallelCallsNull)
                {
                    return -1;
                }
                if (y.IsEnableParallelCallsNull)
                {
                    return 1;
                }
                return x.EnableParallelCalls.CompareTo(y.EnableParallelCalls);
            }
        }
        
        /// <summary>
        /// comparer for comparing two MobileExtensionEnableds of UserEntry.
        /// </summary>
        public class MobileExtensionEnabledComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Compares MobileExtensionEnabled with missing values sorted first.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsMobileExtensionEnabledNull && y.IsMobileExtensionEnabledNull))
                {
                    return 0;
                }
                if (x.IsMobileExtensionEnabledNull)
                {
                    return -1;
                }
                if (y.IsMobileExtensionEnabledNull)
                {
                    return 1;
                }
                return x.MobileExtensionEnabled.CompareTo(y.MobileExtensionEnabled);
            }
        }
        
        /// <summary>
        /// comparer for comparing two NumberMobilePhones of UserEntry.
        /// </summary>
        public class NumberMobilePhoneComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Orders by NumberMobilePhone. Example: x has one and y does not, giving 1, so y comes
            /// first.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsNumberMobilePhoneNull && y.IsNumberMobilePhoneNull))
                {
                    return 0;
                }
                if (x.IsNumberMobilePhoneNull)
                {
                    return -1;
                }
                if (y.IsNumberMobilePhoneNull)
                {
                    return 1;
                }
                return x.NumberMobilePhone.CompareTo(y.NumberMobilePhone);
            }
        }
        
        /// <summary>
        /// comparer for comparing two LoginIDs of UserEntry.
        /// </summary>
        public class LoginIDComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Compares LoginID; two entries without a LoginID tie at 0.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsLoginIDNull && y.IsLoginIDNull))
                {
                    return 0;
                }
                if (x.IsLoginIDNull)
                {
                    return -1;
                }
                if (y.IsLoginIDNull)
                {
                    return 1;
                }
                return x.LoginID.CompareTo(y.LoginID);
            }
        }
        
        /// <summary>
        /// comparer for comparing two IpPbxLoginAlloweds of UserEntry.
        /// </summary>
        public class IpPbxLoginAllowedComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Orders by IpPbxLoginAllowed under the same null-first rule as the other comparers
            /// here.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsIpPbxLoginAllowedNull && y.IsIpPbxLoginAllowedNull))
                {
                    return 0;
                }
                if (x.IsIpPbxLoginAllowedNull)
                {
                    return -1;
                }
                if (y.IsIpPbxLoginAllowedNull)
                {
                    return 1;
                }
                return x.IpPbxLoginAllowed.CompareTo(y.IpPbxLoginAllowed);
            }
        }
        
        /// <summary>
        /// comparer for comparing two CodecG722s of UserEntry.
        /// </summary>
        public class CodecG722Comparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Used for CodecG722. Example: only x missing returns -1, so x leads in ascending
            /// order.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsCodecG722Null && y.IsCodecG722Null))
                {
                    return 0;
                }
                if (x.IsCodecG722Null)
                {
                    return -1;
                }
                if (y.IsCodecG722Null)
                {
                    return 1;
                }
                return x.CodecG722.CompareTo(y.CodecG722);
            }
        }
        
        /// <summary>
        /// comparer for comparing two MediaEncryptionTypes of UserEntry.
        /// </summary>
        public class MediaEncryptionTypeComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Compares MediaEncryptionType; present values go to its own CompareTo and missing
            /// ones sort first.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsMediaEncryptionTypeNull && y.IsMediaEncryptionTypeNull))
                {
                    return 0;
                }
                if (x.IsMediaEncryptionTypeNull)
                {
                    return -1;
                }
                if (y.IsMediaEncryptionTypeNull)
                {
                    return 1;
                }
                return x.MediaEncryptionType.CompareTo(y.MediaEncryptionType);
            }
        }
        
        /// <summary>
        /// comparer for comparing two CodecTransparents of UserEntry.
        /// </summary>
        public class CodecTransparentComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Orders by CodecTransparent. After the Descending reversal, entries lacking it move
            /// behind all others.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsCodecTransparentNull && y.IsCodecTransparentNull))
                {
                    return 0;
                }
                if (x.IsCodecTransparentNull)
                {
                    return -1;
                }
                if (y.IsCodecTransparentNull)
                {
                    return 1;
                }
                return x.CodecTransparent.CompareTo(y.CodecTransparent);
            }
        }
        
        /// <summary>
        /// comparer for comparing two NoSupportOfInitialInvitesWithG711AndT38s of UserEntry.
        /// </summary>
        public class NoSupportOfInitialInvitesWithG711AndT38Comparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Compares NoSupportOfInitialInvitesWithG711AndT38; the bound property must carry
            /// exactly this name for ApplySort to select it.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsNoSupportOfInitialInvitesWithG711AndT38Null && y.IsNoSupportOfInitialInvitesWithG711AndT38Null))
                {
                    return 0;
                }
                if (x.IsNoSupportOfInitialInvitesWithG711AndT38Null)
                {
                    return -1;
                }
                if (y.IsNoSupportOfInitialInvitesWithG711AndT38Null)
                {
                    return 1;
                }
                return x.NoSupportOfInitialInvitesWithG711AndT38.CompareTo(y.NoSupportOfInitialInvitesWithG711AndT38);
            }
        }
        
        /// <summary>
        /// comparer for comparing two SupportsFaxmethod3s of UserEntry.
        /// </summary>
        public class SupportsFaxmethod3Comparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Orders by SupportsFaxmethod3. Example: y missing returns 1, placing y before x.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsSupportsFaxmethod3Null && y.IsSupportsFaxmethod3Null))
                {
                    return 0;
                }
                if (x.IsSupportsFaxmethod3Null)
                {
                    return -1;
                }
                if (y.IsSupportsFaxmethod3Null)
                {
                    return 1;
                }
                return x.SupportsFaxmethod3.CompareTo(y.SupportsFaxmethod3);
            }
        }
        
        /// <summary>
        /// comparer for comparing two CodecG711_A_laws of UserEntry.
        /// </summary>
        public class CodecG711_A_lawComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Compares CodecG711_A_law; the underscore is part of the name that ApplySort matches
            /// against the descriptor.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsCodecG711_A_lawNull && y.IsCodecG711_A_lawNull))
                {
                    return 0;
                }
                if (x.IsCodecG711_A_lawNull)
                {
                    return -1;
                }
                if (y.IsCodecG711_A_lawNull)
                {
                    return 1;
                }
                return x.CodecG711_A_law.CompareTo(y.CodecG711_A_law);
            }
        }
        
        /// <summary>
        /// comparer for comparing two CodecPreferenceModes of UserEntry.
        /// </summary>
        public class CodecPreferenceModeComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Orders by CodecPreferenceMode with missing values first and ties between two missing
            /// values.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsCodecPreferenceModeNull && y.IsCodecPreferenceModeNull))
                {
                    return 0;
                }
                if (x.IsCodecPreferenceModeNull)
                {
                    return -1;
                }
                if (y.IsCodecPreferenceModeNull)
                {
                    return 1;
                }
                return x.CodecPreferenceMode.CompareTo(y.CodecPreferenceMode);
            }
        }
        
        /// <summary>
        /// comparer for comparing two UseServerDefaultCodecss of UserEntry.
        /// </summary>
        public class UseServerDefaultCodecsComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Used for UseServerDefaultCodecs. Example: both present defers to the values' own
            /// CompareTo.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsUseServerDefaultCodecsNull && y.IsUseServerDefaultCodecsNull))
                {
                    return 0;
                }
                if (x.IsUseServerDefaultCodecsNull)
                {
                    return -1;
                }
                if (y.IsUseServerDefaultCodecsNull)
                {
                    return 1;
                }
                return x.UseServerDefaultCodecs.CompareTo(y.UseServerDefaultCodecs);
            }
        }
        
        /// <summary>
        /// comparer for comparing two ControlledNumbers of UserEntry.
        /// </summary>
        public class ControlledNumberComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Compares ControlledNumber; an entry without one precedes entries that have one.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsControlledNumberNull && y.IsControlledNumberNull))
                {
                    return 0;
                }
                if (x.IsControlledNumberNull)
                {
                    return -1;
                }
                if (y.IsControlledNumberNull)
                {
                    return 1;
                }
                return x.ControlledNumber.CompareTo(y.ControlledNumber);
            }
        }
        
        /// <summary>
        /// comparer for comparing two EnableDeliveryTo3pccs of UserEntry.
        /// </summary>
        public class EnableDeliveryTo3pccComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Orders by EnableDeliveryTo3pcc. Example: x missing, y present gives -1.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsEnableDeliveryTo3pccNull && y.IsEnableDeliveryTo3pccNull))
                {
                    return 0;
                }
                if (x.IsEnableDeliveryTo3pccNull)
                {
                    return -1;
                }
                if (y.IsEnableDeliveryTo3pccNull)
                {
                    return 1;
                }
                return x.EnableDeliveryTo3pcc.CompareTo(y.EnableDeliveryTo3pcc);
            }
        }
        
        /// <summary>
        /// comparer for comparing two UseAsSystemPhones of UserEntry.
        /// </summary>
        public class UseAsSystemPhoneComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Null-first comparison on UseAsSystemPhone; two missing values return 0.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsUseAsSystemPhoneNull && y.IsUseAsSystemPhoneNull))
                {
                    return 0;
                }
                if (x.IsUseAsSystemPhoneNull)
                {
                    return -1;
                }
                if (y.IsUseAsSystemPhoneNull)
                {
                    return 1;
                }
                return x.UseAsSystemPhone.CompareTo(y.UseAsSystemPhone);
            }
        }
        
        /// <summary>
        /// comparer for comparing two Use3pccAlloweds of UserEntry.
        /// </summary>
        public class Use3pccAllowedComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Orders by Use3pccAllowed; CompareTo is reached only when both values are present.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsUse3pccAllowedNull && y.IsUse3pccAllowedNull))
                {
                    return 0;
                }
                if (x.IsUse3pccAllowedNull)
                {
                    return -1;
                }
                if (y.IsUse3pccAllowedNull)
                {
                    return 1;
                }
                return x.Use3pccAllowed.CompareTo(y.Use3pccAllowed);
            }
        }
        
        /// <summary>
        /// comparer for comparing two VoiceMessageQuotaHandlings of UserEntry.
        /// </summary>
        public class VoiceMessageQuotaHandlingComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Compares VoiceMessageQuotaHandling with entries lacking the value sorted to the
            /// front.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsVoiceMessageQuotaHandlingNull && y.IsVoiceMessageQuotaHandlingNull))
                {
                    return 0;
                }
                if (x.IsVoiceMessageQuotaHandlingNull)
                {
                    return -1;
                }
                if (y.IsVoiceMessageQuotaHandlingNull)
                {
                    return 1;
                }
                return x.VoiceMessageQuotaHandling.CompareTo(y.VoiceMessageQuotaHandling);
            }
        }
        
        /// <summary>
        /// comparer for comparing two ControlledDeviceIds of UserEntry.
        /// </summary>
        public class ControlledDeviceIdComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Orders by ControlledDeviceId. Example: only y missing returns 1.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsControlledDeviceIdNull && y.IsControlledDeviceIdNull))
                {
                    return 0;
                }
                if (x.IsControlledDeviceIdNull)
                {
                    return -1;
                }
                if (y.IsControlledDeviceIdNull)
                {
                    return 1;
                }
                return x.ControlledDeviceId.CompareTo(y.ControlledDeviceId);
            }
        }
        
        /// <summary>
        /// comparer for comparing two ControlledDeviceNames of UserEntry.
        /// </summary>
        public class ControlledDeviceNameComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Compares ControlledDeviceName; both missing tie, and otherwise the missing side goes
            /// first.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsControlledDeviceNameNull && y.IsControlledDeviceNameNull))
                {
                    return 0;
                }
                if (x.IsControlledDeviceNameNull)
                {
                    return -1;
                }
                if (y.IsControlledDeviceNameNull)
                {
                    return 1;
                }
                return x.ControlledDeviceName.CompareTo(y.ControlledDeviceName);
            }
        }
        
        /// <summary>
        /// comparer for comparing two ControlledDeviceTypes of UserEntry.
        /// </summary>
        public class ControlledDeviceTypeComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Orders by ControlledDeviceType under the same three presence checks before
            /// CompareTo.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsControlledDeviceTypeNull && y.IsControlledDeviceTypeNull))
                {
                    return 0;
                }
                if (x.IsControlledDeviceTypeNull)
                {
                    return -1;
                }
                if (y.IsControlledDeviceTypeNull)
                {
                    return 1;
                }
                return x.ControlledDeviceType.CompareTo(y.ControlledDeviceType);
            }
        }
        
        /// <summary>
        /// comparer for comparing two Logins of UserEntry.
        /// </summary>
        public class LoginComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Used for Login. Example: x without a Login and y with one gives -1, so x precedes y.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsLoginNull && y.IsLoginNull))
                {
                    return 0;
                }
                if (x.IsLoginNull)
                {
                    return -1;
                }
                if (y.IsLoginNull)
                {
                    return 1;
                }
                return x.Login.CompareTo(y.Login);
            }
        }
        
        /// <summary>
        /// comparer for comparing two VoiceTranscriptionEnableds of UserEntry.
        /// </summary>
        public class VoiceTranscriptionEnabledComparer : System.Collections.Generic.Comparer<UserEntry>
        {
            
            /// <summary>
            /// Compares VoiceTranscriptionEnabled, the last member in SortableAttributes and so the
            /// last comparer the ApplySort loop can reach.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y)
            {
                if ((x.IsVoiceTranscriptionEnabledNull && y.IsVoiceTranscriptionEnabledNull))
                {
                    return 0;
                }
                if (x.IsVoiceTranscriptionEnabledNull)
                {
                    return -1;
                }
                if (y.IsVoiceTranscriptionEnabledNull)
                {
                    return 1;
                }
                return x.VoiceTranscriptionEnabled.CompareTo(y.VoiceTranscriptionEnabled);
            }
        }
        
        /// <summary>
        /// collection is sorted according to given sorting.
        /// </summary>
        /// <param name="sorting">sorting indicates how the collection should be sorted.</param>
        public virtual void Sort(SortableAttributes sorting) {
            // Starts null. If sorting matches none of the branches below, for example a value cast
            // from an integer outside the enum, it stays null and base.Sort falls back to
            // Comparer<UserEntry>.Default.
            System.Collections.Generic.IComparer<UserEntry> comparer = null;
            // The chain maps each SortableAttributes member to the nested comparer of the same
            // name, so a new member needs a branch here as well as a comparer class.
            if ((sorting == SortableAttributes.UserID)) {
                comparer = new UserIDComparer();
            }
            else if ((sorting == SortableAttributes.Name)) {
                comparer = new NameComparer();
            }
            else if ((sorting == SortableAttributes.ACDEnabled)) {
                comparer = new ACDEnabledComparer();
            }
            else if ((sorting == SortableAttributes.DefaultFwd)) {
                comparer = new DefaultFwdComparer();
            }
            else if ((sorting == SortableAttributes.SuppressOwnNumber)) {
                comparer = new SuppressOwnNumberComparer();
            }
            else if ((sorting == SortableAttributes.DelRedialListOnExit)) {
                comparer = new DelRedialListOnExitComparer();
            }
            else if ((sorting == SortableAttributes.DelPhoneCallListOnExit)) {
                comparer = new DelPhoneCallListOnExitComparer();
            }
            else if ((sorting == SortableAttributes.DelPhoneCBListOnExit)) {
                comparer = new DelPhoneCBListOnExitComparer();
            }
            else if ((sorting == SortableAttributes.SecondCallEnabled)) {
                comparer = new SecondCallEnabledComparer();
            }
            else if ((sorting == SortableAttributes.FwdSecCall)) {
                comparer = new FwdSecCallComparer();
            }
            else if ((sorting == SortableAttributes.EnablePhoneCallList)) {
                comparer = new EnablePhoneCallListComparer();
            }
            else if ((sorting == SortableAttributes.RedialImmediately)) {
                comparer = new RedialImmediatelyComparer();
            }
            else if ((sorting == SortableAttributes.DisableLCRForNextCall)) {
                comparer = new DisableLCRForNextCallComparer();
            }
            else if ((sorting == SortableAttributes.DefaultFwdNum)) {
                comparer = new DefaultFwdNumComparer();
            }
            else if ((sorting == SortableAttributes.MaxRedialListLen)) {
                comparer = new MaxRedialListLenComparer();
            }
            else if ((sorting == SortableAttributes.MaxPhoneCallListLen)) {
                comparer = new MaxPhoneCallListLenComparer();
            }
            else if ((sorting == SortableAttributes.ScriptPath)) {
                comparer = new ScriptPathComparer();
            }
            else if ((sorting == SortableAttributes.Comment)) {
                comparer = new CommentComparer();
            }
            else if ((sorting == SortableAttributes.EMailAddr)) {
                comparer = new EMailAddrComparer();
            }
            else if ((sorting == SortableAttributes.ShortName)) {
                comparer = new ShortNameComparer();
            }
            else if ((sorting == SortableAttributes.Locked)) {
                comparer = new LockedComparer();
            }
            else if ((sorting == SortableAttributes.ObleRoPin)) {
                comparer = new ObleRoPinComparer();
            }
            else if ((sorting == SortableAttributes.AutoLogin)) {
                comparer = new AutoLoginComparer();
            }
            else if ((sorting == SortableAttributes.AutoLoginPhone)) {
                comparer = new AutoLoginPhoneComparer();
            }
            else if ((sorting == SortableAttributes.AutoLoginEndpoint)) {
                comparer = new AutoLoginEndpointComparer();
            }
            else if ((sorting == SortableAttributes.FwdOnBusy)) {
                comparer = new FwdOnBusyComparer();
            }
            else if ((sorting == SortableAttributes.FwdOnNoAnswer)) {
                comparer = new FwdOnNoAnswerComparer();
            }
            else if ((sorting == SortableAttributes.FwdOnBusyNumber)) {
                comparer = new FwdOnBusyNumberComparer();
            }
            else if ((sorting == SortableAttributes.FwdOnNoAnswerNumber)) {
                comparer = new FwdOnNoAnswerNumberComparer();
            }
            else if ((sorting == SortableAttributes.FwdOnNoAnswerTimeout)) {
                comparer = new FwdOnNoAnswerTimeoutComparer();
            }
            else if ((sorting == SortableAttributes.VoiceMailFile)) {
                comparer = new VoiceMailFileComparer();
            }
            else if ((sorting == SortableAttributes.MaxVoiceMailRecLen)) {
                comparer = new MaxVoiceMailRecLenComparer();
            }
            else if ((sorting == SortableAttributes.H323Alias)) {
                comparer = new H323AliasComparer();
            }
            else if ((sorting == SortableAttributes.H323LoginAllowed)) {
                comparer = new H323LoginAllowedComparer();
            }
            else if ((sorting == SortableAttributes.CurrentUserSituation)) {
                comparer = new CurrentUserSituationComparer();
            }
            else if ((sorting == SortableAttributes.NewVoicemail)) {
                comparer = new NewVoicemailComparer();
            }
            else if ((sorting == SortableAttributes.FaxType)) {
                comparer = new FaxTypeComparer();
            }
            else if ((sorting == SortableAttributes.ExchangeMailbox)) {
                comparer = new ExchangeMailboxComparer();
            }
            else if ((sorting == SortableAttributes.ExchangeMailboxID)) {
                comparer = new ExchangeMailboxIDComparer();
            }
            else if ((sorting == SortableAttributes.LastFailedPINAuth)) {
                comparer = new LastFailedPINAuthComparer();
            }
            else if ((sorting == SortableAttributes.NumFailedPINAuth)) {
                comparer = new NumFailedPINAuthComparer();
            }
            else if ((sorting == SortableAttributes.CodecG711)) {
                comparer = new CodecG711Comparer();
            }
            else if ((sorting == SortableAttributes.CodecT38)) {
                comparer = new CodecT38Comparer();
            }
            else if ((sorting == SortableAttributes.LoginTime)) {
                comparer = new LoginTimeComparer();
            }
            else if ((sorting == SortableAttributes.CodecG729)) {
                comparer = new CodecG729Comparer();
            }
            else if ((sorting == SortableAttributes.ConferenceUser)) {
                comparer = new ConferenceUserComparer();
            }
            else if ((sorting == SortableAttributes.RecordingCodec)) {
                comparer = new RecordingCodecComparer();
            }
            else if ((sorting == SortableAttributes.SIPLoginAllowed)) {
                comparer = new SIPLoginAllowedComparer();
            }
            else if ((sorting == SortableAttributes.SIPAuthMode)) {
                comparer = new SIPAuthModeComparer();
            }
            else if ((sorting == SortableAttributes.LoginDeviceType)) {
                comparer = new LoginDeviceTypeComparer();
            }
            else if ((sorting == SortableAttributes.ProfileID)) {
                comparer = new ProfileIDComparer();
            }
            else if ((sorting == SortableAttributes.LocationID)) {
                comparer = new LocationIDComparer();
            }
            else if ((sorting == SortableAttributes.FeatureProfileID)) {
                comparer = new FeatureProfileIDComparer();
            }
            else if ((sorting == SortableAttributes.WindowsLoginAllowed)) {
                comparer = new WindowsLoginAllowedComparer();
            }
            else if ((sorting == SortableAttributes.AdminProfileID)) {
                comparer = new AdminProfileIDComparer();
            }
            else if ((sorting == SortableAttributes.RIEnabled)) {
                comparer = new RIEnabledComparer();
            }
            else if ((sorting == SortableAttributes.RIUsePIN)) {
                comparer = new RIUsePINComparer();
            }
            else if ((sorting == SortableAttributes.EnableParallelCalls)) {
                comparer = new EnableParallelCallsComparer();
            }
            else if ((sorting == SortableAttributes.MobileExtensionEnabled)) {
                comparer = new MobileExtensionEnabledComparer();
            }
            else if ((sorting == SortableAttributes.NumberMobilePhone)) {
                comparer = new NumberMobilePhoneComparer();
            }
            else if ((sorting == SortableAttributes.LoginID)) {
                comparer = new LoginIDComparer();
            }
            else if ((sorting == SortableAttributes.IpPbxLoginAllowed)) {
                comparer = new IpPbxLoginAllowedComparer();
            }
            else if ((sorting == SortableAttributes.CodecG722)) {
                comparer = new CodecG722Comparer();
            }
            else if ((sorting == SortableAttributes.MediaEncryptionType)) {
                comparer = new MediaEncryptionTypeComparer();
            }
            else if ((sorting == SortableAttributes.CodecTransparent)) {
                comparer = new CodecTransparentComparer();
            }
            else if ((sorting == SortableAttributes.NoSupportOfInitialInvitesWithG711AndT38)) {
                comparer = new NoSupportOfInitialInvitesWithG711AndT38Comparer();
            }
            else if ((sorting == SortableAttributes.SupportsFaxmethod3)) {
                comparer = new SupportsFaxmethod3Comparer();
            }
            else if ((sorting == SortableAttributes.CodecG711_A_law)) {
                comparer = new CodecG711_A_lawComparer();
            }
            else if ((sorting == SortableAttributes.CodecPreferenceMode)) {
                comparer = new CodecPreferenceModeComparer();
            }
            else if ((sorting == SortableAttributes.UseServerDefaultCodecs)) {
                comparer = new UseServerDefaultCodecsComparer();
            }
            else if ((sorting == SortableAttributes.ControlledNumber)) {
                comparer = new ControlledNumberComparer();
            }
            else if ((sorting == SortableAttributes.EnableDeliveryTo3pcc)) {
                comparer = new EnableDeliveryTo3pccComparer();
            }
            else if ((sorting == SortableAttributes.UseAsSystemPhone)) {
                comparer = new UseAsSystemPhoneComparer();
            }
            else if ((sorting == SortableAttributes.Use3pccAllowed)) {
                comparer = new Use3pccAllowedComparer();
            }
            else if ((sorting == SortableAttributes.VoiceMessageQuotaHandling)) {
                comparer = new VoiceMessageQuotaHandlingComparer();
            }
            else if ((sorting == SortableAttributes.ControlledDeviceId)) {
                comparer = new ControlledDeviceIdComparer();
            }
            else if ((sorting == SortableAttributes.ControlledDeviceName)) {
                comparer = new ControlledDeviceNameComparer();
            }
            else if ((sorting == SortableAttributes.ControlledDeviceType)) {
                comparer = new ControlledDeviceTypeComparer();
            }
            else if ((sorting == SortableAttributes.Login)) {
                comparer = new LoginComparer();
            }
            else if ((sorting == SortableAttributes.VoiceTranscriptionEnabled)) {
                comparer = new VoiceTranscriptionEnabledComparer();
            }
            // List<T>.Sort is not stable, so entries that compare equal, such as two with missing
            // values, can end up in any relative order. This sort is always ascending; descending
            // order comes from the caller reversing the result.
            base.Sort(comparer);
        }
        
        /// <summary>
        /// Raises ListChanged with this list as sender and does nothing when no handler is
        /// attached. Being protected virtual, it lets a subclass intercept or extend the
        /// notification.
        /// </summary>
        protected virtual void OnListChanged(System.ComponentModel.ListChangedEventArgs ev) {
            if ((this.onListChanged != null)) {
                this.onListChanged(this, ev);
            }
        }
        
        /// <summary>
        /// Carries out the sort described by the stored fields without raising an event; the public
        /// ApplySort and RemoveSort raise the Reset afterwards.
        /// </summary>
        private void ApplySort() {
            // No sort property means unsorted: the list is rebuilt from the primary collection,
            // which returns it to primary order.
            if ((this.m_SortPropertyDescriptor == null)) {
                this.FillFromPrimaryCollection();
                return;
            }
            // Linear search from the first member to the last. For example, a descriptor named
            // "Locked" matches SortableAttributes.Locked and sorts with LockedComparer. A name
            // that matches no member leaves the list in its current order and raises no error.
            for (SortableAttributes Attrib = SortableAttributes.UserID; (Attrib <= SortableAttributes.VoiceTranscriptionEnabled); Attrib = (Attrib + 1)) {
                // string.Equals(string) compares ordinally and case-sensitively, so a property
                // named "userid" does not match UserID.
                if (this.m_SortPropertyDescriptor.Name.Equals(Attrib.ToString())) {
                    this.Sort(Attrib);
                    // Descending order is built by reversing the ascending result. Entries with
                    // missing values move from the front to the end, and equal entries come out in
                    // the reverse of their post-sort order.
                    if (this.m_SortDirection == System.ComponentModel.ListSortDirection.Descending) {
                        this.Reverse();
                    }
                    // Member names are distinct, so at most one can match, and the remaining
                    // members need not be checked.
                    break;
                }
            }
        }
        
        /// <summary>
        /// Implements AddIndex function of IBindingList interface.
        /// </summary>
        /// <param name="property">Property descriptor.</param>
        public void AddIndex(System.ComponentModel.PropertyDescriptor property) {
            // No indexes are kept; every call throws NotSupportedException.
            throw new System.NotSupportedException("The method or operation is not supported.");
        }
        
        /// <summary>
        /// Implements AddNew function of IBindingList interface.
        /// </summary>
        /// <returns>UserEntry object.</returns>
        public object AddNew() {
            // Created with UserEntry's parameterless constructor.
            UserEntry EntryToAdd = new UserEntry();
            // Appended only to this list, not to m_OrigCollection, and at the end regardless of
            // any active sort. The next FillFromPrimaryCollection, including one triggered by
            // RemoveSort or by ApplySort with a null property, drops it again.
            this.Add(EntryToAdd);
            // Returned so the binding consumer can edit the new item in place.
            return EntryToAdd;
        }
        
        /// <summary>
        /// Implements ApplySort function of IBindingList interface.
        /// </summary>
        /// <param name="property">Property to be sorted.</param>
        /// <param name="direction">Sorting direction.</param>
        public void ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction) {
            // Both fields are stored before sorting because the private ApplySort reads them.
            // Passing a null property behaves like RemoveSort: the list is refilled in primary
            // order.
            this.m_SortPropertyDescriptor = property;
            this.m_SortDirection = direction;
            this.ApplySort();
            // Reset tells bound controls to re-read the whole list, since many positions may have
            // moved. It is raised even when the property name matched nothing and the order did
            // not change.
            this.OnListChanged(this.m_ResetEvent);
        }
        
        /// <summary>
        /// Implements Find function of IBindingList interface.
        /// </summary>
        /// <param name="property">Property descriptor.</param>
        /// <param name="key">Key to search for.</param>
        /// <returns>Index of found item</returns>
        public int Find(System.ComponentModel.PropertyDescriptor property, object key) {
            // Searching is not offered, as SupportsSearching reports; every call throws
            // NotSupportedException.
            throw new System.NotSupportedException("The method or operation is not supported.");
        }
        
        /// <summary>
        /// Implements RemoveIndex function of IBindingList interface.
        /// </summary>
        /// <param name="property">Property descriptor.</param>
        public void RemoveIndex(System.ComponentModel.PropertyDescriptor property) {
            // Counterpart of AddIndex; every call throws NotSupportedException.
            throw new System.NotSupportedException("The method or operation is not supported.");
        }
        
        /// <summary>
        /// Implements RemoveSort function of IBindingList interface.
        /// </summary>
        public void RemoveSort() {
            // A null descriptor makes the private ApplySort refill from the primary collection.
            // This undoes the order and also drops entries added only here, such as those from
            // AddNew. On an instance built with the parameterless constructor the list ends up
            // empty. SortDirection keeps its last value.
            this.m_SortPropertyDescriptor = null;
            this.ApplySort();
            // Reset so that bound controls redraw the rebuilt list.
            this.OnListChanged(this.m_ResetEvent);
        }
    }
}
