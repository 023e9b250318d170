/// <summary>
///  Generator: SGenIBaseProxyClasses.pl ($Workfile: SGenIBaseProxyClasses.pl $ Version: 1.0) GENERATED on $Date: 2016/11/21$ $Time: 11:16:14
///  DONÂ´T EDIT THIS FILE
/// </summary>


using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using TorroTia;
using TorroTia.Tracing;
using TorroTia.Exceptions;
using TorveRia;
using TorveRia.WSIppbxServerFacade;



namespace TorveRia.Proxies.IppbxServer
{
	/// <summary>
	/// Wraps a transport entry whose fields each carry an _Is_Null flag. The Is...Null properties
	/// read these flags, the setters clear them, and Verbose and the comparers treat a flagged
	/// field as absent.
	/// </summary>
	public class UserNTAccountEntry : SObject, IDisposable
	{
		 

		// Standard constructor
		public UserNTAccountEntry()
		{
			// Marks all three fields null and DataRowId empty before SetDefaultValues runs, so any
			// default an override assigns replaces the null state.
			SetTransportObject(new  TorveRia.WSIppbxServerFacade.TUserNTAccountEnum.TUserNTAccountEntry());
			
			m_TUserNTAccountEntry.m_UserID_Is_Null = true;
			m_TUserNTAccountEntry.m_NTAccount_Is_Null = true;
			m_TUserNTAccountEntry.m_EntryID_Is_Null = true;
 
 
			m_TUserNTAccountEntry.m_DataRowId = Guid.Empty;
 			 
			
			SetDefaultValues();
		}


		// Constructor
		internal UserNTAccountEntry(TorveRia.WSIppbxServerFacade.TUserNTAccountEnum.TUserNTAccountEntry TEntry)
		{
			// Stores the given transport object itself, so setters on this proxy write into the
			// object the caller passed.
			SetTransportObject(TEntry);
		}
 
		// TUserNTAccountEntry Object returne
		internal virtual TorveRia.WSIppbxServerFacade.TUserNTAccountEnum.TUserNTAccountEntry TUserNTAccountsEntry
		{
			get
			{
				return m_TUserNTAccountEntry;
			}
		}
		
		


		 
		
		internal TorveRia.WSIppbxServerFacade.TUserNTAccountEnum.TUserNTAccountEntry m_TUserNTAccountEntry;
	 
	 
	 

		
		/// <summary>
		/// Unique proxy number for this proxy
		/// </summary>
		protected virtual long ProxyNumber
		{
			get
			{
				return 0L;
			 
			}
		}

		/// <summary>
		/// user id
		/// </summary>
		public virtual int UserID
		{				
			get
			{		
			
				return m_TUserNTAccountEntry.m_UserID;				
					
			}
			set
			{		
			 

				// Setting a value clears the null flag, and no property here sets it back.
				m_TUserNTAccountEntry.m_UserID = value;
				m_TUserNTAccountEntry.m_UserID_Is_Null = false;
				 
			}
		}

		public virtual bool IsUserIDNull
		{				
			get
			{		
			
				return m_TUserNTAccountEntry.m_UserID_Is_Null;
					
			}
		}
		/// <summary>
		/// windows account
		/// </summary>
		public virtual string NTAccount
		{				
			get
			{		
			
				return m_TUserNTAccountEntry.m_NTAccount;				
					
			}
			set
			{		
			 
				// A null string is refused with SBaseException, so a null NTAccount is represented
				// only by the flag.
				if (value==null) {
					throw new SBaseException("Use SetNull() Method");
				}
				
				m_TUserNTAccountEntry.m_NTAccount = value;
				m_TUserNTAccountEntry.m_NTAccount_Is_Null = false;
				 
			}
		}

		public virtual bool IsNTAccountNull
		{				
			get
			{		
			
				return m_TUserNTAccountEntry.m_NTAccount_Is_Null;
					
			}
		}

		

		/// <summary>
		/// primary key
		/// </summary>
		public virtual int EntryID
		{				
			// EntryID has no setter; it comes from the wrapped transport entry or is copied by
			// Clone.
			get
			{		
			
				return m_TUserNTAccountEntry.m_EntryID;				
					
			}
		}

