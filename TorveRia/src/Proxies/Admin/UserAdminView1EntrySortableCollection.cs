/*
 * Keeps a working list of UserAdminView1Entry items taken from a UserAdminView1PrimaryCollection,
 * and exposes it to data-binding consumers through IBindingList so they can sort and narrow it.
 * The list is refilled from the primary collection in index order. The Filter methods then narrow
 * it by removing entries in place. It is reordered either by Sort with a SortableAttributes value
 * or by IBindingList.ApplySort with a PropertyDescriptor, whose Name is matched against the enum
 * member names. Each attribute has its own nested comparer, which puts entries with a null value
 * before entries that have one. Sort state lives in the descriptor and direction fields, and the
 * filters share m_FilterValue. Clearing the sort refills the list, which drops earlier filtering
 * and any entries added through AddNew.
 */
namespace TorveRia.Proxies.Admin {
    using System;
    using System.Collections;
    using System.ComponentModel;

    /// <summary>
    /// Derives from List&lt;UserAdminView1Entry&gt;, so Add, Clear, RemoveAll, Reverse and Sort act
    /// directly on the stored entries. IList, ICollection and IEnumerable are already implemented
    /// by List&lt;T&gt; and are listed again here next to IBindingList.
    /// </summary>
    public class UserAdminView1EntrySortableCollection : System.Collections.Generic.List<UserAdminView1Entry>, System.ComponentModel.IBindingList, System.Collections.IList, System.Collections.ICollection, System.Collections.IEnumerable {
        
        /// <summary>
        /// Source for every refill. It is null when the public constructor is used, and then
        /// FillFromPrimaryCollection and RemoveSort leave the list empty. It is protected, so
        /// derived classes can read or replace it.
        /// </summary>
        protected UserAdminView1PrimaryCollection m_OrigCollection;
        
        /// <summary>
        /// Null means no binding sort is active. ApplySort(descriptor, direction) sets it and
        /// RemoveSort clears it. Its Name picks the SortableAttributes member used to order the
        /// list.
        /// </summary>
        private System.ComponentModel.PropertyDescriptor m_SortPropertyDescriptor;
        
        /// <summary>
        /// Starts as Ascending, because that is the zero value of ListSortDirection. RemoveSort
        /// does not reset it, so SortDirection keeps reporting the last direction passed to
        /// ApplySort.
        /// </summary>
        private System.ComponentModel.ListSortDirection m_SortDirection;
        
        /// <summary>
        /// Backing delegate for the explicit ListChanged event. It stays null until a handler
        /// subscribes, and OnListChanged checks for that before invoking it.
        /// </summary>
        private System.ComponentModel.ListChangedEventHandler onListChanged;
        
        /// <summary>
        /// A single Reset notification with index -1. It is created once and reused by every
        /// ApplySort and RemoveSort call, so handlers receive the same instance each time.
        /// </summary>
        private System.ComponentModel.ListChangedEventArgs m_ResetEvent = new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.Reset, -1);
        
        /// <summary>
        /// Holds the value the most recent Filter method compares against. Each Filter method sets
        /// it just before RemoveAll, and the matching HasNoOther predicate reads it during that
        /// call. It is not cleared afterwards.
        /// </summary>
        private object m_FilterValue;

        /// <summary>
        /// Implemented explicitly, so the event can only be reached through an IBindingList
        /// reference, not through the class type. Add and remove simply forward to the
        /// onListChanged delegate.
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
        /// The primary collection stays null, so the list starts empty. Later refills through
        /// FillFromPrimaryCollection or RemoveSort also leave it empty, and entries come only from
        /// Add or AddNew.
        /// </summary>
        public UserAdminView1EntrySortableCollection() {
            this.m_OrigCollection = null;
        }
        
        /// <summary>
        /// Stores the source and fills the list from it straight away, so a new instance starts
        /// with every primary entry in the primary collection's index order.
        /// </summary>
        internal UserAdminView1EntrySortableCollection(UserAdminView1PrimaryCollection EntryCollection) {
            this.m_OrigCollection = EntryCollection;
            this.FillFromPrimaryCollection();
        }
        
        /// <summary>
        /// Constant true. Together with AllowNew and AllowRemove, it tells binding consumers that
        /// entries may be edited, created through AddNew and removed, whatever the list's current
        /// contents.
        /// </summary>
        public bool AllowEdit {
            get {
                return true;
            }
        }
        
        /// <summary>
        /// Constant true, so binding consumers may call AddNew, which appends a default-constructed
        /// entry to this list.
        /// </summary>
        public bool AllowNew {
            get {
                return true;
            }
        }
        
        /// <summary>
        /// Constant true, so binding consumers may remove rows, which goes through the removal
        /// members inherited from List&lt;T&gt;.
        /// </summary>
        public bool AllowRemove {
            get {
                return true;
            }
        }
        
        /// <summary>
        /// Returns true at all times, including before any sort and after RemoveSort has cleared
        /// m_SortPropertyDescriptor.
        /// </summary>
        public bool IsSorted {
            get {
                return true;
            }
        }
        
        /// <summary>
        /// Reports the direction stored by the last ApplySort(descriptor, direction) call.
        /// Sort(SortableAttributes) does not change it.
        /// </summary>
        public System.ComponentModel.ListSortDirection SortDirection {
            get {
                return this.m_SortDirection;
            }
        }

        /// <summary>
        /// Returns null until ApplySort(descriptor, direction) is called, and again after
        /// RemoveSort. Sort(SortableAttributes) does not update it.
        /// </summary>
        public System.ComponentModel.PropertyDescriptor SortProperty {
            get {
                return this.m_SortPropertyDescriptor;
            }
        }

        /// <summary>
        /// Reports false. The list raises no ListChanged event when entries are added, removed or
        /// edited; it raises only the Reset from ApplySort and RemoveSort.
        /// </summary>
        public bool SupportsChangeNotification {
            get {
                return false;
            }
        }

        /// <summary>
        /// Reports false, matching Find, which throws NotImplementedException.
        /// </summary>
        public bool SupportsSearching {
            get {
                return false;
            }
        }

        /// <summary>
        /// Reports true, so consumers that check it route column sorting to ApplySort(descriptor,
        /// direction), which maps the descriptor onto SortableAttributes.
        /// </summary>
        public bool SupportsSorting {
            get {
                return true;
            }
        }
        
