/*
 * A bindable list of SubstitutedNumberEntry objects that can be sorted by one of three ID fields.
 * The internal constructor copies entries from a source collection, which is kept so the list can
 * later be refilled in source order. ApplySort matches a PropertyDescriptor's name against the
 * SortableAttributes names, sorts with the matching comparer and reverses for a descending sort.
 * RemoveSort refills from the source instead of sorting. Both then raise a Reset ListChanged event
 * so bound controls redraw the whole list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace TorveRia.Proxies.Groups
{
	public class SubstitutedNumberEntrySortableCollection : List<SubstitutedNumberEntry>, IBindingList
	{
		#region sorting classes
		public class SubstitutedNumberIDComparer : Comparer<SubstitutedNumberEntry>
		{
			/// <summary>
			/// Entries with a null SubstitutedNumberID sort before every non-null one, and two
			/// nulls compare equal; for example, x null and y holding 5 gives -1, so x comes first.
			/// </summary>
			public override int Compare(SubstitutedNumberEntry x, SubstitutedNumberEntry y)
			{
				if (x.IsSubstitutedNumberIDNull && y.IsSubstitutedNumberIDNull)
					return 0;
				else if (x.IsSubstitutedNumberIDNull)
					return -1;
				else if (y.IsSubstitutedNumberIDNull)
					return 1;
				else
					return (x.SubstitutedNumberID.CompareTo(y.SubstitutedNumberID));
			}
		}
		public class InternalNumberIDComparer : Comparer<SubstitutedNumberEntry>
		{
			/// <summary>
			/// Uses the same nulls-first rule as the comparer above, applied to InternalNumberID.
			/// </summary>
			public override int Compare(SubstitutedNumberEntry x, SubstitutedNumberEntry y)
			{
				if (x.IsInternalNumberIDNull && y.IsInternalNumberIDNull)
					return 0;
				else if (x.IsInternalNumberIDNull)
					return -1;
				else if (y.IsInternalNumberIDNull)
					return 1;
				else
					return (x.InternalNumberID.CompareTo(y.InternalNumberID));
			}
		}
        public class GroupIDComparer : Comparer<SubstitutedNumberEntry>
        {
            /// <summary>
            /// Uses the same nulls-first rule, applied to GroupID.
            /// </summary>
            public override int Compare(SubstitutedNumberEntry x, SubstitutedNumberEntry y)
            {
                if (x.IsGroupIDNull && y.IsGroupIDNull)
                    return 0;
                else if (x.IsGroupIDNull)
                    return -1;
                else if (y.IsGroupIDNull)
                    return 1;
                else
                    return (x.GroupID.CompareTo(y.GroupID));
            }
        }
		/// <summary>
		/// ApplySort matches these names to PropertyDescriptor.Name by exact string comparison. Its
		/// loop also runs from SubstitutedNumberID to GroupID, so a new member must keep these
		/// names and the last-value bound in step.
		/// </summary>
		public enum SortableAttributes
		{
			SubstitutedNumberID = 0,
			InternalNumberID,
            GroupID 
		};
		#endregion // sorting classes
		#region Interface IBindingList impl
		/// <summary>
		/// This is null after the public constructor, so refilling from it leaves the list empty.
		/// </summary>
		protected SubstitutedNumberEntryCollection m_OrigCollection;
		PropertyDescriptor m_SortPropertyDescriptor = null;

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
		public bool IsSorted
		{
			get { return true; }
		}
		ListSortDirection m_SortDirection;

		public ListSortDirection SortDirection
		{
			get { return m_SortDirection; }
		}
		public PropertyDescriptor SortProperty
		{
			get { return m_SortPropertyDescriptor; }
		}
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
		/// <summary>
		/// This backing delegate is raised by ApplySort and RemoveSort in this class. Plain Add and
		/// Remove calls raise nothing.
		/// </summary>
		event ListChangedEventHandler onListChanged;
		event ListChangedEventHandler IBindingList.ListChanged
		{
			add
			{
				onListChanged += value;
			}
			remove
			{
				onListChanged -= value;
			}
		}
		/// <summary>
		/// A single Reset instance with index -1 is shared by every notification.
		/// </summary>
		ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
		#endregion // Interface IBindingList impl
		#region Collection methods
		public SubstitutedNumberEntrySortableCollection()
            : base()
		{
			m_OrigCollection = null;
		}
        /// <summary>
        /// The list is cleared first so that a refill replaces its contents rather than appending.
        /// Entries come back in source order, and any sort or local additions are lost.
        /// </summary>
        public virtual void FillFromPrimaryCollection()
        {
            this.Clear();
            if (m_OrigCollection == null)
                return;
            for (int i = 0; i < m_OrigCollection.Count; i++)
            {
                this.Add(m_OrigCollection[i]);
			}
		}

		internal SubstitutedNumberEntrySortableCollection(SubstitutedNumberEntryCollection EntryCollection)
		{
			m_OrigCollection = EntryCollection;
			FillFromPrimaryCollection();
		}
		public virtual void Sort(SortableAttributes sorting)
		{
			
			// If sorting matches no case, comparer stays null and List.Sort falls back to the
			// default comparer for SubstitutedNumberEntry.
			IComparer<SubstitutedNumberEntry> comparer = null;
			switch (sorting)
			{
				case SortableAttributes.SubstitutedNumberID:
					comparer = new SubstitutedNumberIDComparer();
					break;
				case SortableAttributes.InternalNumberID:
					comparer = new InternalNumberIDComparer();
					break;
                case SortableAttributes.GroupID:
                    comparer = new GroupIDComparer();
                    break;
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
			// With no sort property, the list is restored to source order by refilling it.
			if (m_SortPropertyDescriptor == null)
			{
				FillFromPrimaryCollection();
				return;
			}
			SortableAttributes attr = SortableAttributes.SubstitutedNumberID;
			// For example, a descriptor named "InternalNumberID" matches the second value; the
			// list is sorted ascending and then reversed if the direction is Descending. A name
			// matching no value leaves the list as it is.
			for (attr = SortableAttributes.SubstitutedNumberID; attr <= SortableAttributes.GroupID; attr++)
			{
				if (m_SortPropertyDescriptor.Name.Equals(attr.ToString()))
				{
					Sort(attr);
					if (m_SortDirection == ListSortDirection.Descending)
					{
						Reverse();
						return;
					}
					break;
				}
			}
		}
		#endregion
		#region Interface IBindingList impl
		public void AddIndex(PropertyDescriptor property)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		public object AddNew()
		{
			// The new entry goes only into this list, not the source collection, so a later
			// RemoveSort refill drops it.
			SubstitutedNumberEntry substitutedNumberEntry = new SubstitutedNumberEntry();
			Add(substitutedNumberEntry);
			return substitutedNumberEntry;
		}

		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			// Both values are stored before ApplySort reads them, and listeners are notified only
			// after the reorder is done.
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;
			ApplySort();
			OnListChanged(m_ResetEvent);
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
			// Clearing the descriptor makes ApplySort take its refill path.
			m_SortPropertyDescriptor = null;
			ApplySort();
			OnListChanged(m_ResetEvent);
		}
		#endregion
	}
}
