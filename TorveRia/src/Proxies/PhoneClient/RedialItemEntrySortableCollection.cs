/*
 * Keeps a sortable list of redial entries copied from a primary collection and implements
 * IBindingList so that bound controls can sort it by property name. A sort request stores the
 * property descriptor and direction. It then maps the descriptor's name onto a SortableAttributes
 * value, sorts with the matching comparer, reverses the list for descending order and raises a
 * Reset notification. Every comparer puts entries whose field is null before entries that have a
 * value. Removing the sort refills the list from the primary collection, which restores its
 * original order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using TorroTia.Portals;

namespace TorveRia.Proxies.PhoneClient {
    public class RedialItemEntrySortableCollection : List<RedialItemEntry>, IBindingList {
        /// <summary>
        /// ApplySort walks this enum from Id up to NumberCanonical and compares each name with the
        /// sort descriptor's Name. A new value must therefore keep the property's exact name and
        /// lie within that range.
        /// </summary>
        public enum SortableAttributes {
            Id,
            UserID,
            Number,
            DateTime,
            Name,
            EndTime,
            StartTime,
            NumberCanonical,
        }

        /// <summary>
        /// Two null Ids compare equal, and a null Id sorts before any value. For example, null
        /// against Id 5 returns -1, so null entries come first when ascending. The other comparers
        /// repeat this pattern for their own fields.
        /// </summary>
        public class IdComparer : Comparer<RedialItemEntry> {
            public override int Compare(RedialItemEntry x, RedialItemEntry y) {
                if (x.IsIdNull && y.IsIdNull) {
                    return 0;
                }
                if (x.IsIdNull) {
                    return -1;
                }
                if (y.IsIdNull) {
                    return 1;
                }
                return x.Id.CompareTo(y.Id);
            }
        }

        public class UserIDComparer : Comparer<RedialItemEntry> {
            public override int Compare(RedialItemEntry x, RedialItemEntry y) {
                if (x.IsUserIDNull && y.IsUserIDNull) {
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

        public class NumberComparer : Comparer<RedialItemEntry> {
            public override int Compare(RedialItemEntry x, RedialItemEntry y) {
                if (x.IsNumberNull && y.IsNumberNull) {
                    return 0;
                }
                if (x.IsNumberNull) {
                    return -1;
                }
                if (y.IsNumberNull) {
                    return 1;
                }
                return x.Number.CompareTo(y.Number);
            }
        }

        /// <summary>
        /// The null check uses the DateTime flag, but the comparison uses the DateTimeUTC value.
        /// </summary>
        public class DateTimeComparer : Comparer<RedialItemEntry> {
            public override int Compare(RedialItemEntry x, RedialItemEntry y) {
                if (x.IsDateTimeNull && y.IsDateTimeNull) {
                    return 0;
                }
                if (x.IsDateTimeNull) {
                    return -1;
                }
                if (y.IsDateTimeNull) {
                    return 1;
                }
                return x.DateTimeUTC.CompareTo(y.DateTimeUTC);
            }
        }

        public class NameComparer : Comparer<RedialItemEntry> {
            public override int Compare(RedialItemEntry x, RedialItemEntry y) {
                if (x.IsNameNull && y.IsNameNull) {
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

        public class EndTimeComparer : Comparer<RedialItemEntry> {
            public override int Compare(RedialItemEntry x, RedialItemEntry y) {
                if (x.IsEndTimeNull && y.IsEndTimeNull) {
                    return 0;
                }
                if (x.IsEndTimeNull) {
                    return -1;
                }
                if (y.IsEndTimeNull) {
                    return 1;
                }
                return x.EndTimeUTC.CompareTo(y.EndTimeUTC);
            }
        }

        public class StartTimeComparer : Comparer<RedialItemEntry> {
            public override int Compare(RedialItemEntry x, RedialItemEntry y) {
                if (x.IsStartTimeNull && y.IsStartTimeNull) {
                    return 0;
                }
                if (x.IsStartTimeNull) {
                    return -1;
                }
                if (y.IsStartTimeNull) {
                    return 1;
                }
                return x.StartTimeUTC.CompareTo(y.StartTimeUTC);
            }
        }

        public class NumberCanonicalComparer : Comparer<RedialItemEntry> {
            public override int Compare(RedialItemEntry x, RedialItemEntry y) {
                if (x.IsNumberCanonicalNull && y.IsNumberCanonicalNull) {
                    return 0;
                }
                if (x.IsNumberCanonicalNull) {
                    return -1;
                }
                if (y.IsNumberCanonicalNull) {
                    return 1;
                }
                return x.NumberCanonical.CompareTo(y.NumberCanonical);
            }
        }

        /// <summary>
        /// The list's entries are read from this collection. It is null after the parameterless
        /// constructor, and refilling then just leaves the list empty.
        /// </summary>
        protected RedialItemPrimaryCollection m_OrigCollection;
        private PropertyDescriptor m_SortPropertyDescriptor;
        private ListSortDirection m_SortDirection = ListSortDirection.Ascending;

        public RedialItemEntrySortableCollection() {
            m_OrigCollection = null;
        }

        /// <summary>
        /// Fills the list at construction, so the list is a snapshot of the primary collection at
        /// that moment.
        /// </summary>
        internal RedialItemEntrySortableCollection(RedialItemPrimaryCollection EntryCollection) {
            m_OrigCollection = EntryCollection;
            FillFromPrimaryCollection();
        }

        public virtual void FillFromPrimaryCollection() {
            // Clearing first keeps repeated calls from adding the same entries twice, and the copy
            // keeps the primary collection's index order.
            Clear();

            if (m_OrigCollection == null) {
                return;
            }

            for (int a = 0; a < m_OrigCollection.Count; a++) {
                Add(m_OrigCollection[a]);
            }
        }

        public virtual void Sort(SortableAttributes sorting) {
            // If the value is not among the tested cases, the comparer stays null.
            IComparer<RedialItemEntry> comperator = null;

            if (sorting == SortableAttributes.Id) {
              comperator = new IdComparer();
            } else if (sorting == SortableAttributes.UserID) {
              comperator = new UserIDComparer();
            } else if (sorting == SortableAttributes.Number) {
              comperator = new NumberComparer();
            } else if (sorting == SortableAttributes.DateTime) {
              comperator = new DateTimeComparer();
            } else if (sorting == SortableAttributes.Name) {
              comperator = new NameComparer();
            } else if (sorting == SortableAttributes.EndTime) {
              comperator = new EndTimeComparer();
            } else if (sorting == SortableAttributes.StartTime) {
              comperator = new StartTimeComparer();
            } else if (sorting == SortableAttributes.NumberCanonical) {
              comperator = new NumberCanonicalComparer();
            }
            // List.Sort is not stable, so entries with equal keys, including several null ones,
            // may change their relative order.
            Sort(comperator);
        }

        #region IBindingListMembers


        #region ListChanged event

        event ListChangedEventHandler IBindingList.ListChanged {
            add { onListChanged += value; }
            remove { onListChanged -= value; }
        }
        private ListChangedEventHandler onListChanged;
        /// <summary>
        /// Raises the event only when a handler is attached through the explicit
        /// IBindingList.ListChanged accessors.
        /// </summary>
        protected virtual void OnListChanged(ListChangedEventArgs ev) {
            if (onListChanged != null) {
                onListChanged(this, ev);
            }
        }

        #endregion

        #region Insert not supported

        public void AddIndex(PropertyDescriptor property) {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        #endregion

        #region Functionality Supported
        public object AddNew() {
            // The new entry is added only to this list and not to the primary collection. A later
            // RemoveSort, or a sort with a null descriptor, refills the list and drops it.
            RedialItemEntry o = new RedialItemEntry();
            Add(o);

            return o;
        }

        /// <summary>
        /// One Reset instance, with index -1, is reused for every sort notification.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

        private void ApplySort() {
            // With no sort property the list is rebuilt from the primary collection, which is how
            // RemoveSort restores the unsorted order.
            if (m_SortPropertyDescriptor == null) {
                FillFromPrimaryCollection();
                return;
            }

            // For example, a descriptor named "StartTime" matches SortableAttributes.StartTime. If
            // no name matches, the list stays as it is, although the caller still raises Reset.
            for (SortableAttributes x = SortableAttributes.Id; x <= SortableAttributes.NumberCanonical; x++) {
                if (m_SortPropertyDescriptor.Name.Equals(x.ToString())) {
                    Sort(x);

                    if (m_SortDirection == ListSortDirection.Descending) {
                        // Reversing an ascending sort gives descending order, which also moves
                        // null entries to the end. For example, [null, A, B] becomes [B, A, null].
                        Reverse();
                    }
                    break;
                }
            }
        }

        public void ApplySort(PropertyDescriptor property, ListSortDirection direction) {
            // The fields must be set before the private ApplySort runs, because it reads both of
            // them.
            m_SortPropertyDescriptor = property;
            m_SortDirection = direction;

            ApplySort();

            OnListChanged(m_ResetEvent);
        }

        public bool AllowEdit {
            get { return true; }
        }

        public bool AllowNew {
            get { return true; }
        }

        public bool AllowRemove {
            get { return true; }
        }

        public bool IsSorted {
            get { return true; }
        }

        public ListSortDirection SortDirection {
            get { return m_SortDirection; }
        }

        public PropertyDescriptor SortProperty {
            get { return m_SortPropertyDescriptor; }
        }

        public bool SupportsChangeNotification {
            get { return false; }
        }

        public bool SupportsSearching {
            get { return false; }
        }

        public bool SupportsSorting {
            get { return true; }
        }

        #endregion

        #region not supported
        public int Find(PropertyDescriptor property, object key) {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public void RemoveIndex(PropertyDescriptor property) {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public void RemoveSort() {
            // The direction is kept, so SortDirection still reports the last direction used after
            // the sort is removed.
            m_SortPropertyDescriptor = null;

            ApplySort();

            OnListChanged(m_ResetEvent);
        }
        #endregion


        #endregion
    }
}