        /// <summary>
        /// Rebuilds the list from the primary collection. It is also the unsorted path of the
        /// private ApplySort, which means RemoveSort restores the primary order and contents.
        /// </summary>
        public virtual void FillFromPrimaryCollection() {
            // Clears first, so repeated calls never duplicate entries. This also throws away
            // earlier filtering, sorting and any entries appended through AddNew.
            this.Clear();
            // With no primary collection, the list is left empty.
            if ((this.m_OrigCollection == null)) {
                return;
            }
            // Copies entries in ascending index order. For example, a primary collection holding
            // A, B, C gives a list of A, B, C, with no sort or filter applied.
            for (int i = 0; (i < this.m_OrigCollection.Count); i = (i + 1)) {
                this.Add(this.m_OrigCollection[i]);
            }
        }

        /// <summary>
        /// Names the sortable columns. The names must equal PropertyDescriptor.Name values for
        /// ApplySort to find them, and each one needs a branch in Sort(SortableAttributes).
        /// ApplySort walks the members by incrementing from UserID up to Login, so members must
        /// stay contiguous with Login last. A member added after Login would never be matched.
        /// </summary>
        public enum SortableAttributes {
            UserID,
            Name,
            Location,
            Profile,
            Locked,
            LoginTime,
            SIPUserID,
            EMailAddr,
            Comment,
            ScriptPath,
            DefaultFwdNum,
            FwdOnBusy,
            FwdOnNoAnswer,
            FwdOnBusyNumber,
            FwdOnNoAnswerNumber,
            FwdOnNoAnswerTimeout,
            H323Alias,
            DefaultFwd,
            SuppressOwnNumber,
            InternalNumbers,
            PublicNumbers,
            Devices,
            NTAccounts,
            FaxType,
            ConferenceUser,
            LoginDeviceType,
            FeatureProfileName,
            FeatureProfileDisplayName,
            AdminProfileName,
            AdminProfileDisplayName,
            MobileExtensionEnabled,
            NumberMobilePhone,
            FileSize,
            SubstitutedNumbers,
            Shortname,
            InternalFaxNumbers,
            PublicFaxNumbers,
            FaxForwarding,
            ControlledNumber,
            CTIPlusEnabled,
            UserEmailAddress,
            /// <summary>
            /// Upper bound of ApplySort's loop; a member placed after it would never be reached by
            /// descriptor-driven sorting.
            /// </summary>
            Login
        }
        
