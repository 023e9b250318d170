using System;
using System.Collections;
using System.Threading ;
using System.ComponentModel;
using System.Collections.Generic;

using TorveRia.WSUser;
using TUserSituationEntry = TorveRia.WSUser.TUserSituationEnum.TUserSituationEntry;
using TorroTia.Tracing;
using TorroTia.Exceptions;
using TorroTia;

namespace TorveRia.Proxies.Users
{
	#region class UserSituationEntryCollection
    
	///<summary>
	///Collection which holds reference to instances of wrapped
	///result set entries of the serves response to the query 
	///SELECT [SituationId],[UserId],[Name],[Description] FROM [UserSituations]
	///</summary>
	public class UserSituationEntryCollection : SArrayList
	{
		#region Member Variables
		protected static new STraceInfo ClassTrace = new STraceInfo(TraceModules.Xml, typeof(UserSituationEntryCollection));

		private UserEntry parentEntry;
		internal UserEnum m_UserEnum;
		#endregion
		
		#region Constructors
		public UserSituationEntryCollection()
		{
		}

		/// <summary>
		/// Each transport entry is wrapped with the same enum, so the entries lock on the same
		/// monitor as this collection.
		/// </summary>
		internal UserSituationEntryCollection(UserEntry parentEntry, UserEnum m_UserEnum,TUserSituationEntry[] tEntries)
		{
			this.parentEntry = parentEntry;
			this.m_UserEnum = m_UserEnum;
			for (int i=0; i < tEntries.Length; i++)
			{
				this.Add(new UserSituationEntry(m_UserEnum,tEntries[i]));
			}
		}
		#endregion

		#region Public Properties

		protected virtual long ProxyNumber
		{
			get
			{
				if (m_UserEnum == null)
				   return 0;
				return this.m_UserEnum.ProxyNumber;
			}
		}
		
		public virtual UserSituationEntry this[int Index]
		{
			get 
			{
				Object LockThis = MonitorEnter("this[int Index],Get");
				try
				{
					return (UserSituationEntry)this.getItem(Index);
				}
				finally
				{
					MonitorExit(LockThis);
				}
			}
			set 
			{
				Object LockThis = MonitorEnter("this[int Index],Set");
				try
				{
					this.setItem(Index, value);
					((UserSituationEntry)this.List[Index]).parentEntry = this.parentEntry;
				}
				finally
				{
					MonitorExit(LockThis);
				}
			}
		}
		#endregion Public Properties

		#region Public Methods
		/// <summary>
		/// Packs current and removed entries for the server. It throws if parentEntry is null, and
		/// also if any entry has no Name; because of the order below, the entries before the
		/// failing one already carry the parent's UserId when that happens.
		/// </summary>
		internal virtual TUserSituationEnum asTEntryEnum()
		{
			TUserSituationEnum tEnum = new TUserSituationEnum();
			tEnum.UserSituationsEntries = new TUserSituationEntry[this.Count];
			tEnum.UserSituationsDeletedEntries = new TUserSituationEntry[this.RemovedObjects.Count];
			
			for (int i=0; i < this.Count; i++)
			{
				// This is the entry's own transport object, so writing UserId below changes the
				// entry as well.
				tEnum.UserSituationsEntries[i] = (this[i]).TUserSituationsEntry;
				// Every entry is written under the parent's UserID, whatever UserId it held
				// before.
				tEnum.UserSituationsEntries[i].m_UserId = this.parentEntry.UserID;
				tEnum.UserSituationsEntries[i].m_UserId_Is_Null = false;
				// Check for NOT NULL
				this[i].ValidateNotNullMembers();
			}
			
			// Since deleted rows in the client memory are actually undeleted automatically by the transport
			// object we can set DataRowIds here to Guid.Empty or we use the DataRowIds to delete them explicitly
			for (int i=0; i < this.RemovedObjects.Count; i++)
			{
				// Removed entries go to the server with the parent's UserId as well, so the delete
				// is matched to this user.
				tEnum.UserSituationsDeletedEntries[i] = ((UserSituationEntry)this.RemovedObjects[i]).TUserSituationsEntry;
				tEnum.UserSituationsDeletedEntries[i].m_UserId = this.parentEntry.UserID;
				tEnum.UserSituationsDeletedEntries[i].m_UserId_Is_Null = false;
			}
			return tEnum;
		}

		public virtual void Remove(UserSituationEntry entry)
		{
			Object LockThis = MonitorEnter("Remove");
			try
			{
				base.Remove(entry);
			}
			finally
			{
				MonitorExit(LockThis);
			}
		}

