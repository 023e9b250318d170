using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using static TorveRia.WSFaxJob.TFaxPrinterGatewayViewEnum;
using TorveRia.Proxies.ComplexDataTypes;
using TorroTia.Exceptions;
using TorroTia.Tracing;


namespace TorveRia.Proxies.FaxJobs
{
	///
	/// <summary>
	/// Collection class of FaxPrinterGatewayViewEntry as 
	/// FaxPrinterGatewayViewEntrySortableCollection. 
	/// <para>Note that since this collection is derived from the List
	/// class, all applicable methods and constructors will exist. For
	/// PrimaryCollection-like usage you can use Entry based methods and
	/// constructors</para>
	/// <para>
	/// For extended entry sorting capabilities to IndexOf, LastIndexOf etc. only use collection object as 
	/// FaxPrinterGatewayViewEntrySortableCollection type.
	/// </para>
	/// </summary>
	

	public class FaxPrinterGatewayViewEntrySortableCollection : List< FaxPrinterGatewayViewEntry >, IBindingList
	{
		#region Associated Enums
		///			
		/// <summary>Allows soring by <see cref="FaxPrinterGatewayViewEntry" /> elements.</summary>
		///			

		public enum SortableAttributes
		{
			/// <summary>
			/// These names must match the property names exactly, because ApplySort finds a sort
			/// field by comparing the descriptor's name with these names as text.
			/// </summary>
			JobID, 
			SendReceiveTime, 
			DestinationType, 
			Destination, 
			OwnerPrinter, 
			TotalTries, 
			RetryLimit
			}//End of enum
		#endregion

		#region Comparison Helper Objects
		///
		/// <summary>
		/// Comparer to compare two <see cref="FaxPrinterGatewayViewEntry" /> elements.
		/// </summary>
		///
	
		public class JobIDComparer : Comparer<FaxPrinterGatewayViewEntry>
		{
			///
			/// <summary>Compares two <see cref="FaxPrinterGatewayViewEntry" /> elements.</summary>
			///
		
			public override int Compare(FaxPrinterGatewayViewEntry x, FaxPrinterGatewayViewEntry y)
			{
				// Entries with a null flag sort before all others and are equal to each other, so
				// ascending order puts them first and descending order puts them last.
				if (x.IsJobIDNull && y.IsJobIDNull)
				{
					return 0;
				}
				if (x.IsJobIDNull)
				{
					//Entry with null value is considered smaller
					return -1;
				}
				if (y.IsJobIDNull)
				{
					//Entry with null value is considered smaller
					return 1;
				}
		
				// The flags are checked before the values, so the raw value behind a null flag
				// never takes part in ordering.
				int result = x.JobID.CompareTo(y.JobID);
				return result;
			}//End of Method Compare
		}//End of Class
		///
		/// <summary>
		/// Comparer to compare two <see cref="FaxPrinterGatewayViewEntry" /> elements.
		/// </summary>
		///
	
		public class SendReceiveTimeComparer : Comparer<FaxPrinterGatewayViewEntry>
		{
			///
			/// <summary>Compares two <see cref="FaxPrinterGatewayViewEntry" /> elements.</summary>
			///
		
			public override int Compare(FaxPrinterGatewayViewEntry x, FaxPrinterGatewayViewEntry y)
			{
				if (x.IsSendReceiveTimeNull && y.IsSendReceiveTimeNull)
				{
					return 0;
				}
				if (x.IsSendReceiveTimeNull)
				{
					//Entry with null value is considered smaller
					return -1;
				}
				if (y.IsSendReceiveTimeNull)
				{
					//Entry with null value is considered smaller
					return 1;
				}
		
				// Each call reads the property and so builds two new SDateTime objects.
				int result = x.SendReceiveTime.CompareTo(y.SendReceiveTime);
				return result;
			}//End of Method Compare
		}//End of Class
		///
		/// <summary>
		/// Comparer to compare two <see cref="FaxPrinterGatewayViewEntry" /> elements.
		/// </summary>
		///
	
		public class DestinationTypeComparer : Comparer<FaxPrinterGatewayViewEntry>
		{
			///
			/// <summary>Compares two <see cref="FaxPrinterGatewayViewEntry" /> elements.</summary>
			///
		
