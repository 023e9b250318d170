/*
 * Wraps a transport record of a port number range in an entry where each data field is paired with
 * its own null flag, then groups such entries in a keyed collection and in a bindable, sortable
 * list. Setters store a value and clear its flag. Validation, cloning, copying and the text dumps
 * all read those same value and flag pairs. The collection stamps its parent port onto every entry
 * it takes in. CreateSortableFilterCollection copies the collection's entry references into a
 * List-based view, which sorts with one null-first comparer per field and raises a reset event
 * whenever the sort changes.
 */
using System;
using TorroTia;
using TorroTia.Exceptions;

namespace TorveRia.Proxies.PortManager
{
	#region PortNumberRangeEntry
	/// <summary>
	/// A single range record. All state lives in the wrapped transport object; this class only
	/// guards writes and tracks which fields are null.
	/// </summary>
	public class PortNumberRangeEntry : SObject, IDisposable
	{
		protected static TorroTia.Tracing.STraceInfo	ClassTrace	= new TorroTia.Tracing.STraceInfo( TorroTia.Tracing.TraceModules.DBServices, typeof( PortNumberRangeEntry ) );

		#region Attributes
		/// <summary>
		/// Holds every field and its null flag. The properties, ApplyData, Clone, Verbose and
		/// ValidateNotNullMembers all read and write this object rather than fields of their own.
		/// </summary>
		internal TorveRia.WSPortManagerFacade.TPortNumberRangeEnum.TPortNumberRangeEntry				m_TPortNumberRangeEntry;
		/// <summary>
		/// Set by the owning collection in Add and in its indexer setter, and cleared by Dispose.
		/// It stays null for entries that were never added to a collection with a parent.
		/// </summary>
		internal PortEntry															parentEntry;
		#endregion

		#region Construction
		/// <summary>
		/// Builds a fresh, unsaved entry with every field marked null and an empty DataRowId. The
		/// empty id is what lets PortNumberRangeEntryCollection.Add accept it into a collection
		/// that has no parent.
		/// </summary>
		public PortNumberRangeEntry() 
		{
			SetTransportObject( new TorveRia.WSPortManagerFacade.TPortNumberRangeEnum.TPortNumberRangeEntry() );
			m_TPortNumberRangeEntry.m_PortNumberRangeID_Is_Null							= true;
			m_TPortNumberRangeEntry.m_PortID_Is_Null							= true;
			m_TPortNumberRangeEntry.m_NumberType_Is_Null							= true;
			m_TPortNumberRangeEntry.m_CountryCode_Is_Null							= true;
			m_TPortNumberRangeEntry.m_AreaCode_Is_Null							= true;
			m_TPortNumberRangeEntry.m_HeadNumber_Is_Null							= true;
			m_TPortNumberRangeEntry.m_TailNumberStart_Is_Null							= true;
			m_TPortNumberRangeEntry.m_TailNumberEnd_Is_Null							= true;
			m_TPortNumberRangeEntry.m_Realm_Is_Null							= true;
			m_TPortNumberRangeEntry.m_DataRowId											= Guid.Empty;
			// Runs last, after all flags are set to null, so that any defaults an override assigns
			// through the setters clear their own flags and are not wiped out again.
			SetDefaultValues();
		}
		/// <summary>
		/// Wraps an existing transport record exactly as it is: its null flags and DataRowId are
		/// kept, and SetDefaultValues is not called.
		/// </summary>
		internal PortNumberRangeEntry( WSPortManagerFacade.TPortNumberRangeEnum.TPortNumberRangeEntry TEntry ) 
		{
			SetTransportObject( TEntry );
		}
		
		#endregion

		#region Transport
		internal virtual TorveRia.WSPortManagerFacade.TPortNumberRangeEnum.TPortNumberRangeEntry				TPortNumberRangesEntry
		{
			get {
				return m_TPortNumberRangeEntry;
			}
		}
		#endregion

		#region Methods
		public virtual PortEntry ParentEntry
		{
			get {
				return parentEntry;			
			}  
		} 
		/// <summary>
		/// Fixed at 0 in this class.
		/// </summary>
		protected virtual System.Int64 ProxyNumber
		{
			get {
				return 0;			
			}  
		} 
		/// <summary>
		/// Has no setter, so the ID can only come from the transport record or be carried over by
		/// Clone.
		/// </summary>
		public virtual System.Int32 PortNumberRangeID 
		{
			get {
				return m_TPortNumberRangeEntry.m_PortNumberRangeID;			
			}
		}
		public virtual bool IsPortNumberRangeIDNull
		{
			get {
				return m_TPortNumberRangeEntry.m_PortNumberRangeID_Is_Null;
			}
		}
	
		/// <summary>
		/// Assigning any value, including 0, also marks the field as not null.
		/// </summary>
		public virtual System.Int32 PortID 
		{
			get {
				return m_TPortNumberRangeEntry.m_PortID;			
			}
			set {
				m_TPortNumberRangeEntry.m_PortID			= value;
				m_TPortNumberRangeEntry.m_PortID_Is_Null	= false;
			}
		}
		public virtual bool IsPortIDNull
		{
			get {
				return m_TPortNumberRangeEntry.m_PortID_Is_Null;
			}
		}
	