		public virtual void Add(UserSituationEntry entry) 
		{
			Object LockThis = MonitorEnter("Add");
			try
			{
				// An entry that came from the server may only be added to a collection that has a
				// parent; a new entry with an empty DataRowId is always allowed.
				if(this.parentEntry == null && entry.m_TUserSituationEntry.m_DataRowId != System.Guid.Empty)
				{
				///Throw System Code Exception!
					throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
				}
				// Overwrites any earlier parent of the entry, including null when this collection
				// has none.
				entry.parentEntry = this.parentEntry;
				base.Add(entry);
			}
			finally
			{
				MonitorExit(LockThis);
			}
		}

		public virtual void CopyFrom(UserSituationEntryCollection sourceCol)
		{ 
			// there is no way to prevent the caller from modifying the source
			Object LockThis = MonitorEnter("CopyFrom");
			try
			{
				// Each source entry is cloned, so the two collections share no entry objects; the
				// clones count as new entries.
				for (int i=0; i < sourceCol.Count; i++)
				{
					// The lock here is this collection's enum; the source is read without its own
					// lock.
					this.Add(sourceCol[i].Clone());
				}
			
			}
			finally
			{
				MonitorExit(LockThis);
			}
		}

		public virtual UserSituationEntry GetObjectByPrimaryKey(int SituationId)
		{
			Object LockThis = MonitorEnter("GetObjectByPrimaryKey");
			try
			{
				// The key is the decimal string of the id, for example 42 gives "42", matching
				// what ToString produces for an entry with a SituationId.
				string Output = "";
				Output += SituationId.ToString();
				return (UserSituationEntry) this.GetObjectByKey(Output); 
			}
			finally
			{
				MonitorExit(LockThis);
			}
		}
		
		public virtual bool ContainsObjectByPrimaryKey(int SituationId)
		{
			Object LockThis = MonitorEnter("ContainsObjectByPrimaryKey");
			try
			{
				string Output = "";
				Output += SituationId.ToString();
				return this.ContainsObjectByKey(Output); 
			}
			finally
			{
				MonitorExit(LockThis);
			}
		}

		///<summary>
		///creates a new sortable filter collection based on this collection
		///</summary>
		public virtual UserSituationEntrySortableCollection CreateSortableFilterCollection()
		{
			Object LockThis = MonitorEnter("CreateSortableFilterCollection");
			try
			{
				return new UserSituationEntrySortableCollection(this);
			}
			finally
			{
				MonitorExit(LockThis);
			}
		}

		#region Support functions for key dictionaries
		///<summary>
		///Invoked by the base class wenn an entry is put into list of entries
		///</summary>
		internal override void AddToKeyDictionaries(Object entry)
		{
			// No key dictionary is kept for this type, so the override only checks the cast; an
			// object of another type throws InvalidCastException.
			UserSituationEntry dbEntry = (UserSituationEntry)entry;
		}
		///<summary>
		///Invoked by the base class wenn an entry is removed from the list of entries.
		///</summary>
		internal override void RemoveFromKeyDictionaries(Object entry)
		{	
			UserSituationEntry dbEntry = (UserSituationEntry)entry;
		}
		///<summary>
		///Invoked by the base class wenn the list of entries is cleared.
		///</summary>
		internal override void ClearKeyDictionaries()
		{
		}
		#endregion Support functions for key dictionaries

		///<summary>
		///Disposes the collection.
		///</summary>
		public virtual void Dispose()
		{
			Object LockThis = MonitorEnter("Dispose");
			try
			{
				// Clear on the base is called before the enum is dropped, so it runs under the
				// lock that was taken above.
				base.Clear();
            
				this.parentEntry = null;
				this.m_UserEnum = null;
			}
			finally
			{
				MonitorExit(LockThis);
			}
		}

		#region Thread lock methods

		///<exclude/>
		internal override Object MonitorEnter(string methodName)
		{
			// Without an enum this collection is not locked at all, unlike an entry, which throws
			// when it has a DataRowId.
			Object mutex = m_UserEnum;
			///if the mutex is null the object is not witin a collection hence
			///no parallel access can occur
			if (mutex == null)
				return null;

			Monitor.Enter(mutex);
			return mutex;
		}

		///<exclude/>
		internal override void MonitorExit(Object mutex)
		{
			if (mutex != null)
			{
				Monitor.Exit(mutex);
			}
		}
		#endregion
		#endregion
	}

	#endregion