			public override int Compare(FaxPrinterGatewayViewEntry x, FaxPrinterGatewayViewEntry y)
			{
				if (x.IsDestinationTypeNull && y.IsDestinationTypeNull)
				{
					return 0;
				}
				if (x.IsDestinationTypeNull)
				{
					//Entry with null value is considered smaller
					return -1;
				}
				if (y.IsDestinationTypeNull)
				{
					//Entry with null value is considered smaller
					return 1;
				}
		
				int result = x.DestinationType.CompareTo(y.DestinationType);
				return result;
			}//End of Method Compare
		}//End of Class
		///
		/// <summary>
		/// Comparer to compare two <see cref="FaxPrinterGatewayViewEntry" /> elements.
		/// </summary>
		///
	
		public class DestinationComparer : Comparer<FaxPrinterGatewayViewEntry>
		{
			///
			/// <summary>Compares two <see cref="FaxPrinterGatewayViewEntry" /> elements.</summary>
			///
		
			public override int Compare(FaxPrinterGatewayViewEntry x, FaxPrinterGatewayViewEntry y)
			{
				if (x.IsDestinationNull && y.IsDestinationNull)
				{
					return 0;
				}
				if (x.IsDestinationNull)
				{
					//Entry with null value is considered smaller
					return -1;
				}
				if (y.IsDestinationNull)
				{
					//Entry with null value is considered smaller
					return 1;
				}
		
				// String.CompareTo uses the current culture, so the order can change with the
				// thread's culture settings.
				int result = x.Destination.CompareTo(y.Destination);
				return result;
			}//End of Method Compare
		}//End of Class
		///
		/// <summary>
		/// Comparer to compare two <see cref="FaxPrinterGatewayViewEntry" /> elements.
		/// </summary>
		///
	
		public class OwnerPrinterComparer : Comparer<FaxPrinterGatewayViewEntry>
		{
			///
			/// <summary>Compares two <see cref="FaxPrinterGatewayViewEntry" /> elements.</summary>
			///
		
			public override int Compare(FaxPrinterGatewayViewEntry x, FaxPrinterGatewayViewEntry y)
			{
				if (x.IsOwnerPrinterNull && y.IsOwnerPrinterNull)
				{
					return 0;
				}
				if (x.IsOwnerPrinterNull)
				{
					//Entry with null value is considered smaller
					return -1;
				}
				if (y.IsOwnerPrinterNull)
				{
					//Entry with null value is considered smaller
					return 1;
				}
		
				// Uses the same culture-sensitive string ordering as the destination comparer.
				int result = x.OwnerPrinter.CompareTo(y.OwnerPrinter);
				return result;
			}//End of Method Compare
		}//End of Class
		///
		/// <summary>
		/// Comparer to compare two <see cref="FaxPrinterGatewayViewEntry" /> elements.
		/// </summary>
		///
	
		public class TotalTriesComparer : Comparer<FaxPrinterGatewayViewEntry>
		{
			///
			/// <summary>Compares two <see cref="FaxPrinterGatewayViewEntry" /> elements.</summary>
			///
		
			public override int Compare(FaxPrinterGatewayViewEntry x, FaxPrinterGatewayViewEntry y)
			{
				if (x.IsTotalTriesNull && y.IsTotalTriesNull)
				{
					return 0;
				}
				if (x.IsTotalTriesNull)
				{
					//Entry with null value is considered smaller
					return -1;
				}
				if (y.IsTotalTriesNull)
				{
					//Entry with null value is considered smaller
					return 1;
				}
		
				int result = x.TotalTries.CompareTo(y.TotalTries);
				return result;
			}//End of Method Compare
		}//End of Class
		///
		/// <summary>
		/// Comparer to compare two <see cref="FaxPrinterGatewayViewEntry" /> elements.
		/// </summary>
		///
	
		public class RetryLimitComparer : Comparer<FaxPrinterGatewayViewEntry>
		{
			///
			/// <summary>Compares two <see cref="FaxPrinterGatewayViewEntry" /> elements.</summary>
			///
		
			public override int Compare(FaxPrinterGatewayViewEntry x, FaxPrinterGatewayViewEntry y)
			{
				if (x.IsRetryLimitNull && y.IsRetryLimitNull)
				{
					return 0;
				}
				if (x.IsRetryLimitNull)
				{
					//Entry with null value is considered smaller
					return -1;
				}
				if (y.IsRetryLimitNull)
				{
					//Entry with null value is considered smaller
					return 1;
				}
		
				int result = x.RetryLimit.CompareTo(y.RetryLimit);
				return result;
			}//End of Method Compare
		}//End of Class
		#endregion //Comparison Helper Objects

		#region Member Variables
		///			
		/// <summary>Original primary collection </summary>
		///

