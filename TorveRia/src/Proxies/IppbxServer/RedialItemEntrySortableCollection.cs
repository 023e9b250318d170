/*
 * Gives a list of redial entries the IBindingList interface so that bound controls can sort it.
 * The list is filled with references taken from a RedialItemPrimaryCollection, so sorting reorders
 * only this list and never the primary collection. A sort comes either from a SortableAttributes
 * value, which picks one of the nested comparers, or from ApplySort, whose PropertyDescriptor name
 * is matched against the enum member names. Descending order is an ascending sort followed by
 * Reverse. Both ApplySort and RemoveSort raise a Reset ListChanged event, and removing the sort
 * refills the list from the primary collection in its original order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using TorveRia.Proxies.ComplexDataTypes;

namespace TorveRia.Proxies.IppbxServer
{
    public class RedialItemEntrySortableCollection : List<RedialItemEntry>, IBindingList
    {
        /// <summary>
        /// ApplySort matches descriptor names against these member names as text and walks them
        /// from 0 to NumberCanonical. Members must therefore stay consecutive from zero, with
        /// NumberCanonical last.
        /// </summary>
        public enum SortableAttributes
        {
            Id,
            UserID,
            Number,
            DateTime,
            Name,
            EndTime,
            StartTime,
            NumberCanonical
        }
        
        #region IBindingList Member
        /// <summary>
        /// Each comparer orders entries whose field is null before entries that have a value, and
        /// treats two null entries as equal. For example, with Ids null, 7 and 3, ascending order
        /// gives null, 3, 7.
        /// </summary>
        public class IdComparer : Comparer<RedialItemEntry>
        {

            #region IComparer Member

            public override int Compare(RedialItemEntry x, RedialItemEntry y)
            {
                if (x.IsIdNull && y.IsIdNull)
                    return 0;
                else if (x.IsIdNull)
                    return -1;
                else if (y.IsIdNull)
                    return 1;
                else
                    return x.Id.CompareTo(y.Id);
            }

            #endregion
        }

        public class UserIDComparer : Comparer<RedialItemEntry>
        {

            #region IComparer Member

            public override int Compare(RedialItemEntry x, RedialItemEntry y)
            {
                if (x.IsUserIDNull && y.IsUserIDNull)
                    return 0;
                else if (x.IsUserIDNull)
                    return -1;
                else if (y.IsUserIDNull)
                    return 1;
                else
                    return x.UserID.CompareTo(y.UserID);
            }

            #endregion
        }

        /// <summary>
        /// Numbers are compared with string.CompareTo, which is culture-sensitive and not numeric.
        /// For example, "10" sorts before "9".
        /// </summary>
        public class NumberComparer : Comparer<RedialItemEntry>
        {

            #region IComparer Member

            public override int Compare(RedialItemEntry x, RedialItemEntry y)
            {
                if (x.IsNumberNull && y.IsNumberNull)
                    return 0;
                else if (x.IsNumberNull)
                    return -1;
                else if (y.IsNumberNull)
                    return 1;
                else
                    return x.Number.CompareTo(y.Number);
            }

            #endregion
        }

        /// <summary>
        /// Compares the UTC wrappers, so ordering does not depend on the local time zone.
        /// </summary>
        public class DateTimeComparer : Comparer<RedialItemEntry>
        {

            #region IComparer Member

            public override int Compare(RedialItemEntry x, RedialItemEntry y)
            {
                if (x.IsDateTimeNull && y.IsDateTimeNull)
                    return 0;
                else if (x.IsDateTimeNull)
                    return -1;
                else if (y.IsDateTimeNull)
                    return 1;
                else
                    return x.DateTimeUTC.CompareTo(y.DateTimeUTC);
            }

            #endregion
        }

        public class NameComparer : Comparer<RedialItemEntry>
        {

            #region IComparer Member

            public override int Compare(RedialItemEntry x, RedialItemEntry y)
            {
                if (x.IsNameNull && y.IsNameNull)
                    return 0;
                else if (x.IsNameNull)
                    return -1;
                else if (y.IsNameNull)
                    return 1;
                else
                    return x.Name.CompareTo(y.Name);
            }

            #endregion
        }

        public class EndTimeComparer : Comparer<RedialItemEntry>
        {

            #region IComparer Member

            public override int Compare(RedialItemEntry x, RedialItemEntry y)
            {
                if (x.IsEndTimeNull && y.IsEndTimeNull)
                    return 0;
                else if (x.IsEndTimeNull)
                    return -1;
                else if (y.IsEndTimeNull)
                    return 1;
                else
                    return x.EndTimeUTC.CompareTo(y.EndTimeUTC);
            }

            #endregion
        }

        public class StartTimeComparer : Comparer<RedialItemEntry>
        {

            #region IComparer Member

            public override int Compare(RedialItemEntry x, RedialItemEntry y)
            {
                if (x.IsStartTimeNull && y.IsStartTimeNull)
                    return 0;
                else if (x.IsStartTimeNull)
                    return -1;
                else if (y.IsStartTimeNull)
                    return 1;
                else
                    return x.StartTimeUTC.CompareTo(y.StartTimeUTC);
            }

            #endregion
        }

        public class NumberCanonicalComparer : Comparer<RedialItemEntry>
        {

            #region IComparer Member

            public override int Compare(RedialItemEntry x, RedialItemEntry y)
            {
                if (x.IsNumberCanonicalNull && y.IsNumberCanonicalNull)
                    return 0;
                else if (x.IsNumberCanonicalNull)
                    return -1;
                else if (y.IsNumberCanonicalNull)
                    return 1;
                else
                    return x.NumberCanonical.CompareTo(y.NumberCanonical);
            }

            #endregion
        }

        private PropertyDescriptor m_SortPropertyDescriptor;
        private ListSortDirection m_SortDirection;
        /// <summary>
        /// The primary collection this list mirrors. It is null when the list was built with the
        /// parameterless constructor.
        /// </summary>
        protected RedialItemPrimaryCollection m_OrigCollection;

        #region Construction
        public RedialItemEntrySortableCollection()
        {
            this.m_OrigCollection = null;
        }

        /// <summary>
        /// Copies the entries at once. Later changes to the primary collection appear here only
        /// after FillFromPrimaryCollection runs again.
        /// </summary>
        internal RedialItemEntrySortableCollection(RedialItemPrimaryCollection EntryCollection)
        {
            this.m_OrigCollection = EntryCollection;
            this.FillFromPrimaryCollection();
        }
        #endregion

        public bool AllowEdit
        {
            get { return true; }
        }

        public bool AllowNew
        {
            get { return true; }
        }

        public bool AllowRemove
        {
            get { return true; }
        }

        /// <summary>
        /// Always reports true, whether or not a sort has been applied.
        /// </summary>
        public bool IsSorted
        {
            get { return true; }
        }

        #region ListChanged
        /// <summary>
        /// Backing delegate for the explicitly implemented event, which is reachable only through
        /// an IBindingList reference.
        /// </summary>
        private ListChangedEventHandler onListChanged;

        event ListChangedEventHandler IBindingList.ListChanged
        {
            add { this.onListChanged += value; }
            remove { this.onListChanged -= value; }
        }
        #endregion

        public ListSortDirection SortDirection
        {
            get { return m_SortDirection; }
        }

        public PropertyDescriptor SortProperty
        {
            get { return m_SortPropertyDescriptor; }
        }

        /// <summary>
        /// Adding or removing entries raises no ListChanged event. Only ApplySort and RemoveSort
        /// raise one.
        /// </summary>
        public bool SupportsChangeNotification
        {
            get { return false; }
        }

        public bool SupportsSearching
        {
            get { return false; }
        }

        public bool SupportsSorting
        {
            get { return true; }
        }

        public virtual void FillFromPrimaryCollection()
        {
            // The list is cleared before the null check, so with no primary collection it ends up
            // empty.
            this.Clear();
            if (this.m_OrigCollection == null)
                return;

            for (int i = 0; i < this.m_OrigCollection.Count; i++)
                this.Add(this.m_OrigCollection[i]);
        }

        public virtual void Sort(SortableAttributes sorting)
        {
            IComparer<RedialItemEntry> comparer = null;
            if (sorting == SortableAttributes.Id)
                comparer = new IdComparer();
            else if (sorting == SortableAttributes.UserID)
                comparer = new UserIDComparer();
            else if (sorting == SortableAttributes.Number)
                comparer = new NumberComparer();
            else if (sorting == SortableAttributes.DateTime)
                comparer = new DateTimeComparer();
            else if (sorting == SortableAttributes.Name)
                comparer = new NameComparer();
            else if (sorting == SortableAttributes.EndTime)
                comparer = new EndTimeComparer();
            else if (sorting == SortableAttributes.StartTime)
                comparer = new StartTimeComparer();
            else if (sorting == SortableAttributes.NumberCanonical)
                comparer = new NumberCanonicalComparer();
            // List<T>.Sort is not stable, so entries with equal keys, such as two null Names, may
            // change their relative order.
            this.Sort(comparer);
        }
        #endregion

        #region ListChanged
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if (this.onListChanged != null)
            {
                this.onListChanged(this, ev);
            }
        }
        #endregion

        #region IBindingList Member
        public void AddIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// The new entry starts with all fields null and is added only to this list, not to the
        /// primary collection.
        /// </summary>
        public object AddNew()
        {
            RedialItemEntry p = new RedialItemEntry();
            this.Add(p);
            return p;
        }

        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            this.m_SortPropertyDescriptor = property;
            this.m_SortDirection = direction;

            this.ApplySort();
            // Reset tells bound controls to reread the whole list, because every position may have
            // changed.
            this.OnListChanged(m_ResetEvent);
        }

        public int Find(PropertyDescriptor property, object key)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public void RemoveIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public void RemoveSort()
        {
            // With no sort property, ApplySort refills from the primary collection, which restores
            // its order. On a list without a primary collection this empties the list.
            this.m_SortPropertyDescriptor = null;
            this.ApplySort();
            this.OnListChanged(m_ResetEvent);
        }

        private void ApplySort()
        {
            if (m_SortPropertyDescriptor == null)
                this.FillFromPrimaryCollection();// Then we have to fill again
            else
            {
                // Walks every enum member looking for one whose name equals the descriptor's name
                // exactly, including case. If nothing matches, the list keeps its order, but the
                // Reset event is still raised.
                for (SortableAttributes enn = 0; enn <= SortableAttributes.NumberCanonical; enn++)
                {
                    if (this.m_SortPropertyDescriptor.Name.Equals(enn.ToString()))
                    {
                        this.Sort(enn);
                        // Reversing the ascending result also moves the null entries from the
                        // front to the end.
                        if (this.m_SortDirection == ListSortDirection.Descending)
                            this.Reverse();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The field initializer runs before any constructor body, so this event is already set
        /// when ApplySort first uses it.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
        #endregion
    }
}
