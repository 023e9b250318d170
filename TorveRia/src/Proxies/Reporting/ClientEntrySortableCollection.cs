/*
 * Keeps a sortable, data-bindable snapshot of ClientEntry objects taken from a
 * ClientPrimaryCollection. FillFromPrimaryCollection copies the primary collection's entries in
 * index order, and sorting reorders only this list, never the primary collection.
 * IBindingList.ApplySort records a PropertyDescriptor and a direction. The private ApplySort then
 * maps the descriptor's name to a SortableAttributes member, picks the matching nested comparer,
 * sorts ascending and reverses the list for descending. RemoveSort drops the descriptor, which
 * makes ApplySort refill from the primary collection, and both it and IBindingList.ApplySort
 * finish by raising a Reset ListChanged event so bound views reread the whole list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using TorveRia.Proxies;

namespace TorveRia.Proxies.Reporting
{
	public class ClientEntrySortableCollection : List<ClientEntry>, IBindingList
	{
		#region variables

		/// <summary>
		/// Source of the entries. It is null when the list is built with the parameterless
		/// constructor, and then every refill leaves this list empty.
		/// </summary>
		protected ClientPrimaryCollection m_OrigCollection;
		/// <summary>
		/// Property chosen by the last IBindingList.ApplySort. It is null before any sort and after
		/// RemoveSort, and ApplySort treats null as a request to restore primary order.
		/// </summary>
		private PropertyDescriptor m_SortPropertyDescriptor;
		private ListSortDirection m_SortDirection;

		/// <summary>
		/// Handler list behind the explicitly implemented ListChanged event, so subscribers must go
		/// through an IBindingList reference; OnListChanged invokes it.
		/// </summary>
		private ListChangedEventHandler onListChanged;
		event ListChangedEventHandler IBindingList.ListChanged
		{
			add { onListChanged += value; }
			remove { onListChanged -= value; }
		}

		/// <summary>
		/// One Reset event with index -1 is reused for every notification, since it carries no
		/// per-change data.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);	// Only create once

		#endregion

		#region constructors

		public ClientEntrySortableCollection()
		{
			this.m_OrigCollection = null;
		}

		/// <summary>
		/// Builds the snapshot immediately. Later changes to the primary collection show up here
		/// only after another FillFromPrimaryCollection call.
		/// </summary>
		internal ClientEntrySortableCollection(ClientPrimaryCollection EntryCollection)
		{
			this.m_OrigCollection = EntryCollection;

			this.FillFromPrimaryCollection();
		}

		#endregion

		#region properties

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
			get { return true;  }
		}
		/// <summary>
		/// Reports sorted even before any sort has been applied, while SortProperty is still null.
		/// </summary>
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

		#endregion

		#region public methods

		/// <summary>
		/// Clears first so repeated calls do not duplicate entries. The items added are the objects
		/// the primary collection's indexer returns, in its index order.
		/// </summary>
		public virtual void FillFromPrimaryCollection()
		{
			this.Clear();

			if (m_OrigCollection == null) return;
			for (int i = 0; i < this.m_OrigCollection.Count; i++)
			{
				this.Add(m_OrigCollection[i]);
			}

			return;
		}

		#region category Sorting

		/// <summary>
		/// Each nested comparer orders by one ClientEntry field and places entries whose field is
		/// flagged null before all non-null ones, with two nulls comparing equal. Example: x null
		/// and y set gives -1, x set and y null gives 1, and both set defers to the field's own
		/// CompareTo.
		/// </summary>
		public class ClientIDComparer : Comparer<ClientEntry>
		{
			public override int Compare(ClientEntry x, ClientEntry y)
			{
				if (x.IsClientIDNull && y.IsClientIDNull)
					return 0;

				if (x.IsClientIDNull)
					return -1;

				if (y.IsClientIDNull)
					return 1;

				return x.ClientID.CompareTo(y.ClientID);
			}
		}
		public class ResellerIDComparer : Comparer<ClientEntry>
		{
			public override int Compare(ClientEntry x, ClientEntry y)
			{
				if (x.IsResellerIDNull && y.IsResellerIDNull)
					return 0;

				if (x.IsResellerIDNull)
					return -1;

				if (y.IsResellerIDNull)
					return 1;

				return x.ResellerID.CompareTo(y.ResellerID);
			}
		}
		public class NameComparer : Comparer<ClientEntry>
		{
			public override int Compare(ClientEntry x, ClientEntry y)
			{
				if (x.IsNameNull && y.IsNameNull)
					return 0;

				if (x.IsNameNull)
					return -1;

				if (y.IsNameNull)
					return 1;

				// String.CompareTo is culture-sensitive, so names are ordered by the current
				// culture's rules rather than by ordinal code points.
				return x.Name.CompareTo(y.Name);
			}
		}
		public class ServerComparer : Comparer<ClientEntry>
		{
			public override int Compare(ClientEntry x, ClientEntry y)
			{
				if (x.IsServerNull && y.IsServerNull)
					return 0;

				if (x.IsServerNull)
					return -1;

				if (y.IsServerNull)
					return 1;

				return x.Server.CompareTo(y.Server);
			}
		}
		public class StatusComparer : Comparer<ClientEntry>
		{
			public override int Compare(ClientEntry x, ClientEntry y)
			{
				if (x.IsStatusNull && y.IsStatusNull)
					return 0;

				if (x.IsStatusNull)
					return -1;

				if (y.IsStatusNull)
					return 1;

				return x.Status.CompareTo(y.Status);
			}
		}
		public class LastClientAccessComparer : Comparer<ClientEntry>
		{
			public override int Compare(ClientEntry x, ClientEntry y)
			{
				if (x.IsLastClientAccessNull && y.IsLastClientAccessNull)
					return 0;

				if (x.IsLastClientAccessNull)
					return -1;

				if (y.IsLastClientAccessNull)
					return 1;

				return x.LastClientAccessUTC.CompareTo(y.LastClientAccessUTC);
			}
		}
		public class LastClientCheckComparer : Comparer<ClientEntry>
		{
			public override int Compare(ClientEntry x, ClientEntry y)
			{
				if (x.IsLastClientCheckNull && y.IsLastClientCheckNull)
					return 0;

				if (x.IsLastClientCheckNull)
					return -1;

				if (y.IsLastClientCheckNull)
					return 1;

				return x.LastClientCheckUTC.CompareTo(y.LastClientCheckUTC);
			}
		}
		public class ExpirationDateComparer : Comparer<ClientEntry>
		{
			public override int Compare(ClientEntry x, ClientEntry y)
			{
				if (x.IsExpirationDateNull && y.IsExpirationDateNull)
					return 0;

				if (x.IsExpirationDateNull)
					return -1;

				if (y.IsExpirationDateNull)
					return 1;

				return x.ExpirationDateUTC.CompareTo(y.ExpirationDateUTC);
			}
		}
		public class ClientConnectionComparer : Comparer<ClientEntry>
		{
			public override int Compare(ClientEntry x, ClientEntry y)
			{
				if (x.IsClientConnectionNull && y.IsClientConnectionNull)
					return 0;

				if (x.IsClientConnectionNull)
					return -1;

				if (y.IsClientConnectionNull)
					return 1;

				return x.ClientConnection.CompareTo(y.ClientConnection);
			}
		}
		public class SignatureComparer : Comparer<ClientEntry>
		{
			public override int Compare(ClientEntry x, ClientEntry y)
			{
				if (x.IsSignatureNull && y.IsSignatureNull)
					return 0;

				if (x.IsSignatureNull)
					return -1;

				if (y.IsSignatureNull)
					return 1;

				return x.Signature.CompareTo(y.Signature);
			}
		}
		public class FirstClientAccessComparer : Comparer<ClientEntry>
		{
			public override int Compare(ClientEntry x, ClientEntry y)
			{
				if (x.IsFirstClientAccessNull && y.IsFirstClientAccessNull)
					return 0;

				if (x.IsFirstClientAccessNull)
					return -1;

				if (y.IsFirstClientAccessNull)
					return 1;

				return x.FirstClientAccessUTC.CompareTo(y.FirstClientAccessUTC);
			}
		}
		public class DeactivationDateComparer : Comparer<ClientEntry>
		{
			public override int Compare(ClientEntry x, ClientEntry y)
			{
				if (x.IsDeactivationDateNull && y.IsDeactivationDateNull)
					return 0;

				if (x.IsDeactivationDateNull)
					return -1;

				if (y.IsDeactivationDateNull)
					return 1;

				return x.DeactivationDateUTC.CompareTo(y.DeactivationDateUTC);
			}
		}

        public class DataSourceComparer : Comparer<ClientEntry>
        {
            public override int Compare(ClientEntry x, ClientEntry y)
            {
                if (x.IsDataSourceNull && y.IsDataSourceNull)
                    return 0;

                if (x.IsDataSourceNull)
                    return -1;

                if (y.IsDataSourceNull)
                    return 1;

                return x.DataSource.CompareTo(y.DataSource);
            }
        }

        public class DataBaseNameComparer : Comparer<ClientEntry>
        {
            public override int Compare(ClientEntry x, ClientEntry y)
            {
                if (x.IsDataBaseNameNull && y.IsDataBaseNameNull)
                    return 0;

                if (x.IsDataBaseNameNull)
                    return -1;

                if (y.IsDataBaseNameNull)
                    return 1;

                return x.DataBaseName.CompareTo(y.DataBaseName);
            }
        }

        #endregion

        /// <summary>
        /// Member names double as the property names that ApplySort matches against. ApplySort
        /// loops over the integer values from ClientID to DataBaseName, so a new member must stay
        /// inside that range to be reachable.
        /// </summary>
        public enum SortableAttributes
		{
			ClientID,
			ResellerID,
			Name,
			Server,
			Status,
			LastClientAccess,
			LastClientCheck,
			ExpirationDate,
			ClientConnection,
			Signature,
			FirstClientAccess,
			DeactivationDate,
            DataSource,
            DataBaseName
        }

		/// <summary>
		/// Sorts this list in place in ascending order with nulls first. List&lt;T&gt;.Sort is not
		/// stable, so entries with equal keys may change their relative order.
		/// </summary>
		public virtual void Sort(SortableAttributes sorting)
		{
			IComparer<ClientEntry> sortComparer = null;

			switch (sorting)
			{
				case SortableAttributes.ClientID:
					sortComparer = new ClientIDComparer();
					break;
				case SortableAttributes.ResellerID:
					sortComparer = new ResellerIDComparer();
					break;
				case SortableAttributes.Name:
					sortComparer = new NameComparer();
					break;
				case SortableAttributes.Server:
					sortComparer = new ServerComparer();
					break;
				case SortableAttributes.Status:
					sortComparer = new StatusComparer();
					break;
				case SortableAttributes.LastClientAccess:
					sortComparer = new LastClientAccessComparer();
					break;
				case SortableAttributes.LastClientCheck:
					sortComparer = new LastClientCheckComparer();
					break;
				case SortableAttributes.ExpirationDate:
					sortComparer = new ExpirationDateComparer();
					break;
				case SortableAttributes.ClientConnection:
					sortComparer = new ClientConnectionComparer();
					break;
				case SortableAttributes.Signature:
					sortComparer = new SignatureComparer();
					break;
				case SortableAttributes.FirstClientAccess:
					sortComparer = new FirstClientAccessComparer();
					break;
				case SortableAttributes.DeactivationDate:
					sortComparer = new DeactivationDateComparer();
					break;
                case SortableAttributes.DataSource:
                    sortComparer = new DataSourceComparer();
                    break;
                case SortableAttributes.DataBaseName:
                    sortComparer = new DataBaseNameComparer();
                    break;
            }

			// A value outside the enum leaves sortComparer null, and List<T>.Sort then falls back
			// to Comparer<ClientEntry>.Default.
			this.Sort(sortComparer);
		}

		#endregion

		#region protected methods

		/// <summary>
		/// Raises ListChanged only when there is at least one subscriber.
		/// ApplySort(PropertyDescriptor, ListSortDirection) and RemoveSort both notify bound views
		/// through here.
		/// </summary>
		protected virtual void OnListChanged(ListChangedEventArgs ev)
		{
			if (onListChanged != null) 
			{
				onListChanged(this, ev);
			}
		}

		#endregion

		#region private methods

		/// <summary>
		/// Reorders the list for the stored descriptor and direction. Example: a descriptor named
		/// "Server" with Descending matches SortableAttributes.Server, sorts ascending with
		/// ServerComparer, then reverses, so entries with a null server end up last. A descriptor
		/// name that equals no enum member name leaves the current order unchanged.
		/// </summary>
		private void ApplySort()
		{
			if (this.m_SortPropertyDescriptor == null)
			{
				// With no sort property the unsorted view is wanted, so the list is rebuilt from
				// the primary collection. That refill drops any entries added here through AddNew
				// that are not in the primary collection.
				this.FillFromPrimaryCollection();
				return;
			}

			for (int i = (int)SortableAttributes.ClientID; i <= (int)SortableAttributes.DataBaseName; i++)
			{
				if (m_SortPropertyDescriptor.Name.Equals(((SortableAttributes)i).ToString()))
				{
					this.Sort((SortableAttributes)i);

					if (m_SortDirection == ListSortDirection.Descending)
						this.Reverse();

					break;
				}
			}

			return;
		}
		#endregion

		#region IBindingList Members

		/// <summary>
		/// Index and search members throw NotSupportedException, in line with SupportsSearching
		/// returning false.
		/// </summary>
		public void AddIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException("Indexing is not supported.");
		}

		/// <summary>
		/// Creates an empty ClientEntry and appends it to this list only; it is not added to the
		/// primary collection.
		/// </summary>
		public object AddNew()
		{
			ClientEntry newEntry = new ClientEntry();
			this.Add(newEntry);
			return newEntry;
		}

		/// <summary>
		/// Stores the choice before calling the private ApplySort, which reads these fields, and
		/// then signals a full reset.
		/// </summary>
		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			this.m_SortPropertyDescriptor = property;
			this.m_SortDirection = direction;

			this.ApplySort();

			this.OnListChanged(this.m_ResetEvent);

			return;
		}

		public int Find(PropertyDescriptor property, object key)
		{
			throw new NotSupportedException("Searching is not supported.");
		}

		public void RemoveIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException("Indexing is not supported.");
		}

		/// <summary>
		/// Restores primary-collection order by clearing the descriptor. The direction field keeps
		/// its last value but is ignored while no descriptor is set.
		/// </summary>
		public void RemoveSort()
		{
			this.m_SortPropertyDescriptor = null;

			this.ApplySort();

			this.OnListChanged(this.m_ResetEvent);

			return;
		}

		#endregion
	}
}
