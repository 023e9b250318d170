/*
 * Wraps a web-service transport record for one matching routed number entry, pairing each stored
 * value with an _Is_Null flag so a database null can be told apart from a default value. The
 * public constructor builds a fresh record with all twelve flags raised, while the internal
 * constructor adopts a record received from the server as it is. Setters on the eight writable
 * properties store the value and clear its flag, and ApplyData, Clone and ValidateNotNullMembers
 * work on the same flags. MatchingRoutedNumberPrimaryCollection holds these entries in a list and
 * wraps each element of a server array into its own entry.
 */
using TorveRia.WSIppbxServerFacade;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using System;
using System.Collections.Generic;
using System.Text;

namespace TorveRia.Proxies.IppbxServer
{
	public class MatchingRoutedNumberEntry : SObject, System.IDisposable
	{
		/// <summary>
		/// Static trace descriptor for this type under the matching routed numbers module; one
		/// instance is shared by every entry.
		/// </summary>
		protected static STraceInfo ClassTrace = new STraceInfo( TraceModules.MATCHING_ROUTED_NUMBERS, typeof(MatchingRoutedNumberEntry) );

		/// <summary>
		/// Backing transport record that every property, ApplyData, Clone, Verbose and Dispose read
		/// or write; it is set only through SetTransportObject.
		/// </summary>
		internal TMatchingRoutedNumberEnum.TMatchingRoutedNumberEntry m_TMatchingRoutedNumberEntry;

		#region Code Begin


		#region CTOR
		/// <summary>
		/// Builds a new, empty entry that is not yet bound to any server row.
		/// </summary>
		public MatchingRoutedNumberEntry( ) {
			// The record must be in place before the flag assignments below, because each of them
			// writes through m_TMatchingRoutedNumberEntry.
			SetTransportObject( new TMatchingRoutedNumberEnum.TMatchingRoutedNumberEntry() );

			#region InitNullableMembersToNull
			// Raises the null flag of all twelve fields, including the four read-only ones, so a
			// new entry reads as all null until setters run; ValidateNotNullMembers then fails on
			// the first writable field left unset.
			m_TMatchingRoutedNumberEntry.m_RoutingAccessGranted_Is_Null = true;
			m_TMatchingRoutedNumberEntry.m_Priority_Is_Null = true;
			m_TMatchingRoutedNumberEntry.m_NoFurtherRetries_Is_Null = true;
			m_TMatchingRoutedNumberEntry.m_Prefix_Is_Null = true;
			m_TMatchingRoutedNumberEntry.m_ItemID_Is_Null = true;
			m_TMatchingRoutedNumberEntry.m_NumberFilter_Is_Null = true;
			m_TMatchingRoutedNumberEntry.m_Retries_Is_Null = true;
			m_TMatchingRoutedNumberEntry.m_Description_Is_Null = true;
			m_TMatchingRoutedNumberEntry.m_PublicAccessPrefix_Is_Null = true;
			m_TMatchingRoutedNumberEntry.m_PortAccessPrefix_Is_Null = true;
			m_TMatchingRoutedNumberEntry.m_MatchType_Is_Null = true;
			m_TMatchingRoutedNumberEntry.m_NumberAccessGranted_Is_Null = true;
			// Clears the row identifier; Dispose resets it to the same Guid.Empty value.
			m_TMatchingRoutedNumberEntry.m_DataRowId = Guid.Empty;
			#endregion InitNullableMembersToNull

			// Runs last so that an override can assign defaults through the setters, which clears
			// the matching null flags raised above.
			SetDefaultValues();
		}
		#endregion CTOR

		#region CTOR
		// CTOR - from WSIppbxServer
		internal MatchingRoutedNumberEntry( TMatchingRoutedNumberEnum.TMatchingRoutedNumberEntry TEntry )
		{
			// Adopts the server's record as it is, so its null flags and values are kept and
			// SetDefaultValues is not called.
			SetTransportObject ( TEntry );
		}
		#endregion CTOR

		#region Properties

		/// <summary>
		/// Exposes the backing record to code in the same assembly so it can be passed back to the
		/// web service.
		/// </summary>
		internal virtual TMatchingRoutedNumberEnum.TMatchingRoutedNumberEntry TMatchingRoutedNumbersEntry
		{
			get { return m_TMatchingRoutedNumberEntry; }
		}

