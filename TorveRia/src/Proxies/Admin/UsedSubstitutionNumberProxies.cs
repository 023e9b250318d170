/*
 * Wraps used substitution number rows in proxy entries, each storing UserID, GroupID and Number
 * with an is-null flag per field in a transport entry. Setters clear the flag, SetUserIDNull and
 * SetGroupIDNull set it again, and the Number setter refuses null. The primary collection wraps an
 * array of transport entries and is marked valid only when built that way.
 * CreateSortableFilterCollection hands the primary collection to a
 * UsedSubstitutionNumberEntrySortableCollection.
 */
using System;
using System.Text;

using TorveRia.WSAdminFacade;
using TorroTia.Exceptions;
using TorroTia.Tracing;

// Proxies for UsedSubstitutionNumbers UsedSubstitutionNumberEntry, UsedSubstitutionNumberPrimaryCollection, UsedSubstitutionNumberEntrySortableCollection

namespace TorveRia.Proxies.Admin
{
	/// <summary>
	/// Summary description for UsedSubstitutionNumberEntryProxy.
	/// </summary>
	public class UsedSubstitutionNumberEntry : SObject, IDisposable
	{
		#region MEMBER VARIABLES

		/// <summary>
		/// Transport entry holding the three values and their null flags; all properties, Clone,
		/// ApplyData and Verbose work on it.
		/// </summary>
		internal TUsedSubstitutionNumberEnum.TUsedSubstitutionNumberEntry m_TUsedSubstitutionNumberEntry;

		protected static STraceInfo ClassTrace = 
			new STraceInfo( TraceModules.TR_CLIENT_PROXY, typeof(UsedSubstitutionNumberEntry) );

		#endregion

		#region CONSTRUCTORS

		/// <summary>
		/// New entries start with all three fields flagged null and an empty row ID, so
		/// ValidateNotNullMembers fails until Number is set.
		/// </summary>
		public UsedSubstitutionNumberEntry()
		{
			this.SetTransportObject(new TUsedSubstitutionNumberEnum.TUsedSubstitutionNumberEntry());
					
			m_TUsedSubstitutionNumberEntry.m_UserID_Is_Null = true;
					
			m_TUsedSubstitutionNumberEntry.m_GroupID_Is_Null = true;
					
			m_TUsedSubstitutionNumberEntry.m_Number_Is_Null = true;
					
			m_TUsedSubstitutionNumberEntry.m_DataRowId = Guid.Empty;

			this.SetDefaultValues();
			
		}
		
		
		/// <summary>
		/// Wraps a transport entry from the service as it is; SetDefaultValues is not called here.
		/// </summary>
		internal UsedSubstitutionNumberEntry( TUsedSubstitutionNumberEnum.TUsedSubstitutionNumberEntry TEntry ) 
		{
			this.SetTransportObject(TEntry);
		}
		#endregion

		#region PROPERTIES
		
		internal virtual TUsedSubstitutionNumberEnum.TUsedSubstitutionNumberEntry TUsedSubstitutionNumbersEntry 
		{
			get 
			{
				return m_TUsedSubstitutionNumberEntry;
			}
		}
		
		protected virtual long ProxyNumber 
		{ 
			get { return 0; } 
		}
		
		/// <summary>
		/// The getter returns the stored number even while IsUserIDNull is true, and GroupID below
		/// behaves the same way, so check the flag first.
		/// </summary>
		public virtual System.Int32 UserID 
		{
			get 
			{
				return m_TUsedSubstitutionNumberEntry.m_UserID;
			}
			set 
			{
				m_TUsedSubstitutionNumberEntry.m_UserID = value;
				m_TUsedSubstitutionNumberEntry.m_UserID_Is_Null = false;
			}
		}
		
