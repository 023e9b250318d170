/*
 * Holds a list of entries taken from a primary collection for data binding, with IBindingList
 * sorting by ProfileID, Name or Description. ApplySort maps the sort property descriptor's name to
 * an attribute and sorts with a comparer that puts null-flagged values first. For a descending
 * sort it then reverses the list, and it raises a Reset ListChanged event. Removing the sort
 * refills the list from the primary collection, which restores its order. Searching and indexing
 * throw NotSupportedException.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;

namespace TorveRia.Proxies.AccessProfiles
{
	public class AccessProfileEntrySortableCollection : List<AccessProfileEntry>, IBindingList
	{
		/// <summary>
		/// The source list. It is null when the public constructor is used, and then every refill
		/// leaves the list empty.
		/// </summary>
		protected AccessProfilePrimaryCollection m_OrigCollection;

		public enum SortableAttributes
		{
			ProfileID,
			Name,
			Description
		}

		/// <summary>
		/// Null means no sort is active, in which case ApplySort refills from the source.
		/// </summary>
		private PropertyDescriptor m_SortPropertyDescriptor = null;
		private ListSortDirection m_SortDirection;


		public AccessProfileEntrySortableCollection()
		{
			m_OrigCollection = null;
		}

		internal AccessProfileEntrySortableCollection(AccessProfilePrimaryCollection EntryCollection)
		{
			m_OrigCollection = EntryCollection;

			FillFromPrimaryCollection();
		}

		public virtual void FillFromPrimaryCollection()
		{
			// The list is cleared first so that a refill replaces the contents instead of
			// appending to them.
			this.Clear();
			if (m_OrigCollection == null)
			{
				return;
			}

			for (int i = 0; i < m_OrigCollection.Count; ++i)
			{
				// Each read goes through the primary collection's indexer, which takes the owning
				// enum's lock.
				this.Add(m_OrigCollection[i]);
			}
		}

        public class ProfileIDComparer : Comparer<AccessProfileEntry>
        {
            public override int Compare(AccessProfileEntry x, AccessProfileEntry y)
            {
                // Null sorts before any value and two nulls compare equal. For example, IDs null,
                // 5, 3 sort as null, 3, 5.
                if(x.IsProfileIDNull && y.IsProfileIDNull) return 0;
                if(x.IsProfileIDNull) return -1;
                if(y.IsProfileIDNull) return 1;
                else return x.ProfileID.CompareTo(y.ProfileID);
            }
        }

        public class NameComparer : Comparer<AccessProfileEntry>
        {
            public override int Compare(AccessProfileEntry x, AccessProfileEntry y)
            {
                if(x.IsNameNull && y.IsNameNull) return 0;
                if(x.IsNameNull) return -1;
                if(y.IsNameNull) return 1;
                else return x.Name.CompareTo(y.Name);
            }
        }

        public class DescriptionComparer : Comparer<AccessProfileEntry>
        {
            public override int Compare(AccessProfileEntry x, AccessProfileEntry y)
            {
                if(x.IsDescriptionNull && y.IsDescriptionNull) return 0;
                if(x.IsDescriptionNull) return -1;
                if(y.IsDescriptionNull) return 1;
                else return x.Description.CompareTo(y.Description);
            }
        }

        public virtual void Sort(SortableAttributes sorting)
		{
			IComparer<AccessProfileEntry>comparer = null;
			switch(sorting)
			{
				case SortableAttributes.ProfileID:
					comparer = new ProfileIDComparer();
					break;
				case SortableAttributes.Name:
					comparer = new NameComparer();
					break;
				case SortableAttributes.Description:
					comparer = new DescriptionComparer();
					break;
				default:
					break;
			}
			// List.Sort is not stable, so entries that compare equal may change relative order.
			base.Sort(comparer);
		}

		#region IBindingList Members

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

		public ListSortDirection SortDirection
		{
			get
			{
				return this.m_SortDirection;
			}
		}

		public PropertyDescriptor SortProperty
		{
			get
			{
				return this.m_SortPropertyDescriptor;
			}
		}

		public bool SupportsChangeNotification
		{
			get
			{
				// Listeners still receive the Reset events raised by ApplySort and RemoveSort.
				return false;
			}
		}

		public bool SupportsSearching
		{
			get
			{
				return false;
			}
		}

		public bool SupportsSorting
		{
			get
			{
				return true;
			}
		}

		private ListChangedEventHandler onListChanged;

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
		/// A single Reset argument object, reused for every notification, with index -1 meaning the
		/// whole list.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

		protected virtual void OnListChanged(ListChangedEventArgs ev)
		{
			if (this.onListChanged != null)
			{
				this.onListChanged(this, ev);
			}
		}

		private void ApplySort()
		{
			if (this.m_SortPropertyDescriptor == null)
			{
				this.FillFromPrimaryCollection();
				return;
			}

			// Matching is a case-sensitive comparison of the descriptor name with the enum member
			// name. For example, the name "Name" selects NameComparer. A name with no match leaves
			// the order unchanged, but the caller still raises Reset.
			foreach (SortableAttributes sortableAttribute in Enum.GetValues(typeof(SortableAttributes)))
			{
				if (this.m_SortPropertyDescriptor.Name.Equals(sortableAttribute.ToString()))
				{
					this.Sort(sortableAttribute);

					if (this.m_SortDirection == ListSortDirection.Descending)
					{
						// The reverse comes after an ascending sort, so in descending order
						// null-flagged entries end up last.
						this.Reverse();
					}
					break;
				}
			}
		}
		public void AddIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException("The method or operation is not supported.");
		}

		public object AddNew()
		{
			// The new entry is detached and is added only to this list, not to the primary
			// collection, so the next refill drops it.
			AccessProfileEntry newEntry = new AccessProfileEntry();

			this.Add(newEntry);

			return newEntry;
		}

		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			this.m_SortPropertyDescriptor = property;
			this.m_SortDirection = direction;

			this.ApplySort();

			this.OnListChanged(this.m_ResetEvent);
		}

		public int Find(PropertyDescriptor property, object key)
		{
			throw new NotSupportedException("The method or operation is not supported.");
		}

		public void RemoveIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException("The method or operation is not supported.");
		}

		public void RemoveSort()
		{
			this.m_SortPropertyDescriptor = null;

			// With the descriptor cleared, ApplySort refills from the primary collection.
			this.ApplySort();

			this.OnListChanged(this.m_ResetEvent);
		}

		#endregion

	}
}
