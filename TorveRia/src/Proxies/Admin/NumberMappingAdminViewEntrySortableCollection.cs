/*
 * A list of NumberMappingAdminViewEntry items, copied from a primary collection, that can be bound
 * as an IBindingList and re-sorted on one of eight entry fields. The public ApplySort stores the
 * property descriptor and direction. The private ApplySort then matches the descriptor's Name
 * against the SortableAttributes names, sorts with the matching comparer and reverses for
 * descending. A null descriptor makes it refill the list from the primary collection instead.
 * After each sort or sort removal, one Reset notification goes to bound listeners.
 */
namespace TorveRia.Proxies.Admin
{
	using System;
	using System.Collections.Generic;
	using TorroTia.Exceptions;
	using TorroTia.Tracing;
	using TorveRia.WSAdminFacade;
	using System.Collections;
	using System.ComponentModel;

	/// <summary>Extends <c>List&lt;NumberMappingAdminViewEntry&gt;</c> for a sortable list of <c>NumberMappingAdminViewEntry</c> entries.</summary>
	//
	// Language=C#
	//
	public class NumberMappingAdminViewEntrySortableCollection : List<NumberMappingAdminViewEntry>, IBindingList
	{
		/// <summary>
		/// ApplySort matches these member names as strings against PropertyDescriptor.Name, so they
		/// must spell the entry property names exactly. Its loop also runs from PublicNumberID to
		/// UserOrGroupName by integer value, so any new member must be declared between those two.
		/// </summary>
		public enum SortableAttributes { PublicNumberID, PublicNumber, InternalNumber, UserID, GroupID, InternalNumberID, Trunks, UserOrGroupName }

		/// <summary>
		/// Source of the entries and of the unsorted order; it stays null with the public
		/// constructor, and then FillFromPrimaryCollection leaves the list empty.
		/// </summary>
		protected NumberMappingAdminViewPrimaryCollection m_OrigCollection;

		public NumberMappingAdminViewEntrySortableCollection()
		{
			m_OrigCollection = null;
		}

