/*
 * A List of AccessProfileItemEntry that a bound grid can sort by column. The internal constructor
 * copies the entry references of an AccessProfileItemEntryCollection. ApplySort matches the grid's
 * property descriptor name against SortableAttributes, sorts with the matching comparer, reverses
 * the list for descending order, and raises a Reset ListChanged event. RemoveSort refills the list
 * from the source collection, which restores the source order. The entries are shared, not cloned,
 * so grid edits change the source entries, while AddNew adds only to this list.
 */
using System;
namespace TorveRia.Proxies.AccessProfiles
{
	///<summary>
	/// A sortable collection which implements the <see cref="System.ComponentModel.IBindingList"/> 
	/// interface for binding it to DataGridView.
	///</summary>
	public class AccessProfileItemEntrySortableCollection : System.Collections.Generic.List<AccessProfileItemEntry>, System.ComponentModel.IBindingList 
	{	


		/// <summary>
		/// Each member name must equal an entry property name, because ApplySort compares the
		/// descriptor's Name with ToString(). Its loop also runs from ProfileItemID through
		/// PublicAccessPrefix, so these two must stay first and last.
		/// </summary>
		public enum SortableAttributes 
		{
			ProfileItemID,
			ProfileID,
			CalledParty,
			PortBundleID,
			Deny,
			PublicAccessPrefix
		}







		public class ProfileItemIDComparer : System.Collections.Generic.Comparer<AccessProfileItemEntry>
		{
			public override int Compare(AccessProfileItemEntry x, AccessProfileItemEntry y) 
			{
				// A DBNULL value sorts before any set value, and two DBNULLs compare equal. For
				// example, a null ProfileItemID against 5 returns -1.
				if (x.IsProfileItemIDNull && y.IsProfileItemIDNull) 
					return 0;
				
				if (x.IsProfileItemIDNull) 
					return -1;
					
				if (y.IsProfileItemIDNull) 
					return 1;
				
			
				return x.ProfileItemID.CompareTo(y.ProfileItemID);
			}
		}





		public class ProfileIDComparer : System.Collections.Generic.Comparer<AccessProfileItemEntry>
		{
			public override int Compare(AccessProfileItemEntry x, AccessProfileItemEntry y) 
			{
				if (x.IsProfileIDNull && y.IsProfileIDNull) 
					return 0;
				
				if (x.IsProfileIDNull) 
					return -1;
					
				if (y.IsProfileIDNull) 
					return 1;
				
			
				return x.ProfileID.CompareTo(y.ProfileID);
			}
		}





		public class CalledPartyComparer : System.Collections.Generic.Comparer<AccessProfileItemEntry>
		{
			public override int Compare(AccessProfileItemEntry x, AccessProfileItemEntry y) 
			{
				if (x.IsCalledPartyNull && y.IsCalledPartyNull) 
					return 0;
				
				if (x.IsCalledPartyNull) 
					return -1;
					
				if (y.IsCalledPartyNull) 
					return 1;
				
			
				// String.CompareTo compares using the current culture, not ordinally.
				return x.CalledParty.CompareTo(y.CalledParty);
			}
		}





		public class PortBundleIDComparer : System.Collections.Generic.Comparer<AccessProfileItemEntry>
		{
			public override int Compare(AccessProfileItemEntry x, AccessProfileItemEntry y) 
			{
				if (x.IsPortBundleIDNull && y.IsPortBundleIDNull) 
					return 0;
				
				if (x.IsPortBundleIDNull) 
					return -1;
					
				if (y.IsPortBundleIDNull) 
					return 1;
				
			
				return x.PortBundleID.CompareTo(y.PortBundleID);
			}
		}





		public class DenyComparer : System.Collections.Generic.Comparer<AccessProfileItemEntry>
		{
			public override int Compare(AccessProfileItemEntry x, AccessProfileItemEntry y) 
			{
				if (x.IsDenyNull && y.IsDenyNull) 
					return 0;
				
				if (x.IsDenyNull) 
					return -1;
					
				if (y.IsDenyNull) 
					return 1;
				
			
				// Boolean.CompareTo places false before true, so allowed items come before denied
				// ones in ascending order.
				return x.Deny.CompareTo(y.Deny);
			}
		}





		public class PublicAccessPrefixComparer : System.Collections.Generic.Comparer<AccessProfileItemEntry>
		{
			public override int Compare(AccessProfileItemEntry x, AccessProfileItemEntry y) 
			{
				if (x.IsPublicAccessPrefixNull && y.IsPublicAccessPrefixNull) 
					return 0;
				
				if (x.IsPublicAccessPrefixNull) 
					return -1;
					
				if (y.IsPublicAccessPrefixNull) 
					return 1;
				
			
				return x.PublicAccessPrefix.CompareTo(y.PublicAccessPrefix);
			}
		}






		protected AccessProfileItemEntryCollection m_OrigCollection;
		
		System.ComponentModel.PropertyDescriptor m_SortPropertyDescriptor;
		System.ComponentModel.ListSortDirection m_SortDirection;

		/// <summary>
		/// A single Reset event is reused for every change; the index -1 tells bound controls to
		/// reload the whole list rather than one row.
		/// </summary>
		private System.ComponentModel.ListChangedEventArgs m_ResetEvent = new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.Reset, -1);
		
