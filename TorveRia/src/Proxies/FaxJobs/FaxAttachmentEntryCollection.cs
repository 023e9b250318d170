using System;

using TorveRia.WSFaxJob;
using TFaxAttachmentEntry = TorveRia.WSFaxJob.TFaxAttachmentEnum.TFaxAttachmentEntry;

namespace TorveRia.Proxies.FaxJobs
{	
	/// <summary>
	/// List of attachment entries for one fax job, locked on the shared job enum when there is one.
	/// </summary>
	public class FaxAttachmentEntryCollection : SArrayList
	{
        protected static TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.ClientLib, typeof(FaxAttachmentEntryCollection));

		/// <summary>
		/// Responsible parent Enum
		/// </summary>
		private		FaxJobEntry		parentEntry				= null;		
		
		/// <summary>
		/// Responsible global Enum
		/// </summary>
		internal	FaxJobEnum		m_FaxJobEnum			= null;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public FaxAttachmentEntryCollection()
			: base()
		{				
		}
				
		/// <summary>
		/// Constructor (Intern)
		/// </summary>
        internal FaxAttachmentEntryCollection(FaxJobEntry parentEntry, FaxJobEnum m_FaxJobEnum, TFaxAttachmentEntry[] tEntries)
            : base()
		{
					
			
			// Both references are set before the loop, so Add gives each entry this parent.
			this.parentEntry = parentEntry ;
			this.m_FaxJobEnum = m_FaxJobEnum ;
			
			// A null array throws here; each entry wraps its transfer object directly.
			for (int i = 0 ; i < tEntries.Length; i++)
				this.Add(new FaxAttachmentEntry(m_FaxJobEnum, tEntries[i]));		
		}

		/// <summary>
		/// Easy access to ProxyNumber
		/// </summary>
		protected virtual long ProxyNumber
		{
			get
			{
				if (m_FaxJobEnum == null) return 0 ;
				
				return m_FaxJobEnum.ProxyNumber;
			}			
		}