	#region UserSituationEntrySortableCollection
	///<summary>
	///This collection wraps a filtered UserSituationEntryCollection and allows Sorting and Data binding.
	///The method FillFromPrimaryCollection() is called while constructing,
	///subsequent changes of the primary collection have not any effect until
	///FillFromPrimaryCollection() is called again.
	///</summary>
	public class UserSituationEntrySortableCollection : System.Collections.Generic.List<UserSituationEntry>, System.ComponentModel.IBindingList
    {
        protected UserSituationEntryCollection m_OrigCollection;
        
		#region Delegate(s) and Event(s)

		///<summary>
		/// An object implementing the IBindingList should raise the ListChanged event  
		/// whenever the list changes or an item within the list changes.
		/// </summary>  
		private ListChangedEventHandler onListChanged;

		///<summary>
		/// Notifies System.Web.UI.WebControls.BaseDataList that data has changed, 
		/// causing the control to update.
		/// </summary>  
		event ListChangedEventHandler IBindingList.ListChanged
		{
			add { onListChanged += value; }
			remove { onListChanged -= value; }
		}
		#endregion

		#region private fields
		//List Changed event argument which is fired when the list gets resortet
		private System.ComponentModel.ListChangedEventArgs m_ResetEvent = new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.Reset, -1);
		//Propertydescriptor for sorting or null when no sorting is applyed
		private System.ComponentModel.PropertyDescriptor m_SortPropertyDescriptor = null;
		//Sorting Direction
		private System.ComponentModel.ListSortDirection m_SortDirection;
		#endregion

		#region Sortable attributes
		///<summary>
		///Attributes of UserSituationEntry the list can be sorted by
		///</summary>
		public enum SortableAttributes : int
		{
			SituationId = 0,
			UserId = 1,
			Name = 2,
			Description = 3,
		}
		#endregion

		#region interface implementation
		public bool AllowEdit
		{
			get{return true;}
		}
		public bool AllowNew
		{
			get{return true;}
		}
		public bool AllowRemove
		{
			get{return true;}
		}
		public bool IsSorted
		{
			// Always reports true, even when no sort is applied.
			get{return true;}

		}
		public System.ComponentModel.ListSortDirection SortDirection
		{
			get{return m_SortDirection;}
		}
		public System.ComponentModel.PropertyDescriptor SortProperty
		{
			get{return m_SortPropertyDescriptor;}
		}
		public bool SupportsChangeNotification
		{
			// False because ListChanged is only raised with a Reset after ApplySort and
			// RemoveSort, not when single items change.
			get{return false;}
		}
		public bool SupportsSearching
		{
			get{return false;}
		}
		public bool SupportsSorting
		{
			get{return true;}
		}
		#endregion

		#region Sorting Classes

		/// <summary>
		/// Provides a custom comparer for UserSituationEntry objects
		/// to compare two objects with respect to the value of their respective property 
		/// specified when constructing the instance.
		/// </summary>
		public class SituationIdComparer : Comparer<UserSituationEntry> 
		{
			///<exclude/>
			public override int Compare(UserSituationEntry x, UserSituationEntry y)
			{
				// Null values sort before all set values, and two nulls are equal; the other
				// comparers follow the same rule.
				if (x.IsSituationIdNull && y.IsSituationIdNull)
				{
					return 0;
				}
				else if(x.IsSituationIdNull)
				{
					return -1;
				}
				else if (y.IsSituationIdNull)
				{
					return 1;
				}
				return x.SituationId.CompareTo(y.SituationId);
			}
		}
		
		/// <summary>
		/// Provides a custom comparer for UserSituationEntry objects
		/// to compare two objects with respect to the value of their respective property 
		/// specified when constructing the instance.
		/// </summary>
		public class UserIdComparer : Comparer<UserSituationEntry> 
		{
			///<exclude/>
			public override int Compare(UserSituationEntry x, UserSituationEntry y)
			{
				if (x.IsUserIdNull && y.IsUserIdNull)
				{
					return 0;
				}
				else if(x.IsUserIdNull)
				{
					return -1;
				}
				else if (y.IsUserIdNull)
				{
					return 1;
				}
				return x.UserId.CompareTo(y.UserId);
			}
		}
		
		/// <summary>
		/// Provides a custom comparer for UserSituationEntry objects
		/// to compare two objects with respect to the value of their respective property 
		/// specified when constructing the instance.
		/// </summary>
		public class NameComparer : Comparer<UserSituationEntry> 
		{
			///<exclude/>
			public override int Compare(UserSituationEntry x, UserSituationEntry y)
			{
				if (x.IsNameNull && y.IsNameNull)
				{
					return 0;
				}
				else if(x.IsNameNull)
				{
					return -1;
				}
				else if (y.IsNameNull)
				{
					return 1;
				}
				// string.CompareTo uses the current culture.
				return x.Name.CompareTo(y.Name);
			}
		}
		