		/// <summary>
		/// The enum is stored as its Int32 value and cast back on read, so any integer in the
		/// record comes back, even one that is not a named member.
		/// </summary>
		public virtual PortNumberRangeType NumberType 
		{
			get {
				return (PortNumberRangeType) m_TPortNumberRangeEntry.m_NumberType;			
			}
			set {
				m_TPortNumberRangeEntry.m_NumberType			= (System.Int32)value;
				m_TPortNumberRangeEntry.m_NumberType_Is_Null	= false;
			}
		}
		public virtual bool IsNumberTypeNull
		{
			get {
				return m_TPortNumberRangeEntry.m_NumberType_Is_Null;
			}
		}
	
		public virtual System.String CountryCode 
		{
			get {
				return m_TPortNumberRangeEntry.m_CountryCode;			
			}
			// Null is refused here because the null state is kept in the flag and not in the
			// string. An empty string is accepted and counts as not null.
			set {
				if( value == null )
					throw new TorroTia.Exceptions.SBaseException( "Use SetNull() Method" );
				m_TPortNumberRangeEntry.m_CountryCode			= value;
				m_TPortNumberRangeEntry.m_CountryCode_Is_Null	= false;
			}
		}
		public virtual bool IsCountryCodeNull
		{
			get {
				return m_TPortNumberRangeEntry.m_CountryCode_Is_Null;
			}
		}
	
		public virtual System.String AreaCode 
		{
			get {
				return m_TPortNumberRangeEntry.m_AreaCode;			
			}
			set {
				if( value == null )
					throw new TorroTia.Exceptions.SBaseException( "Use SetNull() Method" );
				m_TPortNumberRangeEntry.m_AreaCode			= value;
				m_TPortNumberRangeEntry.m_AreaCode_Is_Null	= false;
			}
		}
		public virtual bool IsAreaCodeNull
		{
			get {
				return m_TPortNumberRangeEntry.m_AreaCode_Is_Null;
			}
		}
	
		public virtual System.String HeadNumber 
		{
			get {
				return m_TPortNumberRangeEntry.m_HeadNumber;			
			}
			set {
				if( value == null )
					throw new TorroTia.Exceptions.SBaseException( "Use SetNull() Method" );
				m_TPortNumberRangeEntry.m_HeadNumber			= value;
				m_TPortNumberRangeEntry.m_HeadNumber_Is_Null	= false;
			}
		}
		public virtual bool IsHeadNumberNull
		{
			get {
				return m_TPortNumberRangeEntry.m_HeadNumber_Is_Null;
			}
		}
	
		public virtual System.String TailNumberStart 
		{
			get {
				return m_TPortNumberRangeEntry.m_TailNumberStart;			
			}
			set {
				if( value == null )
					throw new TorroTia.Exceptions.SBaseException( "Use SetNull() Method" );
				m_TPortNumberRangeEntry.m_TailNumberStart			= value;
				m_TPortNumberRangeEntry.m_TailNumberStart_Is_Null	= false;
			}
		}
		public virtual bool IsTailNumberStartNull
		{
			get {
				return m_TPortNumberRangeEntry.m_TailNumberStart_Is_Null;
			}
		}
	
		public virtual System.String TailNumberEnd 
		{
			get {
				return m_TPortNumberRangeEntry.m_TailNumberEnd;			
			}
			set {
				if( value == null )
					throw new TorroTia.Exceptions.SBaseException( "Use SetNull() Method" );
				m_TPortNumberRangeEntry.m_TailNumberEnd			= value;
				m_TPortNumberRangeEntry.m_TailNumberEnd_Is_Null	= false;
			}
		}
		public virtual bool IsTailNumberEndNull
		{
			get {
				return m_TPortNumberRangeEntry.m_TailNumberEnd_Is_Null;
			}
		}
	
		public virtual System.String Realm 
		{
			get {
				return m_TPortNumberRangeEntry.m_Realm;			
			}
			set {
				if( value == null )
					throw new TorroTia.Exceptions.SBaseException( "Use SetNull() Method" );
				m_TPortNumberRangeEntry.m_Realm			= value;
				m_TPortNumberRangeEntry.m_Realm_Is_Null	= false;
			}
		}
		public virtual bool IsRealmNull
		{
			get {
				return m_TPortNumberRangeEntry.m_Realm_Is_Null;
			}
		}
	
