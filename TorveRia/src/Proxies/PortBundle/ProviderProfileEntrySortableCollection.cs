/*
 * Wraps a copy of a ProviderProfilePrimaryCollection in a List<ProviderProfileEntry> that
 * data-bound controls can sort through IBindingList. The internal constructor copies the primary
 * collection's entries in index order. Sort picks one of the nested per-field comparers, and each
 * comparer places an entry whose field is null before any entry whose field is set.
 * ApplySort(PropertyDescriptor, direction) maps the descriptor's Name onto a SortableAttributes
 * member, sorts ascending and reverses the list for descending. RemoveSort refills the list from
 * the primary collection to get back its order, and both methods then raise one Reset ListChanged
 * event.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using TorroTia;
using TorroTia.Tracing;
using System.ComponentModel;

namespace TorveRia.Proxies.PortBundle
{
	public class ProviderProfileEntrySortableCollection : List<ProviderProfileEntry>, IBindingList
	{
		/// <summary>
		/// Member names must equal the bound property names exactly. ApplySort walks the members by
		/// value from ProviderProfileID up to Removed, so a new member is only reached if it is
		/// placed between those two.
		/// </summary>
		public enum SortableAttributes
		{
			ProviderProfileID,
			ProviderID,
			ProviderName,
			ProfileType,
			FileID,
			Node,
			PortBundleType,
			Removed,
		}

		/// <summary>
		/// Source of entries for FillFromPrimaryCollection. It is null for a list built with the
		/// public constructor, and then a refill leaves the list empty.
		/// </summary>
		protected ProviderProfilePrimaryCollection m_OrigCollection;
		
		/// <summary>
		/// For a null x and a set y the result is -1, two nulls compare equal, and otherwise the
		/// IDs' own CompareTo decides. The other comparers below follow the same pattern for their
		/// field.
		/// </summary>
		public class ProviderProfileIDComparer : Comparer<ProviderProfileEntry>
		{
			public override int Compare( ProviderProfileEntry x, ProviderProfileEntry y )
			{
				if ( x.IsProviderProfileIDNull && y.IsProviderProfileIDNull ) return (0);
				if ( x.IsProviderProfileIDNull ) return (-1);
				if ( y.IsProviderProfileIDNull ) return (1);


				return ( x.ProviderProfileID.CompareTo( y.ProviderProfileID ) );

			}
		}


		public class ProviderIDComparer : Comparer<ProviderProfileEntry>
		{
			public override int Compare( ProviderProfileEntry x, ProviderProfileEntry y )
			{
				if ( x.IsProviderIDNull && y.IsProviderIDNull ) return (0);
				if ( x.IsProviderIDNull ) return (-1);
				if ( y.IsProviderIDNull ) return (1);


				return ( x.ProviderID.CompareTo( y.ProviderID ) );

			}
		}


		public class ProviderNameComparer : Comparer<ProviderProfileEntry>
		{
			public override int Compare( ProviderProfileEntry x, ProviderProfileEntry y )
			{
				if ( x.IsProviderNameNull && y.IsProviderNameNull ) return (0);
				if ( x.IsProviderNameNull ) return (-1);
				if ( y.IsProviderNameNull ) return (1);


				return ( x.ProviderName.CompareTo( y.ProviderName ) );

			}
		}


		public class ProfileTypeComparer : Comparer<ProviderProfileEntry>
		{
			public override int Compare( ProviderProfileEntry x, ProviderProfileEntry y )
			{
				if ( x.IsProfileTypeNull && y.IsProfileTypeNull ) return (0);
				if ( x.IsProfileTypeNull ) return (-1);
				if ( y.IsProfileTypeNull ) return (1);


				return ( x.ProfileType.CompareTo( y.ProfileType ) );

			}
		}


		public class FileIDComparer : Comparer<ProviderProfileEntry>
		{
			public override int Compare( ProviderProfileEntry x, ProviderProfileEntry y )
			{
				if ( x.IsFileIDNull && y.IsFileIDNull ) return (0);
				if ( x.IsFileIDNull ) return (-1);
				if ( y.IsFileIDNull ) return (1);


				return ( x.FileID.CompareTo( y.FileID ) );

			}
		}


		public class NodeComparer : Comparer<ProviderProfileEntry>
		{
			public override int Compare( ProviderProfileEntry x, ProviderProfileEntry y )
			{
				if ( x.IsNodeNull && y.IsNodeNull ) return (0);
				if ( x.IsNodeNull ) return (-1);
				if ( y.IsNodeNull ) return (1);


				return ( x.Node.CompareTo( y.Node ) );

			}
		}


		public class PortBundleTypeComparer : Comparer<ProviderProfileEntry>
		{
			public override int Compare( ProviderProfileEntry x, ProviderProfileEntry y )
			{
				if ( x.IsPortBundleTypeNull && y.IsPortBundleTypeNull ) return (0);
				if ( x.IsPortBundleTypeNull ) return (-1);
				if ( y.IsPortBundleTypeNull ) return (1);


				return ( x.PortBundleType.CompareTo( y.PortBundleType ) );

			}
		}


		public class RemovedComparer : Comparer<ProviderProfileEntry>
		{
			public override int Compare( ProviderProfileEntry x, ProviderProfileEntry y )
			{
				if ( x.IsRemovedNull && y.IsRemovedNull ) return (0);
				if ( x.IsRemovedNull ) return (-1);
				if ( y.IsRemovedNull ) return (1);


				return ( x.Removed.CompareTo( y.Removed ) );

			}
		}

		#region IBindingList Interface
		private PropertyDescriptor m_SortPropertyDescriptor;
		private ListSortDirection m_SortDirection;
		/// <summary>
		/// Implemented explicitly, so handlers can only be attached through an IBindingList
		/// reference. Only ApplySort and RemoveSort raise it.
		/// </summary>
		event ListChangedEventHandler IBindingList.ListChanged
		{
			add { this.onListChanged += value; }
			remove { this.onListChanged -= value; }
		}
		private ListChangedEventHandler onListChanged;

		public bool AllowEdit { get { return true; } }

		public bool AllowNew { get { return true; } }

		public bool AllowRemove { get { return true; } }

		/// <summary>
		/// Reports true even before any sort and after RemoveSort.
		/// </summary>
		public bool IsSorted { get { return true; } }

		public ListSortDirection SortDirection { get { return m_SortDirection; } }

		public PropertyDescriptor SortProperty { get { return m_SortPropertyDescriptor; } }

		/// <summary>
		/// Adding, removing or editing entries raises no ListChanged event; only sort changes do.
		/// </summary>
		public bool SupportsChangeNotification { get { return false; } }

		public bool SupportsSearching { get { return false; } }

		public bool SupportsSorting { get { return true; } }

		/// <summary>
		/// One Reset instance with index -1 is reused for every notification.
		/// </summary>
		ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs( ListChangedType.Reset, -1 );
		#endregion IBindingList Interface
		
		public ProviderProfileEntrySortableCollection()
		{
			m_OrigCollection = null;
		}


		internal ProviderProfileEntrySortableCollection( ProviderProfilePrimaryCollection EntryCollection )
		{
			m_OrigCollection = EntryCollection;
			FillFromPrimaryCollection();
		}

		/// <summary>
		/// Clears first, so calling it again discards any sort and any entry added through AddNew.
		/// Afterwards the list holds exactly the primary collection's entries, in that collection's
		/// index order.
		/// </summary>
		public virtual void FillFromPrimaryCollection()
		{
			this.Clear();

			if ( m_OrigCollection == null )
			{
				return;
			}

			for ( int n = 0; n < m_OrigCollection.Count; n++ )
			{
				this.Add( m_OrigCollection[ n ] );
			}
		}

		/// <summary>
		/// If no branch matches, comp stays null and List.Sort falls back to the default comparer
		/// for ProviderProfileEntry. List.Sort is not stable, so entries with equal keys may change
		/// their relative order.
		/// </summary>
		public virtual void Sort( SortableAttributes sorting )
		{
			IComparer<ProviderProfileEntry> comp = null;

			if ( sorting == SortableAttributes.ProviderProfileID )
			{
				comp = new ProviderProfileIDComparer();
			}
			else if ( sorting == SortableAttributes.ProviderID )
			{
				comp = new ProviderIDComparer();
			}
			else if ( sorting == SortableAttributes.ProviderName )
			{
				comp = new ProviderNameComparer();
			}
			else if ( sorting == SortableAttributes.ProfileType )
			{
				comp = new ProfileTypeComparer();
			}
			else if ( sorting == SortableAttributes.FileID )
			{
				comp = new FileIDComparer();
			}
			else if ( sorting == SortableAttributes.Node )
			{
				comp = new NodeComparer();
			}
			else if ( sorting == SortableAttributes.PortBundleType )
			{
				comp = new PortBundleTypeComparer();
			}
			else if ( sorting == SortableAttributes.Removed )
			{
				comp = new RemovedComparer();
			}


			base.Sort( comp );
		}

		protected virtual void OnListChanged( ListChangedEventArgs ev )
		{
			if ( onListChanged != null )
			{
				onListChanged( this, ev );
			}
		}

		#region IBindingList Interface
		/// <summary>
		/// With no sort property the original order is restored by refilling. Otherwise the
		/// descriptor Name is matched case-sensitively against each enum name. For example, Name
		/// "Node" selects NodeComparer, and a Descending direction reverses the ascending result,
		/// so null Nodes end up last. A Name that matches no member leaves the order unchanged.
		/// </summary>
		private void ApplySort()
		{
			if ( m_SortPropertyDescriptor == null )
			{
				this.FillFromPrimaryCollection();
			}
			else
			{
				for ( SortableAttributes sorting = SortableAttributes.ProviderProfileID; sorting <= SortableAttributes.Removed; sorting++ )
				{
					if ( m_SortPropertyDescriptor.Name.Equals( sorting.ToString() ) )
					{
						Sort( sorting );


						if ( m_SortDirection == ListSortDirection.Descending )
						{
							Reverse();
						}


						break;
					}
				}


			}
		}

		public void AddIndex( PropertyDescriptor property )
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// The new entry goes into this list only, not into the primary collection, so the next
		/// refill drops it.
		/// </summary>
		public object AddNew()
		{
			ProviderProfileEntry entry = new ProviderProfileEntry();
			Add( entry );
			return (entry);
		}

		/// <summary>
		/// The property and direction are stored before sorting, so SortProperty and SortDirection
		/// already report them to listeners handling the Reset event.
		/// </summary>
		public void ApplySort( PropertyDescriptor property, ListSortDirection direction )
		{
			this.m_SortPropertyDescriptor = property;
			this.m_SortDirection = direction;


			ApplySort();


			OnListChanged( m_ResetEvent );
		}

		/// <summary>
		/// Searching and indexes are not supported, which matches SupportsSearching reporting
		/// false.
		/// </summary>
		public int Find( PropertyDescriptor property, object key )
		{
			throw new NotSupportedException();
		}

		public void RemoveIndex( PropertyDescriptor property )
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Clearing the descriptor makes ApplySort rebuild the list from the primary collection.
		/// m_SortDirection keeps its last value.
		/// </summary>
		public void RemoveSort()
		{
			m_SortPropertyDescriptor = null;


			ApplySort();


			OnListChanged( m_ResetEvent );
		}
		
		#endregion
	}
}
