/*
 * Copies entries from an AutomaticRoutingTableAdminViewPrimaryCollection into a plain list and
 * adds IBindingList sorting so a bound grid can reorder them. A grid calls ApplySort(property,
 * direction), which stores the descriptor and direction, matches the descriptor's Name against the
 * SortableAttributes member names, sorts with the matching nested comparer and reverses for
 * descending order. It then raises a Reset ListChanged event. RemoveSort clears the descriptor,
 * and the private ApplySort then refills the list from the primary collection, which restores the
 * source order.
 */
using System;
using System.ServiceModel;
using TorveRia.Proxies.Admin;
using TorveRia.Proxies.ComplexDataTypes;
using TorveRia.WSAdminFacade;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorroTia.Utility;
using System.Collections.Generic;

namespace TorveRia.Proxies.Admin
{
    public class AutomaticRoutingTableAdminViewEntrySortableCollection : List<AutomaticRoutingTableAdminViewEntry>, System.ComponentModel.IBindingList
    {
        /// <summary>
        /// Member names must equal the PropertyDescriptor names the grid sends, because ApplySort
        /// finds the column by string comparison; ApplySort also loops from MasterServer to
        /// PortBundleID, so a new member must sit between them or the loop bounds must change.
        /// </summary>
        public enum SortableAttributes
        {
            MasterServer,
            Name,
            Hops,
            PortID,
            PortBundleID
        };

        /// <summary>
        /// Source that FillFromPrimaryCollection copies from; it is null when the public
        /// constructor is used, and then a refill leaves the list empty.
        /// </summary>
        protected AutomaticRoutingTableAdminViewPrimaryCollection m_OrigCollection;

        System.ComponentModel.PropertyDescriptor m_SortPropertyDescriptor;

        System.ComponentModel.ListSortDirection m_SortDirection;

        /// <summary>
        /// Backing delegate for the explicitly implemented ListChanged event; it stays null until a
        /// handler subscribes, which is why OnListChanged checks it.
        /// </summary>
        System.ComponentModel.ListChangedEventHandler onListChanged;

        event System.ComponentModel.ListChangedEventHandler System.ComponentModel.IBindingList.ListChanged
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
        /// A single Reset instance with index -1 is reused for every sort change, so bound controls
        /// reread the whole list instead of one row.
        /// </summary>
        System.ComponentModel.ListChangedEventArgs m_ResetEvent = new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.Reset, -1);

        public AutomaticRoutingTableAdminViewEntrySortableCollection()
        {
            this.m_OrigCollection = null;
        }

        /// <summary>
        /// Fills at once, so the list already holds the primary entries in source order when
        /// construction returns.
        /// </summary>
        internal AutomaticRoutingTableAdminViewEntrySortableCollection(AutomaticRoutingTableAdminViewPrimaryCollection EntryCollection)
        {
            this.m_OrigCollection = EntryCollection;
            FillFromPrimaryCollection();
        }

        public bool AllowEdit
        {
            get
            {
                return true;
            }
        }

        public bool AllowNew
        {
            get
            {
                return true;
            }
        }

        public bool AllowRemove
        {
            get
            {
                return true;
            }
        }

        public bool IsSorted
        {
            get
            {
                return true;
            }
        }

        public System.ComponentModel.ListSortDirection SortDirection
        {
            get
            {
                return this.m_SortDirection;
            }
        }

        public System.ComponentModel.PropertyDescriptor SortProperty
        {
            get
            {
                return this.m_SortPropertyDescriptor;
            }
        }

        public Boolean SupportsChangeNotification
        {
            get
            {
                return false;
            }
        }

        public Boolean SupportsSearching
        {
            get
            {
                return false;
            }
        }

        public Boolean SupportsSorting
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Clear runs first so repeated calls do not duplicate entries; the same references are
        /// then appended in primary-collection order, which is the unsorted order RemoveSort
        /// returns to.
        /// </summary>
        public virtual void FillFromPrimaryCollection()
        {
            this.Clear();
            if (m_OrigCollection == null) return;
            for (Int32 i = 0; i < m_OrigCollection.Count; i++)
            {
                this.Add(m_OrigCollection[i]);
            }
        }

        /// <summary>
        /// Always sorts ascending; descending order is produced by the caller reversing afterwards.
        /// List.Sort is not stable, so entries with equal keys may change their relative order.
        /// </summary>
        public virtual void Sort(SortableAttributes sorting)
        {
            System.Collections.Generic.IComparer<AutomaticRoutingTableAdminViewEntry> comparer = null;
            switch (sorting)
            {
                case SortableAttributes.MasterServer:
                    comparer = new MasterServerComparer();
                    break;
                case SortableAttributes.Name:
                    comparer = new NameComparer();
                    break;
                case SortableAttributes.Hops:
                    comparer = new HopsComparer();
                    break;
                case SortableAttributes.PortID:
                    comparer = new PortIDComparer();
                    break;
                case SortableAttributes.PortBundleID:
                    comparer = new PortBundleIDComparer();
                    break;
            }
            base.Sort(comparer);
        }