		public virtual bool IsUserIDNull 
		{
			get 
			{
				if( m_TUsedSubstitutionNumberEntry.m_UserID_Is_Null == true )
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}
		
		public virtual System.Int32 GroupID 
		{
			get 
			{
				return m_TUsedSubstitutionNumberEntry.m_GroupID;
			}
			set 
			{
				m_TUsedSubstitutionNumberEntry.m_GroupID = value;
				m_TUsedSubstitutionNumberEntry.m_GroupID_Is_Null = false;
			}
		}
		
		public virtual bool IsGroupIDNull 
		{
			get 
			{
				if( m_TUsedSubstitutionNumberEntry.m_GroupID_Is_Null == true )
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
		/// The setter refuses null with SBaseException, so a null-flagged Number comes only from
		/// the public constructor, a wrapped transport entry, or ApplyData and Clone copying such a
		/// flag.
		/// </summary>
		public virtual System.String Number 
		{
			get 
			{
				return m_TUsedSubstitutionNumberEntry.m_Number;
			}
			set 
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TUsedSubstitutionNumberEntry.m_Number = value;
				m_TUsedSubstitutionNumberEntry.m_Number_Is_Null = false;
			}
		}		
		public virtual bool IsNumberNull 
		{
			get 
			{
				if( m_TUsedSubstitutionNumberEntry.m_Number_Is_Null == true )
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
					
		internal virtual void SetTransportObject( TUsedSubstitutionNumberEnum.TUsedSubstitutionNumberEntry TEntry ) 
		{
			m_TUsedSubstitutionNumberEntry = TEntry;
		}
		
		/// <summary>
		/// Sets only the flag; UserID keeps returning the old value, while Verbose prints DBNULL.
		/// </summary>
		public virtual void SetUserIDNull()
		{
			
			m_TUsedSubstitutionNumberEntry.m_UserID_Is_Null = true;
		}

		public virtual void SetGroupIDNull()
		{
			
			m_TUsedSubstitutionNumberEntry.m_GroupID_Is_Null = true;
		}
				
		/// <summary>
		/// Copies all three fields with their null flags from entry, bypassing the setters, so a
		/// null-flagged Number is taken over without the setter's check.
		/// </summary>
		public virtual void ApplyData( UsedSubstitutionNumberEntry entry )
		{
			m_TUsedSubstitutionNumberEntry.m_UserID_Is_Null = entry.m_TUsedSubstitutionNumberEntry.m_UserID_Is_Null;
			m_TUsedSubstitutionNumberEntry.m_UserID = entry.m_TUsedSubstitutionNumberEntry.m_UserID;
			
			m_TUsedSubstitutionNumberEntry.m_GroupID_Is_Null = entry.m_TUsedSubstitutionNumberEntry.m_GroupID_Is_Null;
			m_TUsedSubstitutionNumberEntry.m_GroupID = entry.m_TUsedSubstitutionNumberEntry.m_GroupID;
			
			m_TUsedSubstitutionNumberEntry.m_Number_Is_Null = entry.m_TUsedSubstitutionNumberEntry.m_Number_Is_Null;
			m_TUsedSubstitutionNumberEntry.m_Number = entry.m_TUsedSubstitutionNumberEntry.m_Number;
		}
		
		/// <summary>
		/// Only Number is required, and UserID and GroupID may stay null; when Number is flagged
		/// null this throws SConfigDataException with the member name.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			
			
			
			if ( m_TUsedSubstitutionNumberEntry.m_Number_Is_Null == true )
			{
				throw new SConfigDataException(SMessageResources.EXC_EntryMemberMustNotBeNULL, new object[] {"Number"});
			}
		}

		public virtual void SetDefaultValues()
		{
		}
		
		/// <summary>
		/// Returns only the inherited SObjectID, not any field values.
		/// </summary>
		public override string ToString()
		{
			string tmpStr = ""; 
			
			tmpStr = this.SObjectID.ToString();
			
			return tmpStr;
		}

		/// <summary>
		/// The copy gets its own transport entry from the public constructor, with an empty row ID,
		/// then takes all three values and their flags.
		/// </summary>
		public virtual UsedSubstitutionNumberEntry Clone()
		{
			UsedSubstitutionNumberEntry resultEntry = new UsedSubstitutionNumberEntry();
			resultEntry.m_TUsedSubstitutionNumberEntry.m_UserID_Is_Null = m_TUsedSubstitutionNumberEntry.m_UserID_Is_Null;
			resultEntry.m_TUsedSubstitutionNumberEntry.m_UserID = m_TUsedSubstitutionNumberEntry.m_UserID;
			resultEntry.m_TUsedSubstitutionNumberEntry.m_GroupID_Is_Null = m_TUsedSubstitutionNumberEntry.m_GroupID_Is_Null;
			resultEntry.m_TUsedSubstitutionNumberEntry.m_GroupID = m_TUsedSubstitutionNumberEntry.m_GroupID;
			resultEntry.m_TUsedSubstitutionNumberEntry.m_Number_Is_Null = m_TUsedSubstitutionNumberEntry.m_Number_Is_Null;
			resultEntry.m_TUsedSubstitutionNumberEntry.m_Number = m_TUsedSubstitutionNumberEntry.m_Number;
			return resultEntry;
		}

		/// <summary>
		/// Writes one line per field, with DBNULL for flagged fields; for UserID 7, a null GroupID
		/// and Number "100" the lines are "UserID: 7", "GroupID: DBNULL" and "Number: 100".
		/// </summary>
		public virtual string Verbose()
		{
			StringBuilder verboseStr = new StringBuilder();

			if (m_TUsedSubstitutionNumberEntry.m_UserID_Is_Null == true)
			{
				verboseStr.AppendLine("UserID: DBNULL");
			}
			else
			{
				verboseStr.AppendLine("UserID: " + m_TUsedSubstitutionNumberEntry.m_UserID.ToString());
			}
			
			if (m_TUsedSubstitutionNumberEntry.m_GroupID_Is_Null == true)
			{
				verboseStr.AppendLine("GroupID: DBNULL");
			}
			else
			{
				verboseStr.AppendLine("GroupID: " + m_TUsedSubstitutionNumberEntry.m_GroupID.ToString());
			}
			
			if (m_TUsedSubstitutionNumberEntry.m_Number_Is_Null == true)
			{
				verboseStr.AppendLine("Number: DBNULL");
			}
			else
			{
				verboseStr.AppendLine("Number: " + m_TUsedSubstitutionNumberEntry.m_Number.ToString());
			}

			return verboseStr.ToString();
		}

		/// <summary>
		/// Clears only the row ID; the values and flags remain.
		/// </summary>
		public virtual void Dispose()
		{
			m_TUsedSubstitutionNumberEntry.m_DataRowId = Guid.Empty;
		}
		#endregion
	}
	
	/// <summary>
	/// Summary description for UsedSubstitutionNumberEntriesProxy.
	/// </summary>
	public class UsedSubstitutionNumberPrimaryCollection : SArrayListFacade 
	{
		#region MEMBER VARIABLES
		// Whole collection is flagged as invalid and must be reloaded
		internal bool valid;
		/// <summary>
		/// True only after the array constructor; the public constructors leave it false.
		/// </summary>
		public virtual bool Valid 
		{ 
			get { return valid; } 
		}

		protected static STraceInfo ClassTrace = 
			new STraceInfo( TraceModules.TR_CLIENT_PROXY, typeof(UsedSubstitutionNumberPrimaryCollection) );

		#endregion
	
		#region CONSTRUCTORS

		public UsedSubstitutionNumberPrimaryCollection() : base()
		{
			valid = false;
		}
		
		
		/// <summary>
		/// Wraps each transport entry in order and then marks the collection valid, even for an
		/// empty array.
		/// </summary>
		internal UsedSubstitutionNumberPrimaryCollection( TUsedSubstitutionNumberEnum.TUsedSubstitutionNumberEntry[] tEntries ) : base()
		{
			for (int n = 0; n < tEntries.Length; n ++)
			{
				Add(new UsedSubstitutionNumberEntry(tEntries[n]));
			}
			valid = true;
		}
		public UsedSubstitutionNumberPrimaryCollection ( bool sync ): base( sync )
		{
			valid = false;
		}

		#endregion

		#region PROPERTIES
	
		protected virtual long ProxyNumber 
		{ 
			get { return 0; } 
		}


		public virtual UsedSubstitutionNumberEntry this[ int Index ] 
		{
			get { return (UsedSubstitutionNumberEntry) getItem(Index); }
			set { setItem(Index, value); } 
		}
		
		#endregion

		#region METHODS

		
		public virtual void Remove( UsedSubstitutionNumberEntry entry ) 
		{
			base.Remove(entry);
		}

		public virtual void Add( UsedSubstitutionNumberEntry entry ) 
		{
			base.Add(entry);
		}
		
		/// <summary>
		/// Appends each entry of Collection through the typed Add, so both collections then share
		/// the same entry objects.
		/// </summary>
		public virtual void Add( UsedSubstitutionNumberPrimaryCollection Collection) 
		{
			for (int n = 0; n < Collection.Count; n ++)
			{
				this.Add(Collection[n]);
			}
		}
		
		public virtual UsedSubstitutionNumberEntrySortableCollection CreateSortableFilterCollection()
		{
			return new UsedSubstitutionNumberEntrySortableCollection(this);
		}
		
		/// <summary>
		/// Returns entry found by corresponding keys
		/// </summary>
		public virtual UsedSubstitutionNumberEntry GetObjectByPrimaryKey()
		{
			string key = "";

			return (UsedSubstitutionNumberEntry)this.GetObjectByKey(key);		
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
			UsedSubstitutionNumberEntry tmpEntry = (UsedSubstitutionNumberEntry)entry;

		}
		
		internal override void RemoveFromKeyDictionaries(object entry) 
		{
			UsedSubstitutionNumberEntry tmpEntry = (UsedSubstitutionNumberEntry)entry;

		}

		internal override void ClearKeyDictionaries()
		{
		}

		#endregion
	}
}