		private System.ComponentModel.ListChangedEventHandler onListChanged;
		/// <summary>
		/// Declared as an explicit interface member, so handlers can subscribe only through an
		/// IBindingList reference.
		/// </summary>
		event System.ComponentModel.ListChangedEventHandler System.ComponentModel.IBindingList.ListChanged
		{
			add { onListChanged += value; }
			remove { onListChanged -= value; }
		}
		
		public AccessProfileItemEntrySortableCollection()
		{
			m_OrigCollection = null;		
		}
		
		/// <summary>
		/// The source is kept so that RemoveSort can later restore its order.
		/// </summary>
		internal AccessProfileItemEntrySortableCollection(AccessProfileItemEntryCollection EntryCollection)
		{
			m_OrigCollection = EntryCollection;		
			FillFromPrimaryCollection();
		}
	

		
		#region IBindingList Implementation
		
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
		
		public System.ComponentModel.ListSortDirection SortDirection
		{
			get
			{
				return m_SortDirection;
			}
		}

		public System.ComponentModel.PropertyDescriptor SortProperty
		{
			get
			{
				return m_SortPropertyDescriptor;
			}
		}

		public bool SupportsChangeNotification
		{
			get
			{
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
		
		public void AddIndex(System.ComponentModel.PropertyDescriptor property)
		{
			throw new System.NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// The new entry is built with the default constructor and has no enumeration lock. It is
		/// not added to the source collection.
		/// </summary>
		public object AddNew()
		{
			AccessProfileItemEntry rv = new AccessProfileItemEntry();
			this.Add(rv);
			return rv;
		}

		public void ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction)
		{
			// The descriptor and direction are stored before sorting because ApplySort reads both
			// fields.
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;

			ApplySort();
			OnListChanged(m_ResetEvent);
		}

		public int Find(System.ComponentModel.PropertyDescriptor property, object key)
		{
			throw new System.NotImplementedException("The method or operation is not implemented.");
		}

		public void RemoveIndex(System.ComponentModel.PropertyDescriptor property)
		{
			throw new System.NotImplementedException("The method or operation is not implemented.");
		}

		public void RemoveSort()
		{
			// A null descriptor makes ApplySort refill the list from the source collection instead
			// of sorting it.
			m_SortPropertyDescriptor = null;
			
			ApplySort();
			OnListChanged(m_ResetEvent);
		}
		
		#endregion IBindingList Implementation
		
		
		
		
		
		
		
		
		public virtual void FillFromPrimaryCollection()
		{
			// Clear runs before the null check, so a list built with the public constructor ends
			// up empty. Entries added through AddNew are lost too.
			Clear();
			
			if (m_OrigCollection == null) 
				return;

			for (var x=0; x<m_OrigCollection.Count; x++) 
			{
				// Each indexer access takes the source collection's lock separately; the loop as a
				// whole holds no lock.
				Add(m_OrigCollection[x]);
			}
		}
		

		public virtual void Sort(SortableAttributes sorting)
		{
			System.Collections.Generic.IComparer<AccessProfileItemEntry> comparer = null;

			if (sorting == SortableAttributes.ProfileItemID)
			{
				comparer = new ProfileItemIDComparer(); 
			}
			else if (sorting == SortableAttributes.ProfileID)
			{
				comparer = new ProfileIDComparer(); 
			}
			else if (sorting == SortableAttributes.CalledParty)
			{
				comparer = new CalledPartyComparer(); 
			}
			else if (sorting == SortableAttributes.PortBundleID)
			{
				comparer = new PortBundleIDComparer(); 
			}
			else if (sorting == SortableAttributes.Deny)
			{
				comparer = new DenyComparer(); 
			}
			else if (sorting == SortableAttributes.PublicAccessPrefix)
			{
				comparer = new PublicAccessPrefixComparer(); 
			}
			// List.Sort is not stable, so entries with equal keys may change their relative order.
			base.Sort(comparer);
		}

		protected virtual void OnListChanged(System.ComponentModel.ListChangedEventArgs ev)
		{
			if (onListChanged != null)
			{
				onListChanged(this, ev);
			}
		}

		
		private void ApplySort()
		{
			// This branch runs both for RemoveSort and for a sort requested before any property
			// was chosen.
			if (m_SortPropertyDescriptor == null)
			{
				FillFromPrimaryCollection(); 
				return;
			}
			
			for (var x = SortableAttributes.ProfileItemID; x <= SortableAttributes.PublicAccessPrefix; x++) 
			{
				// If no attribute matches the name, the list keeps its order, yet ApplySort's
				// caller still raises Reset.
				if (m_SortPropertyDescriptor.Name.Equals(x.ToString()))
				{
					Sort(x);
					
					// Reversing after the ascending sort also moves DBNULL entries to the end. For
					// example, null, 1, 3 becomes 3, 1, null.
					if (m_SortDirection == System.ComponentModel.ListSortDirection.Descending) 
						Reverse(); 
					
					break;
				}
			}
		}




	} // end AccessProfileItemEntrySortableCollection


} // end namespace