        /// <summary>
        /// Each of the five comparers uses the same rule: two entries flagged null are equal, a
        /// null-flagged entry sorts before any entry with a value, and otherwise the field's own
        /// CompareTo decides, so ascending order is nulls, then values.
        /// </summary>
        public class MasterServerComparer : Comparer<AutomaticRoutingTableAdminViewEntry>
        {
            public override System.Int32 Compare(AutomaticRoutingTableAdminViewEntry x, AutomaticRoutingTableAdminViewEntry y)
            {
                if (x.IsMasterServerNull && y.IsMasterServerNull)
                    return 0;
                if (x.IsMasterServerNull)
                    return -1;
                if (y.IsMasterServerNull)
                    return 1;
                return x.MasterServer.CompareTo(y.MasterServer);
            }
        }

        public class NameComparer : Comparer<AutomaticRoutingTableAdminViewEntry>
        {
            public override System.Int32 Compare(AutomaticRoutingTableAdminViewEntry x, AutomaticRoutingTableAdminViewEntry y)
            {
                if (x.IsNameNull && y.IsNameNull)
                    return 0;
                if (x.IsNameNull)
                    return -1;
                if (y.IsNameNull)
                    return 1;
                return x.Name.CompareTo(y.Name);
            }
        }

        public class HopsComparer : Comparer<AutomaticRoutingTableAdminViewEntry>
        {
            public override System.Int32 Compare(AutomaticRoutingTableAdminViewEntry x, AutomaticRoutingTableAdminViewEntry y)
            {
                if (x.IsHopsNull && y.IsHopsNull)
                    return 0;
                if (x.IsHopsNull)
                    return -1;
                if (y.IsHopsNull)
                    return 1;
                return x.Hops.CompareTo(y.Hops);
            }
        }

        public class PortIDComparer : Comparer<AutomaticRoutingTableAdminViewEntry>
        {
            public override System.Int32 Compare(AutomaticRoutingTableAdminViewEntry x, AutomaticRoutingTableAdminViewEntry y)
            {
                if (x.IsPortIDNull && y.IsPortIDNull)
                    return 0;
                if (x.IsPortIDNull)
                    return -1;
                if (y.IsPortIDNull)
                    return 1;
                return x.PortID.CompareTo(y.PortID);
            }
        }

        public class PortBundleIDComparer : Comparer<AutomaticRoutingTableAdminViewEntry>
        {
            public override System.Int32 Compare(AutomaticRoutingTableAdminViewEntry x, AutomaticRoutingTableAdminViewEntry y)
            {
                if (x.IsPortBundleIDNull && y.IsPortBundleIDNull)
                    return 0;
                if (x.IsPortBundleIDNull)
                    return -1;
                if (y.IsPortBundleIDNull)
                    return 1;
                return x.PortBundleID.CompareTo(y.PortBundleID);
            }
        }

        protected virtual void OnListChanged(System.ComponentModel.ListChangedEventArgs ev)
        {
            if (onListChanged != null)
            {
                onListChanged(this, ev);
            }
        }

        /// <summary>
        /// Example: descriptor Name "Hops" with Descending, and entries whose Hops are null, 3 and
        /// 1. Sort(Hops) gives null, 1, 3, and Reverse gives 3, 1, null, so nulls end up last in
        /// descending order. A name that matches no member leaves the list as it is.
        /// </summary>
        private void ApplySort()
        {
            if (m_SortPropertyDescriptor == null)
            {
                FillFromPrimaryCollection();
                return;
            }
            for (SortableAttributes eType = SortableAttributes.MasterServer; eType <= SortableAttributes.PortBundleID; eType++)
            {
                if (m_SortPropertyDescriptor.Name.Equals(eType.ToString()))
                {
                    Sort(eType);
                    if (m_SortDirection == System.ComponentModel.ListSortDirection.Descending) Reverse();
                    break;
                }
            }
        }

        public void AddIndex(System.ComponentModel.PropertyDescriptor property)
        {
            throw new System.NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// The new entry is appended only to this list, not to m_OrigCollection, so a later
        /// RemoveSort or FillFromPrimaryCollection drops it.
        /// </summary>
        public object AddNew()
        {
            AutomaticRoutingTableAdminViewEntry entry = new AutomaticRoutingTableAdminViewEntry();
            this.Add(entry);
            return entry;
        }

        /// <summary>
        /// The fields must be set before the private ApplySort reads them, and the Reset event
        /// fires afterwards, so bound controls see the finished order.
        /// </summary>
        public void ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction)
        {
            m_SortPropertyDescriptor = property;
            m_SortDirection = direction;
            ApplySort();
            OnListChanged(m_ResetEvent);
        }

        public int Find(System.ComponentModel.PropertyDescriptor property, object key)
        {
            throw new System.NotImplementedException("The method or operation is not implemented.");
        }

        public void RemoveIndex(System.ComponentModel.PropertyDescriptor property)
        {
            throw new System.NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// The null descriptor sends the private ApplySort down its refill path; m_SortDirection
        /// keeps its last value.
        /// </summary>
        public void RemoveSort()
        {
            m_SortPropertyDescriptor = null;
            ApplySort();
            OnListChanged(m_ResetEvent);
        }
    }
}
