/*
 * Holds a reorderable list of UserEntry objects that data-binding code can sort by column through
 * IBindingList. The list is filled by copying each entry, by index, from a UserPrimaryCollection
 * given to the internal constructor. The public constructor sets no source, so refills leave the
 * list empty. ApplySort records the column and direction, matches the column's property name
 * against a SortableAttributes member, sorts with that member's comparer, and reverses the result
 * for descending order. RemoveSort clears the column and refills in source order, and both methods
 * then raise ListChanged with a Reset notice, the only change notice this class sends. Each nested
 * comparer orders entries by one field and places entries whose field is null before all others.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;

namespace TorveRia.Proxies.PhoneClient
{
    /// <summary>
    /// A collection extended from a list that can be sorted with methods that are defined
    /// by the IBindingList interface.
    /// </summary>
    public class UserEntrySortableCollection : List<UserEntry>, IBindingList
    {
        /// <summary>
        /// The original collection to use for data.
        /// </summary>
        protected UserPrimaryCollection m_OrigCollection;

        /// <summary>
        /// Creates a list with no source collection. m_OrigCollection stays null, so
        /// FillFromPrimaryCollection and RemoveSort leave this list empty, and only Add or AddNew
        /// put entries in it.
        /// </summary>
        public UserEntrySortableCollection()
        {
            m_OrigCollection = null;
        }

        #region IBindingList Members

        /// <summary>
        /// Raised when the collection changed order.
        /// </summary>
        event ListChangedEventHandler IBindingList.ListChanged
        {
            // The event is implemented explicitly for IBindingList, so handlers are kept in the
            // private onListChanged delegate, which OnListChanged invokes.
            add
            {
                onListChanged += value; // add
            }

            // Removing the last handler sets onListChanged back to null, which OnListChanged
            // checks for. Removing a handler that was never added leaves the delegate unchanged.
            remove
            {
                onListChanged -= value; // subtract
            }
        }

        /// <summary>
        /// Entries may be modified so return true.
        /// </summary>
        public bool AllowEdit
        {
            // AllowEdit, AllowNew and AllowRemove return fixed values, and no method in this class
            // reads them before Add, AddNew or Remove.
            get { return true; }
        }

        /// <summary>
        /// New entries may be added so return true.
        /// </summary>
        public bool AllowNew
        {
            get { return true; }
        }

        /// <summary>
        /// Entries may be removed so return true.
        /// </summary>
        public bool AllowRemove
        {
            get { return true; }
        }

        /// <summary>
        /// Add an index for a given column ... not supported.
        /// </summary>
        /// <param name="property"></param>
        public void AddIndex(PropertyDescriptor property)
        {
            // AddIndex, Find and RemoveIndex all throw NotSupportedException. Callers must check
            // SupportsSearching, which is false, before calling Find.
            throw new NotSupportedException("The method or operation is not supported.");
        }

        /// <summary>
        /// Add a new entry.
        /// </summary>
        /// <returns></returns>
        public object AddNew()
        {
            // Builds the entry with the parameterless UserEntry constructor and appends it to this
            // list only, leaving m_OrigCollection untouched. The next FillFromPrimaryCollection,
            // run by RemoveSort or by ApplySort with a null column, clears the list, so the new
            // entry is lost unless the source also holds it.
            UserEntry entr = new UserEntry();
            // The entry goes to the end whatever the current sort is, and no ListChanged is
            // raised. A bound view sees the new order only after the next ApplySort or RemoveSort.
            Add(entr);
            // Returned as object, as IBindingList.AddNew requires, so the caller edits the same
            // entry that now sits in the list.
            return entr;
        }

        /// <summary>
        /// Apply a sort for a given column in a given order.
        /// </summary>
        /// <param name="property"></param>
        /// <param name="direction"></param>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            // remember the column and order
            m_SortPropertyDescriptor = property;
            // The column and direction are stored before sorting because the private ApplySort
            // reads them from these fields, and SortProperty and SortDirection report them
            // afterwards. A null property takes the no-sort path and refills from the source.
            m_SortDirection = direction;
            // Calls the private parameterless overload, which either refills the list or sorts it
            // in place. The Reset notice that follows uses index -1, which tells listeners to
            // reread the whole list rather than one row.
            ApplySort();
            // tell the world that the collection changed order
            OnListChanged(m_ResetEvent);
        }

        /// <summary>
        /// Get the sorting direction.
        /// </summary>
        public ListSortDirection SortDirection
        {
            // Ascending until ApplySort is first called, because that is the zero value of
            // ListSortDirection. RemoveSort leaves the last direction in place.
            get { return m_SortDirection; }
        }

        /// <summary>
        /// Get the column we sort on.
        /// </summary>
        public PropertyDescriptor SortProperty
        {
            // Null before any ApplySort and after RemoveSort; it is also null after ApplySort is
            // called with a null property.
            get { return m_SortPropertyDescriptor; }
        }

        /// <summary>
        /// Change notification is not reported as supported.
        /// </summary>
        public bool SupportsChangeNotification
        {
            // Returns false, although ListChanged is still raised after each ApplySort and
            // RemoveSort. Add, Remove and AddNew raise no notice.
            get { return false; }
        }

        /// <summary>
        /// Searching is not supported.
        /// </summary>
        public bool SupportsSearching
        {
            get { return false; }
        }

        /// <summary>
        /// Enable sorting.
        /// </summary>
        public bool SupportsSorting
        {
            // Returns true, and IsSorted also returns true in every case.
            get { return true; }
        }

        /// <summary>
        /// Searching is not supported.
        /// </summary>
        /// <param name="property"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public int Find(PropertyDescriptor property, object key)
        {
            throw new NotSupportedException("The method or operation is not supported.");
        }

        /// <summary>
        /// Remove an index for a given column ... not supported.
        /// </summary>
        /// <param name="property"></param>
        public void RemoveIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException("The method or operation is not supported.");
        }

        /// <summary>
        /// Remove the current sorting.
        /// </summary>
        public void RemoveSort()
        {
            // Clearing the column is what makes the private ApplySort refill from
            // m_OrigCollection. This restores source order rather than keeping the current order,
            // and with no source the list ends up empty.
            m_SortPropertyDescriptor = null;
            ApplySort();
            // tell the world that the collection changed order
            OnListChanged(m_ResetEvent);
        }

        /// <summary>
        /// Return true if this object is sorted on a given column.  This method is
        /// a little odd in that the collection will always be sorted so we just
        /// return true in all cases.
        /// </summary>
        public bool IsSorted
        {
            // Returns true even before any sort and after RemoveSort, so IsSorted cannot tell a
            // caller whether a column is set; test SortProperty for null instead.
            get { return true; }
        }

        #endregion

        #region IList Members

        /// <summary>
        /// Fill the decorated collection from the underlying collection.
        /// </summary>
        public virtual void FillFromPrimaryCollection()
        {
            // Clear runs first, so a null source gives an empty list instead of stale entries, and
            // repeated calls never duplicate entries.
            Clear();
            if (m_OrigCollection == null)
                return;
            // Copies entries by index in source order, using the source's Count and indexer.
            // Entries later added to or removed from the source are not seen until this runs
            // again, and no ListChanged is raised here.
            for (int loop = 0; loop < m_OrigCollection.Count; loop++)
                Add(m_OrigCollection[loop]);
        }

        /// <summary>
        /// Binds this list to a source and fills it at once, so a new instance matches the source's
        /// order before any sort. The source is held by reference and read again on each refill.
        /// </summary>
        internal UserEntrySortableCollection(UserPrimaryCollection EntryCollection)
        {
            m_OrigCollection = EntryCollection;
            // Runs after the field assignment because FillFromPrimaryCollection reads
            // m_OrigCollection. Swapping the two lines would fill from null and leave the list
            // empty.
            FillFromPrimaryCollection();
        }

        /// <summary>
        /// Sort the contents.
        /// </summary>
        /// <param name="sorting"></param>
        public virtual void Sort(SortableAttributes sorting)
        {
            // Starts null. Every named SortableAttributes member has a branch below, so only a
            // value cast from an integer outside the enum's range reaches List.Sort with a null
            // comparer, and List.Sort then falls back to Comparer<UserEntry>.Default.
            IComparer<UserEntry> comparer = null;
            // Each branch maps an enum member to the comparer class of the same name. A new member
            // needs a branch here and a comparer class. If it is placed after
            // VoiceTranscriptionEnabled, the upper bound of the loop in the private ApplySort must
            // change too.
            if (sorting == SortableAttributes.bDefaultFwd)
                comparer = new bDefaultFwdComparer();
            else if (sorting == SortableAttributes.bSuppressOwnNumber)
                comparer = new bSuppressOwnNumberComparer();
            else if (sorting == SortableAttributes.bSecondaryCallEnabled)
                comparer = new bSecondaryCallEnabledComparer();
            else if (sorting == SortableAttributes.bForwardSecondaryCall)
                comparer = new bForwardSecondaryCallComparer();
            else if (sorting == SortableAttributes.bEnablePhoneCallList)
                comparer = new bEnablePhoneCallListComparer();
            else if (sorting == SortableAttributes.bRedialImmediately)
                comparer = new bRedialImmediatelyComparer();
            else if (sorting == SortableAttributes.DefaultFwdNumber)
                comparer = new DefaultFwdNumberComparer();
            else if (sorting == SortableAttributes.MaxRedialListLen)
                comparer = new MaxRedialListLenComparer();
            else if (sorting == SortableAttributes.MaxPhoneCallListLen)
                comparer = new MaxPhoneCallListLenComparer();
            else if (sorting == SortableAttributes.EMailAddress)
                comparer = new EMailAddressComparer();
            else if (sorting == SortableAttributes.ObleRoPin)
                comparer = new ObleRoPinComparer();
            else if (sorting == SortableAttributes.bAutoLogin)
                comparer = new bAutoLoginComparer();
            else if (sorting == SortableAttributes.bFwdOnBusy)
                comparer = new bFwdOnBusyComparer();
            else if (sorting == SortableAttributes.bFwdOnNoAnswer)
                comparer = new bFwdOnNoAnswerComparer();
            else if (sorting == SortableAttributes.FwdOnBusyNumber)
                comparer = new FwdOnBusyNumberComparer();
            else if (sorting == SortableAttributes.FwdOnNoAnswerNumber)
                comparer = new FwdOnNoAnswerNumberComparer();
            else if (sorting == SortableAttributes.FwdOnNoAnswerTimeout)
                comparer = new FwdOnNoAnswerTimeoutComparer();
            else if (sorting == SortableAttributes.VoiceMailFile)
                comparer = new VoiceMailFileComparer();
            else if (sorting == SortableAttributes.MaxVoiceMailRecLen)
                comparer = new MaxVoiceMailRecLenComparer();
            else if (sorting == SortableAttributes.NewVoicemail)
                comparer = new NewVoicemailComparer();
            else if (sorting == SortableAttributes.LastFailedPINAuth)
                comparer = new LastFailedPINAuthComparer();
            else if (sorting == SortableAttributes.NumFailedPINAuth)
                comparer = new NumFailedPINAuthComparer();
            else if (sorting == SortableAttributes.CodecG711)
                comparer = new CodecG711Comparer();
            else if (sorting == SortableAttributes.CodecG729)
                comparer = new CodecG729Comparer();
            else if (sorting == SortableAttributes.CodecT38)
                comparer =  new CodecT38Comparer();
            else if (sorting == SortableAttributes.RecordingCodec)
                comparer = new RecordingCodecComparer();
            else if (sorting == SortableAttributes.UserID)
                comparer = new UserIDComparer();
            else if (sorting == SortableAttributes.LoginDeviceType)
                comparer = new LoginDeviceTypeComparer();
            else if (sorting == SortableAttributes.RIEnabled)
                comparer = new RIEnabledComparer();
            else if (sorting == SortableAttributes.RIServername)
                comparer = new RIServernameComparer();
            else if (sorting == SortableAttributes.RIUsername)
                comparer = new RIUsernameComparer();
            else if (sorting == SortableAttributes.RIFolder)
                comparer = new RIFolderComparer();
            else if (sorting == SortableAttributes.RIUseSSL)
                comparer = new RIUseSSLComparer();
            else if (sorting == SortableAttributes.RIUsePIN)
                comparer = new RIUsePINComparer();
            else if (sorting == SortableAttributes.RIUseFromAddress)
                comparer = new RIUseFromAddressComparer();
            else if (sorting == SortableAttributes.EnableParallelCalls)
                comparer = new EnableParallelCallsComparer();
            else if (sorting == SortableAttributes.MobileExtensionEnabled)
                comparer = new MobileExtensionEnabledComparer();
            else if (sorting == SortableAttributes.NumberMobilePhone)
                comparer = new NumberMobilePhoneComparer();
            else if (sorting == SortableAttributes.CodecG722)
                comparer = new CodecG722Comparer();
            else if (sorting == SortableAttributes.UserMediaEncryptionType)
                comparer = new UserMediaEncryptionTypeComparer();
            else if (sorting == SortableAttributes.RecordingWizard)
                comparer = new RecordingWizardComparer();
            else if (sorting == SortableAttributes.VoiceMessageQuotaHandling)
                comparer = new VoiceMessageQuotaHandlingComparer();
            else if (sorting == SortableAttributes.VoiceTranscriptionEnabled)
                comparer = new VoiceTranscriptionEnabledComparer();

            // List.Sort sorts in place and is not stable, so entries that compare equal, including
            // all entries whose field is null, may change relative order between calls. This
            // method always sorts ascending, does not set SortProperty and raises no ListChanged;
            // the caller applies the direction and sends the notice.
            Sort(comparer);
        }

        /// <summary>
        /// Member names double as the column names that ApplySort compares with
        /// PropertyDescriptor.Name, so renaming a member stops sorting on that column without any
        /// error. The 43 members take the default values 0 to 42, and the ApplySort loop walks them
        /// with att += 1.
        /// </summary>
        public enum SortableAttributes
        {
            /// <summary>
            /// Lowest value, where the ApplySort loop starts, so it must stay first.
            /// </summary>
            bDefaultFwd,
            bSuppressOwnNumber,
            bSecondaryCallEnabled,
            bForwardSecondaryCall,
            bEnablePhoneCallList,
            bRedialImmediately,
            DefaultFwdNumber,
            MaxRedialListLen,
            MaxPhoneCallListLen,
            EMailAddress,
            ObleRoPin,
            bAutoLogin,
            bFwdOnBusy,
            bFwdOnNoAnswer,
            FwdOnBusyNumber,
            FwdOnNoAnswerNumber,
            FwdOnNoAnswerTimeout,
            VoiceMailFile,
            MaxVoiceMailRecLen,
            NewVoicemail,
            LastFailedPINAuth,
            NumFailedPINAuth,
            CodecG711,
            CodecG729,
            CodecT38,
            RecordingCodec,
            UserID,
            LoginDeviceType,
            RIEnabled,
            RIServername,
            RIUsername,
            RIFolder,
            RIUseSSL,
            RIUsePIN,
            RIUseFromAddress,
            EnableParallelCalls,
            MobileExtensionEnabled,
            NumberMobilePhone,
            CodecG722,
            UserMediaEncryptionType,
            RecordingWizard,
            VoiceMessageQuotaHandling,
            /// <summary>
            /// Highest value, used as the inclusive upper bound of the ApplySort loop.
            /// </summary>
            VoiceTranscriptionEnabled
        }

        #endregion

        #region ~~~~~~~~ Fields ~~~~~~~~~~~~~~~
        // we need an event to notify the world that the collection changed order
        private ListChangedEventHandler onListChanged;

        // the column we sort on
        private PropertyDescriptor m_SortPropertyDescriptor;
        // the ordering on the column we sort on
        private ListSortDirection m_SortDirection;

        /// <summary>
        /// The ListChanged event requires a ListChangedEventArgs argument.  We cache one for reset.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

        #endregion

        #region ~~~~~~~~ Internal methods ~~~~~~~~
        /// <summary>
        /// Event generator.
        /// </summary>
        /// <param name="ev"></param>
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            // onListChanged is null when no handler is subscribed, and this check avoids a
            // NullReferenceException in that case.
            if (onListChanged != null)
            {
                // The sender is this list. ApplySort and RemoveSort both pass the same cached
                // Reset args object on every call, so handlers get no fresh instance.
                onListChanged(this, ev);
            }
        }

        /// <summary>
        /// Apply a sort.
        /// </summary>
        private void ApplySort()
        {
            // A null column, set by RemoveSort or passed to ApplySort, means no sort: the list is
            // rebuilt from the source and SortDirection is ignored.
            if (m_SortPropertyDescriptor == null)
            {
                // apply no sort
                FillFromPrimaryCollection();
                // Returns here so the enum loop never reads Name from a null descriptor.
                return;
            }
            // apply sort on some field
            for (SortableAttributes att = SortableAttributes.bDefaultFwd;
                att <= SortableAttributes.VoiceTranscriptionEnabled; att += 1)
            {
                // String.Equals with a string argument is ordinal and case sensitive. A descriptor
                // named UserID matches its member, but one named userid matches none; the loop
                // then ends with the list in its current order, and ApplySort still raises Reset.
                if (m_SortPropertyDescriptor.Name.Equals(att.ToString()))
                {
                    // Sorts ascending with the comparer chosen for this member.
                    Sort(att);
                    // Descending order is the ascending result reversed, so entries with a null
                    // field, which come first ascending, come last. Example: fields null, 5, 3
                    // sort to null, 3, 5 and reverse to 5, 3, null.
                    if (m_SortDirection == ListSortDirection.Descending)
                        Reverse();
                    // Enum member names are distinct, so at most one can match and the loop stops
                    // at it.
                    break;
                }
            }
        }
        #endregion

        #region Comparer definitions
        /// <summary>
        /// Every comparer below follows one pattern: two null fields compare equal, a null field
        /// sorts before any value, and two set values use the field's own CompareTo. The entries
        /// themselves are not checked for null, so the list must hold no null references while it
        /// is sorted.
        /// </summary>
        public class bDefaultFwdComparer : Comparer<UserEntry>
        {
            /// <summary>
            /// The generic compare method.
            /// </summary>
            /// <param name="x"></param>
            /// <param name="y"></param>
            /// <returns></returns>
            public override int Compare(UserEntry x, UserEntry y)
            {
                // Traced for x null and y set: the first test fails and the second returns -1, so
                // x sorts first. With the roles swapped the third test returns 1. With both null
                // the result is 0.
                if (x.IsbDefaultFwdNull && y.IsbDefaultFwdNull)
                    return 0;
                else if (x.IsbDefaultFwdNull)
                    return -1;
                else if (y.IsbDefaultFwdNull)
                    return 1;
                // Reached only when both fields are set, so CompareTo never sees a field flagged
                // as null by IsbDefaultFwdNull.
                return x.bDefaultFwd.CompareTo(y.bDefaultFwd);
            }
        }

        /// <summary>
        /// Selected when the sort column is named bSuppressOwnNumber; it uses the same null-first
        /// rule as bDefaultFwdComparer.
        /// </summary>
        public class bSuppressOwnNumberComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsbSuppressOwnNumberNull && y.IsbSuppressOwnNumberNull)
                    return 0;
                else if (x.IsbSuppressOwnNumberNull)
                    return -1;
                else if (y.IsbSuppressOwnNumberNull)
                    return 1;
                return x.bSuppressOwnNumber.CompareTo(y.bSuppressOwnNumber);
            }
        }

        public class bSecondaryCallEnabledComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsbSecondaryCallEnabledNull && y.IsbSecondaryCallEnabledNull)
                    return 0;
                else if (x.IsbSecondaryCallEnabledNull)
                    return -1;
                else if (y.IsbSecondaryCallEnabledNull)
                    return 1;
                return x.bSecondaryCallEnabled.CompareTo(y.bSecondaryCallEnabled);
            }
        }

        public class bForwardSecondaryCallComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsbForwardSecondaryCallNull && y.IsbForwardSecondaryCallNull)
                    return 0;
                else if (x.IsbForwardSecondaryCallNull)
                    return -1;
                else if (y.IsbForwardSecondaryCallNull)
                    return 1;
                return x.bForwardSecondaryCall.CompareTo(y.bForwardSecondaryCall);
            }
        }

        public class bEnablePhoneCallListComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsbEnablePhoneCallListNull && y.IsbEnablePhoneCallListNull)
                    return 0;
                else if (x.IsbEnablePhoneCallListNull)
                    return -1;
                else if (y.IsbEnablePhoneCallListNull)
                    return 1;
                return x.bEnablePhoneCallList.CompareTo(y.bEnablePhoneCallList);
            }
        }

        public class bRedialImmediatelyComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsbRedialImmediatelyNull && y.IsbRedialImmediatelyNull)
                    return 0;
                else if (x.IsbRedialImmediatelyNull)
                    return -1;
                else if (y.IsbRedialImmediatelyNull)
                    return 1;
                return x.bRedialImmediately.CompareTo(y.bRedialImmediately);
            }
        }

        /// <summary>
        /// Chosen for the DefaultFwdNumber column. Entries with no forward number come first
        /// ascending and last descending.
        /// </summary>
        public class DefaultFwdNumberComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsDefaultFwdNumberNull && y.IsDefaultFwdNumberNull)
                    return 0;
                else if (x.IsDefaultFwdNumberNull)
                    return -1;
                else if (y.IsDefaultFwdNumberNull)
                    return 1;
                return x.DefaultFwdNumber.CompareTo(y.DefaultFwdNumber);
            }
        }

        public class MaxRedialListLenComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsMaxRedialListLenNull && y.IsMaxRedialListLenNull)
                    return 0;
                else if (x.IsMaxRedialListLenNull)
                    return -1;
                else if (y.IsMaxRedialListLenNull)
                    return 1;
                return x.MaxRedialListLen.CompareTo(y.MaxRedialListLen);
            }
        }

        public class MaxPhoneCallListLenComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsMaxPhoneCallListLenNull && y.IsMaxPhoneCallListLenNull)
                    return 0;
                else if (x.IsMaxPhoneCallListLenNull)
                    return -1;
                else if (y.IsMaxPhoneCallListLenNull)
                    return 1;
                return x.MaxPhoneCallListLen.CompareTo(y.MaxPhoneCallListLen);
            }
        }

        /// <summary>
        /// Entries without an e-mail address sort ahead of all entries that have one; set addresses
        /// are ordered by their own CompareTo.
        /// </summary>
        public class EMailAddressComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsEMailAddressNull && y.IsEMailAddressNull)
                    return 0;
                else if (x.IsEMailAddressNull)
                    return -1;
                else if (y.IsEMailAddressNull)
                    return 1;
                return x.EMailAddress.CompareTo(y.EMailAddress);
            }
        }

        /// <summary>
        /// Used for the ObleRoPin column, with the property name as it appears in the enum.
        /// </summary>
        public class ObleRoPinComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsObleRoPinNull && y.IsObleRoPinNull)
                    return 0;
                else if (x.IsObleRoPinNull)
                    return -1;
                else if (y.IsObleRoPinNull)
                    return 1;
                return x.ObleRoPin.CompareTo(y.ObleRoPin);
            }
        }

        public class bAutoLoginComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsbAutoLoginNull && y.IsbAutoLoginNull)
                    return 0;
                else if (x.IsbAutoLoginNull)
                    return -1;
                else if (y.IsbAutoLoginNull)
                    return 1;
                return x.bAutoLogin.CompareTo(y.bAutoLogin);
            }
        }

        public class bFwdOnBusyComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsbFwdOnBusyNull && y.IsbFwdOnBusyNull)
                    return 0;
                else if (x.IsbFwdOnBusyNull)
                    return -1;
                else if (y.IsbFwdOnBusyNull)
                    return 1;
                return x.bFwdOnBusy.CompareTo(y.bFwdOnBusy);
            }
        }

        public class bFwdOnNoAnswerComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsbFwdOnNoAnswerNull && y.IsbFwdOnNoAnswerNull)
                    return 0;
                else if (x.IsbFwdOnNoAnswerNull)
                    return -1;
                else if (y.IsbFwdOnNoAnswerNull)
                    return 1;
                return x.bFwdOnNoAnswer.CompareTo(y.bFwdOnNoAnswer);
            }
        }

        /// <summary>
        /// FwdOnBusyNumberComparer and the FwdOnNoAnswer comparers after it each test only their
        /// own field's null flag, so a null in another field has no effect on their order.
        /// </summary>
        public class FwdOnBusyNumberComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsFwdOnBusyNumberNull && y.IsFwdOnBusyNumberNull)
                    return 0;
                else if (x.IsFwdOnBusyNumberNull)
                    return -1;
                else if (y.IsFwdOnBusyNumberNull)
                    return 1;
                return x.FwdOnBusyNumber.CompareTo(y.FwdOnBusyNumber);
            }
        }

        public class FwdOnNoAnswerNumberComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsFwdOnNoAnswerNumberNull && y.IsFwdOnNoAnswerNumberNull)
                    return 0;
                else if (x.IsFwdOnNoAnswerNumberNull)
                    return -1;
                else if (y.IsFwdOnNoAnswerNumberNull)
                    return 1;
                return x.FwdOnNoAnswerNumber.CompareTo(y.FwdOnNoAnswerNumber);
            }
        }

        public class FwdOnNoAnswerTimeoutComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsFwdOnNoAnswerTimeoutNull && y.IsFwdOnNoAnswerTimeoutNull)
                    return 0;
                else if (x.IsFwdOnNoAnswerTimeoutNull)
                    return -1;
                else if (y.IsFwdOnNoAnswerTimeoutNull)
                    return 1;
                return x.FwdOnNoAnswerTimeout.CompareTo(y.FwdOnNoAnswerTimeout);
            }
        }

        public class VoiceMailFileComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsVoiceMailFileNull && y.IsVoiceMailFileNull)
                    return 0;
                else if (x.IsVoiceMailFileNull)
                    return -1;
                else if (y.IsVoiceMailFileNull)
                    return 1;
                return x.VoiceMailFile.CompareTo(y.VoiceMailFile);
            }
        }

        public class MaxVoiceMailRecLenComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsMaxVoiceMailRecLenNull && y.IsMaxVoiceMailRecLenNull)
                    return 0;
                else if (x.IsMaxVoiceMailRecLenNull)
                    return -1;
                else if (y.IsMaxVoiceMailRecLenNull)
                    return 1;
                return x.MaxVoiceMailRecLen.CompareTo(y.MaxVoiceMailRecLen);
            }
        }

        public class NewVoicemailComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsNewVoicemailNull && y.IsNewVoicemailNull)
                    return 0;
                else if (x.IsNewVoicemailNull)
                    return -1;
                else if (y.IsNewVoicemailNull)
                    return 1;
                return x.NewVoicemail.CompareTo(y.NewVoicemail);
            }
        }

        /// <summary>
        /// Selected by the enum member LastFailedPINAuth, which is also the column name ApplySort
        /// matches.
        /// </summary>
        public class LastFailedPINAuthComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsLastFailedPINAuthNull && y.IsLastFailedPINAuthNull)
                    return 0;
                else if (x.IsLastFailedPINAuthNull)
                    return -1;
                else if (y.IsLastFailedPINAuthNull)
                    return 1;
                // The null test uses IsLastFailedPINAuthNull, while the compared value is
                // LastFailedPINAuthUTC, so set entries are ordered by that UTC property.
                return x.LastFailedPINAuthUTC.CompareTo(y.LastFailedPINAuthUTC);
            }
        }

        public class NumFailedPINAuthComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsNumFailedPINAuthNull && y.IsNumFailedPINAuthNull)
                    return 0;
                else if (x.IsNumFailedPINAuthNull)
                    return -1;
                else if (y.IsNumFailedPINAuthNull)
                    return 1;
                return x.NumFailedPINAuth.CompareTo(y.NumFailedPINAuth);
            }
        }

        /// <summary>
        /// One comparer exists per codec field (G711, G729, T38, G722), each independent of the
        /// others.
        /// </summary>
        public class CodecG711Comparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsCodecG711Null && y.IsCodecG711Null)
                    return 0;
                else if (x.IsCodecG711Null)
                    return -1;
                else if (y.IsCodecG711Null)
                    return 1;
                return x.CodecG711.CompareTo(y.CodecG711);
            }
        }

        public class CodecG729Comparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsCodecG729Null && y.IsCodecG729Null)
                    return 0;
                else if (x.IsCodecG729Null)
                    return -1;
                else if (y.IsCodecG729Null)
                    return 1;
                return x.CodecG729.CompareTo(y.CodecG729);
            }
        }

        public class CodecT38Comparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsCodecT38Null && y.IsCodecT38Null)
                    return 0;
                else if (x.IsCodecT38Null)
                    return -1;
                else if (y.IsCodecT38Null)
                    return 1;
                return x.CodecT38.CompareTo(y.CodecT38);
            }
        }

        public class RecordingCodecComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsRecordingCodecNull && y.IsRecordingCodecNull)
                    return 0;
                else if (x.IsRecordingCodecNull)
                    return -1;
                else if (y.IsRecordingCodecNull)
                    return 1;
                return x.RecordingCodec.CompareTo(y.RecordingCodec);
            }
        }

        /// <summary>
        /// Used when the sort column is named UserID. Entries whose UserID is null come first, and
        /// two such entries compare equal.
        /// </summary>
        public class UserIDComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsUserIDNull && y.IsUserIDNull)
                    return 0;
                else if (x.IsUserIDNull)
                    return -1;
                else if (y.IsUserIDNull)
                    return 1;
                return x.UserID.CompareTo(y.UserID);
            }
        }

        public class LoginDeviceTypeComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsLoginDeviceTypeNull && y.IsLoginDeviceTypeNull)
                    return 0;
                else if (x.IsLoginDeviceTypeNull)
                    return -1;
                else if (y.IsLoginDeviceTypeNull)
                    return 1;
                return x.LoginDeviceType.CompareTo(y.LoginDeviceType);
            }
        }

        /// <summary>
        /// The RI comparers that follow each handle one field, from RIEnabled through
        /// RIUseFromAddress, with the same null-first order.
        /// </summary>
        public class RIEnabledComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsRIEnabledNull && y.IsRIEnabledNull)
                    return 0;
                else if (x.IsRIEnabledNull)
                    return -1;
                else if (y.IsRIEnabledNull)
                    return 1;
                return x.RIEnabled.CompareTo(y.RIEnabled);
            }
        }

        public class RIServernameComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsRIServernameNull && y.IsRIServernameNull)
                    return 0;
                else if (x.IsRIServernameNull)
                    return -1;
                else if (y.IsRIServernameNull)
                    return 1;
                return x.RIServername.CompareTo(y.RIServername);
            }
        }

        public class RIUsernameComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsRIUsernameNull && y.IsRIUsernameNull)
                    return 0;
                else if (x.IsRIUsernameNull)
                    return -1;
                else if (y.IsRIUsernameNull)
                    return 1;
                return x.RIUsername.CompareTo(y.RIUsername);
            }
        }

        public class RIFolderComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsRIFolderNull && y.IsRIFolderNull)
                    return 0;
                else if (x.IsRIFolderNull)
                    return -1;
                else if (y.IsRIFolderNull)
                    return 1;
                return x.RIFolder.CompareTo(y.RIFolder);
            }
        }

        public class RIUseSSLComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsRIUseSSLNull && y.IsRIUseSSLNull)
                    return 0;
                else if (x.IsRIUseSSLNull)
                    return -1;
                else if (y.IsRIUseSSLNull)
                    return 1;
                return x.RIUseSSL.CompareTo(y.RIUseSSL);
            }
        }

        public class RIUsePINComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsRIUsePINNull && y.IsRIUsePINNull)
                    return 0;
                else if (x.IsRIUsePINNull)
                    return -1;
                else if (y.IsRIUsePINNull)
                    return 1;
                return x.RIUsePIN.CompareTo(y.RIUsePIN);
            }
        }

        public class RIUseFromAddressComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsRIUseFromAddressNull && y.IsRIUseFromAddressNull)
                    return 0;
                else if (x.IsRIUseFromAddressNull)
                    return -1;
                else if (y.IsRIUseFromAddressNull)
                    return 1;
                return x.RIUseFromAddress.CompareTo(y.RIUseFromAddress);
            }
        }

        public class EnableParallelCallsComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsEnableParallelCallsNull && y.IsEnableParallelCallsNull)
                    return 0;
                else if (x.IsEnableParallelCallsNull)
                    return -1;
                else if (y.IsEnableParallelCallsNull)
                    return 1;
                return x.EnableParallelCalls.CompareTo(y.EnableParallelCalls);
            }
        }

        public class MobileExtensionEnabledComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsMobileExtensionEnabledNull && y.IsMobileExtensionEnabledNull)
                    return 0;
                else if (x.IsMobileExtensionEnabledNull)
                    return -1;
                else if (y.IsMobileExtensionEnabledNull)
                    return 1;
                return x.MobileExtensionEnabled.CompareTo(y.MobileExtensionEnabled);
            }
        }

        public class NumberMobilePhoneComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsNumberMobilePhoneNull && y.IsNumberMobilePhoneNull)
                    return 0;
                else if (x.IsNumberMobilePhoneNull)
                    return -1;
                else if (y.IsNumberMobilePhoneNull)
                    return 1;
                return x.NumberMobilePhone.CompareTo(y.NumberMobilePhone);
            }
        }

        public class CodecG722Comparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsCodecG722Null && y.IsCodecG722Null)
                    return 0;
                else if (x.IsCodecG722Null)
                    return -1;
                else if (y.IsCodecG722Null)
                    return 1;
                return x.CodecG722.CompareTo(y.CodecG722);
            }
        }

        /// <summary>
        /// Chosen for the UserMediaEncryptionType column; set values are ordered by the field's own
        /// CompareTo.
        /// </summary>
        public class UserMediaEncryptionTypeComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsUserMediaEncryptionTypeNull && y.IsUserMediaEncryptionTypeNull)
                    return 0;
                else if (x.IsUserMediaEncryptionTypeNull)
                    return -1;
                else if (y.IsUserMediaEncryptionTypeNull)
                    return 1;
                return x.UserMediaEncryptionType.CompareTo(y.UserMediaEncryptionType);
            }
        }

        public class RecordingWizardComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsRecordingWizardNull && y.IsRecordingWizardNull)
                    return 0;
                else if (x.IsRecordingWizardNull)
                    return -1;
                else if (y.IsRecordingWizardNull)
                    return 1;
                return x.RecordingWizard.CompareTo(y.RecordingWizard);
            }
        }

        public class VoiceMessageQuotaHandlingComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsVoiceMessageQuotaHandlingNull && y.IsVoiceMessageQuotaHandlingNull)
                    return 0;
                else if (x.IsVoiceMessageQuotaHandlingNull)
                    return -1;
                else if (y.IsVoiceMessageQuotaHandlingNull)
                    return 1;
                return x.VoiceMessageQuotaHandling.CompareTo(y.VoiceMessageQuotaHandling);
            }
        }

        /// <summary>
        /// Last comparer, matching the enum's last member and the upper bound of the ApplySort
        /// loop.
        /// </summary>
        public class VoiceTranscriptionEnabledComparer : Comparer<UserEntry>
        {
            public override int Compare(UserEntry x, UserEntry y)
            {
                if (x.IsVoiceTranscriptionEnabledNull && y.IsVoiceTranscriptionEnabledNull)
                    return 0;
                else if (x.IsVoiceTranscriptionEnabledNull)
                    return -1;
                else if (y.IsVoiceTranscriptionEnabledNull)
                    return 1;
                // As in every comparer here, the result is 0 only when both fields are null or
                // CompareTo reports the two values equal.
                return x.VoiceTranscriptionEnabled.CompareTo(y.VoiceTranscriptionEnabled);
            }
        }
        #endregion Comparer definitions
    }
}