		protected FaxPrinterGatewayViewPrimaryCollection m_OrigCollection = null;
		
		///
		/// <summary>Defines a <see cref="PropertyDescriptor" />.<see cref="ListSortDirection" /></summary>
		///
		
		private PropertyDescriptor m_SortPropertyDescriptor;
		/// <summary>
		/// Starts as Ascending, the first enum value, until ApplySort is called.
		/// </summary>
		private ListSortDirection m_SortDirection;

		///
		/// <summary>Defines a <see cref="ListChanged" /> event.</summary>
		///
		
		[NonSerialized]
		private ListChangedEventHandler onListChanged;

		///
		/// <summary>Implements <see cref="ListChanged" /> event.</summary>
		///
		
		event ListChangedEventHandler IBindingList.ListChanged
		{
			// The handler is kept in a private field; OnListChanged raises it.
			add	{	onListChanged	+=	value;	}
			remove	{	onListChanged	-=	value;	}
		}
		///
		/// <summary>Defines a <see cref="Reset" /> event.</summary>
		///
		
		private ListChangedEventArgs m_ResetEvent =	new	ListChangedEventArgs(ListChangedType.Reset, -1);
		#endregion //Member Variables

		#region Constructors
		///
		/// <summary>Default constructor of the class.</summary>
		///
	
		public FaxPrinterGatewayViewEntrySortableCollection() : base()
		{
			// With no source collection, FillFromPrimaryCollection only clears the list, so
			// removing the sort empties it.
			m_OrigCollection = null;
		}

		///			
		/// <summary>Class internal constructor. Builds collection from primary collection</summary>
		/// <param name="EntryCollection">Input primary collection</param>
		///
		
		internal FaxPrinterGatewayViewEntrySortableCollection(FaxPrinterGatewayViewPrimaryCollection EntryCollection)
		{
			// Keeps a reference to the primary collection so that RemoveSort can rebuild the list
			// in its original order.
			m_OrigCollection = EntryCollection;
			FillFromPrimaryCollection();
		}//End of Constructor
		#endregion //Constructors

		#region IBindingList Members
		///
		/// <summary>Implementation of IBindingList.</summary>
		///
		
		public bool AllowEdit
		{
			// These fixed answers tell binding controls that they may edit, add and remove rows.
			get { return true; }
		}
		///
		/// <summary>Implementation of IBindingList.</summary>
		///
		
		public bool AllowNew
		{
			get { return true; }
		}
		///
		/// <summary>Implementation of IBindingList.</summary>
		///
		
		public bool AllowRemove
		{
			get { return true; }
		}
		///
		/// <summary>Implementation of IBindingList.</summary>
		///
		
		public bool IsSorted
		{
			// Always reports sorted, even before a sort is applied.
			get { return true; }
		}
		///
		/// <summary>Implementation of IBindingList.</summary>
		///
		
		public ListSortDirection SortDirection
		{
			get {	return m_SortDirection;	}
		}
		///
		/// <summary>Implementation of IBindingList.</summary>
		///
		
		public PropertyDescriptor SortProperty
		{
			get {	return m_SortPropertyDescriptor;	}
		}
		///
		/// <summary>Implementation of IBindingList.</summary>
		///
		
		public bool SupportsChangeNotification
		{
			// Returning false tells binders not to expect item change events; only the reset
			// raised after sorting is sent.
			get { return false; }
		}

		///
		/// <summary>Implementation of IBindingList.</summary>
		///
		
		public bool SupportsSearching
		{
			get { return false; }
		}
		///
		/// <summary>Implementation of IBindingList.</summary>
		///
		public bool SupportsSorting
		{
			get { return true; }
		}

		#endregion
		#region Associated Data Filling and Sorting Methods
		///			
		/// <summary>Completely refills collection from a primary collection (discards current values).</summary>
		///

		public virtual void FillFromPrimaryCollection()
		{
			//First clear the collection
			Clear();

			//If the original collection is null continue
			if (m_OrigCollection == null) return;

			//Copy entries from primary collection
			for (int i=0; i<m_OrigCollection.Count; i++)
			{
				// The same entry objects are added, not clones, so edits show in both collections.
				Add(m_OrigCollection[i]);
			}
		}//End of method FillFromPrimaryCollection

		
		///			
		/// <summary>Sorts the colletion according to SortableAttributes.</summary>
		/// <param name="sorting">sorting</param>
		///		