		/// <summary>
		/// Returns 0 here; the property is virtual, so a derived type may supply another value.
		/// </summary>
		protected virtual long ProxyNumber
		{
			get { return 0; }
		}

		/* TMatchingRoutedNumbersEntry Properties*/
   		public virtual bool	RoutingAccessGranted
		{
			// Returns the stored value even when IsRoutingAccessGrantedNull is true, so callers
			// should check the flag first; the other value-type getters behave the same way.
			get{ return m_TMatchingRoutedNumberEntry.m_RoutingAccessGranted; }
			// Each writable setter stores the value and then clears its null flag, so assigning
			// false or 0 still counts as set for ValidateNotNullMembers.
			set { m_TMatchingRoutedNumberEntry.m_RoutingAccessGranted = value; m_TMatchingRoutedNumberEntry.m_RoutingAccessGranted_Is_Null = false; }
		}

		public virtual bool IsRoutingAccessGrantedNull
		{
			get{ return m_TMatchingRoutedNumberEntry.m_RoutingAccessGranted_Is_Null; }
		}

   		public virtual short	Priority
		{
			get{ return m_TMatchingRoutedNumberEntry.m_Priority; }
			set { m_TMatchingRoutedNumberEntry.m_Priority = value; m_TMatchingRoutedNumberEntry.m_Priority_Is_Null = false; }
		}

		public virtual bool IsPriorityNull
		{
			get{ return m_TMatchingRoutedNumberEntry.m_Priority_Is_Null; }
		}

   		public virtual bool	NoFurtherRetries
		{
			get{ return m_TMatchingRoutedNumberEntry.m_NoFurtherRetries; }
			set { m_TMatchingRoutedNumberEntry.m_NoFurtherRetries = value; m_TMatchingRoutedNumberEntry.m_NoFurtherRetries_Is_Null = false; }
		}

		public virtual bool IsNoFurtherRetriesNull
		{
			get{ return m_TMatchingRoutedNumberEntry.m_NoFurtherRetries_Is_Null; }
		}

   		public virtual string	Prefix
		{
			get{ return m_TMatchingRoutedNumberEntry.m_Prefix; }
			// A null string is rejected with SBaseException rather than treated as a database
			// null; the same check guards NumberFilter and Description.
			set { if(null == value) throw new SBaseException("Use SetNull() Method"); m_TMatchingRoutedNumberEntry.m_Prefix = value;m_TMatchingRoutedNumberEntry.m_Prefix_Is_Null = false; }
		}

		public virtual bool IsPrefixNull
		{
			get{ return m_TMatchingRoutedNumberEntry.m_Prefix_Is_Null; }
		}

   		public virtual int	ItemID
		{
			get{ return m_TMatchingRoutedNumberEntry.m_ItemID; }
			set { m_TMatchingRoutedNumberEntry.m_ItemID = value; m_TMatchingRoutedNumberEntry.m_ItemID_Is_Null = false; }
		}

		public virtual bool IsItemIDNull
		{
			get{ return m_TMatchingRoutedNumberEntry.m_ItemID_Is_Null; }
		}

   		public virtual string	NumberFilter
		{
			get{ return m_TMatchingRoutedNumberEntry.m_NumberFilter; }
			set { if(null == value) throw new SBaseException("Use SetNull() Method"); m_TMatchingRoutedNumberEntry.m_NumberFilter = value;m_TMatchingRoutedNumberEntry.m_NumberFilter_Is_Null = false; }
		}

		public virtual bool IsNumberFilterNull
		{
			get{ return m_TMatchingRoutedNumberEntry.m_NumberFilter_Is_Null; }
		}

   		public virtual short	Retries
		{
			get{ return m_TMatchingRoutedNumberEntry.m_Retries; }
			set { m_TMatchingRoutedNumberEntry.m_Retries = value; m_TMatchingRoutedNumberEntry.m_Retries_Is_Null = false; }
		}

		public virtual bool IsRetriesNull
		{
			get{ return m_TMatchingRoutedNumberEntry.m_Retries_Is_Null; }
		}

   		public virtual string	Description
		{
			get{ return m_TMatchingRoutedNumberEntry.m_Description; }
			set { if(null == value) throw new SBaseException("Use SetNull() Method"); m_TMatchingRoutedNumberEntry.m_Description = value;m_TMatchingRoutedNumberEntry.m_Description_Is_Null = false; }
		}

		public virtual bool IsDescriptionNull
		{
			get{ return m_TMatchingRoutedNumberEntry.m_Description_Is_Null; }
		}

