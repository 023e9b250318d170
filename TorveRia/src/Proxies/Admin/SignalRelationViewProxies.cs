/*
 * Wraps rows of a signal relation view in editable proxy objects, keeps them in a primary
 * collection, and offers a sortable copy for data binding. Each SignalRelationViewEntry stores its
 * values in a transport entry where every field has a matching is-null flag. Setters clear the
 * flag, and readers should test the flag before trusting a value. The primary collection is filled
 * from an array of transport entries and is marked valid only then. CreateSortableFilterCollection
 * copies the primary collection's entry references into a
 * SignalRelationViewEntrySortableCollection, which sorts by property name through IBindingList and
 * reloads from the primary collection when the sort is removed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Text;

using TorveRia.WSAdminFacade;
using TorroTia.Exceptions;
using TorroTia.Tracing;

// Proxies for SignalRelation View SignalRelationViewEntry, SignalRelationViewPrimaryCollection, SignalRelationViewEntrySortableCollection

namespace TorveRia.Proxies.Admin
{
	/// <summary>
	/// Summary description for SignalRelationViewEntryProxy.
	/// </summary>
	public class SignalRelationViewEntry : SObject, IDisposable
	{
		#region MEMBER VARIABLES

		/// <summary>
		/// Transport entry holding every value and its is-null flag; all properties, Clone,
		/// ApplyData and Verbose read or write this one object.
		/// </summary>
		internal TSignalRelationViewEnum.TSignalRelationViewEntry m_TSignalRelationViewEntry;

		/// <summary>
		/// Trace settings shared by all instances of this type, tagged with the client proxy
		/// module.
		/// </summary>
		protected static STraceInfo ClassTrace = 
			new STraceInfo( TraceModules.TR_CLIENT_PROXY, typeof(SignalRelationViewEntry) );

		#endregion

		#region CONSTRUCTORS

		/// <summary>
		/// Builds a fresh entry with all five fields flagged null and an empty row ID, so a new
		/// entry fails ValidateNotNullMembers until Type is set.
		/// </summary>
		public SignalRelationViewEntry()
		{
			this.SetTransportObject(new TSignalRelationViewEnum.TSignalRelationViewEntry());
					
			m_TSignalRelationViewEntry.m_Type_Is_Null = true;
					
			m_TSignalRelationViewEntry.m_RelatedUserId_Is_Null = true;
					
			m_TSignalRelationViewEntry.m_RelatedGroupID_Is_Null = true;
					
			m_TSignalRelationViewEntry.m_SignalTo_Is_Null = true;
					
			m_TSignalRelationViewEntry.m_SigRelID_Is_Null = true;
					
			m_TSignalRelationViewEntry.m_DataRowId = Guid.Empty;

			// Runs after the null flags are set, so any default it assigns through a setter clears
			// the matching flag; the base version does nothing.
			this.SetDefaultValues();
			
		}
		
		
		/// <summary>
		/// Wraps a transport entry received from the service; its values and null flags are used as
		/// given, and SetDefaultValues is not called.
		/// </summary>
		internal SignalRelationViewEntry( TSignalRelationViewEnum.TSignalRelationViewEntry TEntry ) 
		{
			this.SetTransportObject(TEntry);
		}
		#endregion

		#region PROPERTIES
		
		internal virtual TSignalRelationViewEnum.TSignalRelationViewEntry TSignalRelationViewEntry 
		{
			get 
			{
				return m_TSignalRelationViewEntry;
			}
		}
		
		protected virtual long ProxyNumber 
		{ 
			get { return 0; } 
		}
		
		/// <summary>
		/// Stored as Int32 in the transport entry and cast back to SignalType on read; the getter
		/// returns the stored number even while IsTypeNull is true, so check the flag first.
		/// </summary>
		public virtual SignalType Type 
		{
			get 
			{
				return (SignalType)m_TSignalRelationViewEntry.m_Type;
			}
			set 
			{
				m_TSignalRelationViewEntry.m_Type = (System.Int32)value;
				m_TSignalRelationViewEntry.m_Type_Is_Null = false;
			}
		}
		
		public virtual bool IsTypeNull 
		{
			get 
			{
				if( m_TSignalRelationViewEntry.m_Type_Is_Null == true )
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}
		
		/// <summary>
		/// Setting a value clears the null flag; SetRelatedUserIdNull sets the flag again without
		/// clearing the stored number.
		/// </summary>
		public virtual System.Int32 RelatedUserId 
		{
			get 
			{
				return m_TSignalRelationViewEntry.m_RelatedUserId;
			}
			set 
			{
				m_TSignalRelationViewEntry.m_RelatedUserId = value;
				m_TSignalRelationViewEntry.m_RelatedUserId_Is_Null = false;
			}
		}
		
		public virtual bool IsRelatedUserIdNull 
		{
			get 
			{
				if( m_TSignalRelationViewEntry.m_RelatedUserId_Is_Null == true )
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}
		
		/// <summary>
		/// Read-only, like SignalTo and SigRelID below: these values change only through the
		/// transport entry or Clone, not through ApplyData.
		/// </summary>
		public virtual System.Int32 RelatedGroupID 
		{
			get 
			{
				return m_TSignalRelationViewEntry.m_RelatedGroupID;
			}
		}
		
		public virtual bool IsRelatedGroupIDNull 
		{
			get 
			{
				if( m_TSignalRelationViewEntry.m_RelatedGroupID_Is_Null == true )
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}
		
		public virtual System.Boolean SignalTo 
		{
			get 
			{
				return m_TSignalRelationViewEntry.m_SignalTo;
			}
		}
		
		public virtual bool IsSignalToNull 
		{
			get 
			{
				if( m_TSignalRelationViewEntry.m_SignalTo_Is_Null == true )
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}
		
		public virtual System.Int32 SigRelID 
		{
			get 
			{
				return m_TSignalRelationViewEntry.m_SigRelID;
			}
		}
		
		public virtual bool IsSigRelIDNull 
		{
			get 
			{
				if( m_TSignalRelationViewEntry.m_SigRelID_Is_Null == true )
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}
		#endregion

		#region METHODS
					
		/// <summary>
		/// Both constructors route through here, and it is the only place
		/// m_TSignalRelationViewEntry is assigned.
		/// </summary>
		internal virtual void SetTransportObject( TSignalRelationViewEnum.TSignalRelationViewEntry TEntry ) 
		{
			m_TSignalRelationViewEntry = TEntry;
		}
		
		/// <summary>
		/// Only the flag changes; RelatedUserId still returns the old number, while Verbose and the
		/// comparers treat the field as null.
		/// </summary>
		public virtual void SetRelatedUserIdNull()
		{
			
			m_TSignalRelationViewEntry.m_RelatedUserId_Is_Null = true;
		}
				
		/// <summary>
		/// Copies only the two writable fields, Type and RelatedUserId, with their null flags from
		/// entry; this entry's RelatedGroupID, SignalTo and SigRelID stay as they were.
		/// </summary>
		public virtual void ApplyData( SignalRelationViewEntry entry )
		{
			m_TSignalRelationViewEntry.m_Type_Is_Null = entry.m_TSignalRelationViewEntry.m_Type_Is_Null;
			m_TSignalRelationViewEntry.m_Type = entry.m_TSignalRelationViewEntry.m_Type;
			
			m_TSignalRelationViewEntry.m_RelatedUserId_Is_Null = entry.m_TSignalRelationViewEntry.m_RelatedUserId_Is_Null;
			m_TSignalRelationViewEntry.m_RelatedUserId = entry.m_TSignalRelationViewEntry.m_RelatedUserId;
		}
		
		/// <summary>
		/// Only Type is required; when its flag is set this throws SConfigDataException naming the
		/// member, and the other four fields may stay null.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			
			
			if ( m_TSignalRelationViewEntry.m_Type_Is_Null == true )
			{
				throw new SConfigDataException(SMessageResources.EXC_EntryMemberMustNotBeNULL, new object[] {"Type"});
			}
		}

		public virtual void SetDefaultValues()
		{
		}
		
		/// <summary>
		/// Returns only the SObjectID inherited from SObject, not any field values; Verbose gives
		/// those.
		/// </summary>
		public override string ToString()
		{
			string tmpStr = ""; 
			
			tmpStr = this.SObjectID.ToString();
			
			return tmpStr;
		}

		/// <summary>
		/// Starts from the public constructor, so the copy gets its own transport entry with an
		/// empty row ID, then copies all five values with their null flags; SetDefaultValues runs
		/// before the copying, so the copied values win.
		/// </summary>
		public virtual SignalRelationViewEntry Clone()
		{
			SignalRelationViewEntry resultEntry = new SignalRelationViewEntry();
			resultEntry.m_TSignalRelationViewEntry.m_Type_Is_Null = m_TSignalRelationViewEntry.m_Type_Is_Null;
			resultEntry.m_TSignalRelationViewEntry.m_Type = m_TSignalRelationViewEntry.m_Type;
			resultEntry.m_TSignalRelationViewEntry.m_RelatedUserId_Is_Null = m_TSignalRelationViewEntry.m_RelatedUserId_Is_Null;
			resultEntry.m_TSignalRelationViewEntry.m_RelatedUserId = m_TSignalRelationViewEntry.m_RelatedUserId;
			resultEntry.m_TSignalRelationViewEntry.m_RelatedGroupID_Is_Null = m_TSignalRelationViewEntry.m_RelatedGroupID_Is_Null;
			resultEntry.m_TSignalRelationViewEntry.m_RelatedGroupID = m_TSignalRelationViewEntry.m_RelatedGroupID;
			resultEntry.m_TSignalRelationViewEntry.m_SignalTo_Is_Null = m_TSignalRelationViewEntry.m_SignalTo_Is_Null;
			resultEntry.m_TSignalRelationViewEntry.m_SignalTo = m_TSignalRelationViewEntry.m_SignalTo;
			resultEntry.m_TSignalRelationViewEntry.m_SigRelID_Is_Null = m_TSignalRelationViewEntry.m_SigRelID_Is_Null;
			resultEntry.m_TSignalRelationViewEntry.m_SigRelID = m_TSignalRelationViewEntry.m_SigRelID;
			return resultEntry;
		}

		/// <summary>
		/// Writes one line per field in declaration order, printing DBNULL where the flag is set;
		/// for Type 3 and a null RelatedUserId the first two lines are "Type: 3" and
		/// "RelatedUserId: DBNULL", since Type is printed as its stored number.
		/// </summary>
		public virtual string Verbose()
		{
			StringBuilder verboseStr = new StringBuilder();

			if (m_TSignalRelationViewEntry.m_Type_Is_Null == true)
			{
				verboseStr.AppendLine("Type: DBNULL");
			}
			else
			{
				verboseStr.AppendLine("Type: " + m_TSignalRelationViewEntry.m_Type.ToString());
			}
			
			if (m_TSignalRelationViewEntry.m_RelatedUserId_Is_Null == true)
			{
				verboseStr.AppendLine("RelatedUserId: DBNULL");
			}
			else
			{
				verboseStr.AppendLine("RelatedUserId: " + m_TSignalRelationViewEntry.m_RelatedUserId.ToString());
			}
			
			if (m_TSignalRelationViewEntry.m_RelatedGroupID_Is_Null == true)
			{
				verboseStr.AppendLine("RelatedGroupID: DBNULL");
			}
			else
			{
				verboseStr.AppendLine("RelatedGroupID: " + m_TSignalRelationViewEntry.m_RelatedGroupID.ToString());
			}
			
			if (m_TSignalRelationViewEntry.m_SignalTo_Is_Null == true)
			{
				verboseStr.AppendLine("SignalTo: DBNULL");
			}
			else
			{
				verboseStr.AppendLine("SignalTo: " + m_TSignalRelationViewEntry.m_SignalTo.ToString());
			}
			
			if (m_TSignalRelationViewEntry.m_SigRelID_Is_Null == true)
			{
				verboseStr.AppendLine("SigRelID: DBNULL");
			}
			else
			{
				verboseStr.AppendLine("SigRelID: " + m_TSignalRelationViewEntry.m_SigRelID.ToString());
			}

			return verboseStr.ToString();
		}

		/// <summary>
		/// Only clears the row ID of the transport entry; the field values and flags are kept.
		/// </summary>
		public virtual void Dispose()
		{
			m_TSignalRelationViewEntry.m_DataRowId = Guid.Empty;
		}
		#endregion
	}
	
	/// <summary>
	/// Summary description for SignalRelationViewEntriesProxy.
	/// </summary>
	public class SignalRelationViewPrimaryCollection : SArrayListFacade 
	{
		#region MEMBER VARIABLES
		// Whole collection is flagged as invalid and must be reloaded
		internal bool valid;
		/// <summary>
		/// False after either public constructor and true only after the array constructor has
		/// wrapped every transport entry.
		/// </summary>
		public virtual bool Valid 
		{ 
			get { return valid; } 
		}

		protected static STraceInfo ClassTrace = 
			new STraceInfo( TraceModules.TR_CLIENT_PROXY, typeof(SignalRelationViewPrimaryCollection) );

		#endregion
	
		#region CONSTRUCTORS

		public SignalRelationViewPrimaryCollection() : base()
		{
			valid = false;
		}
		
		
		/// <summary>
		/// Wraps each transport entry in array order; a zero-length array yields an empty
		/// collection that is still marked valid.
		/// </summary>
		internal SignalRelationViewPrimaryCollection( TSignalRelationViewEnum.TSignalRelationViewEntry[] tEntries ) : base()
		{
			for (int n = 0; n < tEntries.Length; n ++)
			{
				Add(new SignalRelationViewEntry(tEntries[n]));
			}
			valid = true;
		}
		/// <summary>
		/// Passes sync through to the base list; the collection still starts invalid.
		/// </summary>
		public SignalRelationViewPrimaryCollection ( bool sync ): base( sync )
		{
			valid = false;
		}

		#endregion

		#region PROPERTIES
	
		protected virtual long ProxyNumber 
		{ 
			get { return 0; } 
		}


		public virtual SignalRelationViewEntry this[ int Index ] 
		{
			get { return (SignalRelationViewEntry) getItem(Index); }
			set { setItem(Index, value); } 
		}
		
		#endregion

		#region METHODS

		
		public virtual void Remove( SignalRelationViewEntry entry ) 
		{
			base.Remove(entry);
		}

		public virtual void Add( SignalRelationViewEntry entry ) 
		{
			base.Add(entry);
		}
		
		/// <summary>
		/// Appends the entries of Collection one by one through the typed Add, so both collections
		/// then hold the same entry objects rather than copies.
		/// </summary>
		public virtual void Add( SignalRelationViewPrimaryCollection Collection) 
		{
			for (int n = 0; n < Collection.Count; n ++)
			{
				this.Add(Collection[n]);
			}
		}
		
		/// <summary>
		/// The new list holds the same entry objects as this collection at the time of the call;
		/// later adds or removes here show up there only after FillFromPrimaryCollection.
		/// </summary>
		public virtual SignalRelationViewEntrySortableCollection CreateSortableFilterCollection()
		{
			return new SignalRelationViewEntrySortableCollection(this);
		}
		
		/// <summary>
		/// Returns entry found by corresponding keys
		/// </summary>
		public virtual SignalRelationViewEntry GetObjectByPrimaryKey()
		{
			string key = "";

			return (SignalRelationViewEntry)this.GetObjectByKey(key);		
		}

		/// <summary>
		/// returns true if entry exist by corresponding keys
		/// </summary>
		public virtual bool ContainsObjectByPrimaryKey()
		{
			string key = "";

			return this.ContainsObjectByKey(key);		
		}

		internal override void AddToKeyDictionaries(object entry) 
		{
			SignalRelationViewEntry tmpEntry = (SignalRelationViewEntry)entry;

		}
		
		internal override void RemoveFromKeyDictionaries(object entry) 
		{
			SignalRelationViewEntry tmpEntry = (SignalRelationViewEntry)entry;

		}

		internal override void ClearKeyDictionaries()
		{
		}

		#endregion
	}

	public class SignalRelationViewEntrySortableCollection : System.Collections.Generic.List<SignalRelationViewEntry>, IBindingList 
	{
		#region MEMBER VARIABLES

		/// <summary>
		/// Source for FillFromPrimaryCollection; it is null when built with the public constructor,
		/// which leaves the list empty on every refill.
		/// </summary>
		protected SignalRelationViewPrimaryCollection m_OrigCollection;
		/// <summary>
		/// Property chosen through IBindingList.ApplySort; null means unsorted, and ApplySort then
		/// restores the primary collection order.
		/// </summary>
		private PropertyDescriptor m_SortPropertyDescriptor;
		private ListSortDirection m_SortDirection;
		private ListChangedEventHandler onListChanged;
		/// <summary>
		/// A single Reset notification with index -1, reused for every sort change so bound
		/// controls reload the whole list.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
		#endregion

		#region CONSTRUCTORS

		public SignalRelationViewEntrySortableCollection() : base()
		{
			m_OrigCollection = null;
		}

		internal SignalRelationViewEntrySortableCollection(SignalRelationViewPrimaryCollection EntryCollection) : base()
		{
			m_OrigCollection = EntryCollection;
			FillFromPrimaryCollection();
		}

		/// <summary>
		/// Explicit IBindingList event backed by onListChanged; subscribers attach only through the
		/// interface.
		/// </summary>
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

		#endregion

		#region METHODS
		/// <summary>
		/// Clears first so repeated calls don't pile up duplicates, then adds the primary
		/// collection's entries in their order; entries added only to this list, such as by AddNew,
		/// are dropped.
		/// </summary>
		public virtual void FillFromPrimaryCollection()
		{
			Clear();
			if (m_OrigCollection == null)
				return;
			for (int i = 0; i < m_OrigCollection.Count; i++ )
			{
				Add(m_OrigCollection[i]);
			}
		}

		/// <summary>
		/// ApplySort matches a PropertyDescriptor name against these member names, which equal the
		/// entry's property names.
		/// </summary>
		public enum SortableAttributes
		{
			Type,
			RelatedUserId,
			RelatedGroupID,
			SignalTo,
			SigRelID,
		}
		
		/// <summary>
		/// Picks the comparer matching sorting and hands it to List.Sort; the checks are
		/// independent, but each value matches just one of them.
		/// </summary>
		public virtual void Sort( SortableAttributes sorting ) 
		{
			System.Collections.Generic.IComparer<SignalRelationViewEntry> comparer = null;
			if (sorting == SortableAttributes.Type )
			{
				comparer = new TypeComparer();
			}
			if (sorting == SortableAttributes.RelatedUserId )
			{
				comparer = new RelatedUserIdComparer();
			}
			if (sorting == SortableAttributes.RelatedGroupID )
			{
				comparer = new RelatedGroupIDComparer();
			}
			if (sorting == SortableAttributes.SignalTo )
			{
				comparer = new SignalToComparer();
			}
			if (sorting == SortableAttributes.SigRelID )
			{
				comparer = new SigRelIDComparer();
			}
			Sort(comparer);
		}

		/// <summary>
		/// Null-flagged entries sort first and compare equal to each other; for Types null, 2 and 1
		/// the ascending order is null, 1, 2. The four comparers below follow the same rule for
		/// their fields.
		/// </summary>
		public class TypeComparer : System.Collections.Generic.Comparer<SignalRelationViewEntry>
		{
			public override int Compare(SignalRelationViewEntry x, SignalRelationViewEntry y)
			{
				
				if (x.IsTypeNull && y.IsTypeNull) return 0;
				if (x.IsTypeNull) return -1;
				if (y.IsTypeNull) return 1;
				return x.Type.CompareTo(y.Type);
			}
		}
	
		public class RelatedUserIdComparer : System.Collections.Generic.Comparer<SignalRelationViewEntry>
		{
			public override int Compare(SignalRelationViewEntry x, SignalRelationViewEntry y)
			{
				
				if (x.IsRelatedUserIdNull && y.IsRelatedUserIdNull) return 0;
				if (x.IsRelatedUserIdNull) return -1;
				if (y.IsRelatedUserIdNull) return 1;
				return x.RelatedUserId.CompareTo(y.RelatedUserId);
			}
		}
	
		public class RelatedGroupIDComparer : System.Collections.Generic.Comparer<SignalRelationViewEntry>
		{
			public override int Compare(SignalRelationViewEntry x, SignalRelationViewEntry y)
			{
				
				if (x.IsRelatedGroupIDNull && y.IsRelatedGroupIDNull) return 0;
				if (x.IsRelatedGroupIDNull) return -1;
				if (y.IsRelatedGroupIDNull) return 1;
				return x.RelatedGroupID.CompareTo(y.RelatedGroupID);
			}
		}
	
		/// <summary>
		/// Uses Boolean.CompareTo, so after the null entries false sorts before true.
		/// </summary>
		public class SignalToComparer : System.Collections.Generic.Comparer<SignalRelationViewEntry>
		{
			public override int Compare(SignalRelationViewEntry x, SignalRelationViewEntry y)
			{
				
				if (x.IsSignalToNull && y.IsSignalToNull) return 0;
				if (x.IsSignalToNull) return -1;
				if (y.IsSignalToNull) return 1;
				return x.SignalTo.CompareTo(y.SignalTo);
			}
		}
	
		public class SigRelIDComparer : System.Collections.Generic.Comparer<SignalRelationViewEntry>
		{
			public override int Compare(SignalRelationViewEntry x, SignalRelationViewEntry y)
			{
				
				if (x.IsSigRelIDNull && y.IsSigRelIDNull) return 0;
				if (x.IsSigRelIDNull) return -1;
				if (y.IsSigRelIDNull) return 1;
				return x.SigRelID.CompareTo(y.SigRelID);
			}
		}
	
		/// <summary>
		/// Raises the event only when at least one handler is attached through the interface.
		/// </summary>
		protected virtual void OnListChanged( ListChangedEventArgs ev ) 
		{
			if (this.onListChanged != null)
				this.onListChanged( this, ev );
		}

		/// <summary>
		/// Looks up the enum member whose name equals the descriptor's Name and sorts by it; if no
		/// member matches, the list keeps its current order.
		/// </summary>
		private void ApplySort() 
		{
			if (m_SortPropertyDescriptor == null)
			{
				FillFromPrimaryCollection();
				return;
			}

			for (SortableAttributes attrib = SortableAttributes.Type; attrib <= SortableAttributes.SigRelID; ++attrib)
			{
				if (m_SortPropertyDescriptor.Name.Equals(attrib.ToString()))
				{
					this.Sort(attrib);
					// Descending order is made by reversing the ascending result, so null entries
					// end up last: for Types null, 1, 2 the descending order is 2, 1, null.
					if (m_SortDirection == ListSortDirection.Descending)
						this.Reverse();
					break;
				}
			}
		}

		
		#region IBindingList Members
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

		public void AddIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException("The method or operation is not supported.");
		}

		/// <summary>
		/// Adds the new entry, with all fields flagged null, to this list only; m_OrigCollection
		/// does not receive it, so the next refill drops it.
		/// </summary>
		public object AddNew()
		{
			SignalRelationViewEntry entry = new SignalRelationViewEntry();
			this.Add(entry);
			return entry;
		}

		/// <summary>
		/// Stores the choice before ApplySort reads it, then sends the Reset event so bound views
		/// redraw.
		/// </summary>
		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;
			ApplySort();
			OnListChanged( this.m_ResetEvent);
		}

		public int Find(PropertyDescriptor property, object key)
		{
			throw new NotSupportedException("The method or operation is not supported.");
		}

		public void RemoveIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException("The method or operation is not supported.");
		}

		/// <summary>
		/// Clearing the descriptor makes ApplySort refill from the primary collection, which undoes
		/// both the sort and any local additions.
		/// </summary>
		public void RemoveSort()
		{
			m_SortPropertyDescriptor = null;
			ApplySort();
			OnListChanged( this.m_ResetEvent);
		}

		/// <summary>
		/// Keeps the last direction passed to ApplySort, even after RemoveSort.
		/// </summary>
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
		#endregion
	}
}