        /// <summary>
        /// Orders entries by UserID. An entry whose IsUserIDNull is true sorts before any entry
        /// with a value; two null entries compare equal; otherwise UserID.CompareTo decides.
        /// </summary>
        public class UserIDComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                // Checks both nulls first, so two null entries return 0 before either one-sided
                // case can claim an order.
                if ((x.IsUserIDNull && y.IsUserIDNull)) {
                    return 0;
                }
                if (x.IsUserIDNull) {
                    // Example: x has no UserID and y has one, so the result is -1 and x sorts
                    // first. After a descending ApplySort reverses the list, x ends up last.
                    return -1;
                }
                if (y.IsUserIDNull) {
                    return 1;
                }
                // Reached only when both entries have a value, so the property's own CompareTo
                // defines the ascending order.
                return x.UserID.CompareTo(y.UserID);
            }
        }
        
        /// <summary>
        /// Orders entries by Name, with entries whose IsNameNull is true first. Two nulls are
        /// equal; otherwise Name.CompareTo decides.
        /// </summary>
        public class NameComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsNameNull && y.IsNameNull)) {
                    return 0;
                }
                if (x.IsNameNull) {
                    return -1;
                }
                if (y.IsNameNull) {
                    return 1;
                }
                return x.Name.CompareTo(y.Name);
            }
        }
        
        /// <summary>
        /// Orders entries by Location, with entries flagged by IsLocationNull first. Two nulls
        /// compare equal; otherwise Location.CompareTo decides. Sort(SortableAttributes.Location)
        /// selects it.
        /// </summary>
        public class LocationComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsLocationNull && y.IsLocationNull)) {
                    return 0;
                }
                if (x.IsLocationNull) {
                    return -1;
                }
                if (y.IsLocationNull) {
                    return 1;
                }
                return x.Location.CompareTo(y.Location);
            }
        }
        
        /// <summary>
        /// Orders entries by Profile, with entries flagged by IsProfileNull first. Two nulls
        /// compare equal; otherwise Profile.CompareTo decides.
        /// </summary>
        public class ProfileComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsProfileNull && y.IsProfileNull)) {
                    return 0;
                }
                if (x.IsProfileNull) {
                    return -1;
                }
                if (y.IsProfileNull) {
                    return 1;
                }
                return x.Profile.CompareTo(y.Profile);
            }
        }
        
        /// <summary>
        /// Orders entries by Locked, with entries flagged by IsLockedNull first. Two nulls compare
        /// equal; otherwise Locked.CompareTo decides the order.
        /// </summary>
        public class LockedComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsLockedNull && y.IsLockedNull)) {
                    return 0;
                }
                if (x.IsLockedNull) {
                    return -1;
                }
                if (y.IsLockedNull) {
                    return 1;
                }
                return x.Locked.CompareTo(y.Locked);
            }
        }
        
        /// <summary>
        /// Used for the LoginTime attribute. The null checks use IsLoginTimeNull, but entries that
        /// both have a value are compared by LoginTimeUTC, not by a LoginTime member.
        /// </summary>
        public class LoginTimeComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsLoginTimeNull && y.IsLoginTimeNull)) {
                    return 0;
                }
                if (x.IsLoginTimeNull) {
                    return -1;
                }
                if (y.IsLoginTimeNull) {
                    return 1;
                }
                // Compares the LoginTimeUTC values, so ordering follows that member even though
                // the enum and descriptor name are LoginTime.
                return x.LoginTimeUTC.CompareTo(y.LoginTimeUTC);
            }
        }
        
        /// <summary>
        /// Orders entries by SIPUserID, with entries flagged by IsSIPUserIDNull first. Two nulls
        /// compare equal; otherwise SIPUserID.CompareTo decides.
        /// </summary>
        public class SIPUserIDComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsSIPUserIDNull && y.IsSIPUserIDNull)) {
                    return 0;
                }
                if (x.IsSIPUserIDNull) {
                    return -1;
                }
                if (y.IsSIPUserIDNull) {
                    return 1;
                }
                return x.SIPUserID.CompareTo(y.SIPUserID);
            }
        }
        
        /// <summary>
        /// Orders entries by EMailAddr, with entries flagged by IsEMailAddrNull first. Two nulls
        /// compare equal; otherwise EMailAddr.CompareTo decides. It is separate from
        /// UserEmailAddressComparer, which reads a different member.
        /// </summary>
        public class EMailAddrComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsEMailAddrNull && y.IsEMailAddrNull)) {
                    return 0;
                }
                if (x.IsEMailAddrNull) {
                    return -1;
                }
                if (y.IsEMailAddrNull) {
                    return 1;
                }
                return x.EMailAddr.CompareTo(y.EMailAddr);
            }
        }
        
        /// <summary>
        /// Orders entries by Comment, with entries flagged by IsCommentNull first. Two nulls
        /// compare equal; otherwise Comment.CompareTo decides.
        /// </summary>
        public class CommentComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsCommentNull && y.IsCommentNull)) {
                    return 0;
                }
                if (x.IsCommentNull) {
                    return -1;
                }
                if (y.IsCommentNull) {
                    return 1;
                }
                return x.Comment.CompareTo(y.Comment);
            }
        }
        
        /// <summary>
        /// Orders entries by ScriptPath, with entries flagged by IsScriptPathNull first. Two nulls
        /// compare equal; otherwise ScriptPath.CompareTo decides.
        /// </summary>
        public class ScriptPathComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsScriptPathNull && y.IsScriptPathNull)) {
                    return 0;
                }
                if (x.IsScriptPathNull) {
                    return -1;
                }
                if (y.IsScriptPathNull) {
                    return 1;
                }
                return x.ScriptPath.CompareTo(y.ScriptPath);
            }
        }
        
        /// <summary>
        /// Orders entries by DefaultFwdNum, with entries flagged by IsDefaultFwdNumNull first. Two
        /// nulls compare equal; otherwise DefaultFwdNum.CompareTo decides.
        /// </summary>
        public class DefaultFwdNumComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsDefaultFwdNumNull && y.IsDefaultFwdNumNull)) {
                    return 0;
                }
                if (x.IsDefaultFwdNumNull) {
                    return -1;
                }
                if (y.IsDefaultFwdNumNull) {
                    return 1;
                }
                return x.DefaultFwdNum.CompareTo(y.DefaultFwdNum);
            }
        }
        
        /// <summary>
        /// Orders entries by FwdOnBusy, with entries flagged by IsFwdOnBusyNull first. Two nulls
        /// compare equal; otherwise FwdOnBusy.CompareTo decides.
        /// </summary>
        public class FwdOnBusyComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsFwdOnBusyNull && y.IsFwdOnBusyNull)) {
                    return 0;
                }
                if (x.IsFwdOnBusyNull) {
                    return -1;
                }
                if (y.IsFwdOnBusyNull) {
                    return 1;
                }
                return x.FwdOnBusy.CompareTo(y.FwdOnBusy);
            }
        }
        
        /// <summary>
        /// Orders entries by FwdOnNoAnswer, with entries flagged by IsFwdOnNoAnswerNull first. Two
        /// nulls compare equal; otherwise FwdOnNoAnswer.CompareTo decides.
        /// </summary>
        public class FwdOnNoAnswerComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsFwdOnNoAnswerNull && y.IsFwdOnNoAnswerNull)) {
                    return 0;
                }
                if (x.IsFwdOnNoAnswerNull) {
                    return -1;
                }
                if (y.IsFwdOnNoAnswerNull) {
                    return 1;
                }
                return x.FwdOnNoAnswer.CompareTo(y.FwdOnNoAnswer);
            }
        }
        
        /// <summary>
        /// Orders entries by FwdOnBusyNumber, with entries flagged by IsFwdOnBusyNumberNull first.
        /// Two nulls compare equal; otherwise FwdOnBusyNumber.CompareTo decides.
        /// </summary>
        public class FwdOnBusyNumberComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsFwdOnBusyNumberNull && y.IsFwdOnBusyNumberNull)) {
                    return 0;
                }
                if (x.IsFwdOnBusyNumberNull) {
                    return -1;
                }
                if (y.IsFwdOnBusyNumberNull) {
                    return 1;
                }
                return x.FwdOnBusyNumber.CompareTo(y.FwdOnBusyNumber);
            }
        }
        
        /// <summary>
        /// Orders entries by FwdOnNoAnswerNumber, with entries flagged by IsFwdOnNoAnswerNumberNull
        /// first. Two nulls compare equal; otherwise that member's CompareTo decides.
        /// </summary>
        public class FwdOnNoAnswerNumberComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsFwdOnNoAnswerNumberNull && y.IsFwdOnNoAnswerNumberNull)) {
                    return 0;
                }
                if (x.IsFwdOnNoAnswerNumberNull) {
                    return -1;
                }
                if (y.IsFwdOnNoAnswerNumberNull) {
                    return 1;
                }
                return x.FwdOnNoAnswerNumber.CompareTo(y.FwdOnNoAnswerNumber);
            }
        }
        
        /// <summary>
        /// Orders entries by FwdOnNoAnswerTimeout, with entries flagged by
        /// IsFwdOnNoAnswerTimeoutNull first. Two nulls compare equal; otherwise that member's
        /// CompareTo decides.
        /// </summary>
        public class FwdOnNoAnswerTimeoutComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsFwdOnNoAnswerTimeoutNull && y.IsFwdOnNoAnswerTimeoutNull)) {
                    return 0;
                }
                if (x.IsFwdOnNoAnswerTimeoutNull) {
                    return -1;
                }
                if (y.IsFwdOnNoAnswerTimeoutNull) {
                    return 1;
                }
                return x.FwdOnNoAnswerTimeout.CompareTo(y.FwdOnNoAnswerTimeout);
            }
        }
        
        /// <summary>
        /// Orders entries by H323Alias, with entries flagged by IsH323AliasNull first. Two nulls
        /// compare equal; otherwise H323Alias.CompareTo decides.
        /// </summary>
        public class H323AliasComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsH323AliasNull && y.IsH323AliasNull)) {
                    return 0;
                }
                if (x.IsH323AliasNull) {
                    return -1;
                }
                if (y.IsH323AliasNull) {
                    return 1;
                }
                return x.H323Alias.CompareTo(y.H323Alias);
            }
        }
        
        /// <summary>
        /// Orders entries by DefaultFwd, with entries flagged by IsDefaultFwdNull first. Two nulls
        /// compare equal; otherwise DefaultFwd.CompareTo decides.
        /// </summary>
        public class DefaultFwdComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsDefaultFwdNull && y.IsDefaultFwdNull)) {
                    return 0;
                }
                if (x.IsDefaultFwdNull) {
                    return -1;
                }
                if (y.IsDefaultFwdNull) {
                    return 1;
                }
                return x.DefaultFwd.CompareTo(y.DefaultFwd);
            }
        }
        
        /// <summary>
        /// Orders entries by SuppressOwnNumber, with entries flagged by IsSuppressOwnNumberNull
        /// first. Two nulls compare equal; otherwise that member's CompareTo decides.
        /// </summary>
        public class SuppressOwnNumberComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsSuppressOwnNumberNull && y.IsSuppressOwnNumberNull)) {
                    return 0;
                }
                if (x.IsSuppressOwnNumberNull) {
                    return -1;
                }
                if (y.IsSuppressOwnNumberNull) {
                    return 1;
                }
                return x.SuppressOwnNumber.CompareTo(y.SuppressOwnNumber);
            }
        }
        
        /// <summary>
        /// Orders entries by InternalNumbers, with entries flagged by IsInternalNumbersNull first.
        /// Two nulls compare equal; otherwise InternalNumbers.CompareTo decides.
        /// </summary>
        public class InternalNumbersComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsInternalNumbersNull && y.IsInternalNumbersNull)) {
                    return 0;
                }
                if (x.IsInternalNumbersNull) {
                    return -1;
                }
                if (y.IsInternalNumbersNull) {
                    return 1;
                }
                return x.InternalNumbers.CompareTo(y.InternalNumbers);
            }
        }
        
        /// <summary>
        /// Orders entries by PublicNumbers, with entries flagged by IsPublicNumbersNull first. Two
        /// nulls compare equal; otherwise PublicNumbers.CompareTo decides.
        /// </summary>
        public class PublicNumbersComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsPublicNumbersNull && y.IsPublicNumbersNull)) {
                    return 0;
                }
                if (x.IsPublicNumbersNull) {
                    return -1;
                }
                if (y.IsPublicNumbersNull) {
                    return 1;
                }
                return x.PublicNumbers.CompareTo(y.PublicNumbers);
            }
        }
        
        /// <summary>
        /// Orders entries by Devices, with entries flagged by IsDevicesNull first. Two nulls
        /// compare equal; otherwise Devices.CompareTo decides.
        /// </summary>
        public class DevicesComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsDevicesNull && y.IsDevicesNull)) {
                    return 0;
                }
                if (x.IsDevicesNull) {
                    return -1;
                }
                if (y.IsDevicesNull) {
                    return 1;
                }
                return x.Devices.CompareTo(y.Devices);
            }
        }
        
        /// <summary>
        /// Orders entries by NTAccounts, with entries flagged by IsNTAccountsNull first. Two nulls
        /// compare equal; otherwise NTAccounts.CompareTo decides.
        /// </summary>
        public class NTAccountsComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsNTAccountsNull && y.IsNTAccountsNull)) {
                    return 0;
                }
                if (x.IsNTAccountsNull) {
                    return -1;
                }
                if (y.IsNTAccountsNull) {
                    return 1;
                }
                return x.NTAccounts.CompareTo(y.NTAccounts);
            }
        }
        
        /// <summary>
        /// Orders entries by FaxType, with entries flagged by IsFaxTypeNull first. Two nulls
        /// compare equal; otherwise FaxType.CompareTo decides.
        /// </summary>
        public class FaxTypeComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsFaxTypeNull && y.IsFaxTypeNull)) {
                    return 0;
                }
                if (x.IsFaxTypeNull) {
                    return -1;
                }
                if (y.IsFaxTypeNull) {
                    return 1;
                }
                return x.FaxType.CompareTo(y.FaxType);
            }
        }
        
        /// <summary>
        /// Orders entries by ConferenceUser, with entries flagged by IsConferenceUserNull first.
        /// Two nulls compare equal; otherwise ConferenceUser.CompareTo decides.
        /// </summary>
        public class ConferenceUserComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsConferenceUserNull && y.IsConferenceUserNull)) {
                    return 0;
                }
                if (x.IsConferenceUserNull) {
                    return -1;
                }
                if (y.IsConferenceUserNull) {
                    return 1;
                }
                return x.ConferenceUser.CompareTo(y.ConferenceUser);
            }
        }
        
        /// <summary>
        /// Orders entries by LoginDeviceType, with entries flagged by IsLoginDeviceTypeNull first.
        /// Two nulls compare equal; otherwise LoginDeviceType.CompareTo decides.
        /// </summary>
        public class LoginDeviceTypeComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsLoginDeviceTypeNull && y.IsLoginDeviceTypeNull)) {
                    return 0;
                }
                if (x.IsLoginDeviceTypeNull) {
                    return -1;
                }
                if (y.IsLoginDeviceTypeNull) {
                    return 1;
                }
                return x.LoginDeviceType.CompareTo(y.LoginDeviceType);
            }
        }
        
        /// <summary>
        /// Orders entries by FeatureProfileName, with entries flagged by IsFeatureProfileNameNull
        /// first. Two nulls compare equal; otherwise FeatureProfileName.CompareTo decides.
        /// </summary>
        public class FeatureProfileNameComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsFeatureProfileNameNull && y.IsFeatureProfileNameNull)) {
                    return 0;
                }
                if (x.IsFeatureProfileNameNull) {
                    return -1;
                }
                if (y.IsFeatureProfileNameNull) {
                    return 1;
                }
                return x.FeatureProfileName.CompareTo(y.FeatureProfileName);
            }
        }
        
        /// <summary>
        /// Orders entries by FeatureProfileDisplayName, with entries flagged by
        /// IsFeatureProfileDisplayNameNull first. Two nulls compare equal; otherwise that member's
        /// CompareTo decides.
        /// </summary>
        public class FeatureProfileDisplayNameComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsFeatureProfileDisplayNameNull && y.IsFeatureProfileDisplayNameNull)) {
                    return 0;
                }
                if (x.IsFeatureProfileDisplayNameNull) {
                    return -1;
                }
                if (y.IsFeatureProfileDisplayNameNull) {
                    return 1;
                }
                return x.FeatureProfileDisplayName.CompareTo(y.FeatureProfileDisplayName);
            }
        }
        
        /// <summary>
        /// Orders entries by AdminProfileName, with entries flagged by IsAdminProfileNameNull
        /// first. Two nulls compare equal; otherwise AdminProfileName.CompareTo decides.
        /// </summary>
        public class AdminProfileNameComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsAdminProfileNameNull && y.IsAdminProfileNameNull)) {
                    return 0;
                }
                if (x.IsAdminProfileNameNull) {
                    return -1;
                }
                if (y.IsAdminProfileNameNull) {
                    return 1;
                }
                return x.AdminProfileName.CompareTo(y.AdminProfileName);
            }
        }
        
        /// <summary>
        /// Orders entries by AdminProfileDisplayName, with entries flagged by
        /// IsAdminProfileDisplayNameNull first. Two nulls compare equal; otherwise that member's
        /// CompareTo decides.
        /// </summary>
        public class AdminProfileDisplayNameComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsAdminProfileDisplayNameNull && y.IsAdminProfileDisplayNameNull)) {
                    return 0;
                }
                if (x.IsAdminProfileDisplayNameNull) {
                    return -1;
                }
                if (y.IsAdminProfileDisplayNameNull) {
                    return 1;
                }
                return x.AdminProfileDisplayName.CompareTo(y.AdminProfileDisplayName);
            }
        }
        
        /// <summary>
        /// Orders entries by MobileExtensionEnabled, with entries flagged by
        /// IsMobileExtensionEnabledNull first. Two nulls compare equal; otherwise that member's
        /// CompareTo decides.
        /// </summary>
        public class MobileExtensionEnabledComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsMobileExtensionEnabledNull && y.IsMobileExtensionEnabledNull)) {
                    return 0;
                }
                if (x.IsMobileExtensionEnabledNull) {
                    return -1;
                }
                if (y.IsMobileExtensionEnabledNull) {
                    return 1;
                }
                return x.MobileExtensionEnabled.CompareTo(y.MobileExtensionEnabled);
            }
        }
        
        /// <summary>
        /// Orders entries by NumberMobilePhone, with entries flagged by IsNumberMobilePhoneNull
        /// first. Two nulls compare equal; otherwise NumberMobilePhone.CompareTo decides.
        /// </summary>
        public class NumberMobilePhoneComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsNumberMobilePhoneNull && y.IsNumberMobilePhoneNull)) {
                    return 0;
                }
                if (x.IsNumberMobilePhoneNull) {
                    return -1;
                }
                if (y.IsNumberMobilePhoneNull) {
                    return 1;
                }
                return x.NumberMobilePhone.CompareTo(y.NumberMobilePhone);
            }
        }
        
        /// <summary>
        /// Orders entries by FileSize, with entries flagged by IsFileSizeNull first. Two nulls
        /// compare equal; otherwise FileSize.CompareTo decides.
        /// </summary>
        public class FileSizeComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsFileSizeNull && y.IsFileSizeNull)) {
                    return 0;
                }
                if (x.IsFileSizeNull) {
                    return -1;
                }
                if (y.IsFileSizeNull) {
                    return 1;
                }
                return x.FileSize.CompareTo(y.FileSize);
            }
        }
        
        /// <summary>
        /// Orders entries by SubstitutedNumbers, with entries flagged by IsSubstitutedNumbersNull
        /// first. Two nulls compare equal; otherwise that member's CompareTo decides.
        /// </summary>
        public class SubstitutedNumbersComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsSubstitutedNumbersNull && y.IsSubstitutedNumbersNull)) {
                    return 0;
                }
                if (x.IsSubstitutedNumbersNull) {
                    return -1;
                }
                if (y.IsSubstitutedNumbersNull) {
                    return 1;
                }
                return x.SubstitutedNumbers.CompareTo(y.SubstitutedNumbers);
            }
        }
        
        /// <summary>
        /// Orders entries by Shortname, with entries flagged by IsShortnameNull first. Two nulls
        /// compare equal; otherwise Shortname.CompareTo decides.
        /// </summary>
        public class ShortnameComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsShortnameNull && y.IsShortnameNull)) {
                    return 0;
                }
                if (x.IsShortnameNull) {
                    return -1;
                }
                if (y.IsShortnameNull) {
                    return 1;
                }
                return x.Shortname.CompareTo(y.Shortname);
            }
        }
        
        /// <summary>
        /// Orders entries by InternalFaxNumbers, with entries flagged by IsInternalFaxNumbersNull
        /// first. Two nulls compare equal; otherwise that member's CompareTo decides.
        /// </summary>
        public class InternalFaxNumbersComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsInternalFaxNumbersNull && y.IsInternalFaxNumbersNull)) {
                    return 0;
                }
                if (x.IsInternalFaxNumbersNull) {
                    return -1;
                }
                if (y.IsInternalFaxNumbersNull) {
                    return 1;
                }
                return x.InternalFaxNumbers.CompareTo(y.InternalFaxNumbers);
            }
        }
        
        /// <summary>
        /// Orders entries by PublicFaxNumbers, with entries flagged by IsPublicFaxNumbersNull
        /// first. Two nulls compare equal; otherwise PublicFaxNumbers.CompareTo decides.
        /// </summary>
        public class PublicFaxNumbersComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsPublicFaxNumbersNull && y.IsPublicFaxNumbersNull)) {
                    return 0;
                }
                if (x.IsPublicFaxNumbersNull) {
                    return -1;
                }
                if (y.IsPublicFaxNumbersNull) {
                    return 1;
                }
                return x.PublicFaxNumbers.CompareTo(y.PublicFaxNumbers);
            }
        }
        
        /// <summary>
        /// Orders entries by FaxForwarding, with entries flagged by IsFaxForwardingNull first. Two
        /// nulls compare equal; otherwise FaxForwarding.CompareTo decides.
        /// </summary>
        public class FaxForwardingComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsFaxForwardingNull && y.IsFaxForwardingNull)) {
                    return 0;
                }
                if (x.IsFaxForwardingNull) {
                    return -1;
                }
                if (y.IsFaxForwardingNull) {
                    return 1;
                }
                return x.FaxForwarding.CompareTo(y.FaxForwarding);
            }
        }
        
        /// <summary>
        /// Orders entries by ControlledNumber, with entries flagged by IsControlledNumberNull
        /// first. Two nulls compare equal; otherwise ControlledNumber.CompareTo decides.
        /// </summary>
        public class ControlledNumberComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsControlledNumberNull && y.IsControlledNumberNull)) {
                    return 0;
                }
                if (x.IsControlledNumberNull) {
                    return -1;
                }
                if (y.IsControlledNumberNull) {
                    return 1;
                }
                return x.ControlledNumber.CompareTo(y.ControlledNumber);
            }
        }
        
        /// <summary>
        /// Orders entries by CTIPlusEnabled, with entries flagged by IsCTIPlusEnabledNull first.
        /// Two nulls compare equal; otherwise CTIPlusEnabled.CompareTo decides.
        /// </summary>
        public class CTIPlusEnabledComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsCTIPlusEnabledNull && y.IsCTIPlusEnabledNull)) {
                    return 0;
                }
                if (x.IsCTIPlusEnabledNull) {
                    return -1;
                }
                if (y.IsCTIPlusEnabledNull) {
                    return 1;
                }
                return x.CTIPlusEnabled.CompareTo(y.CTIPlusEnabled);
            }
        }
        
        /// <summary>
        /// Orders entries by UserEmailAddress, with entries flagged by IsUserEmailAddressNull
        /// first. Two nulls compare equal; otherwise UserEmailAddress.CompareTo decides.
        /// </summary>
        public class UserEmailAddressComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsUserEmailAddressNull && y.IsUserEmailAddressNull)) {
                    return 0;
                }
                if (x.IsUserEmailAddressNull) {
                    return -1;
                }
                if (y.IsUserEmailAddressNull) {
                    return 1;
                }
                return x.UserEmailAddress.CompareTo(y.UserEmailAddress);
            }
        }
        
        /// <summary>
        /// Orders entries by Login, with entries flagged by IsLoginNull first. Two nulls compare
        /// equal; otherwise Login.CompareTo decides. It is the last comparer that Sort can select.
        /// </summary>
        public class LoginComparer : System.Collections.Generic.Comparer<UserAdminView1Entry> {
            
            public override int Compare(UserAdminView1Entry x, UserAdminView1Entry y) {
                if ((x.IsLoginNull && y.IsLoginNull)) {
                    return 0;
                }
                if (x.IsLoginNull) {
                    return -1;
                }
                if (y.IsLoginNull) {
                    return 1;
                }
                return x.Login.CompareTo(y.Login);
            }
        }
        
        /// <summary>
        /// Picks the nested comparer whose name matches the attribute and sorts the list in place
        /// in ascending order, with nulls first. It neither changes SortProperty or SortDirection
        /// nor raises ListChanged, so bound views are not told about the new order. For example,
        /// Sort(SortableAttributes.Name) uses NameComparer and leaves entries without a Name at the
        /// front.
        /// </summary>
        public virtual void Sort(SortableAttributes sorting) {
            // Stays null only for a value that matches no member, such as an integer cast to the
            // enum. Passing null to List<T>.Sort then falls back to Comparer<T>.Default for the
            // entry type.
            System.Collections.Generic.IComparer<UserAdminView1Entry> comparer = null;
            if ((sorting == SortableAttributes.UserID)) {
                comparer = new UserIDComparer();
            }
            else {
                if ((sorting == SortableAttributes.Name)) {
                    comparer = new NameComparer();
                }
                else {
                    if ((sorting == SortableAttributes.Location)) {
                        comparer = new LocationComparer();
                    }
                    else {
                        if ((sorting == SortableAttributes.Profile)) {
                            comparer = new ProfileComparer();
                        }
                        else {
                            if ((sorting == SortableAttributes.Locked)) {
                                comparer = new LockedComparer();
                            }
                            else {
                                // The LoginTime attribute maps to LoginTimeComparer, which
                                // compares the LoginTimeUTC values.
                                if ((sorting == SortableAttributes.LoginTime)) {
                                    comparer = new LoginTimeComparer();
                                }
                                else {
                                    if ((sorting == SortableAttributes.SIPUserID)) {
                                        comparer = new SIPUserIDComparer();
                                    }
                                    else {
                                        if ((sorting == SortableAttributes.EMailAddr)) {
                                            comparer = new EMailAddrComparer();
                                        }
                                        else {
                                            if ((sorting == SortableAttributes.Comment)) {
                                                comparer = new CommentComparer();
                                            }
                                            else {
                                                if ((sorting == SortableAttributes.ScriptPath)) {
                                                    comparer = new ScriptPathComparer();
                                                }
                                                else {
                                                    if ((sorting == SortableAttributes.DefaultFwdNum)) {
                                                        comparer = new DefaultFwdNumComparer();
                                                    }
                                                    else {
                                                        if ((sorting == SortableAttributes.FwdOnBusy)) {
                                                            comparer = new FwdOnBusyComparer();
                                                        }
                                                        else {
                                                            if ((sorting == SortableAttributes.FwdOnNoAnswer)) {
                                                                comparer = new FwdOnNoAnswerComparer();
                                                            }
                                                            else {
                                                                if ((sorting == SortableAttributes.FwdOnBusyNumber)) {
                                                                    comparer = new FwdOnBusyNumberComparer();
                                                                }
                                                                else {
                                                                    if ((sorting == SortableAttributes.FwdOnNoAnswerNumber)) {
                                                                        comparer = new FwdOnNoAnswerNumberComparer();
                                                                    }
                                                                    else {
                                                                        if ((sorting == SortableAttributes.FwdOnNoAnswerTimeout)) {
                                                                            comparer = new FwdOnNoAnswerTimeoutComparer();
                                                                        }
                                                                        else {
                                                                            if ((sorting == SortableAttributes.H323Alias)) {
                                                                                comparer = new H323AliasComparer();
                                                                            }
                                                                            else {
                                                                                if ((sorting == SortableAttributes.DefaultFwd)) {
                                                                                    comparer = new DefaultFwdComparer();
                                                                                }
                                                                                else {
                                                                                    if ((sorting == SortableAttributes.SuppressOwnNumber)) {
                                                                                        comparer = new SuppressOwnNumberComparer();
                                                                                    }
                                                                                    else {
                                                                                        if ((sorting == SortableAttributes.InternalNumbers)) {
                                                                                            comparer = new InternalNumbersComparer();
                                                                                        }
                                                                                        else {
                                                                                            if ((sorting == SortableAttributes.PublicNumbers)) {
                                                                                                comparer = new PublicNumbersComparer();
                                                                                            }
                                                                                            else {
                                                                                                if ((sorting == SortableAttributes.Devices)) {
                                                                                                    comparer = new DevicesComparer();
                                                                                                }
                                                                                                else {
                                                                                                    if ((sorting == SortableAttributes.NTAccounts)) {
                                                                                                        comparer = new NTAccountsComparer();
                                                                                                    }
                                                                                                    else {
                                                                                                        if ((sorting == SortableAttributes.FaxType)) {
                                                                                                            comparer = new FaxTypeComparer();
                                                                                                        }
                                                                                                        else {
                                                                                                            if ((sorting == SortableAttributes.ConferenceUser)) {
                                                                                                                comparer = new ConferenceUserComparer();
                                                                                                            }
                                                                                                            else {
                                                                                                                if ((sorting == SortableAttributes.LoginDeviceType)) {
                                                                                                                    comparer = new LoginDeviceTypeComparer();
                                                                                                                }
                                                                                                                else {
                                                                                                                    if ((sorting == SortableAttributes.FeatureProfileName)) {
                                                                                                                        comparer = new FeatureProfileNameComparer();
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        if ((sorting == SortableAttributes.FeatureProfileDisplayName)) {
                                                                                                                            comparer = new FeatureProfileDisplayNameComparer();
                                                                                                                        }
                                                                                                                        else {
                                                                                                                            if ((sorting == SortableAttributes.AdminProfileName)) {
                                                                                                                                comparer = new AdminProfileNameComparer();
                                                                                                                            }
                                                                                                                            else {
                                                                                                                                if ((sorting == SortableAttributes.AdminProfileDisplayName)) {
                                                                                                                                    comparer = new AdminProfileDisplayNameComparer();
                                                                                                                                }
                                                                                                                                else {
                                                                                                                                    if ((sorting == SortableAttributes.MobileExtensionEnabled)) {
                                                                                                                                        comparer = new MobileExtensionEnabledComparer();
                                                                                                                                    }
                                                                                                                                    else {
                                                                                                                                        if ((sorting == SortableAttributes.NumberMobilePhone)) {
                                                                                                                                            comparer = new NumberMobilePhoneComparer();
                                                                                                                                        }
                                                                                                                                        else {
                                                                                                                                            if ((sorting == SortableAttributes.FileSize)) {
                                                                                                                                                comparer = new FileSizeComparer();
                                                                                                                                            }
                                                                                                                                            else {
                                                                                                                                                if ((sorting == SortableAttributes.SubstitutedNumbers)) {
                                                                                                                                                    comparer = new SubstitutedNumbersComparer();
                                                                                                                                                }
                                                                                                                                                else {
                                                                                                                                                    if ((sorting == SortableAttributes.Shortname)) {
                                                                                                                                                        comparer = new ShortnameComparer();
                                                                                                                                                    }
                                                                                                                                                    else {
                                                                                                                                                        if ((sorting == SortableAttributes.InternalFaxNumbers)) {
                                                                                                                                                            comparer = new InternalFaxNumbersComparer();
                                                                                                                                                        }
                                                                                                                                                        else {
                                                                                                                                                            if ((sorting == SortableAttributes.PublicFaxNumbers)) {
                                                                                                                                                                comparer = new PublicFaxNumbersComparer();
                                                                                                                                                            }
                                                                                                                                                            else {
                                                                                                                                                                if ((sorting == SortableAttributes.FaxForwarding)) {
                                                                                                                                                                    comparer = new FaxForwardingComparer();
                                                                                                                                                                }
                                                                                                                                                                else {
                                                                                                                                                                    if ((sorting == SortableAttributes.ControlledNumber)) {
                                                                                                                                                                        comparer = new ControlledNumberComparer();
                                                                                                                                                                    }
                                                                                                                                                                    else {
                                                                                                                                                                        if ((sorting == SortableAttributes.CTIPlusEnabled)) {
                                                                                                                                                                            comparer = new CTIPlusEnabledComparer();
                                                                                                                                                                        }
                                                                                                                                                                        else {
                                                                                                                                                                            if ((sorting == SortableAttributes.UserEmailAddress)) {
                                                                                                                                                                                comparer = new UserEmailAddressComparer();
                                                                                                                                                                            }
                                                                                                                                                                            else {
                                                                                                                                                                                if ((sorting == SortableAttributes.Login)) {
                                                                                                                                                                                    comparer = new LoginComparer();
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
            // List<T>.Sort is not stable. Entries with equal keys, including two entries that both
            // lack the value, may change their relative order on each call.
            base.Sort(comparer);
        }
        
        /// <summary>
        /// Predicate for RemoveAll, where true means remove. It keeps only entries whose Location
        /// equals the current m_FilterValue; the Equals call is made on the entry's Location.
        /// </summary>
        private bool HasNoOtherLocation(UserAdminView1Entry EntryObject) {
            if (EntryObject.Location.Equals(((string)(this.m_FilterValue)))) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Narrows the list in place to entries at the given Location. Filters stack, so
        /// FilterLocation followed by FilterProfile keeps only entries that match both. Only a
        /// refill, through FillFromPrimaryCollection or RemoveSort, brings removed entries back.
        /// </summary>
        public virtual void FilterLocation(string Location) {
            // Must be stored before RemoveAll, because the predicate reads the field instead of
            // taking the value as a parameter. Example: Locations A, B, A with filter A leave two
            // entries.
            this.m_FilterValue = Location;
            this.RemoveAll(this.HasNoOtherLocation);
        }
        
        /// <summary>
        /// RemoveAll predicate for FilterProfile. It returns false, meaning keep, when the entry's
        /// Profile equals m_FilterValue, and true otherwise.
        /// </summary>
        private bool HasNoOtherProfile(UserAdminView1Entry EntryObject) {
            if (EntryObject.Profile.Equals(((string)(this.m_FilterValue)))) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Removes every entry whose Profile differs from the argument. Like the other filters, it
        /// only narrows the current contents and never restores entries.
        /// </summary>
        public virtual void FilterProfile(string Profile) {
            this.m_FilterValue = Profile;
            this.RemoveAll(this.HasNoOtherProfile);
        }
        
        /// <summary>
        /// RemoveAll predicate for FilterFeatureProfileName. It keeps entries whose
        /// FeatureProfileName equals m_FilterValue.
        /// </summary>
        private bool HasNoOtherFeatureProfileName(UserAdminView1Entry EntryObject) {
            if (EntryObject.FeatureProfileName.Equals(((string)(this.m_FilterValue)))) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Sets the shared filter value, then removes entries whose FeatureProfileName differs from
        /// it. The effect adds to any earlier filtering.
        /// </summary>
        public virtual void FilterFeatureProfileName(string FeatureProfileName) {
            this.m_FilterValue = FeatureProfileName;
            this.RemoveAll(this.HasNoOtherFeatureProfileName);
        }
        
        /// <summary>
        /// RemoveAll predicate for FilterFeatureProfileDisplayName. It keeps entries whose
        /// FeatureProfileDisplayName equals m_FilterValue.
        /// </summary>
        private bool HasNoOtherFeatureProfileDisplayName(UserAdminView1Entry EntryObject) {
            if (EntryObject.FeatureProfileDisplayName.Equals(((string)(this.m_FilterValue)))) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Removes entries whose FeatureProfileDisplayName differs from the argument, working on
        /// whatever earlier filters left in the list.
        /// </summary>
        public virtual void FilterFeatureProfileDisplayName(string FeatureProfileDisplayName) {
            this.m_FilterValue = FeatureProfileDisplayName;
            this.RemoveAll(this.HasNoOtherFeatureProfileDisplayName);
        }
        
        /// <summary>
        /// RemoveAll predicate for FilterAdminProfileName. It keeps entries whose AdminProfileName
        /// equals m_FilterValue.
        /// </summary>
        private bool HasNoOtherAdminProfileName(UserAdminView1Entry EntryObject) {
            if (EntryObject.AdminProfileName.Equals(((string)(this.m_FilterValue)))) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Removes entries whose AdminProfileName differs from the argument. The filter value is
        /// stored first, because the predicate reads it from the field.
        /// </summary>
        public virtual void FilterAdminProfileName(string AdminProfileName) {
            this.m_FilterValue = AdminProfileName;
            this.RemoveAll(this.HasNoOtherAdminProfileName);
        }
        
        /// <summary>
        /// RemoveAll predicate for FilterAdminProfileDisplayName. It keeps entries whose
        /// AdminProfileDisplayName equals m_FilterValue.
        /// </summary>
        private bool HasNoOtherAdminProfileDisplayName(UserAdminView1Entry EntryObject) {
            if (EntryObject.AdminProfileDisplayName.Equals(((string)(this.m_FilterValue)))) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Removes entries whose AdminProfileDisplayName differs from the argument, narrowing the
        /// current contents in place without any notification.
        /// </summary>
        public virtual void FilterAdminProfileDisplayName(string AdminProfileDisplayName) {
            this.m_FilterValue = AdminProfileDisplayName;
            this.RemoveAll(this.HasNoOtherAdminProfileDisplayName);
        }
        
        /// <summary>
        /// Invokes subscribers with this list as sender. With no subscribers it does nothing. In
        /// this class it is called only from ApplySort(descriptor, direction) and RemoveSort.
        /// </summary>
        protected virtual void OnListChanged(System.ComponentModel.ListChangedEventArgs ev) {
            if ((this.onListChanged != null)) {
                this.onListChanged(this, ev);
            }
        }
        
        /// <summary>
        /// Applies the stored sort state to the list. With no descriptor it refills from the
        /// primary collection; otherwise it finds the matching SortableAttributes member and sorts
        /// by it.
        /// </summary>
        private void ApplySort() {
            if ((this.m_SortPropertyDescriptor == null)) {
                // Refilling restores the primary order, and it also discards filtering and entries
                // added through AddNew.
                this.FillFromPrimaryCollection();
                return;
            }
            // Walks every member by incrementing from UserID to Login. This relies on the enum
            // being contiguous with Login as the last member.
            for (SortableAttributes att = SortableAttributes.UserID; (att <= SortableAttributes.Login); att = (att + 1)) {
                // Ordinal, case-sensitive string match between the descriptor name and the enum
                // member name. A descriptor named "name" or "LoginTimeUTC" matches nothing, and
                // the list is left unchanged.
                if (this.m_SortPropertyDescriptor.Name.Equals(att.ToString())) {
                    this.Sort(att);
                    // Sort always orders ascending, so descending is produced by reversing.
                    // Example: an ascending order of null, 1, 2 becomes 2, 1, null, which puts
                    // entries without a value at the end.
                    if ((this.m_SortDirection == System.ComponentModel.ListSortDirection.Descending)) {
                        this.Reverse();
                    }
                    // Stops at the first match; since enum names are distinct, at most one member
                    // can match.
                    break;
                }
            }
        }
        
        /// <summary>
        /// Throws NotImplementedException whenever it is called.
        /// </summary>
        public void AddIndex(System.ComponentModel.PropertyDescriptor property) {
            throw new System.NotImplementedException("The method or operation is not implemented.");
        }
        
        /// <summary>
        /// Creates an entry with the parameterless constructor, appends it to the end of this list
        /// and returns it. This method adds it only to this list, so a later refill drops it.
        /// </summary>
        public object AddNew() {
            UserAdminView1Entry newEntry = new UserAdminView1Entry();
            this.Add(newEntry);
            return newEntry;
        }
        
        /// <summary>
        /// Stores the descriptor and direction before calling the private ApplySort, which reads
        /// both fields. It then raises a Reset, so bound views reload once the list has been
        /// reordered.
        /// </summary>
        public void ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction) {
            this.m_SortPropertyDescriptor = property;
            this.m_SortDirection = direction;
            this.ApplySort();
            this.OnListChanged(this.m_ResetEvent);
        }
        
        /// <summary>
        /// Throws NotImplementedException whenever it is called, which matches SupportsSearching
        /// reporting false.
        /// </summary>
        public int Find(System.ComponentModel.PropertyDescriptor property, object key) {
            throw new System.NotImplementedException("The method or operation is not implemented.");
        }
        
        /// <summary>
        /// Throws NotImplementedException whenever it is called.
        /// </summary>
        public void RemoveIndex(System.ComponentModel.PropertyDescriptor property) {
            throw new System.NotImplementedException("The method or operation is not implemented.");
        }
        
        /// <summary>
        /// Clearing the descriptor sends the private ApplySort down its refill path, so the list
        /// returns to the primary contents and order. SortDirection keeps its last value, and a
        /// Reset is raised afterwards.
        /// </summary>
        public void RemoveSort() {
            this.m_SortPropertyDescriptor = null;
            this.ApplySort();
            this.OnListChanged(this.m_ResetEvent);
        }
    }
}