   		/// <summary>
   		/// Read-only: no setter exists, so this value arrives only from the server record or
   		/// through Clone; the same holds for PortAccessPrefix, MatchType and NumberAccessGranted.
   		/// </summary>
   		public virtual string	PublicAccessPrefix
		{
			get{ return m_TMatchingRoutedNumberEntry.m_PublicAccessPrefix; }
		}

		public virtual bool IsPublicAccessPrefixNull
		{
			get{ return m_TMatchingRoutedNumberEntry.m_PublicAccessPrefix_Is_Null; }
		}

   		public virtual string	PortAccessPrefix
		{
			get{ return m_TMatchingRoutedNumberEntry.m_PortAccessPrefix; }
		}

		public virtual bool IsPortAccessPrefixNull
		{
			get{ return m_TMatchingRoutedNumberEntry.m_PortAccessPrefix_Is_Null; }
		}

   		public virtual RoutingMatchType	MatchType
		{
			// Casts the raw stored value to RoutingMatchType; a stored number with no named member
			// still casts without error.
			get{ return (RoutingMatchType)m_TMatchingRoutedNumberEntry.m_MatchType; }
		}

		public virtual bool IsMatchTypeNull
		{
			get{ return m_TMatchingRoutedNumberEntry.m_MatchType_Is_Null; }
		}

   		public virtual bool	NumberAccessGranted
		{
			get{ return m_TMatchingRoutedNumberEntry.m_NumberAccessGranted; }
		}

		public virtual bool IsNumberAccessGrantedNull
		{
			get{ return m_TMatchingRoutedNumberEntry.m_NumberAccessGranted_Is_Null; }
		}
		#endregion // Properties


		#region WS Interface
		/// <summary>
		/// Replaces the backing record; both constructors call this before any field is touched.
		/// </summary>
		internal virtual void SetTransportObject( TMatchingRoutedNumberEnum.TMatchingRoutedNumberEntry TEntry )
		{
			m_TMatchingRoutedNumberEntry = TEntry;
		}
		#endregion WS Interface

		#region Data interface
		/// <summary>
		/// Copies the null flag and value of the eight writable fields from entry; the four
		/// read-only fields and the row identifier keep their current contents. A null entry throws
		/// NullReferenceException on the first line.
		/// </summary>
		public virtual void ApplyData ( MatchingRoutedNumberEntry entry )
		{

			// Each flag is copied together with its value, so a field that is null in the source
			// ends up null here even if this entry had set it.
			m_TMatchingRoutedNumberEntry.m_RoutingAccessGranted_Is_Null		  = entry.m_TMatchingRoutedNumberEntry.m_RoutingAccessGranted_Is_Null;
			m_TMatchingRoutedNumberEntry.m_RoutingAccessGranted				  = entry.m_TMatchingRoutedNumberEntry.m_RoutingAccessGranted;
			m_TMatchingRoutedNumberEntry.m_Priority_Is_Null		 			  = entry.m_TMatchingRoutedNumberEntry.m_Priority_Is_Null;
			m_TMatchingRoutedNumberEntry.m_Priority							  = entry.m_TMatchingRoutedNumberEntry.m_Priority;
			m_TMatchingRoutedNumberEntry.m_NoFurtherRetries_Is_Null		  	  = entry.m_TMatchingRoutedNumberEntry.m_NoFurtherRetries_Is_Null;
			m_TMatchingRoutedNumberEntry.m_NoFurtherRetries					  = entry.m_TMatchingRoutedNumberEntry.m_NoFurtherRetries;
			m_TMatchingRoutedNumberEntry.m_Prefix_Is_Null		 			  = entry.m_TMatchingRoutedNumberEntry.m_Prefix_Is_Null;
			m_TMatchingRoutedNumberEntry.m_Prefix							  = entry.m_TMatchingRoutedNumberEntry.m_Prefix;
			m_TMatchingRoutedNumberEntry.m_ItemID_Is_Null		 			  = entry.m_TMatchingRoutedNumberEntry.m_ItemID_Is_Null;
			m_TMatchingRoutedNumberEntry.m_ItemID							  = entry.m_TMatchingRoutedNumberEntry.m_ItemID;
			m_TMatchingRoutedNumberEntry.m_NumberFilter_Is_Null		 		  = entry.m_TMatchingRoutedNumberEntry.m_NumberFilter_Is_Null;
			m_TMatchingRoutedNumberEntry.m_NumberFilter						  = entry.m_TMatchingRoutedNumberEntry.m_NumberFilter;
			m_TMatchingRoutedNumberEntry.m_Retries_Is_Null		 			  = entry.m_TMatchingRoutedNumberEntry.m_Retries_Is_Null;
			m_TMatchingRoutedNumberEntry.m_Retries							  = entry.m_TMatchingRoutedNumberEntry.m_Retries;
			m_TMatchingRoutedNumberEntry.m_Description_Is_Null		 		  = entry.m_TMatchingRoutedNumberEntry.m_Description_Is_Null;
			m_TMatchingRoutedNumberEntry.m_Description						  = entry.m_TMatchingRoutedNumberEntry.m_Description;

		}