		public virtual bool IsEntryIDNull
		{				
			get
			{		
			
				return m_TUserNTAccountEntry.m_EntryID_Is_Null;
					
			}
		}

		 
		internal virtual void SetTransportObject(TorveRia.WSIppbxServerFacade.TUserNTAccountEnum.TUserNTAccountEntry TEntry)
		{
			m_TUserNTAccountEntry = TEntry;
		}


		/// <summary>
		/// Copies UserID and NTAccount with their null flags from entry. This entry's EntryID and
		/// DataRowId stay unchanged, so it keeps its own key while taking the other entry's data.
		/// </summary>
		public virtual void ApplyData(UserNTAccountEntry entry)
		{
		 
			m_TUserNTAccountEntry.m_UserID_Is_Null = entry.m_TUserNTAccountEntry.m_UserID_Is_Null;
			m_TUserNTAccountEntry.m_UserID = entry.m_TUserNTAccountEntry.m_UserID;
			
			m_TUserNTAccountEntry.m_NTAccount_Is_Null = entry.m_TUserNTAccountEntry.m_NTAccount_Is_Null;
			m_TUserNTAccountEntry.m_NTAccount = entry.m_TUserNTAccountEntry.m_NTAccount;
			
		
			 
		}

		/// <summary>
		/// UserID is checked before NTAccount, so when both are null only UserID is named. EntryID
		/// is not required, so a new entry without a key passes.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
		 
			if (m_TUserNTAccountEntry.m_UserID_Is_Null) 
			{
				throw new SConfigDataException(SMessageResources.ERR_APP_OBJECT_MANDATORY, new object[] { "UserID" });
			}
			if (m_TUserNTAccountEntry.m_NTAccount_Is_Null) 
			{
				throw new SConfigDataException(SMessageResources.ERR_APP_OBJECT_MANDATORY, new object[] { "NTAccount" });
			}
			
		}