		/// <summary>
		/// Provides a custom comparer for UserSituationEntry objects
		/// to compare two objects with respect to the value of their respective property 
		/// specified when constructing the instance.
		/// </summary>
		public class DescriptionComparer : Comparer<UserSituationEntry> 
		{
			///<exclude/>
			public override int Compare(UserSituationEntry x, UserSituationEntry y)
			{
				if (x.IsDescriptionNull && y.IsDescriptionNull)
				{
					return 0;
				}
				else if(x.IsDescriptionNull)
				{
					return -1;
				}
				else if (y.IsDescriptionNull)
				{
					return 1;
				}
				return x.Description.CompareTo(y.Description);
			}
		}
		
		#endregion
				
		#region private functions
		///<summary>
		///Sortes the list using the m_SortPropertyDescriptor Property
		///</summary>
		private void ApplySort()
		{

			//is no sorting active just fill and return
			if(this.m_SortPropertyDescriptor == null)
			{
				// Without a sort property the list is filled again in the order of the primary
				// collection, which drops any entries added here only.
				FillFromPrimaryCollection();
				return ;
			}
				
			string Output = "";
			// The property is matched by name against the enum members, so it must be named
			// exactly SituationId, UserId, Name or Description; with any other name the list keeps
			// its current order.
			for(SortableAttributes i =  SortableAttributes.SituationId; i <= SortableAttributes.Description; i++)
			{
				Output = i.ToString();
				if (m_SortPropertyDescriptor.Name.Equals(Output))
				{
					//sort
					Sort(i);
					//if needed resort to get descending order
					if (m_SortDirection == ListSortDirection.Descending)
					{
						//reverse list which yields to reverse sorting
						Reverse();
						break;
					}
					break;
				}
			}
		}

		#endregion
		
		#region Public functions

		///<summary>
		///Constructs new Unfilled object 
		///</summary>
		public UserSituationEntrySortableCollection()
		{
			m_OrigCollection = null;
		}
		///<summary>
		///Constructs new object bound at EnumCollection of this Enum.
		///</summary>
		internal UserSituationEntrySortableCollection(UserSituationEntryCollection EntryCollection)
		{
			m_OrigCollection = EntryCollection;
			FillFromPrimaryCollection();
		}
		///<summary>
		///Fills the List with data from primary Collection.
		///</summary>
		public virtual void FillFromPrimaryCollection()
		{
			// Clearing first makes each fill show the primary collection as it is now; the items
			// are the same entry objects, not copies.
			Clear();
			if (this.m_OrigCollection == null)
			return;

			for (int i=0; i < this.m_OrigCollection.Count; i++)
			{
				this.Add(this.m_OrigCollection[i]);
			}
		}
		
		///<summary>
		///sorts the list using values of UserSituationEntries
		///</summary>
		public virtual void Sort(SortableAttributes sorting)
		{
			System.Collections.Generic.IComparer<UserSituationEntry> comp = null;
			switch(sorting)
			{
				case SortableAttributes.SituationId: comp = new SituationIdComparer();
					break;
				case SortableAttributes.UserId: comp = new UserIdComparer();
					break;
				case SortableAttributes.Name: comp = new NameComparer();
					break;
				case SortableAttributes.Description: comp = new DescriptionComparer();
					break;
			}
			// With a value outside the enum, comp stays null and List.Sort uses the default
			// comparer, which throws because UserSituationEntry is not IComparable.
			Sort(comp);
		}
		#endregion

		///<summary>
		///Raises the ListChanged event if bound to BaseDataList
		///</summary>
		protected virtual void OnListChanged(ListChangedEventArgs ev)
		{
			if (onListChanged != null)
			{
				onListChanged(this, ev);
			}
		}

		#region NotImplemented IBindingList Methods
		public void AddIndex(PropertyDescriptor property)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}
		#endregion

		#region supported IBinding List Methods
		public object AddNew()
		{
			UserSituationEntry entry = new UserSituationEntry();
			// The entry goes only into this list, not into the primary collection, so the server
			// never sees it and the next FillFromPrimaryCollection drops it.
			Add(entry);
			return entry;
		} 
		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;
			ApplySort();
			//fire event
			OnListChanged(this.m_ResetEvent);
		}
		public int Find(PropertyDescriptor property, object key)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}
		public void RemoveIndex(PropertyDescriptor property)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}
		public void RemoveSort()
		{
			// Removing the sort fills the list from the primary collection again rather than
			// putting back an earlier order.
			m_SortPropertyDescriptor = null;
			ApplySort();
			//fire event
			OnListChanged(this.m_ResetEvent);
		}
		#endregion
	}
	#endregion
}