		#endregion // Data interface

		#region Helper
		//validate that not null members are set
		public virtual void ValidateNotNullMembers ()
		{	
			// Checks the eight writable fields in this order and throws on the first one still
			// null, naming that column; for example, an entry with Priority and Prefix both unset
			// reports only Priority. The four read-only fields are not checked.
			if( m_TMatchingRoutedNumberEntry.m_RoutingAccessGranted_Is_Null ) throw new SConfigDataException( SMessageResources.M_DATABASE_COLUMN_NOT_NULL_EXCEPTION, "RoutingAccessGranted" );
			if( m_TMatchingRoutedNumberEntry.m_Priority_Is_Null ) throw new SConfigDataException( SMessageResources.M_DATABASE_COLUMN_NOT_NULL_EXCEPTION, "Priority" );
			if( m_TMatchingRoutedNumberEntry.m_NoFurtherRetries_Is_Null ) throw new SConfigDataException( SMessageResources.M_DATABASE_COLUMN_NOT_NULL_EXCEPTION, "NoFurtherRetries" );
			if( m_TMatchingRoutedNumberEntry.m_Prefix_Is_Null ) throw new SConfigDataException( SMessageResources.M_DATABASE_COLUMN_NOT_NULL_EXCEPTION, "Prefix" );
			if( m_TMatchingRoutedNumberEntry.m_ItemID_Is_Null ) throw new SConfigDataException( SMessageResources.M_DATABASE_COLUMN_NOT_NULL_EXCEPTION, "ItemID" );
			if( m_TMatchingRoutedNumberEntry.m_NumberFilter_Is_Null ) throw new SConfigDataException( SMessageResources.M_DATABASE_COLUMN_NOT_NULL_EXCEPTION, "NumberFilter" );
			if( m_TMatchingRoutedNumberEntry.m_Retries_Is_Null ) throw new SConfigDataException( SMessageResources.M_DATABASE_COLUMN_NOT_NULL_EXCEPTION, "Retries" );
			if( m_TMatchingRoutedNumberEntry.m_Description_Is_Null ) throw new SConfigDataException( SMessageResources.M_DATABASE_COLUMN_NOT_NULL_EXCEPTION, "Description" );
		}

		/// <summary>
		/// Empty here; it is virtual and the public constructor calls it after raising the null
		/// flags, so an override can set initial values.
		/// </summary>
		public virtual void SetDefaultValues()
		{
		}

		#endregion

		#region TO STRING
		/// <summary>
		/// Returns only the identifier from SObjectID, not any field values; Verbose gives the
		/// field contents.
		/// </summary>
		public override string ToString ()
		{
			string dataString = "";
			dataString = SObjectID.ToString();
			return dataString;
		}
		#endregion // TO STRING