		public virtual void SetDefaultValues()
		{
			
 
		}

		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.TM_PROXY, typeof(UserNTAccountEntry));

		/// <summary>
		/// EntryID 42 yields "42"; an entry whose EntryID is null falls back to its SObjectID text.
		/// </summary>
		public override string ToString()
		{
			string text = "";
			if (this.m_TUserNTAccountEntry.m_EntryID_Is_Null)
			{
				text += this.SObjectID.ToString();
			}
			else
			{
				text += this.m_TUserNTAccountEntry.m_EntryID.ToString();
			}
			return text;
		}

		/// <summary>
		/// Creates a new entry with the same settings
		/// </summary>
		public virtual UserNTAccountEntry Clone()
		{
			// Starts from the default constructor, so the copy gets its own transport object with
			// DataRowId Guid.Empty, then takes all three fields and flags, EntryID included.
			UserNTAccountEntry tmp=new UserNTAccountEntry();
		 
			tmp.m_TUserNTAccountEntry.m_UserID_Is_Null = this.m_TUserNTAccountEntry.m_UserID_Is_Null;
			tmp.m_TUserNTAccountEntry.m_UserID = this.m_TUserNTAccountEntry.m_UserID;
			
			tmp.m_TUserNTAccountEntry.m_NTAccount_Is_Null = this.m_TUserNTAccountEntry.m_NTAccount_Is_Null;
			tmp.m_TUserNTAccountEntry.m_NTAccount = this.m_TUserNTAccountEntry.m_NTAccount;
			
		
		 
			tmp.m_TUserNTAccountEntry.m_EntryID_Is_Null = this.m_TUserNTAccountEntry.m_EntryID_Is_Null;
			tmp.m_TUserNTAccountEntry.m_EntryID = this.m_TUserNTAccountEntry.m_EntryID;

		 

			return tmp;
		}

		/// <summary>
		/// Verobose of an UserNTAccountEntry
		/// </summary> 
		public virtual string Verbose()
		{
			// Each field is printed as its value, or as DBNULL when its flag is set.
			System.Text.StringBuilder strBuilder=new System.Text.StringBuilder();
			if (m_TUserNTAccountEntry.m_UserID_Is_Null)
			{
				strBuilder.AppendLine("UserID: DBNULL");
			}
			else
			{
				strBuilder.AppendLine("UserID: "+ m_TUserNTAccountEntry.m_UserID.ToString());
			}
			if (m_TUserNTAccountEntry.m_NTAccount_Is_Null)
			{
				strBuilder.AppendLine("NTAccount: DBNULL");
			}
			else
			{
				strBuilder.AppendLine("NTAccount: "+m_TUserNTAccountEntry.m_NTAccount.ToString());
			}
			 
		
		 
			if (m_TUserNTAccountEntry.m_EntryID_Is_Null)
			{
				strBuilder.AppendLine("EntryID: DBNULL");
			}
			else
			{
				strBuilder.AppendLine("EntryID: "+m_TUserNTAccountEntry.m_EntryID.ToString());
			}
		
			 
			 
			return  strBuilder.ToString(); 
		}
		public virtual void Dispose()
		{
		 
			// Only DataRowId is reset; the field values and the transport object stay readable
			// after Dispose.
			m_TUserNTAccountEntry.m_DataRowId = Guid.Empty;
 
	
		}
	}
	public class UserNTAccountPrimaryCollection : SArrayListFacade
	{
		/// <summary>
		/// True only when the collection was built from a transport array. The other constructors
		/// leave it false, and Add does not change it.
		/// </summary>
		internal bool valid;

		public UserNTAccountPrimaryCollection()
		{
			this.valid = false;
		}

		internal UserNTAccountPrimaryCollection(TorveRia.WSIppbxServerFacade.TUserNTAccountEnum.TUserNTAccountEntry[] tEntries)
		{
			// A null array throws NullReferenceException at tEntries.Length. Entries are wrapped
			// and added in array order.
			for (int i = 0; i < tEntries.Length; i++)
			{
				this.Add(new UserNTAccountEntry(tEntries[i]));
			}
			this.valid = true;
		}

		public UserNTAccountPrimaryCollection(bool sync) : base(sync)
		{
			this.valid = false;
		}

		/// <summary>
		/// Unique proxy number for this proxy
		/// </summary>
		protected virtual long ProxyNumber
		{
			get
			{
				return 0L;
			}
		}

		public virtual bool Valid
		{
			get
			{
				return this.valid;
			}
		}

		public virtual UserNTAccountEntry this[int Index]
		{
			get
			{
				// The cast throws InvalidCastException if a stored item is not a
				// UserNTAccountEntry.
				return (UserNTAccountEntry)this.getItem(Index);
			}
			set
			{
				this.setItem(Index, value);
			}
		}

		public virtual void Remove(UserNTAccountEntry entry)
		{
			base.Remove(entry);
		}

		public virtual void Add(UserNTAccountEntry entry)
		{
			base.Add(entry);
		}

		public virtual void Add(UserNTAccountPrimaryCollection Collection)
		{
			// Appends the other collection's items in index order.
			for (int i = 0; i < Collection.Count; i++)
			{
				this.Add(Collection[i]);
			}
		}

		 
		public virtual UserNTAccountEntrySortableCollection CreateSortableFilterCollection()
		{
			// The sortable collection is a snapshot; later additions to this collection appear
			// there only after FillFromPrimaryCollection is called.
			return new UserNTAccountEntrySortableCollection(this);
		}
		/// <summary>
		/// Returns an UserNTAccountEntry object by its primary key.
		/// </summary>
		public virtual UserNTAccountEntry GetObjectByPrimaryKey(int EntryID)
		{
			
			// The lookup key is EntryID's decimal text, e.g. 42 gives "42", the same text ToString
			// returns for an entry whose EntryID is set.
			string objectKey = "";
				objectKey += EntryID.ToString();
			return (UserNTAccountEntry)GetObjectByKey(objectKey);
		}

		/// <summary>
		/// Proof if there is an UserNTAccountEntry object with the given primary key
		/// </summary>
		public virtual bool ContainsObjectByPrimaryKey(int EntryID)
		{
			
			string objectKey = "";
				objectKey += EntryID.ToString();
			return ContainsObjectByKey(objectKey);
		}


		internal override void AddToKeyDictionaries(object entry)
		{
			
			// Only casts the entry, which throws InvalidCastException for any other type; no key
			// dictionary is updated here.
			UserNTAccountEntry userNTAccountEntry = (UserNTAccountEntry)entry;
		}

		internal override void RemoveFromKeyDictionaries(object entry)
		{
		 
			UserNTAccountEntry userNTAccountEntry = (UserNTAccountEntry)entry;
		}

		internal override void ClearKeyDictionaries()
		{
	
		}

		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.TM_PROXY, typeof(UserNTAccountPrimaryCollection));
	}

	/// <summary>
	/// Sortable collection to present multiple UserNTAccountEntry object.
	/// </summary>
	/// <example>For example for databinding.</example>
	public class UserNTAccountEntrySortableCollection : List<UserNTAccountEntry>, 
		System.ComponentModel.IBindingList, System.Collections.IList, System.Collections.ICollection, 
		System.Collections.IEnumerable	{
		public class UserIDComparer : System.Collections.Generic.Comparer<UserNTAccountEntry>
		{
			/// <summary>
			/// An entry with a null UserID sorts before any set value, and two nulls are equal; for
			/// example, null, 3, 1 sorts to null, 1, 3.
			/// </summary>
			public override int Compare(UserNTAccountEntry x, UserNTAccountEntry y)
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
				return x.UserID.CompareTo(y.UserID);
			}
		}
		public class NTAccountComparer : System.Collections.Generic.Comparer<UserNTAccountEntry>
		{
			/// <summary>
			/// Nulls sort first as in UserIDComparer; set values use string.CompareTo, which
			/// compares by the current culture.
			/// </summary>
			public override int Compare(UserNTAccountEntry x, UserNTAccountEntry y)
			{
				if (x.IsNTAccountNull && y.IsNTAccountNull)
				{
					return 0;
				}
				if (x.IsNTAccountNull)
				{
					return -1;
				}
				if (y.IsNTAccountNull)
				{
					return 1;
				}
				return x.NTAccount.CompareTo(y.NTAccount);
			}
		}
		public class EntryIDComparer : System.Collections.Generic.Comparer<UserNTAccountEntry>
		{
			/// <summary>
			/// Nulls sort first, so entries not yet given a key lead an EntryID sort.
			/// </summary>
			public override int Compare(UserNTAccountEntry x, UserNTAccountEntry y)
			{
				if (x.IsEntryIDNull && y.IsEntryIDNull)
				{
					return 0;
				}
				if (x.IsEntryIDNull)
				{
					return -1;
				}
				if (y.IsEntryIDNull)
				{
					return 1;
				}
				return x.EntryID.CompareTo(y.EntryID);
			}
		}
		/// <summary>
		/// ApplySort matches these names against the PropertyDescriptor name, so they must equal
		/// the property names UserID, NTAccount and EntryID.
		/// </summary>
		public enum SortableAttributes
		{
			UserID,
			NTAccount,
			EntryID
		}
		/// <summary>
		/// Source of FillFromPrimaryCollection; null when the public constructor was used.
		/// </summary>
		protected UserNTAccountPrimaryCollection m_OrigCollection;
		private System.ComponentModel.PropertyDescriptor m_SortPropertyDescriptor;
		private System.ComponentModel.ListSortDirection m_SortDirection;
		private System.ComponentModel.ListChangedEventHandler onListChanged;
		event System.ComponentModel.ListChangedEventHandler System.ComponentModel.IBindingList.ListChanged
		{
			add
			{
				this.onListChanged += new System.ComponentModel.ListChangedEventHandler(value);
			}
			remove
			{
				this.onListChanged -= new System.ComponentModel.ListChangedEventHandler(value);
			}
		}
		/// <summary>
		/// One Reset event (index -1) is reused for every notification after a sort change.
		/// </summary>
		private System.ComponentModel.ListChangedEventArgs m_ResetEvent = new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.Reset, -1);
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
				 
				return this.m_SortDirection;
			}
		}
		public System.ComponentModel.PropertyDescriptor SortProperty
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
		/// <summary>
		/// With no source collection, FillFromPrimaryCollection leaves this list empty.
		/// </summary>
		public UserNTAccountEntrySortableCollection()
		{
			this.m_OrigCollection = null;
		}
		internal UserNTAccountEntrySortableCollection(UserNTAccountPrimaryCollection EntryCollection)
		{
			this.m_OrigCollection = EntryCollection;
			this.FillFromPrimaryCollection();
		}
		/// <summary>
		/// Copy the data of the primarycollection to the filtercollection.
		/// </summary>
		/// <remarks>
		/// Call this method if you have filled the primarycollection with more data 
		/// and you want to update the sortablecollection.
		/// </remarks>
		public virtual void FillFromPrimaryCollection()
		{
			 
			// Clears first, so repeated calls do not duplicate entries.
			this.Clear();
			if (this.m_OrigCollection == null)
			{
				  
				return;
			}
			for (int i = 0; i < this.m_OrigCollection.Count; i++)
			{
				base.Add(this.m_OrigCollection[i]);
			}
			  
		}
		public virtual void Sort(UserNTAccountEntrySortableCollection.SortableAttributes sorting)
		{
			 
			System.Collections.Generic.IComparer<UserNTAccountEntry> comparer = null;
			if (sorting == UserNTAccountEntrySortableCollection.SortableAttributes.UserID)
			{
				comparer = new UserNTAccountEntrySortableCollection.UserIDComparer();
			}
			else if (sorting == UserNTAccountEntrySortableCollection.SortableAttributes.NTAccount)
			{
				comparer = new UserNTAccountEntrySortableCollection.NTAccountComparer();
			}
			else if (sorting == UserNTAccountEntrySortableCollection.SortableAttributes.EntryID)
			{
				comparer = new UserNTAccountEntrySortableCollection.EntryIDComparer();
			}
			// List.Sort is not stable, so entries that compare equal may change their relative
			// order.
			base.Sort(comparer);
			  
		}
		protected virtual void OnListChanged(System.ComponentModel.ListChangedEventArgs ev)
		{
			 
			if (this.onListChanged != null)
			{
				this.onListChanged(this, ev);
			}
			  
		}
		/// <summary>
		/// A null descriptor reloads the primary collection's order. A matching name sorts
		/// ascending and then reverses for Descending, and a name that matches no attribute leaves
		/// the order unchanged.
		/// </summary>
		private void ApplySort()
		{
			 
			if (this.m_SortPropertyDescriptor == null)
			{
				this.FillFromPrimaryCollection();
				return;
			}
			for (UserNTAccountEntrySortableCollection.SortableAttributes i = UserNTAccountEntrySortableCollection.SortableAttributes.UserID; i <= UserNTAccountEntrySortableCollection.SortableAttributes.EntryID; ++i)
			{
				if (this.m_SortPropertyDescriptor.Name.Equals(i.ToString()))
				{
					this.Sort(i);
					if (this.m_SortDirection != System.ComponentModel.ListSortDirection.Descending)
					{
						break;
					}
					this.Reverse();
					break;
				}
			}
			  
		}
		public void AddIndex(System.ComponentModel.PropertyDescriptor property)
		{
			
			throw new System.NotImplementedException("The method or operation is not implemented.");
		}
		public object AddNew()
		{
			
			// The new entry has all fields null and is added only to this list, not to the primary
			// collection, so a later refill drops it.
			UserNTAccountEntry entry = new UserNTAccountEntry();
			this.Add(entry);
			  
			return entry;
		}
		public void ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction)
		{
			 
			// Direction must be stored before sorting, because ApplySort reads it to decide
			// whether to reverse.
			this.m_SortPropertyDescriptor = property;
			this.m_SortDirection = direction;
			this.ApplySort();
			this.OnListChanged(this.m_ResetEvent);
			  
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
			
			// Clearing the descriptor makes ApplySort restore the primary collection's order, and
			// listeners then get a Reset.
			this.m_SortPropertyDescriptor = null;
			this.ApplySort();
			this.OnListChanged(this.m_ResetEvent);
		}
	}
}
