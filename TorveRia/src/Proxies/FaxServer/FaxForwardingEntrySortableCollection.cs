/*
 * Presents fax forwarding entries as a list that data-binding controls can sort through
 * IBindingList. The list is a snapshot filled from a FaxForwardingPrimaryCollection. ApplySort
 * maps the bound property's name onto SortableAttributes, sorts with the matching comparer and
 * reverses the result for descending order. RemoveSort refills from the primary collection to
 * restore its order. Both raise a Reset ListChanged event so bound controls reload the whole list.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Collections;

namespace TorveRia.Proxies.FaxServer
{
    public class FaxForwardingEntrySortableCollection : List<FaxForwardingEntry>, IBindingList
	{
		#region sortable members 
			/// <summary>
			/// Source of the items; null when built with the public constructor, in which case
			/// refilling leaves the list empty.
			/// </summary>
			protected FaxForwardingPrimaryCollection m_OrigCollection;
			
			private PropertyDescriptor m_SortPropertyDescriptor;
			private ListSortDirection m_SortDirection;

			private ListChangedEventHandler onListChanged;

            public class FaxForwardingIDComparer : Comparer<FaxForwardingEntry>
			{
				public override int Compare(FaxForwardingEntry x, FaxForwardingEntry y)
				{
					// Entries without an ID count as smaller than any ID and equal to each other,
					// so ascending order puts them first; IDs null, 7 and 3 sort as null, 3, 7.
					if (x.IsFaxForwardingIDNull && y.IsFaxForwardingIDNull)
					{
						return 0;
					}
					
					if (x.IsFaxForwardingIDNull)
					{
						return -1;
					}

					if (y.IsFaxForwardingIDNull)
					{
						return 1;
					}

					return x.FaxForwardingID.CompareTo( y.FaxForwardingID );
				}
			}
			
			public class UserIDComparer : Comparer<FaxForwardingEntry>
			{
				public override int Compare(FaxForwardingEntry x, FaxForwardingEntry y)
				{
					if (x.IsUserIDNull && y.IsUserIDNull)
					{
						return 0;
					}
					
					if (x.IsUserIDNull)
					{
						return -1;
					}

					if (y.IsUserIDNull)
					{
						return 1;
					}

					return x.UserID.CompareTo( y.UserID );
				}
			}
			
			public class TypeComparer : Comparer<FaxForwardingEntry>
			{
				public override int Compare(FaxForwardingEntry x, FaxForwardingEntry y)
				{
					if (x.IsTypeNull && y.IsTypeNull)
					{
						return 0;
					}
					
					if (x.IsTypeNull)
					{
						return -1;
					}

					if (y.IsTypeNull)
					{
						return 1;
					}

					return x.Type.CompareTo( y.Type );
				}
			}
			
			public class AddressComparer : Comparer<FaxForwardingEntry>
			{
				public override int Compare(FaxForwardingEntry x, FaxForwardingEntry y)
				{
					if (x.IsAddressNull && y.IsAddressNull)
					{
						return 0;
					}
					
					if (x.IsAddressNull)
					{
						return -1;
					}

					if (y.IsAddressNull)
					{
						return 1;
					}

					// String.CompareTo compares by the current culture, not by ordinal character
					// value.
					return x.Address.CompareTo( y.Address );
				}
			}
			
			public class DataComparer : Comparer<FaxForwardingEntry>
			{
				public override int Compare(FaxForwardingEntry x, FaxForwardingEntry y)
				{
					if (x.IsDataNull && y.IsDataNull)
					{
						return 0;
					}
					
					if (x.IsDataNull)
					{
						return -1;
					}

					if (y.IsDataNull)
					{
						return 1;
					}

					return x.Data.CompareTo( y.Data );
				}
			}
			

			/// <summary>
			/// Member names must match the bound property names exactly, because ApplySort compares
			/// them to PropertyDescriptor.Name.
			/// </summary>
			public enum SortableAttributes
			{
				FaxForwardingID,
				UserID,
				Type,
				Address,
				Data,
			} 
		#endregion

		#region class constructors
			public FaxForwardingEntrySortableCollection() 
			{
                this.m_OrigCollection = null;
			}

			internal FaxForwardingEntrySortableCollection( FaxForwardingPrimaryCollection EntryCollection )
			{
				this.m_OrigCollection = EntryCollection;
				this.FillFromPrimaryCollection();
			}
		#endregion

		#region IBindingList implementation

			/// <summary>
			/// One shared Reset event with index -1 is raised after every sort change.
			/// </summary>
			private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs( ListChangedType.Reset, -1);

			#region IBindingList members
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
						// Reports sorted even before any sort has been applied.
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
			#endregion

			/// <summary>
			/// Discards the current order and any entries added only to this list, then copies the
			/// primary collection's items in their original order.
			/// </summary>
			public virtual void FillFromPrimaryCollection()
			{
				// clear the current list
				this.Clear();

				// first check for validity of the origin collection
				if (m_OrigCollection == null) 
				{
					return;
				}

				// add items from originating collection
				for( int i=0;i<m_OrigCollection.Count;i++)
				{
					this.Add( m_OrigCollection[i]);
				}
			}

			/// <summary>
			/// Sorts this datasource for the keptParameter. Call this routine when you want to sort this
			/// datasource for a parameter which differents from the current keptParameter.
			/// </summary>
			public virtual void Sort( FaxForwardingEntrySortableCollection.SortableAttributes sorting)
			{
				System.Collections.Generic.IComparer<FaxForwardingEntry> comparer=null;

				if (sorting == SortableAttributes.FaxForwardingID)
				{
					comparer = new FaxForwardingIDComparer();
				}
				else if (sorting == SortableAttributes.UserID)
				{
					comparer = new UserIDComparer();
				}
				else if (sorting == SortableAttributes.Type)
				{
					comparer = new TypeComparer();
				}
				else if (sorting == SortableAttributes.Address)
				{
					comparer = new AddressComparer();
				}
				else if (sorting == SortableAttributes.Data)
				{
					comparer = new DataComparer();
				}
				// Entries are ordered only by the chosen comparer; List.Sort is not stable, so
				// entries that compare equal may change their relative order.
				base.Sort(comparer);
			}

			protected virtual void OnListChanged(ListChangedEventArgs ev)
			{
				if (this.onListChanged != null)
					this.onListChanged(this, ev);
			}

			private void ApplySort()
			{
				// Without a sort property, the list returns to the primary collection's order.
				if( m_SortPropertyDescriptor == null ) 
				{
					this.FillFromPrimaryCollection();
				}
				else
				{
					foreach( SortableAttributes att in Enum.GetValues(typeof (FaxForwardingEntrySortableCollection.SortableAttributes)))
					{
						// A property whose name matches no SortableAttributes member leaves the
						// list unchanged. Descending order is an ascending sort reversed, so
						// entries with a null field then come last.
						if( m_SortPropertyDescriptor.Name.Equals(att.ToString()))
						{
							// we got the right sortcolumn
							this.Sort( att );
							if(this.m_SortDirection == ListSortDirection.Descending )
							{
								this.Reverse();
							}
							break;
						}
					}
				}
			}

			public void AddIndex(PropertyDescriptor property)
			{
				// Indexes and searching are not supported; this throws on every call.
				throw new Exception("The method or operation is not implemented.");
			}

			public object AddNew()
			{
				FaxForwardingEntry __entity = new FaxForwardingEntry();
                // The new entry, with every field null, is added only to this list and not to the
                // primary collection, so a later RemoveSort drops it.
                this.Add(__entity);
				return __entity;
			}

			public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
			{
				// Stored before sorting because the parameterless ApplySort reads both fields.
				m_SortPropertyDescriptor=property;
				m_SortDirection=direction;
				
				this.ApplySort();
				
				this.OnListChanged( m_ResetEvent );
			}

			public int Find(PropertyDescriptor property, object key)
			{
				throw new Exception("The method or operation is not implemented.");
			}

			public void RemoveIndex(PropertyDescriptor property)
			{
				throw new Exception("The method or operation is not implemented.");
			}

			public void RemoveSort()
			{
				m_SortPropertyDescriptor = null;
				this.ApplySort();
				this.OnListChanged( m_ResetEvent );
			}

			// implement the event
			event ListChangedEventHandler IBindingList.ListChanged 
			{
				// Handlers are kept in onListChanged, which OnListChanged invokes when it is not
				// null.
				add
				{
					onListChanged += value;
				}
				remove 
				{
					onListChanged -= value;
				}
			}
		#endregion
	}// EOF
}// EOC