		/// <summary>
		/// Replaces the wrapped record without touching parentEntry. Both constructors route
		/// through this method.
		/// </summary>
		internal virtual void SetTransportObject( WSPortManagerFacade.TPortNumberRangeEnum.TPortNumberRangeEntry TEntry ) 
		{
			m_TPortNumberRangeEntry				= TEntry;
		}
		/// <summary>
		/// Copies every value and flag from entry except PortNumberRangeID and DataRowId, so this
		/// entry keeps its own identity and parent and takes on the other entry's data.
		/// </summary>
		public virtual void ApplyData( PortNumberRangeEntry entry ) 
		{
			m_TPortNumberRangeEntry.m_PortID_Is_Null			= entry.m_TPortNumberRangeEntry.m_PortID_Is_Null;
			m_TPortNumberRangeEntry.m_PortID					= entry.m_TPortNumberRangeEntry.m_PortID;
			m_TPortNumberRangeEntry.m_NumberType_Is_Null			= entry.m_TPortNumberRangeEntry.m_NumberType_Is_Null;
			m_TPortNumberRangeEntry.m_NumberType					= entry.m_TPortNumberRangeEntry.m_NumberType;
			m_TPortNumberRangeEntry.m_CountryCode_Is_Null			= entry.m_TPortNumberRangeEntry.m_CountryCode_Is_Null;
			m_TPortNumberRangeEntry.m_CountryCode					= entry.m_TPortNumberRangeEntry.m_CountryCode;
			m_TPortNumberRangeEntry.m_AreaCode_Is_Null			= entry.m_TPortNumberRangeEntry.m_AreaCode_Is_Null;
			m_TPortNumberRangeEntry.m_AreaCode					= entry.m_TPortNumberRangeEntry.m_AreaCode;
			m_TPortNumberRangeEntry.m_HeadNumber_Is_Null			= entry.m_TPortNumberRangeEntry.m_HeadNumber_Is_Null;
			m_TPortNumberRangeEntry.m_HeadNumber					= entry.m_TPortNumberRangeEntry.m_HeadNumber;
			m_TPortNumberRangeEntry.m_TailNumberStart_Is_Null			= entry.m_TPortNumberRangeEntry.m_TailNumberStart_Is_Null;
			m_TPortNumberRangeEntry.m_TailNumberStart					= entry.m_TPortNumberRangeEntry.m_TailNumberStart;
			m_TPortNumberRangeEntry.m_TailNumberEnd_Is_Null			= entry.m_TPortNumberRangeEntry.m_TailNumberEnd_Is_Null;
			m_TPortNumberRangeEntry.m_TailNumberEnd					= entry.m_TPortNumberRangeEntry.m_TailNumberEnd;
			m_TPortNumberRangeEntry.m_Realm_Is_Null			= entry.m_TPortNumberRangeEntry.m_Realm_Is_Null;
			m_TPortNumberRangeEntry.m_Realm					= entry.m_TPortNumberRangeEntry.m_Realm;
		}
		/// <summary>
		/// Checks the fields in a fixed order and throws on the first null one. For example, if
		/// PortID is set but NumberType and Realm are both null, the exception names only
		/// "NumberType". PortNumberRangeID is not checked, so an entry that has not yet been given
		/// an ID can still pass.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			if( m_TPortNumberRangeEntry.m_PortID_Is_Null	)
				throw new SConfigDataException( SMessageResources.TEXT_CANT_BE_NULL, "PortID" );
			if( m_TPortNumberRangeEntry.m_NumberType_Is_Null	)
				throw new SConfigDataException( SMessageResources.TEXT_CANT_BE_NULL, "NumberType" );
			if( m_TPortNumberRangeEntry.m_CountryCode_Is_Null	)
				throw new SConfigDataException( SMessageResources.TEXT_CANT_BE_NULL, "CountryCode" );
			if( m_TPortNumberRangeEntry.m_AreaCode_Is_Null	)
				throw new SConfigDataException( SMessageResources.TEXT_CANT_BE_NULL, "AreaCode" );
			if( m_TPortNumberRangeEntry.m_HeadNumber_Is_Null	)
				throw new SConfigDataException( SMessageResources.TEXT_CANT_BE_NULL, "HeadNumber" );
			if( m_TPortNumberRangeEntry.m_TailNumberStart_Is_Null	)
				throw new SConfigDataException( SMessageResources.TEXT_CANT_BE_NULL, "TailNumberStart" );
			if( m_TPortNumberRangeEntry.m_TailNumberEnd_Is_Null	)
				throw new SConfigDataException( SMessageResources.TEXT_CANT_BE_NULL, "TailNumberEnd" );
			if( m_TPortNumberRangeEntry.m_Realm_Is_Null	)
				throw new SConfigDataException( SMessageResources.TEXT_CANT_BE_NULL, "Realm" );
		}
		public virtual void SetDefaultValues()
		{
		}
		
		/// <summary>
		/// Returns the range ID as decimal text when it is set; for example, ID 42 gives "42". When
		/// the ID is null, it falls back to the SObjectID inherited from the base class.
		/// </summary>
		public override string ToString() 
		{
			string result = "";
			if( m_TPortNumberRangeEntry.m_PortNumberRangeID_Is_Null )
				result += this.SObjectID.ToString();
			else
				result += m_TPortNumberRangeEntry.m_PortNumberRangeID.ToString();
			
			return result;
		}
		
