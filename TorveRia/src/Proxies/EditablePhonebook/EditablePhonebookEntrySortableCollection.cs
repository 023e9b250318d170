/*
 * Keeps a reorderable list of phonebook entries for data binding, filled from an
 * EditablePhonebookPrimaryCollection and sortable on one of six attributes. IBindingList.ApplySort
 * matches the property name against SortableAttributes, sorts with the matching comparer, reverses
 * the result for descending order and raises a Reset event. RemoveSort refills the list from the
 * source in the source's own order. Every comparer puts entries whose field is flagged null before
 * entries that have a value.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;

namespace TorveRia.Proxies.EditablePhonebook 
{
	public class EditablePhonebookEntrySortableCollection : List<EditablePhonebookEntry>, IBindingList
	{
		/// <summary>
		/// Source list; it is null after the public constructor, and then refills leave this list
		/// empty.
		/// </summary>
		protected EditablePhonebookPrimaryCollection m_OrigCollection;

		private PropertyDescriptor m_SortPropertyDescriptor;
		private ListSortDirection m_SortDirection;

		/// <summary>
		/// Member names must equal the entry property names because ApplySort matches
		/// PropertyDescriptor.Name against them, and the range EntryID through Hide bounds its
		/// loop.
		/// </summary>
		public enum SortableAttributes {
			EntryID,
			Name,
			Number,
			SearchNumber,
			Description,
			Hide,
		}

		#region IBindingList Members

		event ListChangedEventHandler IBindingList.ListChanged
		{
			add { onListChanged += value; }
			remove { onListChanged -= value; }
		}
		/// <summary>
		/// Handlers registered through the explicit IBindingList.ListChanged; only ApplySort and
		/// RemoveSort raise it, Add and Remove do not.
		/// </summary>
		private ListChangedEventHandler onListChanged;

		/// <summary>
		/// A single Reset instance is reused for every notification; the index is -1 because the
		/// whole list changed.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

		public EditablePhonebookEntrySortableCollection() {
			m_OrigCollection = null;
		}
	
		internal EditablePhonebookEntrySortableCollection(EditablePhonebookPrimaryCollection EntryCollection) 
		{
			m_OrigCollection = EntryCollection;
			this.FillFromPrimaryCollection();
		}


		public virtual void FillFromPrimaryCollection()
		{
			// Clearing first means items added only here, for example through AddNew, are dropped;
			// the entries added are the source's own objects in source order.
			this.Clear();
			if (m_OrigCollection == null) return;

			for (int i = 0; i < m_OrigCollection.Count; i++) 
			{
				this.Add((EditablePhonebookEntry)m_OrigCollection[i]);
			}
		}

		/// <summary>  sorts the current set of EditablePhonebookEntry's by a given attribute</summary>
		/// <param name="sorting"> the attribute to sort for </param>
		public virtual void Sort(SortableAttributes sorting) 
		{
			// For example, Name puts null-flagged entries first and then orders names with
			// String.CompareTo, which is culture-sensitive.
			IComparer<EditablePhonebookEntry> comparer = null ;

			switch (sorting)
			{
				case SortableAttributes.EntryID:
					comparer = new EntryIDComparer();
					break;

				case SortableAttributes.Name:
                    comparer = new NameComparer();
					break;

				case SortableAttributes.Number:
                    comparer = new NumberComparer();
					break;

				case SortableAttributes.SearchNumber:
                    comparer = new SearchNumberComparer();
					break;

				case SortableAttributes.Description:
                    comparer = new DescriptionComparer();
					break;

				case SortableAttributes.Hide:
                    comparer = new HideComparer();
					break;
			}

			this.Sort(comparer);
		}

		#region internal classes for comparing objects
		public class EntryIDComparer : Comparer<EditablePhonebookEntry>
		{
			public override int Compare(EditablePhonebookEntry x, EditablePhonebookEntry y)
			{
				// Null-flagged entries come first: both null gives 0, only x null gives -1, only y
				// null gives 1; for example, an entry with id 7 compared against an entry whose id
				// is null yields 1.
				if (x.IsEntryIDNull && y.IsEntryIDNull) {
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
		public class NameComparer : Comparer<EditablePhonebookEntry>
		{
			public override int Compare(EditablePhonebookEntry x, EditablePhonebookEntry y)
			{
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
		public class NumberComparer : Comparer<EditablePhonebookEntry>
		{
			public override int Compare(EditablePhonebookEntry x, EditablePhonebookEntry y)
			{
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
		public class SearchNumberComparer : Comparer<EditablePhonebookEntry>
		{
			public override int Compare(EditablePhonebookEntry x, EditablePhonebookEntry y)
			{
				if (x.IsSearchNumberNull && y.IsSearchNumberNull) {
					return 0;
				}

				if (x.IsSearchNumberNull) {
					return -1;
				} 
				if (y.IsSearchNumberNull) {
					return 1;
				}


				return x.SearchNumber.CompareTo(y.SearchNumber);

			}
		}
		public class DescriptionComparer : Comparer<EditablePhonebookEntry>
		{
			public override int Compare(EditablePhonebookEntry x, EditablePhonebookEntry y)
			{
				if (x.IsDescriptionNull && y.IsDescriptionNull) {
					return 0;
				}

				if (x.IsDescriptionNull) {
					return -1;
				} 
				if (y.IsDescriptionNull) {
					return 1;
				}


				return x.Description.CompareTo(y.Description);

			}
		}
		public class HideComparer : Comparer<EditablePhonebookEntry>
		{
			public override int Compare(EditablePhonebookEntry x, EditablePhonebookEntry y)
			{
				if (x.IsHideNull && y.IsHideNull) {
					return 0;
				}

				if (x.IsHideNull) {
					return -1;
				} 
				if (y.IsHideNull) {
					return 1;
				}


				// bool.CompareTo orders false before true.
				return x.Hide.CompareTo(y.Hide);

			}
		}
		#endregion





		protected virtual void OnListChanged(ListChangedEventArgs ev)
		{
			if (onListChanged != null)
			{
				onListChanged(this, ev);
			}
		}

		private void ApplySort()
		{
			if (m_SortPropertyDescriptor == null) 
			{
				this.FillFromPrimaryCollection();
				return;
			}

			// Steps through the enum values as integers; a descriptor whose name matches none of
			// them leaves the list unchanged.
			for (SortableAttributes f = EditablePhonebookEntrySortableCollection.SortableAttributes.EntryID; (int)f <= (int)SortableAttributes.Hide; ++f)
			{
				if (m_SortPropertyDescriptor.Name.Equals(f.ToString()))
				{

					this.Sort(f);
					if (m_SortDirection == ListSortDirection.Descending) 
					{
						// Descending order is an ascending sort followed by Reverse, so
						// null-flagged entries end up last.
						this.Reverse();
					}
					return;

				}
			}
		}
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

		public void AddIndex(PropertyDescriptor property) 
		{
			throw new NotSupportedException("The method or operation is not supported.");
		}

		public object AddNew() 
		{
			// The new entry is detached and added only to this list, not to the source collection,
			// so the next refill from the source drops it.
			EditablePhonebookEntry entry = new EditablePhonebookEntry();
			Add(entry);
			return entry;
		}

		public void ApplySort(PropertyDescriptor property, ListSortDirection direction) 
		{
			// Stores the descriptor and direction, then sorts and signals Reset so bound views
			// reread the whole list.
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;

			ApplySort();
			OnListChanged(m_ResetEvent);

		}

		public int Find(PropertyDescriptor property, object key) 
		{
			throw new NotSupportedException("The method or operation is not supported.");
		}

		public bool IsSorted 
		{
			get { return true; }
		}

		public void RemoveIndex(PropertyDescriptor property) 
		{
			throw new NotSupportedException("The method or operation is not supported.");
		}

		public void RemoveSort() 
		{
			// With the descriptor cleared, ApplySort refills from the source instead of sorting,
			// which restores source order.
			m_SortPropertyDescriptor = null;

			ApplySort();
			OnListChanged(m_ResetEvent);

		}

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

		#endregion



	}

}