		#region CLONE
		/// <summary>
		/// Builds the copy through the public constructor, so the clone gets its own new transport
		/// record with a cleared row identifier before any field is copied.
		/// </summary>
		public virtual MatchingRoutedNumberEntry Clone()
		{
			MatchingRoutedNumberEntry clonedEntry = new MatchingRoutedNumberEntry();

			// Copies the null flag and value of all twelve fields, including the read-only ones
			// that no setter can reach; the row identifier is not copied.
			clonedEntry.m_TMatchingRoutedNumberEntry.m_RoutingAccessGranted_Is_Null = this.m_TMatchingRoutedNumberEntry.m_RoutingAccessGranted_Is_Null;
			clonedEntry.m_TMatchingRoutedNumberEntry.m_RoutingAccessGranted = this.m_TMatchingRoutedNumberEntry.m_RoutingAccessGranted;
			clonedEntry.m_TMatchingRoutedNumberEntry.m_Priority_Is_Null = this.m_TMatchingRoutedNumberEntry.m_Priority_Is_Null;
			clonedEntry.m_TMatchingRoutedNumberEntry.m_Priority = this.m_TMatchingRoutedNumberEntry.m_Priority;
			clonedEntry.m_TMatchingRoutedNumberEntry.m_NoFurtherRetries_Is_Null = this.m_TMatchingRoutedNumberEntry.m_NoFurtherRetries_Is_Null;
			clonedEntry.m_TMatchingRoutedNumberEntry.m_NoFurtherRetries = this.m_TMatchingRoutedNumberEntry.m_NoFurtherRetries;
			clonedEntry.m_TMatchingRoutedNumberEntry.m_Prefix_Is_Null = this.m_TMatchingRoutedNumberEntry.m_Prefix_Is_Null;
			clonedEntry.m_TMatchingRoutedNumberEntry.m_Prefix = this.m_TMatchingRoutedNumberEntry.m_Prefix;
			clonedEntry.m_TMatchingRoutedNumberEntry.m_ItemID_Is_Null = this.m_TMatchingRoutedNumberEntry.m_ItemID_Is_Null;
			clonedEntry.m_TMatchingRoutedNumberEntry.m_ItemID = this.m_TMatchingRoutedNumberEntry.m_ItemID;
			clonedEntry.m_TMatchingRoutedNumberEntry.m_NumberFilter_Is_Null = this.m_TMatchingRoutedNumberEntry.m_NumberFilter_Is_Null;
			clonedEntry.m_TMatchingRoutedNumberEntry.m_NumberFilter = this.m_TMatchingRoutedNumberEntry.m_NumberFilter;
			clonedEntry.m_TMatchingRoutedNumberEntry.m_Retries_Is_Null = this.m_TMatchingRoutedNumberEntry.m_Retries_Is_Null;
			clonedEntry.m_TMatchingRoutedNumberEntry.m_Retries = this.m_TMatchingRoutedNumberEntry.m_Retries;
			clonedEntry.m_TMatchingRoutedNumberEntry.m_Description_Is_Null = this.m_TMatchingRoutedNumberEntry.m_Description_Is_Null;
			clonedEntry.m_TMatchingRoutedNumberEntry.m_Description = this.m_TMatchingRoutedNumberEntry.m_Description;
			clonedEntry.m_TMatchingRoutedNumberEntry.m_PublicAccessPrefix_Is_Null = this.m_TMatchingRoutedNumberEntry.m_PublicAccessPrefix_Is_Null;
			clonedEntry.m_TMatchingRoutedNumberEntry.m_PublicAccessPrefix = this.m_TMatchingRoutedNumberEntry.m_PublicAccessPrefix;
			clonedEntry.m_TMatchingRoutedNumberEntry.m_PortAccessPrefix_Is_Null = this.m_TMatchingRoutedNumberEntry.m_PortAccessPrefix_Is_Null;
			clonedEntry.m_TMatchingRoutedNumberEntry.m_PortAccessPrefix = this.m_TMatchingRoutedNumberEntry.m_PortAccessPrefix;
			clonedEntry.m_TMatchingRoutedNumberEntry.m_MatchType_Is_Null = this.m_TMatchingRoutedNumberEntry.m_MatchType_Is_Null;
			clonedEntry.m_TMatchingRoutedNumberEntry.m_MatchType = this.m_TMatchingRoutedNumberEntry.m_MatchType;
			clonedEntry.m_TMatchingRoutedNumberEntry.m_NumberAccessGranted_Is_Null = this.m_TMatchingRoutedNumberEntry.m_NumberAccessGranted_Is_Null;
			clonedEntry.m_TMatchingRoutedNumberEntry.m_NumberAccessGranted = this.m_TMatchingRoutedNumberEntry.m_NumberAccessGranted;
			return clonedEntry;
		}
		#endregion // CLONE