		/// <summary>
		/// Copies every value and flag, including the range ID, into a newly constructed entry. The
		/// copy keeps the constructor's empty DataRowId and has no parent, so it can be added to
		/// any collection.
		/// </summary>
		public virtual PortNumberRangeEntry Clone() 
		{
			PortNumberRangeEntry e						= new PortNumberRangeEntry();
			
			e.m_TPortNumberRangeEntry.m_PortNumberRangeID_Is_Null	= m_TPortNumberRangeEntry.m_PortNumberRangeID_Is_Null;
			e.m_TPortNumberRangeEntry.m_PortNumberRangeID			= m_TPortNumberRangeEntry.m_PortNumberRangeID;
			e.m_TPortNumberRangeEntry.m_PortID_Is_Null	= m_TPortNumberRangeEntry.m_PortID_Is_Null;
			e.m_TPortNumberRangeEntry.m_PortID			= m_TPortNumberRangeEntry.m_PortID;
			e.m_TPortNumberRangeEntry.m_NumberType_Is_Null	= m_TPortNumberRangeEntry.m_NumberType_Is_Null;
			e.m_TPortNumberRangeEntry.m_NumberType			= m_TPortNumberRangeEntry.m_NumberType;
			e.m_TPortNumberRangeEntry.m_CountryCode_Is_Null	= m_TPortNumberRangeEntry.m_CountryCode_Is_Null;
			e.m_TPortNumberRangeEntry.m_CountryCode			= m_TPortNumberRangeEntry.m_CountryCode;
			e.m_TPortNumberRangeEntry.m_AreaCode_Is_Null	= m_TPortNumberRangeEntry.m_AreaCode_Is_Null;
			e.m_TPortNumberRangeEntry.m_AreaCode			= m_TPortNumberRangeEntry.m_AreaCode;
			e.m_TPortNumberRangeEntry.m_HeadNumber_Is_Null	= m_TPortNumberRangeEntry.m_HeadNumber_Is_Null;
			e.m_TPortNumberRangeEntry.m_HeadNumber			= m_TPortNumberRangeEntry.m_HeadNumber;
			e.m_TPortNumberRangeEntry.m_TailNumberStart_Is_Null	= m_TPortNumberRangeEntry.m_TailNumberStart_Is_Null;
			e.m_TPortNumberRangeEntry.m_TailNumberStart			= m_TPortNumberRangeEntry.m_TailNumberStart;
			e.m_TPortNumberRangeEntry.m_TailNumberEnd_Is_Null	= m_TPortNumberRangeEntry.m_TailNumberEnd_Is_Null;
			e.m_TPortNumberRangeEntry.m_TailNumberEnd			= m_TPortNumberRangeEntry.m_TailNumberEnd;
			e.m_TPortNumberRangeEntry.m_Realm_Is_Null	= m_TPortNumberRangeEntry.m_Realm_Is_Null;
			e.m_TPortNumberRangeEntry.m_Realm			= m_TPortNumberRangeEntry.m_Realm;
			
			return e;
		}
		/// <summary>
		/// Writes one "Name: value" line per field, ID first, and uses "DBNULL" for any field whose
		/// flag is set. For example, a set PortID of 7 gives the line "PortID: 7".
		/// </summary>
		public virtual string Verbose()
		{
			System.Text.StringBuilder res = new System.Text.StringBuilder();

			if( m_TPortNumberRangeEntry.m_PortNumberRangeID_Is_Null )
				res.AppendLine( "PortNumberRangeID: DBNULL" );
			else
				res.AppendLine( "PortNumberRangeID: " + m_TPortNumberRangeEntry.m_PortNumberRangeID.ToString() );
			if( m_TPortNumberRangeEntry.m_PortID_Is_Null )
				res.AppendLine( "PortID: DBNULL" );
			else
				res.AppendLine( "PortID: " + m_TPortNumberRangeEntry.m_PortID.ToString() );
			if( m_TPortNumberRangeEntry.m_NumberType_Is_Null )
				res.AppendLine( "NumberType: DBNULL" );
			else
				res.AppendLine( "NumberType: " + m_TPortNumberRangeEntry.m_NumberType.ToString() );
			if( m_TPortNumberRangeEntry.m_CountryCode_Is_Null )
				res.AppendLine( "CountryCode: DBNULL" );
			else
				res.AppendLine( "CountryCode: " + m_TPortNumberRangeEntry.m_CountryCode.ToString() );
			if( m_TPortNumberRangeEntry.m_AreaCode_Is_Null )
				res.AppendLine( "AreaCode: DBNULL" );
			else
				res.AppendLine( "AreaCode: " + m_TPortNumberRangeEntry.m_AreaCode.ToString() );
			if( m_TPortNumberRangeEntry.m_HeadNumber_Is_Null )
				res.AppendLine( "HeadNumber: DBNULL" );
			else
				res.AppendLine( "HeadNumber: " + m_TPortNumberRangeEntry.m_HeadNumber.ToString() );
			if( m_TPortNumberRangeEntry.m_TailNumberStart_Is_Null )
				res.AppendLine( "TailNumberStart: DBNULL" );
			else
				res.AppendLine( "TailNumberStart: " + m_TPortNumberRangeEntry.m_TailNumberStart.ToString() );
			if( m_TPortNumberRangeEntry.m_TailNumberEnd_Is_Null )
				res.AppendLine( "TailNumberEnd: DBNULL" );
			else
				res.AppendLine( "TailNumberEnd: " + m_TPortNumberRangeEntry.m_TailNumberEnd.ToString() );
			if( m_TPortNumberRangeEntry.m_Realm_Is_Null )
				res.AppendLine( "Realm: DBNULL" );
			else
				res.AppendLine( "Realm: " + m_TPortNumberRangeEntry.m_Realm.ToString() );
			return res.ToString() ;
		}

