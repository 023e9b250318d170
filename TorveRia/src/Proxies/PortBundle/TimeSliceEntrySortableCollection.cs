/*
 * Gives data-binding code a list of the same TimeSliceEntry objects held by a
 * TimeSliceEntryCollection, sortable by any of the five columns through IBindingList. ApplySort
 * matches the PropertyDescriptor name against SortableAttributes, sorts ascending with the
 * matching comparer, reverses for descending and raises a Reset ListChanged event. RemoveSort
 * refills the list from the source collection in its original order. Entries added with AddNew
 * live only in this view.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using TorroTia;
using TorroTia.Tracing;
using TorroTia.Exceptions;
using System.Collections.Generic;

namespace TorveRia.Proxies.PortBundle
{
	/// <summary>
	/// Sortable, bindable view of a TimeSliceEntryCollection.
	/// </summary>
	public class TimeSliceEntrySortableCollection : List<TimeSliceEntry>, IBindingList
	{

        public class EntryIDComparer : Comparer<TimeSliceEntry>
        {
            public override int Compare(TimeSliceEntry x, TimeSliceEntry y)
            {
                // Null sorts before any value and two nulls compare equal, so EntryIDs null, 5, 2
                // sort to null, 2, 5; each property read takes the entry's lock.
                if (x.IsEntryIDNull && y.IsEntryIDNull) return 0;
                if (x.IsEntryIDNull) return -1;
                if (y.IsEntryIDNull) return 1;

                // Ascending
                return x.EntryID.CompareTo(y.EntryID);
            }
        }

        public class RoutedNumbersEntryIDComparer : Comparer<TimeSliceEntry>
        {
            public override int Compare(TimeSliceEntry x, TimeSliceEntry y)
            {
                // Same null-first rule as EntryIDComparer.
                if (x.IsRoutedNumbersEntryIDNull && y.IsRoutedNumbersEntryIDNull) return 0;
                if (x.IsRoutedNumbersEntryIDNull) return -1;
                if (y.IsRoutedNumbersEntryIDNull) return 1;

                // Ascending
                return x.RoutedNumbersEntryID.CompareTo(y.RoutedNumbersEntryID);
            }
        }

        public class DayOfWeekComparer : Comparer<TimeSliceEntry>
        {
            public override int Compare(TimeSliceEntry x, TimeSliceEntry y)
            {
                // Nulls first, then SDayOfWeek values ordered by their underlying number.
                if (x.IsDayOfWeekNull && y.IsDayOfWeekNull) return 0;
                if (x.IsDayOfWeekNull) return -1;
                if (y.IsDayOfWeekNull) return 1;

                // Ascending
                return x.DayOfWeek.CompareTo(y.DayOfWeek);
            }
        }
      

        public class StartMinOfDayComparer : Comparer<TimeSliceEntry>
        {
            public override int Compare(TimeSliceEntry x, TimeSliceEntry y)
            {
                // Nulls first, then ascending minute, so null, 600, 0 becomes null, 0, 600.
                if (x.IsStartMinOfDayNull && y.IsStartMinOfDayNull) return 0;
                if (x.IsStartMinOfDayNull) return -1;
                if (y.IsStartMinOfDayNull) return 1;

                // Ascending
                return x.StartMinOfDay.CompareTo(y.StartMinOfDay);
            }
        }

        public class EndMinOfDayComparer : Comparer<TimeSliceEntry>
        {
            public override int Compare(TimeSliceEntry x, TimeSliceEntry y)
            {
                // Same null-first rule; an end of 1440 sorts after any earlier end minute.
                if (x.IsEndMinOfDayNull && y.IsEndMinOfDayNull) return 0;
                if (x.IsEndMinOfDayNull) return -1;
                if (y.IsEndMinOfDayNull) return 1;

                // Ascending
                return x.EndMinOfDay.CompareTo(y.EndMinOfDay);
            }
        }
        

        /// <summary>
        /// Member names must equal the PropertyDescriptor names ApplySort receives, and EntryID and
        /// EndMinOfDay must stay first and last, since the loop in ApplySort walks from one to the
        /// other.
        /// </summary>
        public enum SortableAttributes
        {
        EntryID,
            RoutedNumbersEntryID,
            DayOfWeek,
            StartMinOfDay,
            EndMinOfDay,
        }


        /// <summary>
        /// Reference to the source collection, not a copy; null after the public constructor, in
        /// which case FillFromPrimaryCollection leaves the view empty.
        /// </summary>
        protected TimeSliceEntryCollection m_OrigCollection;
        private PropertyDescriptor m_SortPropertyDescriptor;
        private ListSortDirection m_SortDirection;
        /// <summary>
        /// One Reset event with index -1 is reused for every sort change.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);


               
        /// <summary>
        /// Handlers added through the explicit IBindingList.ListChanged event.
        /// </summary>
        private ListChangedEventHandler onListChanged;

        /// <summary>
        /// Default constructor
        /// </summary>
        public TimeSliceEntrySortableCollection() : base()
		{
			m_OrigCollection = null;
		}

        internal TimeSliceEntrySortableCollection(TimeSliceEntryCollection EntryCollection): base()
        {
			// de-reference the orig collection but don't make a copy
			m_OrigCollection = EntryCollection;

			this.FillFromPrimaryCollection();
        }


        public  bool AllowEdit 
        { 
            get 
            {
                return true;
            } 
        }
        public  bool AllowNew 
        {  
            get 
            {
                return true;
            } 
        }
        public  bool AllowRemove 
        { 
            get 
            {
                return true;
            } 
        }
        public  bool IsSorted 
        {   
            get 
            {
				// Reports true even before any sort has been applied.
				return true;
            } 
        }
 
        public  ListSortDirection SortDirection 
        { 
            get 
            {
				return this.m_SortDirection;
            } 
        }
        public  System.ComponentModel.PropertyDescriptor SortProperty 
        { 
            get 
            {
				return this.m_SortPropertyDescriptor;
            } 
        }
        public  bool SupportsChangeNotification 
        { 
            get 
            {
				// Item edits, adds and removals raise no ListChanged; only ApplySort and
				// RemoveSort do.
				return false;
            } 
        }
        public  bool SupportsSearching 
        { 
            get 
            {
				return false;
            } 
        }
        public  bool SupportsSorting 
        { 
            get 
            {
				return true;
            } 
        }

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
      

        public virtual void FillFromPrimaryCollection()
        {
            // Clearing first means items added only to this view, such as through AddNew, are
            // dropped on refill.
            this.Clear();

			if (this.m_OrigCollection == null)
			{
				return;
			}			

			// Adds the same entry objects, not clones, so edits made through the view change the
			// source entries.
			for (int i = 0; i < this.m_OrigCollection.Count; i++)
				this.Add(this.m_OrigCollection[i]);
        }

        public virtual void Sort(SortableAttributes sorting)
        {
            // An undefined SortableAttributes value leaves comparer null, and List.Sort then uses
            // the default comparer for TimeSliceEntry.
            IComparer<TimeSliceEntry> comparer = null;

            switch (sorting)
            {
                case SortableAttributes.EntryID: comparer = new EntryIDComparer(); break;
                case SortableAttributes.RoutedNumbersEntryID: comparer = new RoutedNumbersEntryIDComparer(); break;
                case SortableAttributes.DayOfWeek: comparer = new DayOfWeekComparer(); break;
                case SortableAttributes.StartMinOfDay: comparer = new StartMinOfDayComparer(); break;
                case SortableAttributes.EndMinOfDay: comparer = new EndMinOfDayComparer(); break;
            }

            base.Sort(comparer);
        }

        protected virtual void OnListChanged(ListChangedEventArgs ev) 
		{
			if (onListChanged != null) 
			{
				onListChanged(this, ev);
			}
		}
        

        private void ApplySort() 
        {
			// No sort property means unsorted: the list is rebuilt from the source collection,
			// which also restores its order.
			if (this.m_SortPropertyDescriptor == null)
			{
				this.FillFromPrimaryCollection();
				return;
			}			

            for (SortableAttributes sorting = SortableAttributes.EntryID; sorting <= SortableAttributes.EndMinOfDay; sorting++)
            {
                // Matching is by exact, case-sensitive name; a descriptor that matches no member
                // leaves the order unchanged.
                if (this.m_SortPropertyDescriptor.Name.Equals(sorting.ToString()))
                {
                    // Descending is ascending reversed, so nulls end up last; StartMinOfDay null,
                    // 0, 600 in descending order gives 600, 0, null.
                    this.Sort(sorting);

                    // for descending order reverse the ascending (sorted) result
                    if (this.m_SortDirection == ListSortDirection.Descending)
                        this.Reverse();

                    break;
                }
            }            
        }

        public  void AddIndex(PropertyDescriptor property)
        {
            // Indexing and searching are not supported, in line with SupportsSearching returning
            // false.
            throw new NotSupportedException("The method or operation is not supported.");
        }

        public  object AddNew()
        {
            // A default-constructed entry is unlinked, with DayOfWeek null and minutes 0 to 1440,
            // and it joins this view only, not the source collection.
            TimeSliceEntry newEntry = new TimeSliceEntry();
            this.Add(newEntry);
            return newEntry;
        }

        public  void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;
			
			this.ApplySort();
			
			// The Reset event tells bound controls to reread the whole list after the reorder.
			OnListChanged(m_ResetEvent);
        }

        public  int Find(PropertyDescriptor property, object key)
        {
            throw new NotSupportedException("The method or operation is not supported.");
        }

        public  void RemoveIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException("The method or operation is not supported.");
        }

        public  void RemoveSort()
        {
			// Clearing the descriptor makes ApplySort refill from the source; for a view without a
			// source collection this leaves it empty.
			m_SortPropertyDescriptor = null;
			
			this.ApplySort();
			
			OnListChanged(m_ResetEvent);
        }

        
    }
}