		/// <summary>
		/// Copies the primary collection's entries at once, so the list is usable before any sort
		/// is applied.
		/// </summary>
		internal NumberMappingAdminViewEntrySortableCollection( NumberMappingAdminViewPrimaryCollection EntryCollection)
		{
			m_OrigCollection = EntryCollection;
			FillFromPrimaryCollection();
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

		public bool IsSorted
		{
			get { return true; }
		}

		private ListSortDirection m_SortDirection;
		public ListSortDirection SortDirection
		{
			get { return m_SortDirection; }
		}

		private PropertyDescriptor m_SortPropertyDescriptor;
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
		/// Clears first, then re-adds the primary collection's entries by index, so any sort order
		/// and any entries added through AddNew are discarded.
		/// </summary>
		public virtual void FillFromPrimaryCollection()
		{
			Clear();

			if ( m_OrigCollection == null)
				return;

			for ( int i = 0; i < m_OrigCollection.Count; i++)
			{
				Add( m_OrigCollection[i]);
			}
		}

		/// <summary>
		/// The comparer stays null only for a value outside the declared members; List.Sort then
		/// falls back to the default comparer for the entry type.
		/// </summary>
		public virtual void Sort( SortableAttributes sorting)
		{
			System.Collections.Generic.IComparer<NumberMappingAdminViewEntry> comparer = null;

			if ( sorting == SortableAttributes.PublicNumberID)
				comparer = new PublicNumberIDComparer();
			else
				if ( sorting == SortableAttributes.PublicNumber)
				comparer = new PublicNumberComparer();
			else
				if ( sorting == SortableAttributes.InternalNumber)
				comparer = new InternalNumberComparer();
			else
				if ( sorting == SortableAttributes.UserID)
				comparer = new UserIDComparer();
			else
				if ( sorting == SortableAttributes.GroupID)
				comparer = new GroupIDComparer();
			else
				if ( sorting == SortableAttributes.InternalNumberID)
				comparer = new InternalNumberIDComparer();
			else
				if ( sorting == SortableAttributes.Trunks)
				comparer = new TrunksComparer();
			else
				if ( sorting == SortableAttributes.UserOrGroupName)
				comparer = new UserOrGroupNameComparer();

			// List.Sort is not stable, so entries with equal keys may come out in a different
			// relative order after each sort.
			Sort( comparer);
		}

		/// <summary>
		/// Each comparer here places entries whose field is flagged null before all others and
		/// treats two null-flagged entries as equal; otherwise it uses the field's own CompareTo.
		/// For example, PublicNumberID values 5, null, 2 sort ascending to null, 2, 5.
		/// </summary>
		public class PublicNumberIDComparer : Comparer<NumberMappingAdminViewEntry>
		{
			public override int Compare( NumberMappingAdminViewEntry x, NumberMappingAdminViewEntry y)
			{
				if ( x.IsPublicNumberIDNull && y.IsPublicNumberIDNull)
					return 0;

				if ( x.IsPublicNumberIDNull)
					return -1;

				if ( y.IsPublicNumberIDNull)
					return 1;

				return x.PublicNumberID.CompareTo( y.PublicNumberID);
			}
		}

		public class PublicNumberComparer : Comparer<NumberMappingAdminViewEntry>
		{
			public override int Compare( NumberMappingAdminViewEntry x, NumberMappingAdminViewEntry y)
			{
				if ( x.IsPublicNumberNull && y.IsPublicNumberNull)
					return 0;

				if ( x.IsPublicNumberNull)
					return -1;

				if ( y.IsPublicNumberNull)
					return 1;

				return x.PublicNumber.CompareTo( y.PublicNumber);
			}
		}

		public class InternalNumberComparer : Comparer<NumberMappingAdminViewEntry>
		{
			public override int Compare( NumberMappingAdminViewEntry x, NumberMappingAdminViewEntry y)
			{
				if ( x.IsInternalNumberNull && y.IsInternalNumberNull)
					return 0;

				if ( x.IsInternalNumberNull)
					return -1;

				if ( y.IsInternalNumberNull)
					return 1;

				return x.InternalNumber.CompareTo( y.InternalNumber);
			}
		}

		public class UserIDComparer : Comparer<NumberMappingAdminViewEntry>
		{
			public override int Compare( NumberMappingAdminViewEntry x, NumberMappingAdminViewEntry y)
			{
				if ( x.IsUserIDNull && y.IsUserIDNull)
					return 0;

				if ( x.IsUserIDNull)
					return -1;

				if ( y.IsUserIDNull)
					return 1;

				return x.UserID.CompareTo( y.UserID);
			}
		}

		public class GroupIDComparer : Comparer<NumberMappingAdminViewEntry>
		{
			public override int Compare( NumberMappingAdminViewEntry x, NumberMappingAdminViewEntry y)
			{
				if ( x.IsGroupIDNull && y.IsGroupIDNull)
					return 0;

				if ( x.IsGroupIDNull)
					return -1;

				if ( y.IsGroupIDNull)
					return 1;

				return x.GroupID.CompareTo( y.GroupID);
			}
		}

		public class InternalNumberIDComparer : Comparer<NumberMappingAdminViewEntry>
		{
			public override int Compare( NumberMappingAdminViewEntry x, NumberMappingAdminViewEntry y)
			{
				if ( x.IsInternalNumberIDNull && y.IsInternalNumberIDNull)
					return 0;

				if ( x.IsInternalNumberIDNull)
					return -1;

				if ( y.IsInternalNumberIDNull)
					return 1;

				return x.InternalNumberID.CompareTo( y.InternalNumberID);
			}
		}

		public class TrunksComparer : Comparer<NumberMappingAdminViewEntry>
		{
			public override int Compare( NumberMappingAdminViewEntry x, NumberMappingAdminViewEntry y)
			{
				if ( x.IsTrunksNull && y.IsTrunksNull)
					return 0;

				if ( x.IsTrunksNull)
					return -1;

				if ( y.IsTrunksNull)
					return 1;

				return x.Trunks.CompareTo( y.Trunks);
			}
		}

		public class UserOrGroupNameComparer : Comparer<NumberMappingAdminViewEntry>
		{
			public override int Compare( NumberMappingAdminViewEntry x, NumberMappingAdminViewEntry y)
			{
				if ( x.IsUserOrGroupNameNull && y.IsUserOrGroupNameNull)
					return 0;

				if ( x.IsUserOrGroupNameNull)
					return -1;

				if ( y.IsUserOrGroupNameNull)
					return 1;

				return x.UserOrGroupName.CompareTo( y.UserOrGroupName);
			}
		}

		/// <summary>
		/// Raises the event to the handlers registered through the explicit
		/// IBindingList.ListChanged accessors below.
		/// </summary>
		protected virtual void OnListChanged( ListChangedEventArgs ev)
		{
			if ( onListChanged != null)
				onListChanged( this, ev);
		}

		/// <summary>
		/// Explicit interface implementation, so handlers can subscribe only through an
		/// IBindingList reference.
		/// </summary>
		event ListChangedEventHandler IBindingList.ListChanged
		{
			add { onListChanged += value; }
			remove { onListChanged -= value; }
		}

		ListChangedEventHandler onListChanged;

		/// <summary>
		/// One Reset instance is reused for every notification; the index -1 reflects that the
		/// whole list changed, not one row.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs( ListChangedType.Reset, -1);

		private void ApplySort()
		{
			// Do NOT call Sort if m_SortPropertyDescriptor == null...
			// This will re-sort the UN-sorted data with a default (not
			// necessarily the last used) comparer...
			// If we pass a null sort property, just remove the previous sort
			// effects so that we see the collection itself (unsorted).
			if ( m_SortPropertyDescriptor == null)
			{
				FillFromPrimaryCollection();
				return;
			}

			for ( int whichAttr = (int) SortableAttributes.PublicNumberID; whichAttr <= (int) SortableAttributes.UserOrGroupName; whichAttr++)
			{
				SortableAttributes sortAttr = (SortableAttributes) whichAttr;
				// string.Equals here is an ordinal, case-sensitive match. If no name matches, the
				// loop ends without sorting and the list keeps its current order.
				if ( m_SortPropertyDescriptor.Name.Equals( sortAttr.ToString()) == true)
				{
					Sort( sortAttr);
					if ( m_SortDirection == ListSortDirection.Descending)
					{
						// Descending order is the reversed ascending result, so null-flagged
						// entries end up last; 5, null, 2 becomes 5, 2, null.
						Reverse();
					}
					break;
				}
			}
		}

		public void AddIndex( PropertyDescriptor property)
		{
			throw new NotImplementedException( "The method or operation is not implemented.");
		}

		public object AddNew()
		{
			// Just a pure object, not associated with the ConfigStore...
			NumberMappingAdminViewEntry newObj = new NumberMappingAdminViewEntry();
			// The entry is added to this list only and not to m_OrigCollection, so the next
			// refill, for instance through RemoveSort, drops it.
			this.Add( newObj);
			return newObj;
		}

		/// <summary>
		/// Both fields must be set before the private ApplySort reads them, and the Reset event is
		/// raised only after the list has been rebuilt.
		/// </summary>
		public void ApplySort( PropertyDescriptor property, ListSortDirection direction)
		{
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;
			ApplySort();
			OnListChanged( m_ResetEvent);
		}

		public int Find( PropertyDescriptor property, object key)
		{
			throw new NotImplementedException( "The method or operation is not implemented.");
		}

		public void RemoveIndex( PropertyDescriptor property)
		{
			throw new NotImplementedException( "The method or operation is not implemented.");
		}

		/// <summary>
		/// Clearing the descriptor makes ApplySort refill from the primary collection, restoring
		/// its order; m_SortDirection keeps its last value.
		/// </summary>
		public void RemoveSort()
		{
			m_SortPropertyDescriptor = null;
			ApplySort();
			OnListChanged( m_ResetEvent);
		}
	}
}