		public virtual void Sort(SortableAttributes sorting)
		{
			// Stays null for a value outside the enum, and List.Sort with a null comparer then
			// falls back to the default comparer.
			IComparer<FaxPrinterGatewayViewEntry> comp = null;

			if ( sorting == SortableAttributes.JobID )
			{
				comp = new JobIDComparer();
			}
			else if ( sorting == SortableAttributes.SendReceiveTime )
			{
				comp = new SendReceiveTimeComparer();
			}
			else if ( sorting == SortableAttributes.DestinationType )
			{
				comp = new DestinationTypeComparer();
			}
			else if ( sorting == SortableAttributes.Destination )
			{
				comp = new DestinationComparer();
			}
			else if ( sorting == SortableAttributes.OwnerPrinter )
			{
				comp = new OwnerPrinterComparer();
			}
			else if ( sorting == SortableAttributes.TotalTries )
			{
				comp = new TotalTriesComparer();
			}
			else if ( sorting == SortableAttributes.RetryLimit )
			{
				comp = new RetryLimitComparer();
			}

			// List.Sort is unstable, so entries that compare equal may end up in any order.
			Sort(comp);
		}//End of Method Sort

		#endregion //Associated Data Filling and Sorting Methods
		#region PrivateMethods
		
		/// <summary>
		/// Copying the delegate into a local first would guard against a handler being removed
		/// between the check and the call.
		/// </summary>
		protected virtual void OnListChanged(ListChangedEventArgs ev)
		{
			if ( onListChanged != null )
			{
				onListChanged(this, ev);
			}
		}//End of Method OnListChanged
		
		/// <summary>
		/// With no sort property the list is rebuilt from the primary collection, which drops items
		/// added through AddNew.
		/// </summary>
		private void ApplySort()
		{
			//If no property descriptor, return filled list
			if ( m_SortPropertyDescriptor == null )
			{
				FillFromPrimaryCollection();
				return;
			}
		
			//Sort the collection
			foreach ( SortableAttributes att in Enum.GetValues(typeof(SortableAttributes)) )
			{
				// The match is by exact name; a property with no matching attribute leaves the
				// order as it is, but the reset event is still raised.
				if ( m_SortPropertyDescriptor.Name.Equals(att.ToString()) )
				{
					Sort(att);
					if ( m_SortDirection == ListSortDirection.Descending )
					{
						// Descending order is made by reversing an ascending sort, so null entries
						// end up last.
						Reverse();
					}
					break;				
				}
			}

		}//End of Method ApplySort

		#endregion //PrivateMethosds

		#region IBindingList Methods
		///
		/// <summary>Implementation of IBindingList.</summary>
		///

		public void AddIndex(PropertyDescriptor property)
		{
			// Indexing and searching throw; SupportsSearching returns false so binders do not call
			// them.
			throw new NotImplementedException("The method or operation is not implemented.");
		}
		///
		/// <summary>Implementation of IBindingList.</summary>
		///
		
		public object AddNew()
		{
			//Create new and return it as an object.
			FaxPrinterGatewayViewEntry obj = new FaxPrinterGatewayViewEntry();

			//Add this object to the inner collection
			this.Add(obj);

			// The new entry has every field null and is added only to this list, not to the
			// primary collection.
			return obj;
		}//End of Method AddNew

		///
		/// <summary>Implementation of IBindingList.</summary>
		///
		
		public void ApplySort(System.ComponentModel.PropertyDescriptor property,	System.ComponentModel.ListSortDirection direction)
		{
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;
			ApplySort();
			// The reset event lets bound controls redraw the whole list after the order changes.
			OnListChanged(m_ResetEvent);
		}//End of Method ApplySort

		///
		/// <summary>Implementation of IBindingList.</summary>
		///
		
		public int Find(System.ComponentModel.PropertyDescriptor property, object key)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}//End of Method Find

		///
		/// <summary>Implementation of IBindingList.</summary>
		///
		
		public void RemoveIndex(System.ComponentModel.PropertyDescriptor property)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}//End of Method RemoveIndex

		///
		/// <summary>Implementation of IBindingList.</summary>
		///
		
		public void RemoveSort()
		{
			// Clearing the descriptor makes ApplySort rebuild the list in the primary collection's
			// order, discarding changes made only to this list.
			m_SortPropertyDescriptor = null;
			ApplySort();
			OnListChanged(m_ResetEvent);
		}//End of Method RemoveSort

		#endregion //IBindingList Methods
	}//End of Class FaxPrinterGatewayViewEntrySortableCollection
}