		/// <summary>
		/// Drops the parent link and resets DataRowId to empty. After that, the entry would pass
		/// Add's check even in a collection with no parent.
		/// </summary>
		public virtual void Dispose() 
		{
			this.parentEntry = null;
			m_TPortNumberRangeEntry.m_DataRowId			= Guid.Empty;
		}

		#endregion
	}
	#endregion


	#region PortNumberRangeEntryCollection
	/// <summary>
	/// Entries in this collection share one parent port, which is assigned to each entry as it is
	/// added or replaced.
	/// </summary>
	public class PortNumberRangeEntryCollection : SArrayListFacade
	{
		protected static TorroTia.Tracing.STraceInfo	ClassTrace	= new TorroTia.Tracing.STraceInfo( TorroTia.Tracing.TraceModules.DBServices, typeof( PortNumberRangeEntryCollection ) );
		
		#region Attributes
		private PortEntry			parentEntry;
		#endregion

		#region Construction
		public PortNumberRangeEntryCollection() 
		{
		}
		/// <summary>
		/// Sets the parent before the loop, so each Add call below passes its check and gives the
		/// parent to the wrapped record. If parentEntry is null and a record carries a non-empty
		/// DataRowId, Add throws partway through the loop.
		/// </summary>
		internal PortNumberRangeEntryCollection( PortEntry parentEntry, PortManagerFacade m_PortManagerFacade, WSPortManagerFacade.TPortNumberRangeEnum.TPortNumberRangeEntry[] tEntries )
		{
			this.parentEntry	= parentEntry;
			for( int i = 0 ; i < tEntries.Length ; i++ )
				this.Add( new PortNumberRangeEntry( tEntries[i] ) );
		}
		#endregion

		#region Properties
		/// <summary>
		/// Fixed at 0, the same as in the entry class.
		/// </summary>
		protected virtual System.Int64 ProxyNumber
		{
			get {
				return 0;			
			}  
		} 
		/// <summary>
		/// Hides the base indexer so that callers get typed entries.
		/// </summary>
		public new virtual PortNumberRangeEntry this[int Index]
		{
			get {
				return (PortNumberRangeEntry)this.getItem( Index );
			}
			set {
				this.setItem( Index, value );
				((PortNumberRangeEntry)this.List[Index]).parentEntry		= this.parentEntry;
			}
		}
		#endregion

		#region Methods
		public virtual void Remove(PortNumberRangeEntry entry)
		{
			base.Remove(entry);
		}
		/// <summary>
		/// Precondition: a collection without a parent accepts only entries whose DataRowId is
		/// empty, meaning those built by the default constructor, cloned, or disposed. Otherwise
		/// the entry's parent is overwritten with this collection's parent, even if that is null.
		/// </summary>
		public virtual void Add(PortNumberRangeEntry entry)
		{
			if( parentEntry == null && entry.m_TPortNumberRangeEntry.m_DataRowId != Guid.Empty )
				throw new TorroTia.Exceptions.SSystemCodeException( "Adding entry to collection without enum reference is no allowed" );
			entry.parentEntry				= this.parentEntry;
			base.Add( entry );
		}
		/// <summary>
		/// Adds a clone of each source entry, not the source entry itself. The clones have empty
		/// DataRowIds, so this works even when this collection has no parent, and each clone takes
		/// this collection's parent.
		/// </summary>
		public virtual void CopyFrom( PortNumberRangeEntryCollection sourceCol ) 
		{
			for( int i = 0 ; i < sourceCol.Count ; i++ )
				Add( sourceCol[i].Clone() );
		}
		
		/// <summary>
		/// Builds the lookup key as the ID's decimal text, for example 42 becomes "42". This is the
		/// same form ToString produces for an entry whose ID is set, and the match itself is done
		/// by the inherited GetObjectByKey.
		/// </summary>
		public virtual PortNumberRangeEntry GetObjectByPrimaryKey( System.Int32 PortNumberRangeID ) 
		{
			string key = "";
			key	+= PortNumberRangeID.ToString();
			return (PortNumberRangeEntry)this.GetObjectByKey( key );
		}
		 
		/// <summary>
		/// Uses the same key format as GetObjectByPrimaryKey.
		/// </summary>
		public virtual bool ContainsObjectByPrimaryKey( System.Int32 PortNumberRangeID ) 
		{
			string key = "";
			key	+= PortNumberRangeID.ToString();
			return this.ContainsObjectByKey( key );
		}
		
		/// <summary>
		/// The returned list holds the same entry objects as this collection at the time of the
		/// call. Items added to or removed from this collection later are not seen until
		/// FillFromPrimaryCollection runs again.
		/// </summary>
		public virtual PortNumberRangeEntrySortableCollection CreateSortableFilterCollection()
		{
			return new PortNumberRangeEntrySortableCollection( this );
		}
		/// <summary>
		/// Only casts the entry and keeps no key index of its own. Keys are not registered here.
		/// </summary>
		internal override void AddToKeyDictionaries(object entry) 
		{
			PortNumberRangeEntry portnumberrangeEntry	= (PortNumberRangeEntry) entry;
		}	
		internal override void RemoveFromKeyDictionaries(object entry) 
		{
			PortNumberRangeEntry portnumberrangeEntry	= (PortNumberRangeEntry) entry;
		}	
		/// <summary>
		/// There are no key dictionaries held in this class to clear.
		/// </summary>
		internal override void ClearKeyDictionaries() 
		{
		}	
		
		/// <summary>
		/// Empties the collection and drops the parent. The entries themselves are not disposed.
		/// </summary>
		public virtual void Dispose()
		{
			this.Clear();
			this.parentEntry	= null;
		}
		
		/// <summary>
		/// Supplies no lock object, and MonitorExit below takes no action.
		/// </summary>
		internal override object MonitorEnter( string methodName )
		{
			return null;
		}
		internal override void MonitorExit( object mutex )
		{
		}
		#endregion
	}
	#endregion 


	#region PortNumberRangeEntrySortableCollection
	/// <summary>
	/// A List-based view over a PortNumberRangeEntryCollection that data binding can sort by
	/// property name. Sorting reorders only this list and never the source collection.
	/// </summary>
	public class PortNumberRangeEntrySortableCollection : 
	System.Collections.Generic.List<PortNumberRangeEntry>,
	System.ComponentModel.IBindingList
	{
		#region	Constructors
		/// <summary>
		/// Creates a view with no source collection, so FillFromPrimaryCollection and RemoveSort
		/// leave it empty.
		/// </summary>
		public PortNumberRangeEntrySortableCollection()
		{
			this.m_OrigCollection	= null;
		}
		internal PortNumberRangeEntrySortableCollection( PortNumberRangeEntryCollection EntryCollection )
		{
			this.m_OrigCollection	= EntryCollection;
			this.FillFromPrimaryCollection();
		}
		#endregion
		/// <summary>
		/// Set by ApplySort and cleared by RemoveSort. Null means the view follows the source
		/// collection's order.
		/// </summary>
		private System.ComponentModel.PropertyDescriptor m_SortPropertyDescriptor;
		private System.ComponentModel.ListSortDirection m_SortDirection;
		private System.ComponentModel.ListChangedEventHandler onListChanged;
		event System.ComponentModel.ListChangedEventHandler System.ComponentModel.IBindingList.ListChanged { add { this.onListChanged += value; } remove { this.onListChanged -= value; } }
		/// <summary>
		/// One Reset notification object, index -1, is reused for every sort change, telling
		/// listeners to reread the whole list.
		/// </summary>
		private System.ComponentModel.ListChangedEventArgs m_ResetEvent	= new System.ComponentModel.ListChangedEventArgs( System.ComponentModel.ListChangedType.Reset, -1 );

		protected PortNumberRangeEntryCollection m_OrigCollection;
		#region SortableAttributes
		/// <summary>
		/// The numeric values run from 0 to 8 without gaps. ApplySort depends on this because it
		/// walks the range from PortNumberRangeID to Realm and matches member names against
		/// property names.
		/// </summary>
		public enum SortableAttributes
		{
			PortNumberRangeID	= 0,
			PortID	= 1,
			NumberType	= 2,
			CountryCode	= 3,
			AreaCode	= 4,
			HeadNumber	= 5,
			TailNumberStart	= 6,
			TailNumberEnd	= 7,
			Realm	= 8,
		}
		#endregion

		#region Comparers
		/// <summary>
		/// Every comparer below follows the same rule: two null fields are equal, and a null field
		/// sorts before any set value. For example, PortIDs null, 5 and 3 sort ascending as null,
		/// 3, 5.
		/// </summary>
		public class PortNumberRangeIDComparer : System.Collections.Generic.Comparer<PortNumberRangeEntry>
		{
			public override int Compare( PortNumberRangeEntry x, PortNumberRangeEntry y )
			{
				if( x.IsPortNumberRangeIDNull && y.IsPortNumberRangeIDNull )
					return 0;
				if( x.IsPortNumberRangeIDNull )
					return -1;
				if( y.IsPortNumberRangeIDNull )
					return 1;
				return x.PortNumberRangeID.CompareTo( y.PortNumberRangeID );
			}		
		}
		public class PortIDComparer : System.Collections.Generic.Comparer<PortNumberRangeEntry>
		{
			public override int Compare( PortNumberRangeEntry x, PortNumberRangeEntry y )
			{
				if( x.IsPortIDNull && y.IsPortIDNull )
					return 0;
				if( x.IsPortIDNull )
					return -1;
				if( y.IsPortIDNull )
					return 1;
				return x.PortID.CompareTo( y.PortID );
			}		
		}
		public class NumberTypeComparer : System.Collections.Generic.Comparer<PortNumberRangeEntry>
		{
			public override int Compare( PortNumberRangeEntry x, PortNumberRangeEntry y )
			{
				if( x.IsNumberTypeNull && y.IsNumberTypeNull )
					return 0;
				if( x.IsNumberTypeNull )
					return -1;
				if( y.IsNumberTypeNull )
					return 1;
				return x.NumberType.CompareTo( y.NumberType );
			}		
		}
		public class CountryCodeComparer : System.Collections.Generic.Comparer<PortNumberRangeEntry>
		{
			public override int Compare( PortNumberRangeEntry x, PortNumberRangeEntry y )
			{
				if( x.IsCountryCodeNull && y.IsCountryCodeNull )
					return 0;
				if( x.IsCountryCodeNull )
					return -1;
				if( y.IsCountryCodeNull )
					return 1;
				// String fields are compared with string.CompareTo, which uses the current
				// culture. Because of that, "010" sorts before "9".
				return x.CountryCode.CompareTo( y.CountryCode );
			}		
		}
		public class AreaCodeComparer : System.Collections.Generic.Comparer<PortNumberRangeEntry>
		{
			public override int Compare( PortNumberRangeEntry x, PortNumberRangeEntry y )
			{
				if( x.IsAreaCodeNull && y.IsAreaCodeNull )
					return 0;
				if( x.IsAreaCodeNull )
					return -1;
				if( y.IsAreaCodeNull )
					return 1;
				return x.AreaCode.CompareTo( y.AreaCode );
			}		
		}
		public class HeadNumberComparer : System.Collections.Generic.Comparer<PortNumberRangeEntry>
		{
			public override int Compare( PortNumberRangeEntry x, PortNumberRangeEntry y )
			{
				if( x.IsHeadNumberNull && y.IsHeadNumberNull )
					return 0;
				if( x.IsHeadNumberNull )
					return -1;
				if( y.IsHeadNumberNull )
					return 1;
				return x.HeadNumber.CompareTo( y.HeadNumber );
			}		
		}
		public class TailNumberStartComparer : System.Collections.Generic.Comparer<PortNumberRangeEntry>
		{
			public override int Compare( PortNumberRangeEntry x, PortNumberRangeEntry y )
			{
				if( x.IsTailNumberStartNull && y.IsTailNumberStartNull )
					return 0;
				if( x.IsTailNumberStartNull )
					return -1;
				if( y.IsTailNumberStartNull )
					return 1;
				return x.TailNumberStart.CompareTo( y.TailNumberStart );
			}		
		}
		public class TailNumberEndComparer : System.Collections.Generic.Comparer<PortNumberRangeEntry>
		{
			public override int Compare( PortNumberRangeEntry x, PortNumberRangeEntry y )
			{
				if( x.IsTailNumberEndNull && y.IsTailNumberEndNull )
					return 0;
				if( x.IsTailNumberEndNull )
					return -1;
				if( y.IsTailNumberEndNull )
					return 1;
				return x.TailNumberEnd.CompareTo( y.TailNumberEnd );
			}		
		}
		public class RealmComparer : System.Collections.Generic.Comparer<PortNumberRangeEntry>
		{
			public override int Compare( PortNumberRangeEntry x, PortNumberRangeEntry y )
			{
				if( x.IsRealmNull && y.IsRealmNull )
					return 0;
				if( x.IsRealmNull )
					return -1;
				if( y.IsRealmNull )
					return 1;
				return x.Realm.CompareTo( y.Realm );
			}		
		}
		#endregion

		#region	IBindingList methods

		/// <summary>
		/// AllowEdit, AllowNew and AllowRemove are each fixed at true. AddNew below is what
		/// AllowNew advertises.
		/// </summary>
		public bool AllowEdit
		{
			get {
				return true;
				}
		}
		
		public bool AllowNew
		{
			get {
				return true;
				}
		}
		
		public bool AllowRemove
		{
			get {
				return true;
				}
		}
		
		public bool IsSorted
		{
			get {
				return true;
				}
		}
		
		public System.ComponentModel.ListSortDirection SortDirection
		{
			get {
				return this.m_SortDirection;
				}
		}
		
		public System.ComponentModel.PropertyDescriptor SortProperty
		{
			get {
				return this.m_SortPropertyDescriptor;
				}
		}
		
		/// <summary>
		/// Even so, ApplySort and RemoveSort still raise the reset event to any handlers attached
		/// through IBindingList.ListChanged.
		/// </summary>
		public bool SupportsChangeNotification
		{
			get {
				return false;
				}
		}
		
		public bool SupportsSearching
		{
			get {
				return false;
				}
		}
		
		public bool SupportsSorting
		{
			get {
				return true;
				}
		}
		#endregion
		
		#region	Methods
		/// <summary>
		/// Clears the list, then adds the source's entries by reference in the source's order. This
		/// restores the unsorted order and also drops anything that was added to this list alone.
		/// </summary>
		public virtual void FillFromPrimaryCollection()
		{
			this.Clear();
			if( this.m_OrigCollection == null )
				return;
			
			for( int i = 0 ; i < this.m_OrigCollection.Count ; i++ )
				Add( this.m_OrigCollection[i] );
		}
		
		/// <summary>
		/// Chooses the comparer that matches the attribute and sorts in place in ascending order.
		/// List sorting is not stable, so entries that compare equal can change their relative
		/// order.
		/// </summary>
		public virtual void Sort( SortableAttributes sorting )
		{
			System.Collections.Generic.IComparer<PortNumberRangeEntry> cmp = null;
			switch( sorting )
			{
				case SortableAttributes.PortNumberRangeID:
					cmp	= new PortNumberRangeIDComparer();
					break;
				case SortableAttributes.PortID:
					cmp	= new PortIDComparer();
					break;
				case SortableAttributes.NumberType:
					cmp	= new NumberTypeComparer();
					break;
				case SortableAttributes.CountryCode:
					cmp	= new CountryCodeComparer();
					break;
				case SortableAttributes.AreaCode:
					cmp	= new AreaCodeComparer();
					break;
				case SortableAttributes.HeadNumber:
					cmp	= new HeadNumberComparer();
					break;
				case SortableAttributes.TailNumberStart:
					cmp	= new TailNumberStartComparer();
					break;
				case SortableAttributes.TailNumberEnd:
					cmp	= new TailNumberEndComparer();
					break;
				case SortableAttributes.Realm:
					cmp	= new RealmComparer();
					break;
			}
			base.Sort( cmp );
		}
		
		/// <summary>
		/// Handlers run synchronously on the calling thread. If no handlers are attached, nothing
		/// is raised.
		/// </summary>
		protected virtual void OnListChanged( System.ComponentModel.ListChangedEventArgs ev )
		{
			if( this.onListChanged != null )
				this.onListChanged( this, ev );
		}
		
		/// <summary>
		/// With no sort property, this restores the source order. Otherwise it finds the enum
		/// member whose name equals the property name; for example, a property named "Realm"
		/// matches value 8 and RealmComparer is used. A property name with no match leaves the list
		/// as it is.
		/// </summary>
		private void ApplySort()
		{
			if( this.m_SortPropertyDescriptor == null )
			{
				this.FillFromPrimaryCollection();
				return;
			}
			
			SortableAttributes a	= SortableAttributes.PortNumberRangeID;
			for(; a <= SortableAttributes.Realm; a += 1 )
				if( this.m_SortPropertyDescriptor.Name.Equals(a.ToString()) )
				{
					this.Sort(a);
					// Descending order is produced by sorting ascending and then reversing, so
					// null fields end up last.
					if( this.m_SortDirection == System.ComponentModel.ListSortDirection.Descending )
						this.Reverse();
					return;
				}
		}
		
		public void AddIndex( System.ComponentModel.PropertyDescriptor property )
		{
			throw new System.NotSupportedException("The method or operation is not implemented.");
		}
		
		/// <summary>
		/// The new entry has all fields null and an empty DataRowId. It is added only to this list,
		/// not to the source collection, so it disappears at the next FillFromPrimaryCollection or
		/// RemoveSort.
		/// </summary>
		public object AddNew()
		{
			PortNumberRangeEntry entry	= new PortNumberRangeEntry();
			this.Add(entry);
			return entry;
		}
		
		/// <summary>
		/// Stores the property and direction first, because the parameterless ApplySort reads both.
		/// It then tells listeners to reload.
		/// </summary>
		public void ApplySort( System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction )
		{
			this.m_SortPropertyDescriptor	= property;
			this.m_SortDirection	= direction;
			this.ApplySort();
			this.OnListChanged(this.m_ResetEvent);
		}
		
		public int Find( System.ComponentModel.PropertyDescriptor property, object key )
		{
			throw new System.NotSupportedException("The method or operation is not implemented.");
		}

		public void RemoveIndex( System.ComponentModel.PropertyDescriptor property )
		{
			throw new System.NotSupportedException("The method or operation is not implemented.");
		}
		
		/// <summary>
		/// Clearing the descriptor makes ApplySort refill the list from the source, which restores
		/// the source collection's order before the reset is raised.
		/// </summary>
		public void RemoveSort()
		{
			this.m_SortPropertyDescriptor	= null;
			this.ApplySort();
			this.OnListChanged( this.m_ResetEvent );
		}
		#endregion
	}
	#endregion
}
