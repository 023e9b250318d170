/*
 * Keeps a sortable, data-bindable list of FaxServerConfigEntry objects, filled by copying the
 * entries of a FaxServerConfigPrimaryCollection in index order. A binding client calls ApplySort
 * with a property descriptor and a direction. The private ApplySort then matches the descriptor's
 * Name against the SortableAttributes names, Sort(SortableAttributes) picks the nested comparer
 * for that member, and a Descending request reverses the ascending result. RemoveSort clears the
 * stored descriptor and rebuilds the list from the primary collection, which restores its order.
 * Both public sort calls then raise one Reset ListChanged notification through the explicitly
 * implemented event, and each comparer puts entries whose field is flagged null before all others.
 */
namespace TorveRia.Proxies.FaxServerConfig
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Sorting or appending changes the order and contents of this list only: no method here writes
    /// to the primary collection, which the constructors merely store. The IList, ICollection and
    /// IEnumerable entries in the base list are already implied by List&lt;T&gt; and IBindingList.
    /// </summary>
    public class FaxServerConfigEntrySortableCollection : List<FaxServerConfigEntry>, IBindingList, System.Collections.IList, System.Collections.ICollection, System.Collections.IEnumerable
    {
        /// <summary>
        /// The source the list is rebuilt from. It is null when the public constructor is used, and
        /// then FillFromPrimaryCollection and RemoveSort leave the list empty. It is protected so
        /// that a subclass overriding FillFromPrimaryCollection can read it.
        /// </summary>
        protected FaxServerConfigPrimaryCollection m_OrigCollection;
        /// <summary>
        /// The descriptor from the last ApplySort call, null until then and again after RemoveSort.
        /// Whether it is null decides whether the private ApplySort sorts or refills.
        /// </summary>
        private System.ComponentModel.PropertyDescriptor m_SortPropertyDescriptor;
        /// <summary>
        /// The direction from the last ApplySort call, Ascending by default. RemoveSort does not
        /// reset it, so SortDirection keeps reporting the last direction after the sort is removed.
        /// </summary>
        private ListSortDirection m_SortDirection;

        /// <summary>
        /// Implemented explicitly, so handlers attach only through an IBindingList reference, as
        /// binding code uses. Both accessors just combine into or remove from the onListChanged
        /// delegate.
        /// </summary>
        event ListChangedEventHandler IBindingList.ListChanged
        {
            add
            {
                this.onListChanged += value;
            }
            remove
            {
                this.onListChanged -= value;
            }
        }

        /// <summary>
        /// The backing delegate for the ListChanged event. It stays null while no handler is
        /// attached, which OnListChanged checks before invoking it.
        /// </summary>
        private ListChangedEventHandler onListChanged;
        /// <summary>
        /// One Reset notification with index -1, built once per instance and raised after every
        /// ApplySort and RemoveSort. Reset tells bound controls to reread the whole list rather
        /// than a single row.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

        /// <summary>
        /// Creates an empty, unbound list. With no primary collection, a later RemoveSort or
        /// FillFromPrimaryCollection clears any entries added with Add or AddNew.
        /// </summary>
        public FaxServerConfigEntrySortableCollection()
        {
            this.m_OrigCollection = null;
        }

        /// <summary>
        /// Binds the list to a primary collection and fills it at once, so the new list starts in
        /// the primary collection's order.
        /// </summary>
        internal FaxServerConfigEntrySortableCollection(FaxServerConfigPrimaryCollection EntryCollection)
        {
            this.m_OrigCollection = EntryCollection;
            // This virtual call runs inside the constructor, so an override in a subclass executes
            // before that subclass's own constructor body has run.
            this.FillFromPrimaryCollection();
        }

        /// <summary>
        /// Always true; nothing in this class restricts edits to the entries.
        /// </summary>
        public bool AllowEdit
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Always true, so grids may add rows; each such row comes from AddNew.
        /// </summary>
        public bool AllowNew
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Always true. Removal goes through List&lt;T&gt;'s own IList members, and nothing here
        /// raises ListChanged for it.
        /// </summary>
        public bool AllowRemove
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Returns true even before any sort is applied and after RemoveSort, so it does not follow
        /// m_SortPropertyDescriptor.
        /// </summary>
        public bool IsSorted
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The last direction given to ApplySort, or Ascending if ApplySort has not run.
        /// </summary>
        public ListSortDirection SortDirection
        {
            get
            {
                return this.m_SortDirection;
            }
        }

        /// <summary>
        /// Null until ApplySort is called and again after RemoveSort. It keeps the descriptor even
        /// when its name matched no SortableAttributes member.
        /// </summary>
        public System.ComponentModel.PropertyDescriptor SortProperty
        {
            get
            {
                return this.m_SortPropertyDescriptor;
            }
        }

        /// <summary>
        /// False, even though ApplySort and RemoveSort raise ListChanged; Add, Remove, AddNew and
        /// edits to entries raise no event.
        /// </summary>
        public bool SupportsChangeNotification
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// False, in line with Find throwing NotSupportedException.
        /// </summary>
        public bool SupportsSearching
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Tells binding clients that ApplySort and RemoveSort may be called.
        /// </summary>
        public bool SupportsSorting
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Discards the current contents and order, then appends each entry of the primary
        /// collection from index 0 upward. Afterwards the list mirrors the primary collection's
        /// order, which is how RemoveSort undoes a sort.
        /// </summary>
        public virtual void FillFromPrimaryCollection()
        {
            // Clearing comes before the null check, so a missing primary collection still leaves
            // an empty list rather than stale entries.
            this.Clear();
            if (this.m_OrigCollection == null)
            {
                return;
            }
            // Uses the primary collection's Count and indexer, so entries are appended in index
            // order.
            for (int i = 0; i < this.m_OrigCollection.Count; ++i)
            {
                this.Add(this.m_OrigCollection[i]);
            }
            return;
        }

        /// <summary>
        /// Sorts the list ascending by the field that sorting names, using the matching nested
        /// comparer, with null-flagged entries first. It can be called directly, but it does not
        /// update SortProperty or SortDirection and raises no ListChanged event.
        /// </summary>
        public virtual void Sort(SortableAttributes sorting)
        {
            // Each enum member has its own branch below. A value outside the enum matches none of
            // them and leaves comparer null.
            IComparer<FaxServerConfigEntry> comparer = null;
            if (sorting == SortableAttributes.ServerID)
            {
                comparer = new ServerIDComparer();
            }
            else if (sorting == SortableAttributes.H323Alias)
            {
                comparer = new H323AliasComparer();
            }
            else if (sorting == SortableAttributes.QueueScanInterval)
            {
                comparer = new QueueScanIntervalComparer();
            }
            else if (sorting == SortableAttributes.Bps)
            {
                comparer = new BpsComparer();
            }
            else if (sorting == SortableAttributes.FaxHeader)
            {
                comparer = new FaxHeaderComparer();
            }
            else if (sorting == SortableAttributes.DBLevel)
            {
                comparer = new DBLevelComparer();
            }
            else if (sorting == SortableAttributes.JournalIncomingEnabled)
            {
                comparer = new JournalIncomingEnabledComparer();
            }
            else if (sorting == SortableAttributes.JournalOutgoingEnabled)
            {
                comparer = new JournalOutgoingEnabledComparer();
            }
            else if (sorting == SortableAttributes.JournalScheduleType)
            {
                comparer = new JournalScheduleTypeComparer();
            }
            else if (sorting == SortableAttributes.JournalScheduleData)
            {
                comparer = new JournalScheduleDataComparer();
            }
            else if (sorting == SortableAttributes.JournalPrinterName)
            {
                comparer = new JournalPrinterNameComparer();
            }
            else if (sorting == SortableAttributes.JournalPrinterGateway)
            {
                comparer = new JournalPrinterGatewayComparer();
            }
            else if (sorting == SortableAttributes.TxConfAllowAttachEntireFax)
            {
                comparer = new TxConfAllowAttachEntireFaxComparer();
            }
            else if (sorting == SortableAttributes.TxConfAllowKeepInErrorFaxesFolder)
            {
                comparer = new TxConfAllowKeepInErrorFaxesFolderComparer();
            }
            else if (sorting == SortableAttributes.TxConfAllowKeepInSentFaxesFolder)
            {
                comparer = new TxConfAllowKeepInSentFaxesFolderComparer();
            }
            else if (sorting == SortableAttributes.TxConfAllToEmailEnabled)
            {
                comparer = new TxConfAllToEmailEnabledComparer();
            }
            else if (sorting == SortableAttributes.TxConfAllToEmailMode)
            {
                comparer = new TxConfAllToEmailModeComparer();
            }
            else if (sorting == SortableAttributes.TxConfAllToEmailAddress)
            {
                comparer = new TxConfAllToEmailAddressComparer();
            }
            else if (sorting == SortableAttributes.TxConfAllToEmailAttachmentFormat)
            {
                comparer = new TxConfAllToEmailAttachmentFormatComparer();
            }
            else if (sorting == SortableAttributes.TxConfAllToPrinterEnabled)
            {
                comparer = new TxConfAllToPrinterEnabledComparer();
            }
            else if (sorting == SortableAttributes.TxConfAllToPrinterMode)
            {
                comparer = new TxConfAllToPrinterModeComparer();
            }
            else if (sorting == SortableAttributes.TxConfAllToPrinterName)
            {
                comparer = new TxConfAllToPrinterNameComparer();
            }
            else if (sorting == SortableAttributes.TxConfAllToPrinterGateway)
            {
                comparer = new TxConfAllToPrinterGatewayComparer();
            }
            else if (sorting == SortableAttributes.CoverFontFace)
            {
                comparer = new CoverFontFaceComparer();
            }
            else if (sorting == SortableAttributes.CoverFontSize)
            {
                comparer = new CoverFontSizeComparer();
            }
            else if (sorting == SortableAttributes.CoverFontItalic)
            {
                comparer = new CoverFontItalicComparer();
            }
            else if (sorting == SortableAttributes.CoverFontUnderline)
            {
                comparer = new CoverFontUnderlineComparer();
            }
            else if (sorting == SortableAttributes.CoverFontWeight)
            {
                comparer = new CoverFontWeightComparer();
            }
            else if (sorting == SortableAttributes.CoverMarginTop)
            {
                comparer = new CoverMarginTopComparer();
            }
            else if (sorting == SortableAttributes.CoverMarginBottom)
            {
                comparer = new CoverMarginBottomComparer();
            }
            else if (sorting == SortableAttributes.CoverMarginLeft)
            {
                comparer = new CoverMarginLeftComparer();
            }
            else if (sorting == SortableAttributes.CoverMarginRight)
            {
                comparer = new CoverMarginRightComparer();
            }
            else if (sorting == SortableAttributes.CoverPageFile)
            {
                comparer = new CoverPageFileComparer();
            }
            else if (sorting == SortableAttributes.CoverGraphicHeader)
            {
                comparer = new CoverGraphicHeaderComparer();
            }
            else if (sorting == SortableAttributes.CoverGraphicFooter)
            {
                comparer = new CoverGraphicFooterComparer();
            }
            else if (sorting == SortableAttributes.ActivityLogType)
            {
                comparer = new ActivityLogTypeComparer();
            }
            else if (sorting == SortableAttributes.ActivityLogPath)
            {
                comparer = new ActivityLogPathComparer();
            }
            else if (sorting == SortableAttributes.ActivityLogFileName)
            {
                comparer = new ActivityLogFileNameComparer();
            }
            else if (sorting == SortableAttributes.ActivityLogSize)
            {
                comparer = new ActivityLogSizeComparer();
            }
            else if (sorting == SortableAttributes.ActivityLogDBString)
            {
                comparer = new ActivityLogDBStringComparer();
            }
            else if (sorting == SortableAttributes.LastJournalPrintTime)
            {
                comparer = new LastJournalPrintTimeComparer();
            }
            else if (sorting == SortableAttributes.DefaultTextFontFace)
            {
                comparer = new DefaultTextFontFaceComparer();
            }
            else if (sorting == SortableAttributes.DefaultTextFontSize)
            {
                comparer = new DefaultTextFontSizeComparer();
            }
            else if (sorting == SortableAttributes.DefaultTextFontItalic)
            {
                comparer = new DefaultTextFontItalicComparer();
            }
            else if (sorting == SortableAttributes.DefaultTextFontUnderline)
            {
                comparer = new DefaultTextFontUnderlineComparer();
            }
            else if (sorting == SortableAttributes.DefaultTextFontWeight)
            {
                comparer = new DefaultTextFontWeightComparer();
            }
            else if (sorting == SortableAttributes.DefaultTextMarginTop)
            {
                comparer = new DefaultTextMarginTopComparer();
            }
            else if (sorting == SortableAttributes.DefaultTextMarginBottom)
            {
                comparer = new DefaultTextMarginBottomComparer();
            }
            else if (sorting == SortableAttributes.DefaultTextMarginLeft)
            {
                comparer = new DefaultTextMarginLeftComparer();
            }
            else if (sorting == SortableAttributes.DefaultTextMarginRight)
            {
                comparer = new DefaultTextMarginRightComparer();
            }
            else if (sorting == SortableAttributes.FaxHeaderFontFace)
            {
                comparer = new FaxHeaderFontFaceComparer();
            }
            else if (sorting == SortableAttributes.FaxHeaderFontSize)
            {
                comparer = new FaxHeaderFontSizeComparer();
            }
            else if (sorting == SortableAttributes.FaxHeaderFontItalic)
            {
                comparer = new FaxHeaderFontItalicComparer();
            }
            else if (sorting == SortableAttributes.FaxHeaderFontUnderline)
            {
                comparer = new FaxHeaderFontUnderlineComparer();
            }
            else if (sorting == SortableAttributes.FaxHeaderFontWeight)
            {
                comparer = new FaxHeaderFontWeightComparer();
            }
            // With a null comparer, List<T>.Sort falls back to
            // Comparer<FaxServerConfigEntry>.Default. The sort is not stable, so entries that
            // compare equal, including two with null-flagged fields, may change their relative
            // order.
            base.Sort(comparer);
            return;
        }

        /// <summary>
        /// Raises ListChanged with this list as the sender. It is virtual so a subclass can add
        /// work around the notification.
        /// </summary>
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            // Skips the call when no handler is attached, since invoking a null delegate throws
            // NullReferenceException.
            if (onListChanged != null)
            {
                this.onListChanged(this, ev);
            }
            return;
        }

        /// <summary>
        /// Brings the list in line with the stored sort state. With a descriptor, it sorts by the
        /// SortableAttributes member whose name equals the descriptor's Name; without one, it
        /// rebuilds from the primary collection. Both public sort methods call it before raising
        /// Reset.
        /// </summary>
        private void ApplySort()
        {
            if (null != this.m_SortPropertyDescriptor)
            {
                // Walks every enum member from ServerID to FaxHeaderFontWeight. A member added
                // after FaxHeaderFontWeight would need this upper bound changed before any
                // descriptor could select it by name.
                for (SortableAttributes i = SortableAttributes.ServerID; i <= SortableAttributes.FaxHeaderFontWeight; ++i)
                {
                    // Equals here is an exact, case-sensitive match against the member name that
                    // ToString returns. A descriptor named "FaxHeader" selects FaxHeader and never
                    // FaxHeaderFontFace, and "serverid" matches nothing.
                    if (this.m_SortPropertyDescriptor.Name.Equals(i.ToString()))
                    {
                        this.Sort(i);
                        // An ascending sort needs nothing more after Sort, so the loop is left and
                        // the method returns below; only Descending goes on to reverse.
                        if (this.m_SortDirection != ListSortDirection.Descending)
                        {
                            break;
                        }
                        // Descending is the ascending result reversed. For example, field values
                        // 3, null, 1 sort to null, 1, 3 and reverse to 3, 1, null, so null-flagged
                        // entries end up last.
                        this.Reverse();
                        return;
                    }
                }
                // Reached after an ascending sort, or when no member name matched; in the latter
                // case the list keeps its current order.
                return;
            }
            // No descriptor means no sort. Refilling restores the primary collection's order but
            // also drops any entry that exists only in this list.
            this.FillFromPrimaryCollection();
            return;
        }

        /// <summary>
        /// Throws on any call; this class keeps no per-property index.
        /// </summary>
        public void AddIndex(System.ComponentModel.PropertyDescriptor property)
        {
            throw new NotSupportedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Builds an entry with its parameterless constructor and appends it to the end of this
        /// list only. The primary collection does not receive it and no ListChanged is raised, so a
        /// later RemoveSort drops it.
        /// </summary>
        public object AddNew()
        {
            FaxServerConfigEntry item = new FaxServerConfigEntry();
            this.Add(item);
            return item;
        }

        /// <summary>
        /// Stores the descriptor and direction, applies them, then raises Reset. The fields must be
        /// set first because the private ApplySort reads them instead of taking parameters.
        /// </summary>
        public void ApplySort(System.ComponentModel.PropertyDescriptor property, ListSortDirection direction)
        {
            this.m_SortPropertyDescriptor = property;
            this.m_SortDirection = direction;
            this.ApplySort();
            // Raised even when the descriptor's name matched no member and the order did not
            // change.
            this.OnListChanged(this.m_ResetEvent);
            return;
        }

        /// <summary>
        /// Searching is not offered, which matches SupportsSearching returning false.
        /// </summary>
        public int Find(System.ComponentModel.PropertyDescriptor property, object key)
        {
            throw new NotSupportedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// As with AddIndex, there is no index to drop, so any call throws.
        /// </summary>
        public void RemoveIndex(System.ComponentModel.PropertyDescriptor property)
        {
            throw new NotSupportedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Clears the descriptor so the private ApplySort takes its refill branch, restoring the
        /// primary collection's order, then raises Reset so bound views redraw.
        /// </summary>
        public void RemoveSort()
        {
            // SortDirection is kept as it was; only the descriptor marks whether a sort is active.
            this.m_SortPropertyDescriptor = null;
            this.ApplySort();
            this.OnListChanged(this.m_ResetEvent);
            return;
        }

        /// <summary>
        /// Orders entries by ServerID; Sort picks it for SortableAttributes.ServerID, reached
        /// through a descriptor named "ServerID". As in every comparer below, the Is...Null flag is
        /// checked before the value is read. Two flagged entries compare equal, a flagged entry
        /// sorts before any unflagged one, and the field's own CompareTo decides only when both
        /// have values. For example, with x flagged and y holding a value, the result is -1 and x
        /// goes first.
        /// </summary>
        public class ServerIDComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                // Both flagged: the entries are equal and neither value is read.
                if (x.IsServerIDNull && y.IsServerIDNull)
                {
                    return 0;
                }
                // Only x is flagged, so x goes first in ascending order.
                if (x.IsServerIDNull)
                {
                    return -1;
                }
                // Only y is flagged, so y goes first. This mirrors the branch above and keeps
                // Compare(x, y) the negation of Compare(y, x).
                if (y.IsServerIDNull)
                {
                    return 1;
                }
                // Both have values, so the sign of the field's own comparison is returned
                // unchanged.
                return x.ServerID.CompareTo(y.ServerID);
            }
        }

        /// <summary>
        /// The same null-first rule, keyed on H323Alias; ApplySort reaches it only for a descriptor
        /// named exactly "H323Alias".
        /// </summary>
        public class H323AliasComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsH323AliasNull && y.IsH323AliasNull)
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
        /// Orders by QueueScanInterval; entries without a value come before every entry that has
        /// one.
        /// </summary>
        public class QueueScanIntervalComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsQueueScanIntervalNull && y.IsQueueScanIntervalNull)
                {
                    return 0;
                }
                if (x.IsQueueScanIntervalNull)
                {
                    return -1;
                }
                if (y.IsQueueScanIntervalNull)
                {
                    return 1;
                }
                return x.QueueScanInterval.CompareTo(y.QueueScanInterval);
            }
        }

        /// <summary>
        /// Orders by Bps; after a Descending ApplySort, the entries lacking a value sit at the end.
        /// </summary>
        public class BpsComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsBpsNull && y.IsBpsNull)
                {
                    return 0;
                }
                if (x.IsBpsNull)
                {
                    return -1;
                }
                if (y.IsBpsNull)
                {
                    return 1;
                }
                return x.Bps.CompareTo(y.Bps);
            }
        }

        /// <summary>
        /// Orders by the FaxHeader field alone; the FaxHeaderFont comparers further down read
        /// separate fields.
        /// </summary>
        public class FaxHeaderComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsFaxHeaderNull && y.IsFaxHeaderNull)
                {
                    return 0;
                }
                if (x.IsFaxHeaderNull)
                {
                    return -1;
                }
                if (y.IsFaxHeaderNull)
                {
                    return 1;
                }
                return x.FaxHeader.CompareTo(y.FaxHeader);
            }
        }

        /// <summary>
        /// Orders by DBLevel with flagged entries first. The flags are read straight from x and y,
        /// so both entries must be non-null references.
        /// </summary>
        public class DBLevelComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsDBLevelNull && y.IsDBLevelNull)
                {
                    return 0;
                }
                if (x.IsDBLevelNull)
                {
                    return -1;
                }
                if (y.IsDBLevelNull)
                {
                    return 1;
                }
                return x.DBLevel.CompareTo(y.DBLevel);
            }
        }

        /// <summary>
        /// Orders by JournalIncomingEnabled; entries with equal values return 0 and may swap
        /// places, since List.Sort is not stable.
        /// </summary>
        public class JournalIncomingEnabledComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsJournalIncomingEnabledNull && y.IsJournalIncomingEnabledNull)
                {
                    return 0;
                }
                if (x.IsJournalIncomingEnabledNull)
                {
                    return -1;
                }
                if (y.IsJournalIncomingEnabledNull)
                {
                    return 1;
                }
                return x.JournalIncomingEnabled.CompareTo(y.JournalIncomingEnabled);
            }
        }

        /// <summary>
        /// Orders by JournalOutgoingEnabled, with the same three flag checks before the value
        /// comparison.
        /// </summary>
        public class JournalOutgoingEnabledComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsJournalOutgoingEnabledNull && y.IsJournalOutgoingEnabledNull)
                {
                    return 0;
                }
                if (x.IsJournalOutgoingEnabledNull)
                {
                    return -1;
                }
                if (y.IsJournalOutgoingEnabledNull)
                {
                    return 1;
                }
                return x.JournalOutgoingEnabled.CompareTo(y.JournalOutgoingEnabled);
            }
        }

        /// <summary>
        /// Orders by JournalScheduleType; an entry flagged null counts as lower than any value.
        /// </summary>
        public class JournalScheduleTypeComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsJournalScheduleTypeNull && y.IsJournalScheduleTypeNull)
                {
                    return 0;
                }
                if (x.IsJournalScheduleTypeNull)
                {
                    return -1;
                }
                if (y.IsJournalScheduleTypeNull)
                {
                    return 1;
                }
                return x.JournalScheduleType.CompareTo(y.JournalScheduleType);
            }
        }

        /// <summary>
        /// Orders by JournalScheduleData, comparing the values only when both entries have one.
        /// </summary>
        public class JournalScheduleDataComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsJournalScheduleDataNull && y.IsJournalScheduleDataNull)
                {
                    return 0;
                }
                if (x.IsJournalScheduleDataNull)
                {
                    return -1;
                }
                if (y.IsJournalScheduleDataNull)
                {
                    return 1;
                }
                return x.JournalScheduleData.CompareTo(y.JournalScheduleData);
            }
        }

        /// <summary>
        /// Orders by JournalPrinterName, reached through
        /// Sort(SortableAttributes.JournalPrinterName) or a descriptor with that exact name.
        /// </summary>
        public class JournalPrinterNameComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsJournalPrinterNameNull && y.IsJournalPrinterNameNull)
                {
                    return 0;
                }
                if (x.IsJournalPrinterNameNull)
                {
                    return -1;
                }
                if (y.IsJournalPrinterNameNull)
                {
                    return 1;
                }
                return x.JournalPrinterName.CompareTo(y.JournalPrinterName);
            }
        }

        /// <summary>
        /// Orders by JournalPrinterGateway; only the sign of the result, not its size, affects the
        /// order.
        /// </summary>
        public class JournalPrinterGatewayComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsJournalPrinterGatewayNull && y.IsJournalPrinterGatewayNull)
                {
                    return 0;
                }
                if (x.IsJournalPrinterGatewayNull)
                {
                    return -1;
                }
                if (y.IsJournalPrinterGatewayNull)
                {
                    return 1;
                }
                return x.JournalPrinterGateway.CompareTo(y.JournalPrinterGateway);
            }
        }

        /// <summary>
        /// Orders by TxConfAllowAttachEntireFax; flagged entries tie with each other and come
        /// before the rest.
        /// </summary>
        public class TxConfAllowAttachEntireFaxComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsTxConfAllowAttachEntireFaxNull && y.IsTxConfAllowAttachEntireFaxNull)
                {
                    return 0;
                }
                if (x.IsTxConfAllowAttachEntireFaxNull)
                {
                    return -1;
                }
                if (y.IsTxConfAllowAttachEntireFaxNull)
                {
                    return 1;
                }
                return x.TxConfAllowAttachEntireFax.CompareTo(y.TxConfAllowAttachEntireFax);
            }
        }

        /// <summary>
        /// Orders by TxConfAllowKeepInErrorFaxesFolder under the same null-first rule.
        /// </summary>
        public class TxConfAllowKeepInErrorFaxesFolderComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsTxConfAllowKeepInErrorFaxesFolderNull && y.IsTxConfAllowKeepInErrorFaxesFolderNull)
                {
                    return 0;
                }
                if (x.IsTxConfAllowKeepInErrorFaxesFolderNull)
                {
                    return -1;
                }
                if (y.IsTxConfAllowKeepInErrorFaxesFolderNull)
                {
                    return 1;
                }
                return x.TxConfAllowKeepInErrorFaxesFolder.CompareTo(y.TxConfAllowKeepInErrorFaxesFolder);
            }
        }

        /// <summary>
        /// Orders by TxConfAllowKeepInSentFaxesFolder; it reads its own flag and field, not those
        /// of the error-folder comparer above.
        /// </summary>
        public class TxConfAllowKeepInSentFaxesFolderComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsTxConfAllowKeepInSentFaxesFolderNull && y.IsTxConfAllowKeepInSentFaxesFolderNull)
                {
                    return 0;
                }
                if (x.IsTxConfAllowKeepInSentFaxesFolderNull)
                {
                    return -1;
                }
                if (y.IsTxConfAllowKeepInSentFaxesFolderNull)
                {
                    return 1;
                }
                return x.TxConfAllowKeepInSentFaxesFolder.CompareTo(y.TxConfAllowKeepInSentFaxesFolder);
            }
        }

        /// <summary>
        /// Orders by TxConfAllToEmailEnabled; flagged entries come first when ascending and last
        /// when descending.
        /// </summary>
        public class TxConfAllToEmailEnabledComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsTxConfAllToEmailEnabledNull && y.IsTxConfAllToEmailEnabledNull)
                {
                    return 0;
                }
                if (x.IsTxConfAllToEmailEnabledNull)
                {
                    return -1;
                }
                if (y.IsTxConfAllToEmailEnabledNull)
                {
                    return 1;
                }
                return x.TxConfAllToEmailEnabled.CompareTo(y.TxConfAllToEmailEnabled);
            }
        }

        /// <summary>
        /// Orders by TxConfAllToEmailMode; returning 0 for two flagged entries keeps them together
        /// as one block at the start.
        /// </summary>
        public class TxConfAllToEmailModeComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsTxConfAllToEmailModeNull && y.IsTxConfAllToEmailModeNull)
                {
                    return 0;
                }
                if (x.IsTxConfAllToEmailModeNull)
                {
                    return -1;
                }
                if (y.IsTxConfAllToEmailModeNull)
                {
                    return 1;
                }
                return x.TxConfAllToEmailMode.CompareTo(y.TxConfAllToEmailMode);
            }
        }

        /// <summary>
        /// Orders by TxConfAllToEmailAddress, selected by the descriptor name
        /// "TxConfAllToEmailAddress".
        /// </summary>
        public class TxConfAllToEmailAddressComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsTxConfAllToEmailAddressNull && y.IsTxConfAllToEmailAddressNull)
                {
                    return 0;
                }
                if (x.IsTxConfAllToEmailAddressNull)
                {
                    return -1;
                }
                if (y.IsTxConfAllToEmailAddressNull)
                {
                    return 1;
                }
                return x.TxConfAllToEmailAddress.CompareTo(y.TxConfAllToEmailAddress);
            }
        }

        /// <summary>
        /// Orders by TxConfAllToEmailAttachmentFormat with the null-first rule; only its final
        /// comparison call differs from most comparers here.
        /// </summary>
        public class TxConfAllToEmailAttachmentFormatComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsTxConfAllToEmailAttachmentFormatNull && y.IsTxConfAllToEmailAttachmentFormatNull)
                {
                    return 0;
                }
                if (x.IsTxConfAllToEmailAttachmentFormatNull)
                {
                    return -1;
                }
                if (y.IsTxConfAllToEmailAttachmentFormatNull)
                {
                    return 1;
                }
                // The cast to object binds the call to the CompareTo overload that takes object.
                // The printer-mode and activity-log-type comparers do the same.
                return x.TxConfAllToEmailAttachmentFormat.CompareTo((object) y.TxConfAllToEmailAttachmentFormat);
            }
        }

        /// <summary>
        /// Orders by TxConfAllToPrinterEnabled, with flagged entries first.
        /// </summary>
        public class TxConfAllToPrinterEnabledComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsTxConfAllToPrinterEnabledNull && y.IsTxConfAllToPrinterEnabledNull)
                {
                    return 0;
                }
                if (x.IsTxConfAllToPrinterEnabledNull)
                {
                    return -1;
                }
                if (y.IsTxConfAllToPrinterEnabledNull)
                {
                    return 1;
                }
                return x.TxConfAllToPrinterEnabled.CompareTo(y.TxConfAllToPrinterEnabled);
            }
        }

        /// <summary>
        /// Orders by TxConfAllToPrinterMode, with flagged entries first.
        /// </summary>
        public class TxConfAllToPrinterModeComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsTxConfAllToPrinterModeNull && y.IsTxConfAllToPrinterModeNull)
                {
                    return 0;
                }
                if (x.IsTxConfAllToPrinterModeNull)
                {
                    return -1;
                }
                if (y.IsTxConfAllToPrinterModeNull)
                {
                    return 1;
                }
                // Also goes through the CompareTo overload that takes object, so the argument is
                // boxed if the field is a value type.
                return x.TxConfAllToPrinterMode.CompareTo((object) y.TxConfAllToPrinterMode);
            }
        }

        /// <summary>
        /// Orders by TxConfAllToPrinterName; two unflagged entries are ordered purely by their
        /// values.
        /// </summary>
        public class TxConfAllToPrinterNameComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsTxConfAllToPrinterNameNull && y.IsTxConfAllToPrinterNameNull)
                {
                    return 0;
                }
                if (x.IsTxConfAllToPrinterNameNull)
                {
                    return -1;
                }
                if (y.IsTxConfAllToPrinterNameNull)
                {
                    return 1;
                }
                return x.TxConfAllToPrinterName.CompareTo(y.TxConfAllToPrinterName);
            }
        }

        /// <summary>
        /// Orders by TxConfAllToPrinterGateway, the last of the TxConf comparers in
        /// SortableAttributes order.
        /// </summary>
        public class TxConfAllToPrinterGatewayComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsTxConfAllToPrinterGatewayNull && y.IsTxConfAllToPrinterGatewayNull)
                {
                    return 0;
                }
                if (x.IsTxConfAllToPrinterGatewayNull)
                {
                    return -1;
                }
                if (y.IsTxConfAllToPrinterGatewayNull)
                {
                    return 1;
                }
                return x.TxConfAllToPrinterGateway.CompareTo(y.TxConfAllToPrinterGateway);
            }
        }

        /// <summary>
        /// Orders by CoverFontFace. The fields CoverFontFace, DefaultTextFontFace and
        /// FaxHeaderFontFace each have their own comparer and enum member.
        /// </summary>
        public class CoverFontFaceComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsCoverFontFaceNull && y.IsCoverFontFaceNull)
                {
                    return 0;
                }
                if (x.IsCoverFontFaceNull)
                {
                    return -1;
                }
                if (y.IsCoverFontFaceNull)
                {
                    return 1;
                }
                return x.CoverFontFace.CompareTo(y.CoverFontFace);
            }
        }

        /// <summary>
        /// Orders by CoverFontSize; entries lacking a size come first.
        /// </summary>
        public class CoverFontSizeComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsCoverFontSizeNull && y.IsCoverFontSizeNull)
                {
                    return 0;
                }
                if (x.IsCoverFontSizeNull)
                {
                    return -1;
                }
                if (y.IsCoverFontSizeNull)
                {
                    return 1;
                }
                return x.CoverFontSize.CompareTo(y.CoverFontSize);
            }
        }

        /// <summary>
        /// Orders by CoverFontItalic, with flagged entries first.
        /// </summary>
        public class CoverFontItalicComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsCoverFontItalicNull && y.IsCoverFontItalicNull)
                {
                    return 0;
                }
                if (x.IsCoverFontItalicNull)
                {
                    return -1;
                }
                if (y.IsCoverFontItalicNull)
                {
                    return 1;
                }
                return x.CoverFontItalic.CompareTo(y.CoverFontItalic);
            }
        }

        /// <summary>
        /// Orders by CoverFontUnderline, with flagged entries first.
        /// </summary>
        public class CoverFontUnderlineComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsCoverFontUnderlineNull && y.IsCoverFontUnderlineNull)
                {
                    return 0;
                }
                if (x.IsCoverFontUnderlineNull)
                {
                    return -1;
                }
                if (y.IsCoverFontUnderlineNull)
                {
                    return 1;
                }
                return x.CoverFontUnderline.CompareTo(y.CoverFontUnderline);
            }
        }

        /// <summary>
        /// Orders by CoverFontWeight, the last cover font field in the enum.
        /// </summary>
        public class CoverFontWeightComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsCoverFontWeightNull && y.IsCoverFontWeightNull)
                {
                    return 0;
                }
                if (x.IsCoverFontWeightNull)
                {
                    return -1;
                }
                if (y.IsCoverFontWeightNull)
                {
                    return 1;
                }
                return x.CoverFontWeight.CompareTo(y.CoverFontWeight);
            }
        }

        /// <summary>
        /// Orders by CoverMarginTop; the four cover margin comparers differ only in the flag and
        /// field they read.
        /// </summary>
        public class CoverMarginTopComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsCoverMarginTopNull && y.IsCoverMarginTopNull)
                {
                    return 0;
                }
                if (x.IsCoverMarginTopNull)
                {
                    return -1;
                }
                if (y.IsCoverMarginTopNull)
                {
                    return 1;
                }
                return x.CoverMarginTop.CompareTo(y.CoverMarginTop);
            }
        }

        /// <summary>
        /// Orders by CoverMarginBottom, with flagged entries first.
        /// </summary>
        public class CoverMarginBottomComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsCoverMarginBottomNull && y.IsCoverMarginBottomNull)
                {
                    return 0;
                }
                if (x.IsCoverMarginBottomNull)
                {
                    return -1;
                }
                if (y.IsCoverMarginBottomNull)
                {
                    return 1;
                }
                return x.CoverMarginBottom.CompareTo(y.CoverMarginBottom);
            }
        }

        /// <summary>
        /// Orders by CoverMarginLeft, with flagged entries first.
        /// </summary>
        public class CoverMarginLeftComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsCoverMarginLeftNull && y.IsCoverMarginLeftNull)
                {
                    return 0;
                }
                if (x.IsCoverMarginLeftNull)
                {
                    return -1;
                }
                if (y.IsCoverMarginLeftNull)
                {
                    return 1;
                }
                return x.CoverMarginLeft.CompareTo(y.CoverMarginLeft);
            }
        }

        /// <summary>
        /// Orders by CoverMarginRight, with flagged entries first.
        /// </summary>
        public class CoverMarginRightComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsCoverMarginRightNull && y.IsCoverMarginRightNull)
                {
                    return 0;
                }
                if (x.IsCoverMarginRightNull)
                {
                    return -1;
                }
                if (y.IsCoverMarginRightNull)
                {
                    return 1;
                }
                return x.CoverMarginRight.CompareTo(y.CoverMarginRight);
            }
        }

        /// <summary>
        /// Orders by CoverPageFile; entries flagged as having none sort first.
        /// </summary>
        public class CoverPageFileComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsCoverPageFileNull && y.IsCoverPageFileNull)
                {
                    return 0;
                }
                if (x.IsCoverPageFileNull)
                {
                    return -1;
                }
                if (y.IsCoverPageFileNull)
                {
                    return 1;
                }
                return x.CoverPageFile.CompareTo(y.CoverPageFile);
            }
        }

        /// <summary>
        /// Orders by CoverGraphicHeader, with flagged entries first.
        /// </summary>
        public class CoverGraphicHeaderComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsCoverGraphicHeaderNull && y.IsCoverGraphicHeaderNull)
                {
                    return 0;
                }
                if (x.IsCoverGraphicHeaderNull)
                {
                    return -1;
                }
                if (y.IsCoverGraphicHeaderNull)
                {
                    return 1;
                }
                return x.CoverGraphicHeader.CompareTo(y.CoverGraphicHeader);
            }
        }

        /// <summary>
        /// Orders by CoverGraphicFooter, the last cover field in SortableAttributes.
        /// </summary>
        public class CoverGraphicFooterComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsCoverGraphicFooterNull && y.IsCoverGraphicFooterNull)
                {
                    return 0;
                }
                if (x.IsCoverGraphicFooterNull)
                {
                    return -1;
                }
                if (y.IsCoverGraphicFooterNull)
                {
                    return 1;
                }
                return x.CoverGraphicFooter.CompareTo(y.CoverGraphicFooter);
            }
        }

        /// <summary>
        /// Orders by ActivityLogType, with flagged entries first.
        /// </summary>
        public class ActivityLogTypeComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsActivityLogTypeNull && y.IsActivityLogTypeNull)
                {
                    return 0;
                }
                if (x.IsActivityLogTypeNull)
                {
                    return -1;
                }
                if (y.IsActivityLogTypeNull)
                {
                    return 1;
                }
                // The third comparer that casts the argument to object before calling CompareTo.
                return x.ActivityLogType.CompareTo((object) y.ActivityLogType);
            }
        }

        /// <summary>
        /// Orders by ActivityLogPath, with flagged entries first.
        /// </summary>
        public class ActivityLogPathComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsActivityLogPathNull && y.IsActivityLogPathNull)
                {
                    return 0;
                }
                if (x.IsActivityLogPathNull)
                {
                    return -1;
                }
                if (y.IsActivityLogPathNull)
                {
                    return 1;
                }
                return x.ActivityLogPath.CompareTo(y.ActivityLogPath);
            }
        }

        /// <summary>
        /// Orders by ActivityLogFileName; this field is compared separately from ActivityLogPath,
        /// never combined with it.
        /// </summary>
        public class ActivityLogFileNameComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsActivityLogFileNameNull && y.IsActivityLogFileNameNull)
                {
                    return 0;
                }
                if (x.IsActivityLogFileNameNull)
                {
                    return -1;
                }
                if (y.IsActivityLogFileNameNull)
                {
                    return 1;
                }
                return x.ActivityLogFileName.CompareTo(y.ActivityLogFileName);
            }
        }

        /// <summary>
        /// Orders by ActivityLogSize; entries without a size precede every sized one.
        /// </summary>
        public class ActivityLogSizeComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsActivityLogSizeNull && y.IsActivityLogSizeNull)
                {
                    return 0;
                }
                if (x.IsActivityLogSizeNull)
                {
                    return -1;
                }
                if (y.IsActivityLogSizeNull)
                {
                    return 1;
                }
                return x.ActivityLogSize.CompareTo(y.ActivityLogSize);
            }
        }

        /// <summary>
        /// Orders by ActivityLogDBString, with flagged entries first.
        /// </summary>
        public class ActivityLogDBStringComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsActivityLogDBStringNull && y.IsActivityLogDBStringNull)
                {
                    return 0;
                }
                if (x.IsActivityLogDBStringNull)
                {
                    return -1;
                }
                if (y.IsActivityLogDBStringNull)
                {
                    return 1;
                }
                return x.ActivityLogDBString.CompareTo(y.ActivityLogDBString);
            }
        }

        /// <summary>
        /// Orders by LastJournalPrintTime; entries with no recorded time come before all others.
        /// </summary>
        public class LastJournalPrintTimeComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsLastJournalPrintTimeNull && y.IsLastJournalPrintTimeNull)
                {
                    return 0;
                }
                if (x.IsLastJournalPrintTimeNull)
                {
                    return -1;
                }
                if (y.IsLastJournalPrintTimeNull)
                {
                    return 1;
                }
                return x.LastJournalPrintTime.CompareTo(y.LastJournalPrintTime);
            }
        }

        /// <summary>
        /// Orders by DefaultTextFontFace, with flagged entries first.
        /// </summary>
        public class DefaultTextFontFaceComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsDefaultTextFontFaceNull && y.IsDefaultTextFontFaceNull)
                {
                    return 0;
                }
                if (x.IsDefaultTextFontFaceNull)
                {
                    return -1;
                }
                if (y.IsDefaultTextFontFaceNull)
                {
                    return 1;
                }
                return x.DefaultTextFontFace.CompareTo(y.DefaultTextFontFace);
            }
        }

        /// <summary>
        /// Orders by DefaultTextFontSize, with flagged entries first.
        /// </summary>
        public class DefaultTextFontSizeComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsDefaultTextFontSizeNull && y.IsDefaultTextFontSizeNull)
                {
                    return 0;
                }
                if (x.IsDefaultTextFontSizeNull)
                {
                    return -1;
                }
                if (y.IsDefaultTextFontSizeNull)
                {
                    return 1;
                }
                return x.DefaultTextFontSize.CompareTo(y.DefaultTextFontSize);
            }
        }

        /// <summary>
        /// Orders by DefaultTextFontItalic, with flagged entries first.
        /// </summary>
        public class DefaultTextFontItalicComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsDefaultTextFontItalicNull && y.IsDefaultTextFontItalicNull)
                {
                    return 0;
                }
                if (x.IsDefaultTextFontItalicNull)
                {
                    return -1;
                }
                if (y.IsDefaultTextFontItalicNull)
                {
                    return 1;
                }
                return x.DefaultTextFontItalic.CompareTo(y.DefaultTextFontItalic);
            }
        }

        /// <summary>
        /// Orders by DefaultTextFontUnderline, with flagged entries first.
        /// </summary>
        public class DefaultTextFontUnderlineComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsDefaultTextFontUnderlineNull && y.IsDefaultTextFontUnderlineNull)
                {
                    return 0;
                }
                if (x.IsDefaultTextFontUnderlineNull)
                {
                    return -1;
                }
                if (y.IsDefaultTextFontUnderlineNull)
                {
                    return 1;
                }
                return x.DefaultTextFontUnderline.CompareTo(y.DefaultTextFontUnderline);
            }
        }

        /// <summary>
        /// Orders by DefaultTextFontWeight, with flagged entries first.
        /// </summary>
        public class DefaultTextFontWeightComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsDefaultTextFontWeightNull && y.IsDefaultTextFontWeightNull)
                {
                    return 0;
                }
                if (x.IsDefaultTextFontWeightNull)
                {
                    return -1;
                }
                if (y.IsDefaultTextFontWeightNull)
                {
                    return 1;
                }
                return x.DefaultTextFontWeight.CompareTo(y.DefaultTextFontWeight);
            }
        }

        /// <summary>
        /// Orders by DefaultTextMarginTop; the four default text margin comparers differ only in
        /// the flag and field they read.
        /// </summary>
        public class DefaultTextMarginTopComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsDefaultTextMarginTopNull && y.IsDefaultTextMarginTopNull)
                {
                    return 0;
                }
                if (x.IsDefaultTextMarginTopNull)
                {
                    return -1;
                }
                if (y.IsDefaultTextMarginTopNull)
                {
                    return 1;
                }
                return x.DefaultTextMarginTop.CompareTo(y.DefaultTextMarginTop);
            }
        }

        /// <summary>
        /// Orders by DefaultTextMarginBottom, with flagged entries first.
        /// </summary>
        public class DefaultTextMarginBottomComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsDefaultTextMarginBottomNull && y.IsDefaultTextMarginBottomNull)
                {
                    return 0;
                }
                if (x.IsDefaultTextMarginBottomNull)
                {
                    return -1;
                }
                if (y.IsDefaultTextMarginBottomNull)
                {
                    return 1;
                }
                return x.DefaultTextMarginBottom.CompareTo(y.DefaultTextMarginBottom);
            }
        }

        /// <summary>
        /// Orders by DefaultTextMarginLeft, with flagged entries first.
        /// </summary>
        public class DefaultTextMarginLeftComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsDefaultTextMarginLeftNull && y.IsDefaultTextMarginLeftNull)
                {
                    return 0;
                }
                if (x.IsDefaultTextMarginLeftNull)
                {
                    return -1;
                }
                if (y.IsDefaultTextMarginLeftNull)
                {
                    return 1;
                }
                return x.DefaultTextMarginLeft.CompareTo(y.DefaultTextMarginLeft);
            }
        }

        /// <summary>
        /// Orders by DefaultTextMarginRight, with flagged entries first.
        /// </summary>
        public class DefaultTextMarginRightComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsDefaultTextMarginRightNull && y.IsDefaultTextMarginRightNull)
                {
                    return 0;
                }
                if (x.IsDefaultTextMarginRightNull)
                {
                    return -1;
                }
                if (y.IsDefaultTextMarginRightNull)
                {
                    return 1;
                }
                return x.DefaultTextMarginRight.CompareTo(y.DefaultTextMarginRight);
            }
        }

        /// <summary>
        /// Orders by FaxHeaderFontFace; a descriptor named "FaxHeader" never reaches it, because
        /// the name match is exact.
        /// </summary>
        public class FaxHeaderFontFaceComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsFaxHeaderFontFaceNull && y.IsFaxHeaderFontFaceNull)
                {
                    return 0;
                }
                if (x.IsFaxHeaderFontFaceNull)
                {
                    return -1;
                }
                if (y.IsFaxHeaderFontFaceNull)
                {
                    return 1;
                }
                return x.FaxHeaderFontFace.CompareTo(y.FaxHeaderFontFace);
            }
        }

        /// <summary>
        /// Orders by FaxHeaderFontSize, with flagged entries first.
        /// </summary>
        public class FaxHeaderFontSizeComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsFaxHeaderFontSizeNull && y.IsFaxHeaderFontSizeNull)
                {
                    return 0;
                }
                if (x.IsFaxHeaderFontSizeNull)
                {
                    return -1;
                }
                if (y.IsFaxHeaderFontSizeNull)
                {
                    return 1;
                }
                return x.FaxHeaderFontSize.CompareTo(y.FaxHeaderFontSize);
            }
        }

        /// <summary>
        /// Orders by FaxHeaderFontItalic, with flagged entries first.
        /// </summary>
        public class FaxHeaderFontItalicComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsFaxHeaderFontItalicNull && y.IsFaxHeaderFontItalicNull)
                {
                    return 0;
                }
                if (x.IsFaxHeaderFontItalicNull)
                {
                    return -1;
                }
                if (y.IsFaxHeaderFontItalicNull)
                {
                    return 1;
                }
                return x.FaxHeaderFontItalic.CompareTo(y.FaxHeaderFontItalic);
            }
        }

        /// <summary>
        /// Orders by FaxHeaderFontUnderline, with flagged entries first.
        /// </summary>
        public class FaxHeaderFontUnderlineComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsFaxHeaderFontUnderlineNull && y.IsFaxHeaderFontUnderlineNull)
                {
                    return 0;
                }
                if (x.IsFaxHeaderFontUnderlineNull)
                {
                    return -1;
                }
                if (y.IsFaxHeaderFontUnderlineNull)
                {
                    return 1;
                }
                return x.FaxHeaderFontUnderline.CompareTo(y.FaxHeaderFontUnderline);
            }
        }

        /// <summary>
        /// Orders by FaxHeaderFontWeight, the comparer for the enum's last member.
        /// </summary>
        public class FaxHeaderFontWeightComparer : System.Collections.Generic.Comparer<FaxServerConfigEntry>
        {
            public override int Compare(FaxServerConfigEntry x, FaxServerConfigEntry y)
            {
                if (x.IsFaxHeaderFontWeightNull && y.IsFaxHeaderFontWeightNull)
                {
                    return 0;
                }
                if (x.IsFaxHeaderFontWeightNull)
                {
                    return -1;
                }
                if (y.IsFaxHeaderFontWeightNull)
                {
                    return 1;
                }
                return x.FaxHeaderFontWeight.CompareTo(y.FaxHeaderFontWeight);
            }
        }

        /// <summary>
        /// Names the sortable fields. Sort maps each member to its comparer, and ApplySort compares
        /// these names, as ToString returns them, with a descriptor's Name, so renaming a member
        /// changes which descriptor selects it. ApplySort's loop relies on the default consecutive
        /// values starting at 0, with ServerID first and FaxHeaderFontWeight last.
        /// </summary>
        public enum SortableAttributes
        {
            /// <summary>
            /// Value 0 and the starting point of ApplySort's loop.
            /// </summary>
            ServerID,
            H323Alias,
            QueueScanInterval,
            Bps,
            FaxHeader,
            DBLevel,
            JournalIncomingEnabled,
            JournalOutgoingEnabled,
            JournalScheduleType,
            JournalScheduleData,
            JournalPrinterName,
            JournalPrinterGateway,
            TxConfAllowAttachEntireFax,
            TxConfAllowKeepInErrorFaxesFolder,
            TxConfAllowKeepInSentFaxesFolder,
            TxConfAllToEmailEnabled,
            TxConfAllToEmailMode,
            TxConfAllToEmailAddress,
            TxConfAllToEmailAttachmentFormat,
            TxConfAllToPrinterEnabled,
            TxConfAllToPrinterMode,
            TxConfAllToPrinterName,
            TxConfAllToPrinterGateway,
            CoverFontFace,
            CoverFontSize,
            CoverFontItalic,
            CoverFontUnderline,
            CoverFontWeight,
            CoverMarginTop,
            CoverMarginBottom,
            CoverMarginLeft,
            CoverMarginRight,
            CoverPageFile,
            CoverGraphicHeader,
            CoverGraphicFooter,
            ActivityLogType,
            ActivityLogPath,
            ActivityLogFileName,
            ActivityLogSize,
            ActivityLogDBString,
            LastJournalPrintTime,
            DefaultTextFontFace,
            DefaultTextFontSize,
            DefaultTextFontItalic,
            DefaultTextFontUnderline,
            DefaultTextFontWeight,
            DefaultTextMarginTop,
            DefaultTextMarginBottom,
            DefaultTextMarginLeft,
            DefaultTextMarginRight,
            FaxHeaderFontFace,
            FaxHeaderFontSize,
            FaxHeaderFontItalic,
            FaxHeaderFontUnderline,
            /// <summary>
            /// The highest value and the loop's upper bound; a member added after it is never
            /// matched by name.
            /// </summary>
            FaxHeaderFontWeight
        }
    }
}
