/*
 * Offers a sortable list for data binding over a primary collection of user number mapping
 * entries. It copies the primary collection's entries into its own list and sorts them either by a
 * SortableAttributes value or through IBindingList.ApplySort, which maps a property descriptor's
 * name onto the same comparers. Removing the sort refills the list from the primary collection,
 * which restores that collection's order. Both IBindingList sort calls raise a Reset ListChanged
 * event so bound controls redraw.
 */
namespace TorveRia.Proxies.PhoneClient
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using TorroTia.Tracing;

	public class UserNumberMappingViewEntrySortableCollection : System.Collections.Generic.List<UserNumberMappingViewEntry>, IBindingList
	{

		#region Structi
		/// <summary>
		/// Null-aware comparer: two null flags compare equal, a null value sorts before any set
		/// value, and set values follow bool ordering, where false comes before true.
		/// </summary>
		public class GroupNumberComparer : System.Collections.Generic.Comparer<UserNumberMappingViewEntry>
		{
			public override int Compare(UserNumberMappingViewEntry x, UserNumberMappingViewEntry y)
			{
				if ((x.IsGroupNumberNull) && (y.IsGroupNumberNull))
					return 0;

				if (x.IsGroupNumberNull)
					return -1;

				// -(-1) evaluates to 1, which places a set x after a null y.
				if (y.IsGroupNumberNull)
					return -(-1);

				return x.GroupNumber.CompareTo(y.GroupNumber);
			}
		}

		/// <summary>
		/// Same null-first rule as GroupNumberComparer; set names are compared with
		/// String.CompareTo, which depends on the current culture.
		/// </summary>
		public class NameComparer : System.Collections.Generic.Comparer<UserNumberMappingViewEntry>
		{
			public override int Compare(UserNumberMappingViewEntry x, UserNumberMappingViewEntry y)
			{
				if ((x.IsNameNull) && (y.IsNameNull))
					return 0;

				if (x.IsNameNull)
					return -1;

				if (y.IsNameNull)
					return -(-1);

				return x.Name.CompareTo(y.Name);
			}
		}

		public class InternalNumberComparer : System.Collections.Generic.Comparer<UserNumberMappingViewEntry>
		{
			public override int Compare(UserNumberMappingViewEntry x, UserNumberMappingViewEntry y)
			{
				if ((x.IsInternalNumberNull) && (y.IsInternalNumberNull))
					return 0;

				if (x.IsInternalNumberNull)
					return -1;

				if (y.IsInternalNumberNull)
					return -(-1);

				return x.InternalNumber.CompareTo(y.InternalNumber);
			}
		}

		public class PublicNumberComparer : System.Collections.Generic.Comparer<UserNumberMappingViewEntry>
		{
			public override int Compare(UserNumberMappingViewEntry x, UserNumberMappingViewEntry y)
			{
				if ((x.IsPublicNumberNull) && (y.IsPublicNumberNull))
					return 0;

				if (x.IsPublicNumberNull)
					return -1;

				if (y.IsPublicNumberNull)
					return -(-1);

				return x.PublicNumber.CompareTo(y.PublicNumber);
			}
		}

		public class IsSubstituteNumberComparer : System.Collections.Generic.Comparer<UserNumberMappingViewEntry>
		{
			public override int Compare(UserNumberMappingViewEntry x, UserNumberMappingViewEntry y)
			{
				if ((x.IsIsSubstituteNumberNull) && (y.IsIsSubstituteNumberNull))
					return 0;

				if (x.IsIsSubstituteNumberNull)
					return -1;

				if (y.IsIsSubstituteNumberNull)
					return -(-1);

				return x.IsSubstituteNumber.CompareTo(y.IsSubstituteNumber);
			}
		}
		#endregion

		/// <summary>
		/// The names must match the entry property names exactly, because ApplySort compares each
		/// value's ToString with a PropertyDescriptor name, walking values 0 to 4 in order.
		/// </summary>
		public enum SortableAttributes : int
		{
			GroupNumber = 0,
			Name = 1,
			InternalNumber = 2,
			PublicNumber = 3,
			IsSubstituteNumber = 4
		}

		/// <summary>
		/// Source for refills; it stays null when the collection is built with the public
		/// constructor.
		/// </summary>
		protected UserNumberMappingViewPrimaryCollection m_OrigCollection;

		public UserNumberMappingViewEntrySortableCollection()
		{
			this.m_OrigCollection = null;
		}

		/// <summary>
		/// Takes a snapshot of the primary collection's entries; later changes there show up only
		/// after FillFromPrimaryCollection runs again.
		/// </summary>
		internal UserNumberMappingViewEntrySortableCollection(UserNumberMappingViewPrimaryCollection EntryCollection)
		{
			this.m_OrigCollection = EntryCollection;
			this.FillFromPrimaryCollection();
		}


		//Inherited from IBindingList
		event ListChangedEventHandler IBindingList.ListChanged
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
		#region Explicit IBindingList

		private PropertyDescriptor m_SortPropertyDescriptor;
		private ListSortDirection m_SortDirection;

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

		public ListSortDirection SortDirection
		{
			get { return this.m_SortDirection; }
		}

		public PropertyDescriptor SortProperty
		{
			get { return this.m_SortPropertyDescriptor; }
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
		/// Clears the list first, so with no primary collection it ends up empty; otherwise it
		/// re-adds the same entry objects in primary order.
		/// </summary>
		public virtual void FillFromPrimaryCollection()
		{
			this.Clear();

			if (this.m_OrigCollection == null)
				return;

			for (int i = 0; i < this.m_OrigCollection.Count; i++)
				this.Add(this.m_OrigCollection[i]);

		}

		/// <summary>
		/// Picks one comparer per attribute and passes it to List.Sort, which sorts ascending but
		/// is not stable, so entries that compare equal may change their relative order.
		/// </summary>
		public virtual void Sort(UserNumberMappingViewEntrySortableCollection.SortableAttributes sorting)
		{

			IComparer<UserNumberMappingViewEntry> iComparer = null;
			if (sorting == SortableAttributes.GroupNumber)
			{
				iComparer = new GroupNumberComparer();
			}
			else
			{
				if (sorting == SortableAttributes.Name)
				{
					iComparer = new NameComparer();
				}
				else
				{
					if (sorting == SortableAttributes.InternalNumber)
					{
						iComparer = new InternalNumberComparer();
					}
					else
					{
						if (sorting == SortableAttributes.PublicNumber)
						{
							iComparer = new PublicNumberComparer();
						}
						else
						{
							if (sorting == SortableAttributes.IsSubstituteNumber)
							{
								iComparer = new IsSubstituteNumberComparer();
							}
						}
					}
				}
			}


			this.Sort(iComparer);
		}


		protected virtual void OnListChanged(ListChangedEventArgs ev)
		{
			if (this.onListChanged != null)
				onListChanged(this, ev);
		}

		/// <summary>
		/// With no sort property, the list is refilled from the primary collection instead of
		/// sorted. Otherwise the attribute whose name equals the descriptor's Name is sorted
		/// ascending and then reversed for Descending; for example, Name descending sorts by Name
		/// and reverses, which puts null names last. A descriptor that matches no attribute leaves
		/// the list unchanged.
		/// </summary>
		private void ApplySort()
		{
			if (this.m_SortPropertyDescriptor == null)
			{
				this.FillFromPrimaryCollection();
				return;
			}

			for (SortableAttributes i = SortableAttributes.GroupNumber; i <= SortableAttributes.IsSubstituteNumber; i++)
			{
				if (this.m_SortPropertyDescriptor.Name.Equals(i.ToString()))
				{
					this.Sort(i);

					if (this.m_SortDirection == ListSortDirection.Descending)
						this.Reverse();

					return;
				}
			}
		}

		public void AddIndex(PropertyDescriptor property)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// Creates an entry with every field flagged null and appends it to this list only; the
		/// primary collection does not receive it.
		/// </summary>
		public object AddNew()
		{
			UserNumberMappingViewEntry newEntry = new UserNumberMappingViewEntry();
			this.Add(newEntry);
			return newEntry;
		}

		/// <summary>
		/// Stores property and direction before sorting, so SortProperty and SortDirection already
		/// report the new sort, then raises a Reset event.
		/// </summary>
		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			this.m_SortPropertyDescriptor = property;
			this.m_SortDirection = direction;

			this.ApplySort();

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
		/// Clearing the descriptor makes ApplySort refill from the primary collection, which
		/// restores its order and drops entries that were added only here, such as those from
		/// AddNew.
		/// </summary>
		public void RemoveSort()
		{
			this.m_SortPropertyDescriptor = null;

			this.ApplySort();

			this.OnListChanged(this.m_ResetEvent);
		}

		/// <summary>
		/// A single Reset event argument with index -1, reused for every notification.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
		private ListChangedEventHandler onListChanged;

		#endregion
	}
}