		#region VERBOSE
		/// <summary>
		/// Writes one line per field in declaration order, showing DBNULL when the null flag is set
		/// and the value's ToString otherwise.
		/// </summary>
		public virtual string Verbose ()
		{
			StringBuilder sb = new StringBuilder();
			if(m_TMatchingRoutedNumberEntry.m_RoutingAccessGranted_Is_Null) sb.AppendLine("RoutingAccessGranted: DBNULL");
			else sb.AppendLine("RoutingAccessGranted: " + m_TMatchingRoutedNumberEntry.m_RoutingAccessGranted.ToString());
			if(m_TMatchingRoutedNumberEntry.m_Priority_Is_Null) sb.AppendLine("Priority: DBNULL");
			else sb.AppendLine("Priority: " + m_TMatchingRoutedNumberEntry.m_Priority.ToString());
			if(m_TMatchingRoutedNumberEntry.m_NoFurtherRetries_Is_Null) sb.AppendLine("NoFurtherRetries: DBNULL");
			else sb.AppendLine("NoFurtherRetries: " + m_TMatchingRoutedNumberEntry.m_NoFurtherRetries.ToString());
			if(m_TMatchingRoutedNumberEntry.m_Prefix_Is_Null) sb.AppendLine("Prefix: DBNULL");
			else sb.AppendLine("Prefix: " + m_TMatchingRoutedNumberEntry.m_Prefix.ToString());
			if(m_TMatchingRoutedNumberEntry.m_ItemID_Is_Null) sb.AppendLine("ItemID: DBNULL");
			else sb.AppendLine("ItemID: " + m_TMatchingRoutedNumberEntry.m_ItemID.ToString());
			if(m_TMatchingRoutedNumberEntry.m_NumberFilter_Is_Null) sb.AppendLine("NumberFilter: DBNULL");
			else sb.AppendLine("NumberFilter: " + m_TMatchingRoutedNumberEntry.m_NumberFilter.ToString());
			if(m_TMatchingRoutedNumberEntry.m_Retries_Is_Null) sb.AppendLine("Retries: DBNULL");
			else sb.AppendLine("Retries: " + m_TMatchingRoutedNumberEntry.m_Retries.ToString());
			if(m_TMatchingRoutedNumberEntry.m_Description_Is_Null) sb.AppendLine("Description: DBNULL");
			else sb.AppendLine("Description: " + m_TMatchingRoutedNumberEntry.m_Description.ToString());
			if(m_TMatchingRoutedNumberEntry.m_PublicAccessPrefix_Is_Null) sb.AppendLine("PublicAccessPrefix: DBNULL");
			else sb.AppendLine("PublicAccessPrefix: " + m_TMatchingRoutedNumberEntry.m_PublicAccessPrefix.ToString());
			if(m_TMatchingRoutedNumberEntry.m_PortAccessPrefix_Is_Null) sb.AppendLine("PortAccessPrefix: DBNULL");
			else sb.AppendLine("PortAccessPrefix: " + m_TMatchingRoutedNumberEntry.m_PortAccessPrefix.ToString());
			// Prints the raw stored match type, not the RoutingMatchType value that the MatchType
			// property returns.
			if(m_TMatchingRoutedNumberEntry.m_MatchType_Is_Null) sb.AppendLine("MatchType: DBNULL");
			else sb.AppendLine("MatchType: " + m_TMatchingRoutedNumberEntry.m_MatchType.ToString());
			if(m_TMatchingRoutedNumberEntry.m_NumberAccessGranted_Is_Null) sb.AppendLine("NumberAccessGranted: DBNULL");
			else sb.AppendLine("NumberAccessGranted: " + m_TMatchingRoutedNumberEntry.m_NumberAccessGranted.ToString());
			return sb.ToString();
		}
		#endregion //VERBOSE


		#region IDisposable
		/// <summary>
		/// Dispose. 
		/// </summary>
		public virtual void Dispose( ) {
			// Only clears the row identifier; every other field and flag keeps its value, so the
			// entry can still be read after Dispose.
			m_TMatchingRoutedNumberEntry.m_DataRowId = Guid.Empty;
		}
		#endregion


		#endregion Code End
	}

	/// <summary>
	/// List of MatchingRoutedNumberEntry objects built on SArrayListFacade, which the typed
	/// indexer, Add and Remove wrap.
	/// </summary>
	public class MatchingRoutedNumberPrimaryCollection : SArrayListFacade
	{
		/// <summary>
		/// Static trace descriptor for the collection type under the same module as the entries.
		/// </summary>
		protected static STraceInfo ClassTrace = new STraceInfo( TraceModules.MATCHING_ROUTED_NUMBERS, typeof(MatchingRoutedNumberPrimaryCollection) ) ;

		#region Code Begin

