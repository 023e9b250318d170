/*
 * Wraps raw trunk group entries from the admin web service facade in a keyed list, and offers a
 * separate sortable, filterable copy for data binding. TrunkGroupAdminView1PrimaryCollection
 * builds TrunkGroupAdminView1Entry wrappers from a raw entry array. It exposes a typed indexer,
 * add, remove and lookup by PortBundleID on top of the base list. CreateSortableFilterCollection
 * copies its current entries into a TrunkGroupAdminView1EntrySortableCollection, which implements
 * IBindingList so a grid can sort it by property name. Filters and sorts change only that copy,
 * and FillFromPrimaryCollection or RemoveSort rebuilds it from the primary collection.
 */
namespace TorveRia.Proxies.Admin {
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using TorroTia.Tracing;
    using TorroTia.VersionBase;
    using TorveRia.WSAdminFacade;
    
    /// <summary>
    /// Typed list of TrunkGroupAdminView1Entry objects over SArrayListFacade; Valid tells whether
    /// the content came from a service result array rather than starting empty.
    /// </summary>
    public class TrunkGroupAdminView1PrimaryCollection : SArrayListFacade {
        /// <summary>
        /// Set to true only by the array constructor; both public constructors leave it false, and
        /// no other member of this class changes it.
        /// </summary>
        internal bool valid;
        public TrunkGroupAdminView1PrimaryCollection() : 
                base() {
            valid = false;
        }
        /// <summary>
        /// Wraps each raw entry in order, so index a of the array becomes index a of the
        /// collection. A null array throws NullReferenceException at tEntries.Length, while an
        /// empty array yields an empty collection that is still marked valid.
        /// </summary>
        internal TrunkGroupAdminView1PrimaryCollection(TTrunkGroupAdminView1Enum.TTrunkGroupAdminView1Entry[] tEntries) : 
                base() {
            int a = 0;
            for (
            ; (a < tEntries.Length); 
            a = (a + 1)) {
                this.Add(new TrunkGroupAdminView1Entry(tEntries[a]));
            }
            valid = true;
        }
        /// <summary>
        /// Passes sync to the base constructor; the collection starts empty and not valid.
        /// </summary>
        public TrunkGroupAdminView1PrimaryCollection(bool sync) : 
                base(sync) {
            valid = false;
        }
        /// <summary>
        /// Returns 0 here; it is virtual so a derived proxy can supply its own number.
        /// </summary>
        protected virtual long ProxyNumber {
            get {
                return 0;
            }
        }
        public virtual bool Valid {
            get {
                return valid;
            }
        }
        /// <summary>
        /// The getter casts the stored object back to TrunkGroupAdminView1Entry, so an item of
        /// another type placed through the base list throws InvalidCastException when read here.
        /// </summary>
        public virtual TrunkGroupAdminView1Entry this[int Index] {
            get {
                return ((TrunkGroupAdminView1Entry)(this.getItem(Index)));
            }
            set {
                this.setItem(Index, value);
            }
        }
        /// <summary>
        /// The cast to object makes overload resolution pick the base Remove(object); without it
        /// this method would call itself and recurse until the stack overflows.
        /// </summary>
        public virtual void Remove(TrunkGroupAdminView1Entry entry) {
            this.Remove(((object)(entry)));
        }
        /// <summary>
        /// Same object cast as in Remove: it routes to the base Add(object) instead of recursing
        /// into this overload.
        /// </summary>
        public virtual void Add(TrunkGroupAdminView1Entry entry) {
            this.Add(((object)(entry)));
        }
        /// <summary>
        /// Appends every entry of Collection in index order, re-reading Collection.Count on each
        /// pass; a null Collection throws NullReferenceException.
        /// </summary>
        public virtual void Add(TrunkGroupAdminView1PrimaryCollection Collection) {
            int a = 0;
            for (
            ; (a < Collection.Count); 
            a = (a + 1)) {
                this.Add(Collection[a]);
            }
        }
        /// <summary>
        /// The copy is filled from this collection when it is created; later adds or removes here
        /// show up in it only after its FillFromPrimaryCollection runs again.
        /// </summary>
        public virtual TrunkGroupAdminView1EntrySortableCollection CreateSortableFilterCollection() {
            return new TrunkGroupAdminView1EntrySortableCollection(this);
        }
        /// <summary>
        /// Builds the key as the decimal text of the ID through string concatenation, e.g. 42
        /// becomes "42", looks it up with the base key lookup and casts the result to the entry
        /// type.
        /// </summary>
        public virtual TrunkGroupAdminView1Entry GetObjectByPrimaryKey(int PortBundleID) {
            System.String entry = "";
            entry = (entry + PortBundleID);
            return ((TrunkGroupAdminView1Entry)(this.GetObjectByKey(entry)));
        }
        /// <summary>
        /// Uses the same string key as GetObjectByPrimaryKey, so both agree on which IDs exist: an
        /// ID of 42 is checked as "42".
        /// </summary>
        public virtual bool ContainsObjectByPrimaryKey(int PortBundleID) {
            System.String entry = "";
            entry = (entry + PortBundleID);
            return this.ContainsObjectByKey(entry);
        }
        /// <summary>
        /// Only casts the entry, so a non-null object of another type throws InvalidCastException
        /// here.
        /// </summary>
        internal override void AddToKeyDictionaries(object entry) {
            TrunkGroupAdminView1Entry tempEntry = ((TrunkGroupAdminView1Entry)(entry));
        }
        /// <summary>
        /// Same cast check as AddToKeyDictionaries, applied when an entry is removed.
        /// </summary>
        internal override void RemoveFromKeyDictionaries(object entry) {
            TrunkGroupAdminView1Entry tempEntry = ((TrunkGroupAdminView1Entry)(entry));
        }
        internal override void ClearKeyDictionaries() {
        }
        /// <summary>
        /// Shared trace descriptor for this class, registered under the PROXY trace module.
        /// </summary>
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.PROXY, typeof(TrunkGroupAdminView1PrimaryCollection));
    }
    /// <summary>
    /// List copy of a primary collection's entries that implements IBindingList, so binding
    /// controls can sort it by property name. It also offers a typed sort and ID filters that
    /// narrow the copy in place.
    /// </summary>
    public class TrunkGroupAdminView1EntrySortableCollection : System.Collections.Generic.List<TrunkGroupAdminView1Entry>, System.ComponentModel.IBindingList {
        /// <summary>
        /// Source for FillFromPrimaryCollection; it is null after the public constructor, and
        /// refills then leave the list empty.
        /// </summary>
        protected TrunkGroupAdminView1PrimaryCollection m_OrigCollection;
        /// <summary>
        /// Property chosen by the last ApplySort call; null means unsorted, and the private
        /// ApplySort then refills from the source.
        /// </summary>
        private System.ComponentModel.PropertyDescriptor m_SortPropertyDescriptor;
        private System.ComponentModel.ListSortDirection m_SortDirection;
        /// <summary>
        /// Backing delegate for the explicitly implemented ListChanged event; subscribers attach
        /// through an IBindingList reference, because the event is not a public member of the class
        /// itself.
        /// </summary>
        private System.ComponentModel.ListChangedEventHandler onListChanged;
        event System.ComponentModel.ListChangedEventHandler System.ComponentModel.IBindingList.ListChanged {
            add {
                // Delegate.Combine and Delegate.Remove return new delegates, so the field is
                // reassigned each time; removing a handler that was never added leaves it
                // unchanged.
                this.onListChanged = ((System.ComponentModel.ListChangedEventHandler)(System.Delegate.Combine(this.onListChanged, value)));
            }
            remove {
                this.onListChanged = ((System.ComponentModel.ListChangedEventHandler)(System.Delegate.Remove(this.onListChanged, value)));
            }
        }
        /// <summary>
        /// One Reset event instance with index -1, reused for every notification raised after the
        /// sort changes.
        /// </summary>
        private System.ComponentModel.ListChangedEventArgs m_ResetEvent = new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.Reset, -1);
        /// <summary>
        /// Boxed int holding the value of the running ID filter; each Filter method sets it just
        /// before RemoveAll calls the predicate that reads it, so the two steps must stay in that
        /// order.
        /// </summary>
        private object m_FilterValue;
        public TrunkGroupAdminView1EntrySortableCollection() : 
                base() {
            this.m_OrigCollection = null;
        }
        /// <summary>
        /// Takes the source and fills at once, so a new copy holds the same entries in the same
        /// order as the primary collection.
        /// </summary>
        internal TrunkGroupAdminView1EntrySortableCollection(TrunkGroupAdminView1PrimaryCollection EntryCollection) : 
                base() {
            this.m_OrigCollection = EntryCollection;
            this.FillFromPrimaryCollection();
        }
        public bool AllowEdit {
            get {
                return true;
            }
        }
        public bool AllowNew {
            get {
                return true;
            }
        }
        public bool AllowRemove {
            get {
                return true;
            }
        }
        public bool IsSorted {
            get {
                return true;
            }
        }
        public System.ComponentModel.ListSortDirection SortDirection {
            get {
                return this.m_SortDirection;
            }
        }
        public System.ComponentModel.PropertyDescriptor SortProperty {
            get {
                return this.m_SortPropertyDescriptor;
            }
        }
        /// <summary>
        /// ListChanged is raised only by ApplySort and RemoveSort; Add, Remove, filters and edits
        /// raise nothing.
        /// </summary>
        public bool SupportsChangeNotification {
            get {
                return false;
            }
        }
        public bool SupportsSearching {
            get {
                return false;
            }
        }
        public bool SupportsSorting {
            get {
                return true;
            }
        }
        /// <summary>
        /// Clears first, so any earlier filter, sort or AddNew entry is discarded; with no source
        /// the list stays empty. Entries come back in the source's index order.
        /// </summary>
        public virtual void FillFromPrimaryCollection() {
            this.Clear();
            if ((this.m_OrigCollection == null)) {
                return;
            }
            int a = 0;
            for (
            ; (a < this.m_OrigCollection.Count); 
            a = (a + 1)) {
                this.Add(this.m_OrigCollection[a]);
            }
        }
        /// <summary>
        /// Picks the comparer matching the enum value and sorts ascending. Every declared value has
        /// a comparer; a value outside the enum, such as (SortableAttributes)20, leaves sort null,
        /// and List&lt;T&gt;.Sort then uses Comparer&lt;TrunkGroupAdminView1Entry&gt;.Default.
        /// List&lt;T&gt;.Sort is not stable, so entries that compare equal keep no fixed order.
        /// </summary>
        public virtual void Sort(SortableAttributes sorting) {
            System.Collections.Generic.IComparer<TrunkGroupAdminView1Entry> sort = null;
            if ((sorting == TrunkGroupAdminView1EntrySortableCollection.SortableAttributes.PortBundleID)) {
                sort = new PortBundleIDComparer();
            }
            else {
                if ((sorting == TrunkGroupAdminView1EntrySortableCollection.SortableAttributes.Name)) {
                    sort = new NameComparer();
                }
                else {
                    if ((sorting == TrunkGroupAdminView1EntrySortableCollection.SortableAttributes.LocationID)) {
                        sort = new LocationIDComparer();
                    }
                    else {
                        if ((sorting == TrunkGroupAdminView1EntrySortableCollection.SortableAttributes.ProfileID)) {
                            sort = new ProfileIDComparer();
                        }
                        else {
                            if ((sorting == TrunkGroupAdminView1EntrySortableCollection.SortableAttributes.EnableLCR)) {
                                sort = new EnableLCRComparer();
                            }
                            else {
                                if ((sorting == TrunkGroupAdminView1EntrySortableCollection.SortableAttributes.AccessPrefix)) {
                                    sort = new AccessPrefixComparer();
                                }
                                else {
                                    if ((sorting == TrunkGroupAdminView1EntrySortableCollection.SortableAttributes.PortBundleType)) {
                                        sort = new PortBundleTypeComparer();
                                    }
                                    else {
                                        if ((sorting == TrunkGroupAdminView1EntrySortableCollection.SortableAttributes.ProviderID)) {
                                            sort = new ProviderIDComparer();
                                        }
                                        else {
                                            if ((sorting == TrunkGroupAdminView1EntrySortableCollection.SortableAttributes.CustomProviderSettingsEnabled)) {
                                                sort = new CustomProviderSettingsEnabledComparer();
                                            }
                                            else {
                                                if ((sorting == TrunkGroupAdminView1EntrySortableCollection.SortableAttributes.ProviderSettingsName)) {
                                                    sort = new ProviderSettingsNameComparer();
                                                }
                                                else {
                                                    if ((sorting == TrunkGroupAdminView1EntrySortableCollection.SortableAttributes.Description)) {
                                                        sort = new DescriptionComparer();
                                                    }
                                                    else {
                                                        if ((sorting == TrunkGroupAdminView1EntrySortableCollection.SortableAttributes.OutBoundCalledNumberConversion)) {
                                                            sort = new OutBoundCalledNumberConversionComparer();
                                                        }
                                                        else {
                                                            if ((sorting == TrunkGroupAdminView1EntrySortableCollection.SortableAttributes.OutBoundCallingNumberConversion)) {
                                                                sort = new OutBoundCallingNumberConversionComparer();
                                                            }
                                                            else {
                                                                if ((sorting == TrunkGroupAdminView1EntrySortableCollection.SortableAttributes.InBoundCalledNumberConversion)) {
                                                                    sort = new InBoundCalledNumberConversionComparer();
                                                                }
                                                                else {
                                                                    if ((sorting == TrunkGroupAdminView1EntrySortableCollection.SortableAttributes.InBoundCallingNumberConversion)) {
                                                                        sort = new InBoundCallingNumberConversionComparer();
                                                                    }
                                                                    else {
                                                                        if ((sorting == TrunkGroupAdminView1EntrySortableCollection.SortableAttributes.EnableCallRecording)) {
                                                                            sort = new EnableCallRecordingComparer();
                                                                        }
                                                                        else {
                                                                            if ((sorting == TrunkGroupAdminView1EntrySortableCollection.SortableAttributes.MasterPBXPublicAccessPrefix)) {
                                                                                sort = new MasterPBXPublicAccessPrefixComparer();
                                                                            }
                                                                            else {
                                                                                if ((sorting == TrunkGroupAdminView1EntrySortableCollection.SortableAttributes.LocationName)) {
                                                                                    sort = new LocationNameComparer();
                                                                                }
                                                                                else {
                                                                                    if ((sorting == TrunkGroupAdminView1EntrySortableCollection.SortableAttributes.AccessProfileName)) {
                                                                                        sort = new AccessProfileNameComparer();
                                                                                    }
                                                                                    else {
                                                                                        if ((sorting == TrunkGroupAdminView1EntrySortableCollection.SortableAttributes.NumberOfAssignedTrunks)) {
                                                                                            sort = new NumberOfAssignedTrunksComparer();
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
            // Calls the inherited List<T>.Sort(IComparer<T>) overload, not this method, because
            // the argument is a comparer rather than a SortableAttributes value.
            this.Sort(sort);
        }
        /// <summary>
        /// Predicate for RemoveAll, where true means the entry is removed, so only entries whose
        /// LocationID equals the filter value survive. m_FilterValue must hold a boxed int, or the
        /// unboxing cast throws InvalidCastException.
        /// </summary>
        private bool HasNoOtherLocationID(TrunkGroupAdminView1Entry EntryObject) {
            if (EntryObject.LocationID.Equals(((int)(this.m_FilterValue)))) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Narrows the current content in place: with LocationIDs 3, 5, 3 and a filter of 3, the
        /// two entries with 3 remain. Filters stack, so FilterLocationID followed by
        /// FilterProfileID keeps only entries matching both, and only a refill brings removed
        /// entries back.
        /// </summary>
        public virtual void FilterLocationID(int LocationID) {
            this.m_FilterValue = LocationID;
            this.RemoveAll(new Predicate<TrunkGroupAdminView1Entry>(this.HasNoOtherLocationID));
        }
        /// <summary>
        /// Same rule as HasNoOtherLocationID, applied to ProfileID: returning true drops the entry.
        /// </summary>
        private bool HasNoOtherProfileID(TrunkGroupAdminView1Entry EntryObject) {
            if (EntryObject.ProfileID.Equals(((int)(this.m_FilterValue)))) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Works like FilterLocationID but on ProfileID, and narrows whatever earlier filters left.
        /// </summary>
        public virtual void FilterProfileID(int ProfileID) {
            this.m_FilterValue = ProfileID;
            this.RemoveAll(new Predicate<TrunkGroupAdminView1Entry>(this.HasNoOtherProfileID));
        }
        /// <summary>
        /// Invokes subscribers synchronously with this list as sender; with no subscribers nothing
        /// happens.
        /// </summary>
        protected virtual void OnListChanged(ListChangedEventArgs ev) {
            if ((this.onListChanged != null)) {
                this.onListChanged(this, ev);
            }
        }
        /// <summary>
        /// Rebuilds the order from the stored descriptor and direction. With no descriptor it
        /// refills from the source, which also drops any filter. Otherwise it walks the enum from
        /// PortBundleID to NumberOfAssignedTrunks and matches the descriptor Name against each
        /// value's name, case-sensitively. For example, a property named "LocationName" hits value
        /// 17, sorts with LocationNameComparer, and Descending then reverses the result. A name
        /// matching no value leaves the list as it is.
        /// </summary>
        private void ApplySort() {
            if ((this.m_SortPropertyDescriptor == null)) {
                this.FillFromPrimaryCollection();
                return;
            }
            // The loop relies on the enum values running consecutively from 0 to 19; a value
            // declared after NumberOfAssignedTrunks is never reached unless the upper bound below
            // changes.
            SortableAttributes sortAttribute = TrunkGroupAdminView1EntrySortableCollection.SortableAttributes.PortBundleID;
            for (
            ; (sortAttribute <= TrunkGroupAdminView1EntrySortableCollection.SortableAttributes.NumberOfAssignedTrunks); 
            sortAttribute = (sortAttribute + 1)) {
                if (this.m_SortPropertyDescriptor.Name.Equals(sortAttribute.ToString())) {
                    this.Sort(sortAttribute);
                    if ((this.m_SortDirection == System.ComponentModel.ListSortDirection.Descending)) {
                        // Descending is produced by reversing the ascending result, so entries
                        // with a null value, which sort first ascending, end up last.
                        this.Reverse();
                    }
                    return;
                }
            }
        }
        public void AddIndex(System.ComponentModel.PropertyDescriptor property) {
            throw new System.NotImplementedException("The method or operation is not implemented.");
        }
        /// <summary>
        /// Creates an entry with the parameterless constructor and appends it to this copy only;
        /// the primary collection does not receive it, so a refill or RemoveSort drops it.
        /// </summary>
        public object AddNew() {
            TrunkGroupAdminView1Entry entry = new TrunkGroupAdminView1Entry();
            this.Add(entry);
            return entry;
        }
        /// <summary>
        /// Stores the descriptor and direction before the private ApplySort reads them, then raises
        /// a single Reset so bound controls reload the whole list.
        /// </summary>
        public void ApplySort(System.ComponentModel.PropertyDescriptor property, ListSortDirection direction) {
            this.m_SortPropertyDescriptor = property;
            this.m_SortDirection = direction;
            this.ApplySort();
            this.OnListChanged(this.m_ResetEvent);
        }
        public int Find(System.ComponentModel.PropertyDescriptor property, object key) {
            throw new System.NotImplementedException("The method or operation is not implemented.");
        }
        public void RemoveIndex(System.ComponentModel.PropertyDescriptor property) {
            throw new System.NotImplementedException("The method or operation is not implemented.");
        }
        /// <summary>
        /// Clearing the descriptor makes ApplySort refill from the source, so removing the sort
        /// also undoes filters and discards entries added with AddNew.
        /// </summary>
        public void RemoveSort() {
            this.m_SortPropertyDescriptor = null;
            this.ApplySort();
            this.OnListChanged(this.m_ResetEvent);
        }
        /// <summary>
        /// Selected by SortableAttributes.PortBundleID or a descriptor named "PortBundleID". Like
        /// every comparer here, it orders an entry whose value is null before any entry with a
        /// value and treats two nulls as equal. x and y themselves must not be null, since their
        /// flags are read directly.
        /// </summary>
        public class PortBundleIDComparer : System.Collections.Generic.Comparer<TrunkGroupAdminView1Entry> {
            public override int Compare(TrunkGroupAdminView1Entry x, TrunkGroupAdminView1Entry y) {
                // The null flags are checked first, so the value is read only when both are set:
                // null vs 7 gives -1, 7 vs null gives 1, and 3 vs 7 gives the negative result of
                // CompareTo.
                if ((x.IsPortBundleIDNull && y.IsPortBundleIDNull)) {
                    return 0;
                }
                else {
                    if (x.IsPortBundleIDNull) {
                        return -1;
                    }
                    else {
                        if (y.IsPortBundleIDNull) {
                            return 1;
                        }
                        else {
                            return x.PortBundleID.CompareTo(y.PortBundleID);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Selected by SortableAttributes.Name; non-null names are ordered by the CompareTo of the
        /// Name property's own type.
        /// </summary>
        public class NameComparer : System.Collections.Generic.Comparer<TrunkGroupAdminView1Entry> {
            public override int Compare(TrunkGroupAdminView1Entry x, TrunkGroupAdminView1Entry y) {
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
                            return x.Name.CompareTo(y.Name);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Selected by SortableAttributes.LocationID; entries with no location sort ahead of all
        /// entries that have one.
        /// </summary>
        public class LocationIDComparer : System.Collections.Generic.Comparer<TrunkGroupAdminView1Entry> {
            public override int Compare(TrunkGroupAdminView1Entry x, TrunkGroupAdminView1Entry y) {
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
                            return x.LocationID.CompareTo(y.LocationID);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Selected by SortableAttributes.ProfileID, with the same null-first rule as the other
        /// comparers.
        /// </summary>
        public class ProfileIDComparer : System.Collections.Generic.Comparer<TrunkGroupAdminView1Entry> {
            public override int Compare(TrunkGroupAdminView1Entry x, TrunkGroupAdminView1Entry y) {
                if ((x.IsProfileIDNull && y.IsProfileIDNull)) {
                    return 0;
                }
                else {
                    if (x.IsProfileIDNull) {
                        return -1;
                    }
                    else {
                        if (y.IsProfileIDNull) {
                            return 1;
                        }
                        else {
                            return x.ProfileID.CompareTo(y.ProfileID);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Selected by SortableAttributes.EnableLCR; entries with a value follow the null ones in
        /// the order given by that value's CompareTo.
        /// </summary>
        public class EnableLCRComparer : System.Collections.Generic.Comparer<TrunkGroupAdminView1Entry> {
            public override int Compare(TrunkGroupAdminView1Entry x, TrunkGroupAdminView1Entry y) {
                if ((x.IsEnableLCRNull && y.IsEnableLCRNull)) {
                    return 0;
                }
                else {
                    if (x.IsEnableLCRNull) {
                        return -1;
                    }
                    else {
                        if (y.IsEnableLCRNull) {
                            return 1;
                        }
                        else {
                            return x.EnableLCR.CompareTo(y.EnableLCR);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Selected by SortableAttributes.AccessPrefix or a descriptor named "AccessPrefix".
        /// </summary>
        public class AccessPrefixComparer : System.Collections.Generic.Comparer<TrunkGroupAdminView1Entry> {
            public override int Compare(TrunkGroupAdminView1Entry x, TrunkGroupAdminView1Entry y) {
                if ((x.IsAccessPrefixNull && y.IsAccessPrefixNull)) {
                    return 0;
                }
                else {
                    if (x.IsAccessPrefixNull) {
                        return -1;
                    }
                    else {
                        if (y.IsAccessPrefixNull) {
                            return 1;
                        }
                        else {
                            return x.AccessPrefix.CompareTo(y.AccessPrefix);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Selected by SortableAttributes.PortBundleType; a null type sorts before every set type.
        /// </summary>
        public class PortBundleTypeComparer : System.Collections.Generic.Comparer<TrunkGroupAdminView1Entry> {
            public override int Compare(TrunkGroupAdminView1Entry x, TrunkGroupAdminView1Entry y) {
                if ((x.IsPortBundleTypeNull && y.IsPortBundleTypeNull)) {
                    return 0;
                }
                else {
                    if (x.IsPortBundleTypeNull) {
                        return -1;
                    }
                    else {
                        if (y.IsPortBundleTypeNull) {
                            return 1;
                        }
                        else {
                            return x.PortBundleType.CompareTo(y.PortBundleType);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Selected by SortableAttributes.ProviderID, with nulls first.
        /// </summary>
        public class ProviderIDComparer : System.Collections.Generic.Comparer<TrunkGroupAdminView1Entry> {
            public override int Compare(TrunkGroupAdminView1Entry x, TrunkGroupAdminView1Entry y) {
                if ((x.IsProviderIDNull && y.IsProviderIDNull)) {
                    return 0;
                }
                else {
                    if (x.IsProviderIDNull) {
                        return -1;
                    }
                    else {
                        if (y.IsProviderIDNull) {
                            return 1;
                        }
                        else {
                            return x.ProviderID.CompareTo(y.ProviderID);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Selected by SortableAttributes.CustomProviderSettingsEnabled; the descriptor name must
        /// match this full spelling for ApplySort to find it.
        /// </summary>
        public class CustomProviderSettingsEnabledComparer : System.Collections.Generic.Comparer<TrunkGroupAdminView1Entry> {
            public override int Compare(TrunkGroupAdminView1Entry x, TrunkGroupAdminView1Entry y) {
                if ((x.IsCustomProviderSettingsEnabledNull && y.IsCustomProviderSettingsEnabledNull)) {
                    return 0;
                }
                else {
                    if (x.IsCustomProviderSettingsEnabledNull) {
                        return -1;
                    }
                    else {
                        if (y.IsCustomProviderSettingsEnabledNull) {
                            return 1;
                        }
                        else {
                            return x.CustomProviderSettingsEnabled.CompareTo(y.CustomProviderSettingsEnabled);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Selected by SortableAttributes.ProviderSettingsName, with nulls first.
        /// </summary>
        public class ProviderSettingsNameComparer : System.Collections.Generic.Comparer<TrunkGroupAdminView1Entry> {
            public override int Compare(TrunkGroupAdminView1Entry x, TrunkGroupAdminView1Entry y) {
                if ((x.IsProviderSettingsNameNull && y.IsProviderSettingsNameNull)) {
                    return 0;
                }
                else {
                    if (x.IsProviderSettingsNameNull) {
                        return -1;
                    }
                    else {
                        if (y.IsProviderSettingsNameNull) {
                            return 1;
                        }
                        else {
                            return x.ProviderSettingsName.CompareTo(y.ProviderSettingsName);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Selected by SortableAttributes.Description; entries without a description come first.
        /// </summary>
        public class DescriptionComparer : System.Collections.Generic.Comparer<TrunkGroupAdminView1Entry> {
            public override int Compare(TrunkGroupAdminView1Entry x, TrunkGroupAdminView1Entry y) {
                if ((x.IsDescriptionNull && y.IsDescriptionNull)) {
                    return 0;
                }
                else {
                    if (x.IsDescriptionNull) {
                        return -1;
                    }
                    else {
                        if (y.IsDescriptionNull) {
                            return 1;
                        }
                        else {
                            return x.Description.CompareTo(y.Description);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Selected by SortableAttributes.OutBoundCalledNumberConversion, with nulls first.
        /// </summary>
        public class OutBoundCalledNumberConversionComparer : System.Collections.Generic.Comparer<TrunkGroupAdminView1Entry> {
            public override int Compare(TrunkGroupAdminView1Entry x, TrunkGroupAdminView1Entry y) {
                if ((x.IsOutBoundCalledNumberConversionNull && y.IsOutBoundCalledNumberConversionNull)) {
                    return 0;
                }
                else {
                    if (x.IsOutBoundCalledNumberConversionNull) {
                        return -1;
                    }
                    else {
                        if (y.IsOutBoundCalledNumberConversionNull) {
                            return 1;
                        }
                        else {
                            return x.OutBoundCalledNumberConversion.CompareTo(y.OutBoundCalledNumberConversion);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Selected by SortableAttributes.OutBoundCallingNumberConversion; it differs from the
        /// previous comparer only in the property read.
        /// </summary>
        public class OutBoundCallingNumberConversionComparer : System.Collections.Generic.Comparer<TrunkGroupAdminView1Entry> {
            public override int Compare(TrunkGroupAdminView1Entry x, TrunkGroupAdminView1Entry y) {
                if ((x.IsOutBoundCallingNumberConversionNull && y.IsOutBoundCallingNumberConversionNull)) {
                    return 0;
                }
                else {
                    if (x.IsOutBoundCallingNumberConversionNull) {
                        return -1;
                    }
                    else {
                        if (y.IsOutBoundCallingNumberConversionNull) {
                            return 1;
                        }
                        else {
                            return x.OutBoundCallingNumberConversion.CompareTo(y.OutBoundCallingNumberConversion);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Selected by SortableAttributes.InBoundCalledNumberConversion, with nulls first.
        /// </summary>
        public class InBoundCalledNumberConversionComparer : System.Collections.Generic.Comparer<TrunkGroupAdminView1Entry> {
            public override int Compare(TrunkGroupAdminView1Entry x, TrunkGroupAdminView1Entry y) {
                if ((x.IsInBoundCalledNumberConversionNull && y.IsInBoundCalledNumberConversionNull)) {
                    return 0;
                }
                else {
                    if (x.IsInBoundCalledNumberConversionNull) {
                        return -1;
                    }
                    else {
                        if (y.IsInBoundCalledNumberConversionNull) {
                            return 1;
                        }
                        else {
                            return x.InBoundCalledNumberConversion.CompareTo(y.InBoundCalledNumberConversion);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Selected by SortableAttributes.InBoundCallingNumberConversion, with nulls first.
        /// </summary>
        public class InBoundCallingNumberConversionComparer : System.Collections.Generic.Comparer<TrunkGroupAdminView1Entry> {
            public override int Compare(TrunkGroupAdminView1Entry x, TrunkGroupAdminView1Entry y) {
                if ((x.IsInBoundCallingNumberConversionNull && y.IsInBoundCallingNumberConversionNull)) {
                    return 0;
                }
                else {
                    if (x.IsInBoundCallingNumberConversionNull) {
                        return -1;
                    }
                    else {
                        if (y.IsInBoundCallingNumberConversionNull) {
                            return 1;
                        }
                        else {
                            return x.InBoundCallingNumberConversion.CompareTo(y.InBoundCallingNumberConversion);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Selected by SortableAttributes.EnableCallRecording; entries with a value follow the null
        /// ones in the order of that value's CompareTo.
        /// </summary>
        public class EnableCallRecordingComparer : System.Collections.Generic.Comparer<TrunkGroupAdminView1Entry> {
            public override int Compare(TrunkGroupAdminView1Entry x, TrunkGroupAdminView1Entry y) {
                if ((x.IsEnableCallRecordingNull && y.IsEnableCallRecordingNull)) {
                    return 0;
                }
                else {
                    if (x.IsEnableCallRecordingNull) {
                        return -1;
                    }
                    else {
                        if (y.IsEnableCallRecordingNull) {
                            return 1;
                        }
                        else {
                            return x.EnableCallRecording.CompareTo(y.EnableCallRecording);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Selected by SortableAttributes.MasterPBXPublicAccessPrefix, with nulls first.
        /// </summary>
        public class MasterPBXPublicAccessPrefixComparer : System.Collections.Generic.Comparer<TrunkGroupAdminView1Entry> {
            public override int Compare(TrunkGroupAdminView1Entry x, TrunkGroupAdminView1Entry y) {
                if ((x.IsMasterPBXPublicAccessPrefixNull && y.IsMasterPBXPublicAccessPrefixNull)) {
                    return 0;
                }
                else {
                    if (x.IsMasterPBXPublicAccessPrefixNull) {
                        return -1;
                    }
                    else {
                        if (y.IsMasterPBXPublicAccessPrefixNull) {
                            return 1;
                        }
                        else {
                            return x.MasterPBXPublicAccessPrefix.CompareTo(y.MasterPBXPublicAccessPrefix);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Selected by SortableAttributes.LocationName; it is the comparer used in the ApplySort
        /// example for a descriptor named "LocationName".
        /// </summary>
        public class LocationNameComparer : System.Collections.Generic.Comparer<TrunkGroupAdminView1Entry> {
            public override int Compare(TrunkGroupAdminView1Entry x, TrunkGroupAdminView1Entry y) {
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
                            return x.LocationName.CompareTo(y.LocationName);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Selected by SortableAttributes.AccessProfileName, with nulls first.
        /// </summary>
        public class AccessProfileNameComparer : System.Collections.Generic.Comparer<TrunkGroupAdminView1Entry> {
            public override int Compare(TrunkGroupAdminView1Entry x, TrunkGroupAdminView1Entry y) {
                if ((x.IsAccessProfileNameNull && y.IsAccessProfileNameNull)) {
                    return 0;
                }
                else {
                    if (x.IsAccessProfileNameNull) {
                        return -1;
                    }
                    else {
                        if (y.IsAccessProfileNameNull) {
                            return 1;
                        }
                        else {
                            return x.AccessProfileName.CompareTo(y.AccessProfileName);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Selected by SortableAttributes.NumberOfAssignedTrunks, the last value that ApplySort
        /// tries.
        /// </summary>
        public class NumberOfAssignedTrunksComparer : System.Collections.Generic.Comparer<TrunkGroupAdminView1Entry> {
            public override int Compare(TrunkGroupAdminView1Entry x, TrunkGroupAdminView1Entry y) {
                if ((x.IsNumberOfAssignedTrunksNull && y.IsNumberOfAssignedTrunksNull)) {
                    return 0;
                }
                else {
                    if (x.IsNumberOfAssignedTrunksNull) {
                        return -1;
                    }
                    else {
                        if (y.IsNumberOfAssignedTrunksNull) {
                            return 1;
                        }
                        else {
                            return x.NumberOfAssignedTrunks.CompareTo(y.NumberOfAssignedTrunks);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Values must stay consecutive from 0 and be spelled exactly like the entry property
        /// names, because ApplySort counts up through them and compares descriptor names with
        /// ToString(). Each value also needs its own branch in Sort(SortableAttributes), or sorting
        /// by it falls back to the default comparer.
        /// </summary>
        public enum SortableAttributes {
            
            PortBundleID = 0,
            
            Name = 1,
            
            LocationID = 2,
            
            ProfileID = 3,
            
            EnableLCR = 4,
            
            AccessPrefix = 5,
            
            PortBundleType = 6,
            
            ProviderID = 7,
            
            CustomProviderSettingsEnabled = 8,
            
            ProviderSettingsName = 9,
            
            Description = 10,
            
            OutBoundCalledNumberConversion = 11,
            
            OutBoundCallingNumberConversion = 12,
            
            InBoundCalledNumberConversion = 13,
            
            InBoundCallingNumberConversion = 14,
            
            EnableCallRecording = 15,
            
            MasterPBXPublicAccessPrefix = 16,
            
            LocationName = 17,
            
            AccessProfileName = 18,
            
            /// <summary>
            /// Upper bound of the ApplySort loop; a new last value needs that bound moved to it.
            /// </summary>
            NumberOfAssignedTrunks = 19,
        }
    }
}
