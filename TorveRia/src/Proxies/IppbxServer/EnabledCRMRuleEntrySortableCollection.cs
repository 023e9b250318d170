/*
 * Wraps a list of EnabledCRMRuleEntry items as an IBindingList so data-binding grids can sort it
 * by entry ID, user ID or rule name. The list is filled from an EnabledCRMRuleEntryCollection. The
 * binding-facing ApplySort stores the requested property and direction, then maps the property
 * name to a SortableAttributes value and the matching nested comparer. RemoveSort reloads the
 * original order from that same collection. Each sort change ends by sending one Reset
 * notification to ListChanged subscribers.
 */
namespace TorveRia.Proxies.IppbxServer {
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    public class EnabledCRMRuleEntrySortableCollection : System.Collections.Generic.List<EnabledCRMRuleEntry>, System.ComponentModel.IBindingList {

        /// <summary>
        /// Source of the items and their unsorted order; FillFromPrimaryCollection copies from it
        /// whenever the sort is removed. It stays null when the public constructor is used.
        /// </summary>
        protected EnabledCRMRuleEntryCollection m_OrigCollection;

        /// <summary>
        /// Current sort column as given by the binding client; null means no sort, which makes
        /// ApplySort reload the source order.
        /// </summary>
        private System.ComponentModel.PropertyDescriptor m_SortPropertyDescriptor;

        private System.ComponentModel.ListSortDirection m_SortDirection;

        private System.ComponentModel.ListChangedEventHandler onListChanged;

        /// <summary>
        /// One shared Reset argument with index -1, reused for every notification, telling bound
        /// controls to reread the whole list.
        /// </summary>
        private System.ComponentModel.ListChangedEventArgs m_ResetEvent = new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.Reset, -1);

        /// <summary>
        /// With no source collection, filling or removing the sort leaves the list empty.
        /// </summary>
        public EnabledCRMRuleEntrySortableCollection() {
            this.m_OrigCollection = null;
        }