		#region CTOR helper (private)
		/// <summary>
		/// Set to true only by the constructor that builds the list from a server array; the other
		/// two constructors leave it false.
		/// </summary>
		internal	bool	valid;
		#endregion // CTOR helper

		#region CTOR
		// CTOR - PrimaryCollection
		public MatchingRoutedNumberPrimaryCollection ( )
		{
			// An empty collection made here is marked not valid, even after entries are added
			// later.
			valid = false;
		}

		// CTOR - from WSIppbxServer
		internal MatchingRoutedNumberPrimaryCollection(TMatchingRoutedNumberEnum.TMatchingRoutedNumberEntry[] tEntries)
		{
			// Wraps each array element in its own entry in array order, so the entries share the
			// server's records rather than copies of them. A null array throws
			// NullReferenceException before valid is set.
			for (int i = 0; i < tEntries.Length; i++)
			{
				this.Add(new MatchingRoutedNumberEntry (tEntries[i]));
			}
			// Marked valid only after every element has been added.
			valid = true;
		}

		// CTOR - sync mode
		public MatchingRoutedNumberPrimaryCollection ( bool sync ) : base( sync )
		{
			valid = false;
		}
		#endregion // CTOR


		#region Properties
		protected virtual long ProxyNumber
		{
			get { return 0; }
		}

		public virtual bool Valid
		{
			get { return valid; }
		}

		public virtual MatchingRoutedNumberEntry this[int Index]
		{
			// Casts the stored item back to the entry type; the base list returns it as an object.
			get {return (MatchingRoutedNumberEntry) getItem (Index) ; }
			set { setItem(Index, value); }
		}
		#endregion // Properties


		#region Remove
		public virtual void Remove ( MatchingRoutedNumberEntry entry )
		{
			// The cast to object makes the call resolve to the base overload instead of calling
			// this method again.
			this.Remove ((object) entry );
		}
		#endregion // Remove


		#region Add
		public virtual void Add ( MatchingRoutedNumberEntry entry )
		{
			// The cast to object makes the call resolve to the base overload instead of calling
			// this method again.
			this.Add ((object) entry );
		}

		/// <summary>
		/// Appends the source entries one at a time through the typed Add. The same entry instances
		/// end up in both collections, not clones of them.
		/// </summary>
		public virtual void Add ( MatchingRoutedNumberPrimaryCollection Collection)
		{
			for ( int i=0; i<Collection.Count; i++ )
			{
				Add ( Collection[i] );
			}
		}

		#endregion // Add

		#region CreateSortableFilterCollection
		/// <summary>
		/// Hands this collection to a new MatchingRoutedNumberEntrySortableCollection, which is
		/// built from it.
		/// </summary>
		public virtual MatchingRoutedNumberEntrySortableCollection CreateSortableFilterCollection ()
		{
			return new MatchingRoutedNumberEntrySortableCollection (this);
		}
		#endregion // CreateSortableFilterCollection
		

		#region TableCollection Access methods
		#region PrimaryKey
		/// <summary>
		/// Looks the entry up through the base GetObjectByKey and casts the result to the entry
		/// type.
		/// </summary>
		public virtual MatchingRoutedNumberEntry GetObjectByPrimaryKey()
		{
			string primaryKey= "";
			return (MatchingRoutedNumberEntry) GetObjectByKey(primaryKey);
		}

		public virtual bool ContainsObjectByPrimaryKey()
		{
			string primaryKey= "";
			return ContainsObjectByKey(primaryKey);
		}
		#endregion // PrimaryKey

		#endregion

		#region Helper
		/// <summary>
		/// Casts the incoming item to the entry type, so an item of any other type throws
		/// InvalidCastException; nothing is added to any dictionary here.
		/// </summary>
		internal override void AddToKeyDictionaries(object entry)
		{
			MatchingRoutedNumberEntry matchingroutednumberEntry = (MatchingRoutedNumberEntry) entry;
		}

		/// <summary>
		/// Casts the item being removed in the same way; nothing is removed from any dictionary
		/// here.
		/// </summary>
		internal override void RemoveFromKeyDictionaries(object entry)
		{
			MatchingRoutedNumberEntry matchingroutednumberEntry = (MatchingRoutedNumberEntry) entry;
		}

		/// <summary>
		/// No dictionaries are kept by this type, so there is nothing to clear.
		/// </summary>
		internal override void ClearKeyDictionaries()
		{
		}
		#endregion Helper
		#endregion Code End
	}
}
