/*
 * Holds a list of the entries in a UserNTAccountEntryCollection and implements IBindingList so a
 * grid can sort it. The list holds the same entry objects as the source, so adding or removing
 * entries here leaves the source unchanged. ApplySort stores the property and direction, finds the
 * SortableAttributes value with the same name, sorts with the matching comparer, reverses for
 * descending order, and raises a Reset ListChanged event. RemoveSort rebuilds the list from the
 * source in source order. Index and search operations throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using TorroTia;
using TorroTia.Tracing;
using TorroTia.Exceptions;


namespace TorveRia.Proxies.Users
{
    /// <summary>
    /// A sortable collection. The returned collection implements the System.ComponentModel.IBindingList and can be used a s a datasource for bindings in a DataGridView.
    /// The returned collection is a copy of this collection. Changes made in the copy are not made in the original collection.
    /// </summary>
	public class UserNTAccountEntrySortableCollection: List<UserNTAccountEntry>, IBindingList
	{
        /// <summary>
        /// ApplySort matches these names against PropertyDescriptor.Name with a case-sensitive
        /// Equals, so they must equal the entry property names exactly.
        /// </summary>
        public enum SortableAttributes
        {
                UserID,
                NTAccount,
                EntryID
        }
        private PropertyDescriptor m_SortPropertyDescriptor;
        private ListSortDirection m_SortDirection = ListSortDirection.Ascending;
        /// <summary>
        /// Backing delegate for the explicitly implemented ListChanged event, raised by
        /// OnListChanged.
        /// </summary>
        ListChangedEventHandler onListChanged;

        event ListChangedEventHandler IBindingList.ListChanged
        {
            add { onListChanged += value; }
            remove { onListChanged -= value; }
        }

        protected UserNTAccountEntryCollection m_OrigCollection;
        /// <summary>
        /// One shared Reset event with index -1, raised after every sort change to make bound views
        /// reload.
        /// </summary>
        ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
        /// <summary>
        /// Default Constructor
        /// </summary>
        public UserNTAccountEntrySortableCollection() : base()
        {
            // With no source, FillFromPrimaryCollection only empties the list.
            m_OrigCollection = null;
        }
		internal UserNTAccountEntrySortableCollection(UserNTAccountEntryCollection EntryCollection) : base()
		{
			m_OrigCollection	= EntryCollection;
			this.FillFromPrimaryCollection();
		}
		public virtual void FillFromPrimaryCollection()
		{
			// Clearing first keeps repeated calls from adding the entries twice.
			this.Clear();
			if(m_OrigCollection == null){ return;}
			for(int Index = 0; Index < m_OrigCollection.Count; Index++)
			{
				this.Add(m_OrigCollection[Index]);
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

        /// <summary>
        /// Reports true even before any sort has been applied.
        /// </summary>
        public bool IsSorted
        {
            get { return true; }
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
            // Reports false, though ApplySort and RemoveSort still raise Reset through
            // ListChanged.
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
        /// List.Sort is not stable, so entries with equal keys may change their relative order
        /// between sorts.
        /// </summary>
        public virtual void Sort(SortableAttributes sorting)
        {
            IComparer<UserNTAccountEntry> Comparer = null;
            switch (sorting)
            {
                case SortableAttributes.UserID:
                        Comparer = new UserIDComparer();
                        break;
                case SortableAttributes.NTAccount:
                        Comparer = new NTAccountComparer();
                        break;
                case SortableAttributes.EntryID:
                        Comparer = new EntryIDComparer();
                        break;
            }
            base.Sort(Comparer);
        }

        public class UserIDComparer: Comparer<UserNTAccountEntry>
        {
            public override int Compare(UserNTAccountEntry x, UserNTAccountEntry y)
            {
                // Null sorts before any value: user IDs null, 5, 2 come out as null, 2, 5.
                if(x.IsUserIDNull && y.IsUserIDNull)
                  { return 0; }
                if(x.IsUserIDNull)
                  { return -1; }
                if(y.IsUserIDNull)
                  { return  1; }
			    return x.UserID.CompareTo(y.UserID);
            }
        }
        public class NTAccountComparer: Comparer<UserNTAccountEntry>
        {
            public override int Compare(UserNTAccountEntry x, UserNTAccountEntry y)
            {
                if(x.IsNTAccountNull && y.IsNTAccountNull)
                  { return 0; }
                if(x.IsNTAccountNull)
                  { return -1; }
                if(y.IsNTAccountNull)
                  { return  1; }
			    // String.CompareTo uses the current culture and is case-sensitive.
			    return x.NTAccount.CompareTo(y.NTAccount);
            }
        }
        public class EntryIDComparer: Comparer<UserNTAccountEntry>
        {
            public override int Compare(UserNTAccountEntry x, UserNTAccountEntry y)
            {
                if(x.IsEntryIDNull && y.IsEntryIDNull)
                  { return 0; }
                if(x.IsEntryIDNull)
                  { return -1; }
                if(y.IsEntryIDNull)
                  { return  1; }
			    return x.EntryID.CompareTo(y.EntryID);
            }
        }

        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            // Nothing is raised when no handler is attached.
            if (onListChanged != null)
            {
                onListChanged(this, ev);
            }
        }

        private void ApplySort() 
        {
            if(m_SortPropertyDescriptor == null) // RemoveSort() was called
            { FillFromPrimaryCollection(); return; }
            foreach(SortableAttributes Attribute in Enum.GetValues(typeof(SortableAttributes)))
            {
               // If the property name matches no attribute, the order stays as it was, but the
               // caller still raises Reset.
               if(m_SortPropertyDescriptor.Name.Equals(Attribute.ToString()))
               {
                  Sort(Attribute);
                  // Descending order reverses the ascending result, so null keys move to the end:
                  // null, 2, 5 becomes 5, 2, null.
                  if (m_SortDirection == ListSortDirection.Descending)
                      this.Reverse();
                  break;
               }
            }
        }

        public void AddIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException("The method or operation is not implemented.");
        }

        public object AddNew()
        {
            // The new entry has every null flag set and DataRowId Guid.Empty, so it needs no
            // UserEnum; it is added only to this list, not to the source.
            var entry = new UserNTAccountEntry();
            this.Add(entry);
            return entry;
        }

        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            m_SortPropertyDescriptor = property;    // e.g. the attribute name the user clicked in the grid
            m_SortDirection = direction;            // and the direction
            this.ApplySort();
            this.OnListChanged(m_ResetEvent);
        }

        public int Find(PropertyDescriptor property, object key)
        {
            throw new NotSupportedException("The method or operation is not implemented.");
        }

        public void RemoveIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException("The method or operation is not implemented.");
        }

        public void RemoveSort()
        {
            m_SortPropertyDescriptor = null;
            // A null descriptor makes ApplySort rebuild from the source instead of sorting.
            this.ApplySort();
            this.OnListChanged(m_ResetEvent);
        }
    }
	}