		/// <summary>
		/// Indexer
		/// </summary>
		public virtual FaxAttachmentEntry this[int Index]
		{
			set 
			{
				object mutex = MonitorEnter("this[int Index],Set");
				try
				{
					// The stored entry takes this collection's parent, the same as in Add.
					setItem(Index, value);
					((FaxAttachmentEntry)this.List[Index]).parentEntry = this.parentEntry;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			get  
			{
				object mutex = MonitorEnter("this[int Index],Get");
				try
				{
					return (FaxAttachmentEntry)getItem(Index);
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		/// <summary>
		/// Transform the object to transfer object
		/// </summary>
		internal virtual	TFaxAttachmentEnum  asTEntryEnum()
		{
			TFaxAttachmentEnum	result	= new TFaxAttachmentEnum();
			// Both arrays hold the entries' own transfer objects, so the JobID writes below also
			// change the live entries.
			result.FaxAttachmentsEntries		= new TFaxAttachmentEntry[this.Count];
			result.FaxAttachmentsDeletedEntries	= new TFaxAttachmentEntry[this.RemovedObjects.Count];
			
			for (int i = 0 ; i < this.Count ; i ++)
			{
				result.FaxAttachmentsEntries[i] = this[i].TFaxAttachmentsEntry;
				
					// Every entry is forced to the parent's JobID; this throws if the collection
					// has no parent entry.
					result.FaxAttachmentsEntries[i].m_JobID = this.parentEntry.JobID;
					result.FaxAttachmentsEntries[i].m_JobID_Is_Null = false;

						
				// Required-Member validation
				this[i].ValidateNotNullMembers();					
			}			

			for (int i = 0 ; i < this.RemovedObjects.Count; i ++)
			{
				result.FaxAttachmentsDeletedEntries[i]		= ((FaxAttachmentEntry)(this.RemovedObjects[i])).TFaxAttachmentsEntry;
				
					result.FaxAttachmentsDeletedEntries[i].m_JobID = this.parentEntry.JobID;
					result.FaxAttachmentsDeletedEntries[i].m_JobID_Is_Null = false;
						
			}

			return result;
		}

		/// <summary>
		/// Entfernen
		/// </summary>
		public virtual void Remove(FaxAttachmentEntry entry)
		{
			object mutex = MonitorEnter("Remove");
			try
			{
						
				base.Remove(entry);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Hinzufuegen
		/// </summary>
		public virtual void Add(FaxAttachmentEntry entry)
		{
			object mutex = MonitorEnter("Add");
			try
			{
				// A bound entry needs a parent; unbound entries, such as clones, may go into a
				// collection with no parent.
				if (parentEntry == null && entry.m_TFaxAttachmentEntry.m_DataRowId != Guid.Empty)
				{
					throw new TorroTia.Exceptions.SSystemCodeException("Adding entry to collection without enum reference is no allowed");
				}
				
				entry.parentEntry = parentEntry;
				base.Add(entry);
				
			}
			finally
			{
				MonitorExit(mutex);
			}			
		}
		
		/// <summary>
		/// Copy enries to end of this collection
		/// </summary>
		public virtual void CopyFrom(FaxAttachmentEntryCollection sourceCol)
		{
			object mutex = MonitorEnter("CopyFrom");
			try
			{
				for(int i = 0; i < sourceCol.Count; i++)
				{
					// Clones are added, so the source entries are never shared with or moved into
					// this collection.
					this.Add(sourceCol[i].Clone());
				}			
			}			
			finally
			{
				MonitorExit(mutex);
			}
		}
		
		/// <summary>
		/// Get an entry by its primary key (complete amount).
		/// </summary>
		public virtual	FaxAttachmentEntry   GetObjectByPrimaryKey( int AttachmentID)
		{
			object mutex = MonitorEnter("GetObjectByPrimaryKey");
			try
			{
				string	tmpKeyString	= "";
				
					// The key is the decimal AttachmentID text, e.g. 42 gives "42", the same as
					// ToString on an entry with an AttachmentID.
					tmpKeyString += (AttachmentID.ToString());
				
				return (FaxAttachmentEntry)GetObjectByKey(tmpKeyString);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
		

		public virtual	bool   ContainsObjectByPrimaryKey( int AttachmentID)
		{
			object mutex = MonitorEnter("ContainsObjectByPrimaryKey");
			try
			{
				string	tmpKeyString	= "";
				
					tmpKeyString += (AttachmentID.ToString());
				
				return ContainsObjectByKey(tmpKeyString);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
		
		
				
		/// <summary>
		/// Returns a sortable filter collection (collection contains the original entries!)
		/// </summary>
		public virtual FaxAttachmentEntrySortableCollection CreateSortableFilterCollection()
		{
			object mutex = MonitorEnter("CreateSortableFilterCollection");
			try
			{
				return new FaxAttachmentEntrySortableCollection(this);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}


		/// <summary>
		/// add entry to keydictionaries
		/// </summary>
		internal override void		AddToKeyDictionaries(object entry)
		{			
			// No key dictionaries are kept for this type; the cast only enforces the entry type.
			FaxAttachmentEntry myEntry = (FaxAttachmentEntry)entry;						
		}
		
		/// <summary>
		/// rmove entry from keydictionaries
		/// </summary>
		internal override void		RemoveFromKeyDictionaries(object entry)
		{
			FaxAttachmentEntry myEntry = (FaxAttachmentEntry)entry;						
		}
		
		/// <summary>
		/// Clear the key dictionaries
		/// </summary>
		internal override void		ClearKeyDictionaries()
		{			
		}		
		
		        /// <summary>
		/// Dispose releases the entries and the held references.
		/// </summary>
        public virtual void Dispose()
		{
			object mutex = MonitorEnter("Dispose");
			try 
			{
				this.Clear();
				this.parentEntry = null;
				this.m_FaxJobEnum = null;
			}
			finally
			{
				MonitorExit(mutex);
			}	   
		}

		
		/// <summary>
		/// Hilfsmethoden bei Parent=null (entart)
		/// </summary>
		internal	override object		MonitorEnter(string methodName)
		{			
			object mutex = this.m_FaxJobEnum;
			// A collection with no enum runs unlocked and, unlike an entry, does not throw.
			if (mutex == null) return null;
			System.Threading.Monitor.Enter(mutex);			
			return mutex;
		}
		
		internal	override void 		MonitorExit(object mutex)
		{			
			if (mutex == null) return;	//siehe MonitorEnter
			System.Threading.Monitor.Exit(mutex);
		}		

		/// <summary>
		/// Insert an entry at a specific position. If you insert at -1 then add the entry to the end.
		/// </summary>
		public void Insert(int Position, FaxAttachmentEntry entry)
		{	
			// Signalize a special case
			if (Position < 0)
			{				
				// A negative position appends: with 3 entries the new one gets position 3.
				entry.Position = this.Count;
				Add(entry);
				return;
			}

			FaxAttachmentEntrySortableCollection sort = CreateSortableFilterCollection();
			sort.Sort(FaxAttachmentEntrySortableCollection.SortableAttributes.Position);

			// Renumbers by sorted order, skipping the target: inserting at 1 among entries at
			// positions 0, 1, 2 makes them 0, 2, 3. Gaps or duplicates that were there before are
			// made consecutive.
			for(int i=0; i<sort.Count; i++)
			{
				if (i < Position)
				{
					sort[i].Position = i;
				}
				else
				{
					sort[i].Position = i + 1;
				}
			}

			entry.Position = Position;
			Add(entry);
		}
				
	}
}
