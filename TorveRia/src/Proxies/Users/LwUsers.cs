/*
 * Holds the redial item entries of one user entry in a locked list and offers a separate sortable,
 * bindable snapshot of them. RedialItemEntryCollection wraps transfer records as entries and
 * stamps each added entry with the owning user entry. It turns them back into a transfer enum that
 * lists both live and removed entries under the owner's user ID. Most of its members lock on the
 * shared UserEnum object when one is set and skip locking when it is null.
 * RedialItemEntrySortableCollection copies entry references from such a collection, sorts them by
 * one of eight attributes with null values first, and tells binding listeners to reset.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using TorveRia.WSUser;
using TorroTia.Services.SObjectExchange;
using TorroTia.Tracing;
using TorroTia.Utils;
using TorroTia.Exceptions;
using TorroTia.Services;
using TorroTia.Config;
using System.Collections;  
using System.ComponentModel;

namespace TorveRia.Proxies.Users
{
	
	public class RedialItemEntryCollection : SArrayList
	{
		/// <summary>
		/// Owner user entry, null after the parameterless constructor; Add and the indexer setter
		/// copy it onto entries, and asTEntryEnum writes its UserID into every exported record.
		/// </summary>
		private UserEntry     parentEntry      = null;
    /// <summary>
    /// Lock object for MonitorEnter, so collections sharing one UserEnum serialize against each
    /// other; when null, no locking happens at all.
    /// </summary>
    internal UserEnum      m_UserEnum       = null; 
		
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.CONFIG_TRACE,typeof(RedialItemEntryCollection));
    
		public RedialItemEntryCollection(){

		}
		/// <summary>
		/// Both fields are set before the loop because Add checks parentEntry and locks on
		/// m_UserEnum; each record passes through Add, so the owner check and stamping apply, and a
		/// null tEntries throws on the foreach.
		/// </summary>
		internal RedialItemEntryCollection(UserEntry parentEntry,UserEnum m_UserEnum,TRedialItemEnum.TRedialItemEntry[] tEntries)
		{
			this.parentEntry = parentEntry;
      this.m_UserEnum  = m_UserEnum;		  
			foreach(TRedialItemEnum.TRedialItemEntry tEntry in tEntries){	
				this.Add(new RedialItemEntry(m_UserEnum,tEntry));
			}
		}

		/// <summary>
		/// Falls back to 0 when no UserEnum is attached.
		/// </summary>
		protected virtual long ProxyNumber{													
			get{
				if(m_UserEnum == null){
					return 0;
				}else{
					return m_UserEnum.ProxyNumber;
				}
			}
		}


		public virtual RedialItemEntry this[int Index]
		{
			get{
				object mutex = MonitorEnter("this[int Index],Get");
				try{
					return (RedialItemEntry)this.getItem(Index);
				}finally{
					MonitorExit(mutex);
				}
			}
			set{
				object mutex = MonitorEnter("this[int Index],Set");
				try{
					this.setItem(Index ,(RedialItemEntry)value);
					((RedialItemEntry)this.List[Index]).parentEntry = this.parentEntry;					
				}finally{
					MonitorExit(mutex);
				}
			}
		}
    /// <summary>
    /// Array sizes equal Count and RemovedObjects.Count exactly; every record gets the owner's
    /// UserID with its null flag cleared, so parentEntry must be set whenever either list is
    /// non-empty.
    /// </summary>
    internal virtual TRedialItemEnum asTEntryEnum()
		{
			TRedialItemEnum tEnum =new TRedialItemEnum();
			tEnum.RedialItemsEntries        = new TRedialItemEnum.TRedialItemEntry[this.Count];
			tEnum.RedialItemsDeletedEntries = new TRedialItemEnum.TRedialItemEntry[this.RemovedObjects.Count];						

			for(int i = 0 ; i < this.Count ; i++){		
				// Each indexer read takes and releases the lock by itself; the loop as a whole
				// runs unlocked.
				tEnum.RedialItemsEntries[i] = this[i].TRedialItemsEntry;
				tEnum.RedialItemsEntries[i].m_UserID                = this.parentEntry.UserID;
				tEnum.RedialItemsEntries[i].m_UserID_Is_Null = false;			  
        // Runs only for live entries; deleted entries below are exported without this check.
        this[i].ValidateNotNullMembers();				
			}


			for(int i =0 ; i < this.RemovedObjects.Count ; i++){
				tEnum.RedialItemsDeletedEntries[i] = ((RedialItemEntry)this.RemovedObjects[i]).TRedialItemsEntry;
				tEnum.RedialItemsDeletedEntries[i].m_UserID                = this.parentEntry.UserID;
				tEnum.RedialItemsDeletedEntries[i].m_UserID_Is_Null = false;			  
			}
			return tEnum;
		}
		public virtual void Remove(RedialItemEntry entry){
			object mutex = MonitorEnter("Remove");
			try{
				base.Remove(entry);			
			}finally{
				MonitorExit(mutex);
			}

		}
		public virtual void Add(RedialItemEntry entry){					
			object mutex = MonitorEnter("Add");
			try{
				// An entry whose row id is not Guid.Empty may join only a collection that has an
				// owner, while entries with an empty id may also go into an ownerless one; a null
				// entry throws here.
				if(this.parentEntry == null &&  entry.m_TRedialItemEntry.m_DataRowId != Guid.Empty){
					throw new TorroTia.Exceptions.SSystemCodeException("Adding entry to collection without enum reference is no allowed");
				}
				entry.parentEntry = this.parentEntry;
        base.Add(entry);		
			}finally{
				MonitorExit(mutex);
			}
		}
		/// <summary>
		/// Adds clones rather than the source objects, through Add so each clone is checked and
		/// stamped; Monitor is reentrant, so when both collections share one UserEnum the nested
		/// locks on this thread do not block.
		/// </summary>
		public virtual void CopyFrom(RedialItemEntryCollection sourceCol){					
			object mutex = MonitorEnter("CopyFrom");
			try{
				for(int i = 0 ; i < sourceCol.Count ; i++){
					this.Add(sourceCol[i].Clone());
				}
			}finally{
				MonitorExit(mutex);
			}
		}


		public virtual RedialItemEntry GetObjectByPrimaryKey(int Id){			
			object mutex = MonitorEnter("GetObjectByPrimaryKey");
			try{
				// The key is the decimal text of Id, for example 42 becomes "42".
				string key="";
        key+=Id;
        return (RedialItemEntry)base.GetObjectByKey(key);
			}finally{
				MonitorExit(mutex);
			}
		}


		public virtual bool ContainsObjectByPrimaryKey(int Id){			
			object mutex = MonitorEnter("ContainsObjectByPrimaryKey");
			try{
				string key="";
        key+=Id;
        return base.ContainsObjectByKey(key);
			}finally{
				MonitorExit(mutex);
			}
		}	    
		
		
		/// <summary>
		/// The result copies references at this moment; later changes here show up there only after
		/// its FillFromPrimaryCollection.
		/// </summary>
		public virtual RedialItemEntrySortableCollection CreateSortableFilterCollection(){			
			object mutex = MonitorEnter("CreateSortableFilterCollection");
			try{
        return new RedialItemEntrySortableCollection(this);				
			}finally{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// These overrides only cast, so no key index is kept in this class, and an entry of
		/// another type throws InvalidCastException.
		/// </summary>
		internal override void AddToKeyDictionaries(object entry){				
			RedialItemEntry t = (RedialItemEntry)entry;			
		}		
		internal override void RemoveFromKeyDictionaries(object entry){								
			RedialItemEntry t = (RedialItemEntry)entry;						
		}
    internal override void ClearKeyDictionaries(){
		}		

		/// <summary>
		/// The lock is taken before m_UserEnum is cleared, and the local mutex is what gets
		/// released, so exit matches enter.
		/// </summary>
		public virtual void Dispose(){			
			object mutex = MonitorEnter("Dispose");
			try{
        this.Clear();				
				this.parentEntry = null;	
        m_UserEnum = null;			
			}finally{
				MonitorExit(mutex);
			}
		}
    
		internal override Object MonitorEnter(string methodName){
			// Returning the locked object lets MonitorExit release that same object even if
			// m_UserEnum changes in between.
			Object mutex = m_UserEnum;						
			if(mutex == null) return null;
			Monitor.Enter(mutex);
			return mutex;
		}
		internal override void MonitorExit(Object mutex){
			// A null mutex comes from an unlocked enter, so there is nothing to release.
			if(mutex == null) return;
			Monitor.Exit(mutex);
		}
	}


	/// <summary>
	/// Stores plain entry references, so edits to an entry are seen in both lists, but adds and
	/// removes are not shared.
	/// </summary>
	public class RedialItemEntrySortableCollection: List<RedialItemEntry> , IBindingList, IList, ICollection, IEnumerable
	{
		/// <summary>
		/// Null after the parameterless constructor, in which case a refill leaves the list empty.
		/// </summary>
		protected RedialItemEntryCollection m_OrigCollection = null;

		public RedialItemEntrySortableCollection(){
			this.m_OrigCollection = null;
		}
		internal RedialItemEntrySortableCollection(RedialItemEntryCollection EntryCollection){
			this.m_OrigCollection = EntryCollection;
			FillFromPrimaryCollection();
		}

		public enum SortableAttributes{
							Id,
UserID,
Number,
DateTime,
Name,
EndTime,
StartTime,
NumberCanonical
							}


            /// <summary>
            /// Every comparer below puts null values before non-null ones and treats two nulls as
            /// equal; for ids null, 5 and 3 the ascending order is null, 3, 5.
            /// </summary>
            public class IdComparer : Comparer<RedialItemEntry>{

                public override int Compare(RedialItemEntry x, RedialItemEntry y) {																	
									if(x.IsIdNull && y.IsIdNull) return 0;
									if(x.IsIdNull) return -1;
									if(y.IsIdNull) return 1;									
									return x.Id.CompareTo(y.Id);
                }
            }


            public class UserIDComparer : Comparer<RedialItemEntry>{

                public override int Compare(RedialItemEntry x, RedialItemEntry y) {																	
									if(x.IsUserIDNull && y.IsUserIDNull) return 0;
									if(x.IsUserIDNull) return -1;
									if(y.IsUserIDNull) return 1;									
									return x.UserID.CompareTo(y.UserID);
                }
            }


            public class NumberComparer : Comparer<RedialItemEntry>{

                public override int Compare(RedialItemEntry x, RedialItemEntry y) {																	
									if(x.IsNumberNull && y.IsNumberNull) return 0;
									if(x.IsNumberNull) return -1;
									if(y.IsNumberNull) return 1;									
									return x.Number.CompareTo(y.Number);
                }
            }


            /// <summary>
            /// The comparison uses the UTC value, so entries recorded in different offsets order by
            /// the same instant.
            /// </summary>
            public class DateTimeComparer : Comparer<RedialItemEntry>{

                public override int Compare(RedialItemEntry x, RedialItemEntry y) {																	
									if(x.IsDateTimeNull && y.IsDateTimeNull) return 0;
									if(x.IsDateTimeNull) return -1;
									if(y.IsDateTimeNull) return 1;									
									return x.DateTimeUTC.CompareTo(y.DateTimeUTC);
                }
            }


            public class NameComparer : Comparer<RedialItemEntry>{

                public override int Compare(RedialItemEntry x, RedialItemEntry y) {																	
									if(x.IsNameNull && y.IsNameNull) return 0;
									if(x.IsNameNull) return -1;
									if(y.IsNameNull) return 1;									
									return x.Name.CompareTo(y.Name);
                }
            }


            public class EndTimeComparer : Comparer<RedialItemEntry>{

                public override int Compare(RedialItemEntry x, RedialItemEntry y) {																	
									if(x.IsEndTimeNull && y.IsEndTimeNull) return 0;
									if(x.IsEndTimeNull) return -1;
									if(y.IsEndTimeNull) return 1;									
									return x.EndTimeUTC.CompareTo(y.EndTimeUTC);
                }
            }


            public class StartTimeComparer : Comparer<RedialItemEntry>{

                public override int Compare(RedialItemEntry x, RedialItemEntry y) {																	
									if(x.IsStartTimeNull && y.IsStartTimeNull) return 0;
									if(x.IsStartTimeNull) return -1;
									if(y.IsStartTimeNull) return 1;									
									return x.StartTimeUTC.CompareTo(y.StartTimeUTC);
                }
            }


            public class NumberCanonicalComparer : Comparer<RedialItemEntry>{

                public override int Compare(RedialItemEntry x, RedialItemEntry y) {																	
									if(x.IsNumberCanonicalNull && y.IsNumberCanonicalNull) return 0;
									if(x.IsNumberCanonicalNull) return -1;
									if(y.IsNumberCanonicalNull) return 1;									
									return x.NumberCanonical.CompareTo(y.NumberCanonical);
                }
            }



		/// <summary>
		/// Clearing first keeps items from doubling; the copy follows the source's order and reads
		/// it one locked indexer call at a time.
		/// </summary>
		public virtual void FillFromPrimaryCollection(){
			this.Clear();
			if(m_OrigCollection == null){
				return;
			}
			for(int i = 0 ; i < m_OrigCollection.Count ; i++){
				this.Add(m_OrigCollection[i]);
			}
		}

		/// <summary>
		/// The checks are independent and at most one matches; List.Sort is unstable, so entries
		/// with equal keys may swap places.
		/// </summary>
		public virtual void Sort(SortableAttributes sorting){		
			IComparer<RedialItemEntry> comparer = null;

			if (sorting == SortableAttributes.Id){
				comparer = new IdComparer();
			}

			if (sorting == SortableAttributes.UserID){
				comparer = new UserIDComparer();
			}

			if (sorting == SortableAttributes.Number){
				comparer = new NumberComparer();
			}

			if (sorting == SortableAttributes.DateTime){
				comparer = new DateTimeComparer();
			}

			if (sorting == SortableAttributes.Name){
				comparer = new NameComparer();
			}

			if (sorting == SortableAttributes.EndTime){
				comparer = new EndTimeComparer();
			}

			if (sorting == SortableAttributes.StartTime){
				comparer = new StartTimeComparer();
			}

			if (sorting == SortableAttributes.NumberCanonical){
				comparer = new NumberCanonicalComparer();
			}
			base.Sort(comparer);
		}

		// --------------------------- Implementation of IBindingList

		private PropertyDescriptor m_SortPropertyDescriptor = null;
		private ListSortDirection m_SortDirection = ListSortDirection.Ascending;

		protected virtual void OnListChanged(ListChangedEventArgs ev) {
			if (onListChanged != null) {
				onListChanged(this, ev);
			}
		}

		event ListChangedEventHandler IBindingList.ListChanged {
			add {
				this.onListChanged += value;
			}
			remove {
				this.onListChanged -= value;
			}
		}

		public bool AllowEdit {
			get {
				return true;
			}
		}

		public bool AllowNew {
			get {
				return true;
			}
		}

		public bool AllowRemove {
			get {
				return true;
			}
		}

		/// <summary>
		/// Reports true whether or not a sort property is set.
		/// </summary>
		public bool IsSorted {
			get {
				return true;
			}
		}

		public ListSortDirection SortDirection {
			get {
				return m_SortDirection;
			}
		}

		public PropertyDescriptor SortProperty {
			get {
				return m_SortPropertyDescriptor;
			}
		}

		/// <summary>
		/// Reports false even though ApplySort and RemoveSort still raise ListChanged.
		/// </summary>
		public bool SupportsChangeNotification {
			get {
				return false;
			}
		}

		public bool SupportsSearching {
			get {
				return false;
			}
		}

		public bool SupportsSorting {
			get {
				return true;
			}
		}

		private void ApplySort()
    {
			// With no sort property, a refill restores the source order and drops anything added
			// only to this list.
			if (m_SortPropertyDescriptor == null){
        FillFromPrimaryCollection();
				return;
			}
			for (SortableAttributes i = SortableAttributes.Id; i <= SortableAttributes.NumberCanonical; i++) {
				// The property name must equal an enum member name exactly, such as "StartTime";
				// an unmatched name leaves the list untouched.
				if (m_SortPropertyDescriptor.Name.Equals(i.ToString()))
          {
						Sort(i);
						if (this.m_SortDirection == ListSortDirection.Descending){
							// Descending order is the ascending result reversed, so null values
							// end up last.
							this.Reverse();
						}
						break;
					}
					
			}
		}

		public void AddIndex(PropertyDescriptor property) {
			throw new NotImplementedException("The method or operation is not implemented.");
		}
    /// <summary>
    /// One Reset event with index -1 is reused for every notification.
    /// </summary>
    ListChangedEventArgs resetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

		/// <summary>
		/// The new entry goes only into this list, not into the source collection, and disappears
		/// at the next refill.
		/// </summary>
		public object AddNew() {
			RedialItemEntry temp = new RedialItemEntry();
			this.Add(temp);
			return temp;
		}

		/// <summary>
		/// The property and direction are stored before ApplySort reads them; listeners then get a
		/// Reset because the order may have changed anywhere.
		/// </summary>
		public void ApplySort(PropertyDescriptor property, ListSortDirection direction) {
			this.m_SortPropertyDescriptor = property;
			this.m_SortDirection          = direction;
			ApplySort();
			OnListChanged(resetEvent);
		}

		public int Find(PropertyDescriptor property, object key) {
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		public void RemoveIndex(PropertyDescriptor property) {
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// Clearing the property makes ApplySort refill from the source, giving back the unsorted
		/// order.
		/// </summary>
		public void RemoveSort() {
			m_SortPropertyDescriptor = null;
			ApplySort();
			OnListChanged(resetEvent);
		}
		ListChangedEventHandler onListChanged;

	}

}
