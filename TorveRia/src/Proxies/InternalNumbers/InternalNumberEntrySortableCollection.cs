/*
 * Gives data binding a sortable list copied from an InternalNumberPrimaryCollection. The internal
 * constructor copies the primary collection's entries into this list. IBindingList.ApplySort
 * matches the PropertyDescriptor's name to a SortableAttributes member, sorts with that member's
 * null-first comparer, and reverses the result for descending order. RemoveSort clears the
 * descriptor, which refills the list from the primary collection in its original order. Every sort
 * change raises one Reset ListChanged event instead of per-item events, and AddNew appends only to
 * this list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using TorveRia.Data;

namespace TorveRia.Proxies.InternalNumbers
{
	/// <summary>
	/// This class is a body for a sortable InternalNumberEntry collection.
	/// </summary>
	public class InternalNumberEntrySortableCollection : List<InternalNumberEntry>, IBindingList
	{
		/// <summary>
		/// Defines all Attributes which can be sorted (if the modell changes, this will have to change, too!)
		/// </summary>
		public enum SortableAttributes
		{
			/// <summary>
			/// The member names must equal the bound PropertyDescriptor names exactly, because
			/// ApplySort compares attr.ToString() with the descriptor's Name. ApplySort also walks
			/// the members from InternalNumberID up to IsFaxNumber by integer increments, so the
			/// values must stay contiguous and IsFaxNumber must stay last.
			/// </summary>
			InternalNumberID,
			Number,
			Hide,
			UserID,
            GroupID,
            IsFaxNumber
		}

		/// <summary>
		/// This is the source that FillFromPrimaryCollection copies from. It is null after the
		/// public constructor, and then a refill only empties the list.
		/// </summary>
		protected InternalNumberPrimaryCollection m_OrigCollection;

		/// <summary>
		/// Contains a ref. to the property that is to be sorted
		/// </summary>
		private PropertyDescriptor       m_SortPropertyDescriptor;
		/// <summary>
		/// Until ApplySort sets it, this keeps the enum default, Ascending.
		/// </summary>
		private ListSortDirection        m_SortDirection;
		
		//for IBindingList
		private ListChangedEventArgs     m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

		#region Implement reloadable
		/// <summary>
		/// With no source collection, the list starts empty and RemoveSort leaves it empty.
		/// </summary>
		public InternalNumberEntrySortableCollection()
		{
			m_OrigCollection = null;
		}
		#endregion

		/// <summary>
		/// The list is filled once here. Later changes to the primary collection appear only after
		/// FillFromPrimaryCollection or RemoveSort runs.
		/// </summary>
		internal InternalNumberEntrySortableCollection( InternalNumberPrimaryCollection EntryCollection) : this()
		{
			m_OrigCollection = EntryCollection;
			FillFromPrimaryCollection();
		}

		#region IBindingList Member
		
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

		/// <summary>
		/// We always support sorting
		/// </summary>
		public bool IsSorted
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Gets the current sort direction
		/// </summary>
		public ListSortDirection SortDirection
		{
			get
			{
				return m_SortDirection;
			}
		}

		/// <summary>
		/// Gets the current property to be sorted on
		/// </summary>
		public PropertyDescriptor SortProperty
		{
			get
			{
				return m_SortPropertyDescriptor;
			}
		}

		/// <summary>
		/// Dont supports changed notification. We may change this behavior ;-)
		/// </summary>
		public bool SupportsChangeNotification
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Not yet
		/// </summary>
		public bool SupportsSearching
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// We support sorting ;-)
		/// </summary>
		public bool SupportsSorting
		{
			get
			{
				return true;
			}
		}

		////////////////////////////////////////////////////////////////
		// ListChanged EventHandler																	//
		////////////////////////////////////////////////////////////////
		private ListChangedEventHandler onListChanged;
		/// <summary>
		/// This is an explicit interface implementation, so handlers can be attached only through
		/// an IBindingList reference. They are stored in onListChanged and raised by OnListChanged.
		/// </summary>
		event ListChangedEventHandler IBindingList.ListChanged
		{
			add { this.onListChanged += value; }
			remove { this.onListChanged -= value; }
		}

		/// <summary>
		/// Clear runs first so a refill replaces the contents instead of appending. Entries are
		/// added by reference, so edits made through this list change the same objects the primary
		/// collection holds.
		/// </summary>
		public virtual void FillFromPrimaryCollection()
		{
			Clear();
			if(m_OrigCollection == null) 
				return;
			for (int i = 0; i < m_OrigCollection.Count ; ++i)
				this.Add(m_OrigCollection[i]);
				   	
		}

		/// <summary>
		/// Sorts the collection by a given Attribute
		/// </summary>
		/// <param name="sorting">Some SortableAttributes</param>
		public virtual void Sort(SortableAttributes sorting)
		{
			//Choose a comparator based on the given SortableAttribute
			IComparer<InternalNumberEntry> comp = null;
			// The enum value picks one comparer class. Every comparer puts entries whose field is
			// null before entries that have a value.
			if(sorting == SortableAttributes.InternalNumberID)
				comp = new InternalNumberIDComparer();
			else if(sorting == SortableAttributes.Number)
				comp = new NumberComparer();
			else if(sorting == SortableAttributes.Hide)
				comp = new HideComparer();
			else if(sorting == SortableAttributes.UserID)
				comp = new UserIDComparer();
            else if (sorting == SortableAttributes.GroupID)
                comp = new GroupIDComparer();
            else if(sorting == SortableAttributes.IsFaxNumber)
                comp = new IsFaxNumberComparer();

			
			// List<T>.Sort is not stable, so entries with equal keys may swap places between
			// sorts.
			base.Sort(comp);
		}

		/// <summary>
		/// Dispatches a change to all Listeners
		/// but: Because we dont no any Events in this Collection that can be dispatched (CSV for example),
		///		we only use a clear ListChangedEvent and call it on each sort
		/// </summary>
		protected virtual void OnListChanged(ListChangedEventArgs ev) 
		{
			// With no subscribers the event is skipped, and only the list order changes.
			if (onListChanged != null) 
				onListChanged(this, ev);
		}


		/// <summary>
		/// Applies the current sorting based on the SortPropertyDescriptor and SortDirection properties.
		/// </summary>
		private void ApplySort()
		{
			//If we dont have a SortPropertyDescriptor, we use the Source-list
			if(m_SortPropertyDescriptor == null)
			{
				// No sort descriptor means the unsorted source order. This refill also drops
				// entries that were only added through AddNew.
				FillFromPrimaryCollection();
				return;
			}
			//Get the matching attribute and sort local collection
			for(SortableAttributes attr= SortableAttributes.InternalNumberID; attr<=SortableAttributes.IsFaxNumber; attr = (SortableAttributes)((int)attr + 1) )
				if( m_SortPropertyDescriptor.Name == attr.ToString() ) 
				{
					// Reached when the descriptor Name equals a member name. For example, "UserID"
					// matches on the fourth pass and sorts by UserIDComparer. A name that matches
					// no member leaves the order unchanged, but the caller still raises Reset.
					Sort(attr);
					if(m_SortDirection == ListSortDirection.Descending)
					{
						// Descending order is the reversed ascending result, so entries with a
						// null key, which sort first ascending, end up last.
						this.Reverse();
					}
					return;
				}

		}

		public void AddIndex(PropertyDescriptor property)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// The entry is built with the public constructor, so it has no owning enum, and it is
		/// added to this list only.
		/// </summary>
		public object AddNew()
		{
			InternalNumberEntry IPBEntry = new InternalNumberEntry();
			Add(IPBEntry);
			return IPBEntry;
		}

		/// <summary>
		/// Both fields are stored before the parameterless ApplySort runs because it reads them.
		/// The Reset event follows so that bound controls reread the whole list.
		/// </summary>
		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			//The Typic-way to sort the data
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction; 
			ApplySort();
			this.OnListChanged(this.m_ResetEvent);
		}

		public int Find(PropertyDescriptor property, object key)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		public void RemoveIndex(PropertyDescriptor property)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// Clearing the descriptor sends ApplySort down its refill path, which restores the primary
		/// collection's order.
		/// </summary>
		public void RemoveSort()
		{
			m_SortPropertyDescriptor = null;
			this.ApplySort();
			this.OnListChanged(this.m_ResetEvent);
		}
		#endregion


		
		#region Comparers
		/// <summary>
		/// Comparer for InternalNumberIDs
		/// </summary>
		public class InternalNumberIDComparer : Comparer<InternalNumberEntry>
		{
			/// <summary>
			/// Called by Sort()
			/// </summary>
			public override int Compare(InternalNumberEntry x, InternalNumberEntry y)
			{
				// Null InternalNumberIDs sort first. For example, if x is null and y has ID 5, the
				// result is -1 and x comes before y. Two nulls compare equal.
				if ( x.IsInternalNumberIDNull && y.IsInternalNumberIDNull) 
					return 0;		// Both null
				else if ( x.IsInternalNumberIDNull) 
					return -1;		// Just first null
				else if ( y.IsInternalNumberIDNull) 
					return 1;		// just second null
				else
					return x.InternalNumberID.CompareTo(y.InternalNumberID);
			}
		}

		/// <summary>
		/// Comparer for InternalNumber.
		/// </summary>
		public class NumberComparer : Comparer<InternalNumberEntry>
		{
			/// <summary>
			/// Called by Sort()
			/// </summary>
			public override int Compare(InternalNumberEntry x, InternalNumberEntry y)
			{
				// The same null-first rule applies here, and two non-null Numbers are ordered by
				// their own CompareTo.
				if ( x.IsNumberNull && y.IsNumberNull) 
					return 0;		// Both null
				else if ( x.IsNumberNull) 
					return -1;		// Just first null
				else if ( y.IsNumberNull) 
					return 1;		// just second null
				else
					return x.Number.CompareTo(y.Number);
			}
		}

		/// <summary>
		/// Comparer for Hide-Values
		/// </summary>
		public class HideComparer : Comparer<InternalNumberEntry>
		{
			/// <summary>
			/// Called by Sort()
			/// </summary>
			public override int Compare(InternalNumberEntry x, InternalNumberEntry y)
			{
				// The same null-first rule applies to Hide before the values themselves are
				// compared.
				if ( x.IsHideNull && y.IsHideNull) 
					return 0;		// Both null
				else if ( x.IsHideNull) 
					return -1;		// Just first null
				else if ( y.IsHideNull) 
					return 1;		// just second null
				else
					return x.Hide.CompareTo(y.Hide);
			}
		}

		/// <summary>
		/// Comparer for UserIDs.
		/// </summary>
		public class UserIDComparer : Comparer<InternalNumberEntry>
		{
			/// <summary>
			/// Called by Sort()
			/// </summary>
			public override int Compare(InternalNumberEntry x, InternalNumberEntry y)
			{
				// The same null-first rule applies to UserID. Two entries with the same UserID
				// compare equal, and the unstable sort may swap them.
				if ( x.IsUserIDNull && y.IsUserIDNull) 
					return 0;		// Both null
				else if ( x.IsUserIDNull) 
					return -1;		// Just first null
				else if ( y.IsUserIDNull) 
					return 1;		// just second null
				else
					return x.UserID.CompareTo(y.UserID);
			}
		}

			/// <summary>
			/// Comparer for GroupIDs.
			/// </summary>
		public class GroupIDComparer : Comparer<InternalNumberEntry>
		{
			/// <summary>
			/// Called by Sort()
			/// </summary>
			public override int Compare(InternalNumberEntry x, InternalNumberEntry y)
			{
				// The same null-first rule applies to GroupID.
				if ( x.IsGroupIDNull && y.IsGroupIDNull) 
					return 0;		// Both null
				else if ( x.IsGroupIDNull) 
					return -1;		// Just first null
				else if ( y.IsGroupIDNull) 
					return 1;		// just second null
				else
					return x.GroupID.CompareTo(y.GroupID);
			}
		}

        /// <summary>
        /// Comparer for IsFaxNumber-Values.
        /// </summary>
        public class IsFaxNumberComparer : Comparer<InternalNumberEntry>
        {
            /// <summary>
            /// Called by Sort()
            /// </summary>
            public override int Compare(InternalNumberEntry x, InternalNumberEntry y)
            {
                // The same null-first rule applies to IsFaxNumber before the values are compared.
                if (x.IsIsFaxNumberNull && y.IsIsFaxNumberNull)
                    return 0;		// Both null
                else if (x.IsIsFaxNumberNull)
                    return -1;		// Just first null
                else if (y.IsIsFaxNumberNull)
                    return 1;		// just second null
                else
                    return x.IsFaxNumber.CompareTo(y.IsFaxNumber);
            }
        }
		#endregion
	}
}