        /// <summary>
        /// Copies the source items at once, so the list is usable before any sort is applied.
        /// </summary>
        internal EnabledCRMRuleEntrySortableCollection(EnabledCRMRuleEntryCollection EntryCollection) {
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

        public ListSortDirection SortDirection {
            get {
                return this.m_SortDirection;
            }
        }

        public PropertyDescriptor SortProperty {
            get {
                return this.m_SortPropertyDescriptor;
            }
        }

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
        /// Explicit interface event; handlers are kept in onListChanged and called only through
        /// OnListChanged.
        /// </summary>
        event ListChangedEventHandler IBindingList.ListChanged {
            add {
                this.onListChanged = ((System.ComponentModel.ListChangedEventHandler)(System.Delegate.Combine(this.onListChanged, value)));
            }
            remove {
                this.onListChanged = ((System.ComponentModel.ListChangedEventHandler)(System.Delegate.Remove(this.onListChanged, value)));
            }
        }

        /// <summary>
        /// Member names must equal PropertyDescriptor.Name exactly, since ApplySort matches them
        /// with case-sensitive string Equals.
        /// </summary>
        public enum SortableAttributes {

            EntryID,

            UserID,

            RuleName,
        }

        /// <summary>
        /// Clears first, so entries added here but not to the source, such as those from AddNew,
        /// are dropped on each refill.
        /// </summary>
        public virtual void FillFromPrimaryCollection() {
            this.Clear();
            if ((this.m_OrigCollection == null)) {
                return;
            }
            for (int i = 0; (i < this.m_OrigCollection.Count); i++) {
                this.Add(this.m_OrigCollection[i]);
            }
        }

        public virtual void Sort(SortableAttributes sorting) {
            IComparer<EnabledCRMRuleEntry> comparer = null;
            if ((sorting == SortableAttributes.EntryID)) {
                comparer = new EntryIDComparer();
            }
            else if ((sorting == SortableAttributes.UserID)) {
                comparer = new UserIDComparer();
            }
            else if ((sorting == SortableAttributes.RuleName)) {
                comparer = new RuleNameComparer();
            }
            // If sorting matches no member, comparer stays null and List.Sort falls back to the
            // default comparer for the type.
            this.Sort(comparer);
        }

        protected virtual void OnListChanged(ListChangedEventArgs ev) {
            if ((this.onListChanged != null)) {
                this.onListChanged(this, ev);
            }
        }

        /// <summary>
        /// Null-key entries sort first ascending; Descending reverses the whole list afterwards, so
        /// they end up last. For EntryIDs {5, null, 2}: ascending gives null, 2, 5, and descending
        /// gives 5, 2, null.
        /// </summary>
        private void ApplySort() {
            if ((this.m_SortPropertyDescriptor == null)) {
                this.FillFromPrimaryCollection();
                return;
            }
            // Walks the enum from its first to its last member, so any new member must stay inside
            // this range to be found. A name that matches nothing leaves the order unchanged.
            for (SortableAttributes sorting = SortableAttributes.EntryID; (sorting <= SortableAttributes.RuleName); sorting++) {
                if (this.m_SortPropertyDescriptor.Name.Equals(sorting.ToString())) {
                    this.Sort(sorting);
                    if ((this.m_SortDirection == ListSortDirection.Descending)) {
                        this.Reverse();
                    }
                    break;
                }
            }
        }
        
        public void AddIndex(PropertyDescriptor property) {
            throw new System.NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// The new entry is appended to this list only, not to the source collection.
        /// </summary>
        public object AddNew() {
            EnabledCRMRuleEntry entry = new EnabledCRMRuleEntry();
            this.Add(entry);
            return entry;
        }

        /// <summary>
        /// Order matters: the fields must be set before the private ApplySort reads them, and the
        /// Reset is sent only after the list is reordered.
        /// </summary>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction) {
            this.m_SortPropertyDescriptor = property;
            this.m_SortDirection = direction;
            this.ApplySort();
            this.OnListChanged(this.m_ResetEvent);
        }

        public int Find(PropertyDescriptor property, object key) {
            throw new System.NotImplementedException("The method or operation is not implemented.");
        }

        public void RemoveIndex(PropertyDescriptor property) {
            throw new System.NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Clearing the descriptor makes ApplySort refill from the source, which restores the
        /// original order.
        /// </summary>
        public void RemoveSort() {
            this.m_SortPropertyDescriptor = null;
            this.ApplySort();
            this.OnListChanged(this.m_ResetEvent);
        }

        public class EntryIDComparer : Comparer<EnabledCRMRuleEntry> {

            /// <summary>
            /// Entries whose EntryID is flagged null come before all others, and two such entries
            /// compare equal. Both x and y must be non-null entries. List.Sort is not stable, so
            /// entries with equal keys may change places.
            /// </summary>
            public override int Compare(EnabledCRMRuleEntry x, EnabledCRMRuleEntry y) {
                if ((x.IsEntryIDNull && y.IsEntryIDNull)) {
                    return 0;
                }
                if (x.IsEntryIDNull) {
                    return -1;
                }
                if (y.IsEntryIDNull) {
                    return 1;
                }
                return x.EntryID.CompareTo(y.EntryID);
            }
        }
        
        /// <summary>
        /// Same null-first rule as EntryIDComparer, applied to UserID.
        /// </summary>
        public class UserIDComparer : Comparer<EnabledCRMRuleEntry> {
            
            public override int Compare(EnabledCRMRuleEntry x, EnabledCRMRuleEntry y) {
                if ((x.IsUserIDNull && y.IsUserIDNull)) {
                    return 0;
                }
                if (x.IsUserIDNull) {
                    return -1;
                }
                if (y.IsUserIDNull) {
                    return 1;
                }
                return x.UserID.CompareTo(y.UserID);
            }
        }
        
        /// <summary>
        /// Same null-first rule, applied to RuleName; non-null names use RuleName's own CompareTo.
        /// </summary>
        public class RuleNameComparer : Comparer<EnabledCRMRuleEntry> {
            
            public override int Compare(EnabledCRMRuleEntry x, EnabledCRMRuleEntry y) {
                if ((x.IsRuleNameNull && y.IsRuleNameNull)) {
                    return 0;
                }
                if (x.IsRuleNameNull) {
                    return -1;
                }
                if (y.IsRuleNameNull) {
                    return 1;
                }
                return x.RuleName.CompareTo(y.RuleName);
            }
        }
    }
}
