/*
 * Wraps one TNumberMappingEntry transport record and exposes its fields as properties, with a
 * separate null flag kept beside each value. InternalNumber and PublicNumber can be set, which
 * also clears their null flags, while InternalNumberID is read-only. ApplyData, Clone,
 * ValidateNotNullMembers and Verbose read or write the record's values and flags directly. A value
 * is meaningful only while its Is...Null flag is false.
 */
using System;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorveRia.WSIppbxServerFacade;
using System.Text;

namespace TorveRia.Proxies.IppbxServer
{
	public class NumberMappingEntry : SObject , IDisposable
	{
		#region Member variables
		/// <summary>
		/// All of the entry's state lives in this record, and the properties read and write it in
		/// place.
		/// </summary>
		internal TNumberMappingEnum.TNumberMappingEntry m_TNumberMappingEntry;
		#endregion

		#region Static variables
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ConfigData,typeof(NumberMappingEntry));
		#endregion

		#region Constructors
		/// <summary>
		/// Builds a fresh record with all three fields flagged null, then calls the virtual
		/// SetDefaultValues last, so an override can assign defaults that clear those flags.
		/// </summary>
		public NumberMappingEntry()
		{
			this.SetTransportObject(new TNumberMappingEnum.TNumberMappingEntry());
			//Fields initialization
			m_TNumberMappingEntry.m_InternalNumberID_Is_Null = true;
			m_TNumberMappingEntry.m_InternalNumber_Is_Null = true;
			m_TNumberMappingEntry.m_PublicNumber_Is_Null = true;
			//Primarykeys initialization
			m_TNumberMappingEntry.m_DataRowId = System.Guid.Empty;
			this.SetDefaultValues();
		}

		/// <summary>
		/// Adopts an existing record as it is, keeping its values and null flags.
		/// </summary>
		internal NumberMappingEntry(TNumberMappingEnum.TNumberMappingEntry TEntry)
		{
			this.SetTransportObject( TEntry );
		}
		#endregion

		#region Internal and Protected properties
		internal virtual TNumberMappingEnum.TNumberMappingEntry TNumberMappingEntry
		{
			get
			{
				return m_TNumberMappingEntry;
			}
		}

		protected virtual long ProxyNumber
		{
			get
			{
				return 0;
			}
		}
		#endregion

		#region Public members

		#region InternalNumberID
		public virtual int InternalNumberID
		{ 
			get
			{ 
				return m_TNumberMappingEntry.m_InternalNumberID;
			}
		} 
		/// <summary>
		/// InternalNumberID has no setter, so it keeps whatever the record carried; an entry from
		/// the public constructor reports it as null.
		/// </summary>
		public virtual bool IsInternalNumberIDNull
		{ 
			get
			{ 
				return  m_TNumberMappingEntry.m_InternalNumberID_Is_Null;
			}
		}
		#endregion


		#region InternalNumber
		public virtual string InternalNumber
		{ 
			get
			{ 
				return m_TNumberMappingEntry.m_InternalNumber;
			}
			set
			{
				// A null string is refused with SBaseException; any other value is stored and
				// clears the null flag.
				if( value == null )
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TNumberMappingEntry.m_InternalNumber = value;
				m_TNumberMappingEntry.m_InternalNumber_Is_Null = false;
			}
		} 
		public virtual bool IsInternalNumberNull
		{ 
			get
			{ 
				return  m_TNumberMappingEntry.m_InternalNumber_Is_Null;
			}
		}
		#endregion


		#region PublicNumber
		public virtual string PublicNumber
		{ 
			get
			{ 
				return m_TNumberMappingEntry.m_PublicNumber;
			}
			set
			{
				if( value == null )
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TNumberMappingEntry.m_PublicNumber = value;
				m_TNumberMappingEntry.m_PublicNumber_Is_Null = false;
			}
		} 
		public virtual bool IsPublicNumberNull
		{ 
			get
			{ 
				return  m_TNumberMappingEntry.m_PublicNumber_Is_Null;
			}
		}
		#endregion

		#endregion

		#region Member methods
		internal virtual void SetTransportObject( TNumberMappingEnum.TNumberMappingEntry TEntry )
		{
			m_TNumberMappingEntry = TEntry;
		}


		/// <summary>
		/// Copies InternalNumber and PublicNumber together with their null flags from entry;
		/// InternalNumberID is left unchanged, so this entry keeps its own ID.
		/// </summary>
		public virtual void ApplyData(NumberMappingEntry entry)
		{
			this.m_TNumberMappingEntry.m_InternalNumber_Is_Null = entry.m_TNumberMappingEntry.m_InternalNumber_Is_Null;
			this.m_TNumberMappingEntry.m_InternalNumber = entry.m_TNumberMappingEntry.m_InternalNumber;
			
			this.m_TNumberMappingEntry.m_PublicNumber_Is_Null = entry.m_TNumberMappingEntry.m_PublicNumber_Is_Null;
			this.m_TNumberMappingEntry.m_PublicNumber = entry.m_TNumberMappingEntry.m_PublicNumber;
			
		}

		/// <summary>
		/// Checks InternalNumber before PublicNumber and throws for the first one flagged null, so
		/// an entry missing both reports only InternalNumber; InternalNumberID is not checked.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			if(m_TNumberMappingEntry.m_InternalNumber_Is_Null)
			{
				throw(new SConfigDataException( SMessageResources.strNOT_NULL_ENTRY, new object[]{"InternalNumber"}));
			}
			if(m_TNumberMappingEntry.m_PublicNumber_Is_Null)
			{
				throw(new SConfigDataException( SMessageResources.strNOT_NULL_ENTRY, new object[]{"PublicNumber"}));
			}
		}


			/// <summary>
			/// Empty hook called at the end of the public constructor, after the null flags are
			/// set.
			/// </summary>
			public virtual void SetDefaultValues()
			{
			}
		#endregion

		#region Public methods
		/// <summary>
		/// Returns only the string form of the base SObjectID, with no field values.
		/// </summary>
		public override string ToString() { 
			string result="";
			result+=base.SObjectID.ToString();
			return result;
		}

		/// <summary>
		/// Copies all three values and their null flags into a new entry; the new entry's other
		/// record fields keep what its constructor set.
		/// </summary>
		public virtual NumberMappingEntry Clone()
		{
			NumberMappingEntry entry = new NumberMappingEntry();
				entry.m_TNumberMappingEntry.m_InternalNumberID_Is_Null = this.m_TNumberMappingEntry.m_InternalNumberID_Is_Null;
				entry.m_TNumberMappingEntry.m_InternalNumberID = this.m_TNumberMappingEntry.m_InternalNumberID;
				entry.m_TNumberMappingEntry.m_InternalNumber_Is_Null = this.m_TNumberMappingEntry.m_InternalNumber_Is_Null;
				entry.m_TNumberMappingEntry.m_InternalNumber = this.m_TNumberMappingEntry.m_InternalNumber;
				entry.m_TNumberMappingEntry.m_PublicNumber_Is_Null = this.m_TNumberMappingEntry.m_PublicNumber_Is_Null;
				entry.m_TNumberMappingEntry.m_PublicNumber = this.m_TNumberMappingEntry.m_PublicNumber;
			return entry;
		}
		/// <summary>
		/// Emits one line per field as "Name: value", or "Name: DBNULL" when that field's flag is
		/// set; an entry with only PublicNumber set gives DBNULL for both InternalNumberID and
		/// InternalNumber.
		/// </summary>
		public virtual string Verbose()
		{
			StringBuilder text = new StringBuilder( );
			if(m_TNumberMappingEntry.m_InternalNumberID_Is_Null){
				text.AppendLine( "InternalNumberID: DBNULL" );
			}
			else
			{
				text.AppendLine( "InternalNumberID: " + m_TNumberMappingEntry.m_InternalNumberID.ToString() );
			}
			if(m_TNumberMappingEntry.m_InternalNumber_Is_Null){
				text.AppendLine( "InternalNumber: DBNULL" );
			}
			else
			{
				text.AppendLine( "InternalNumber: " + m_TNumberMappingEntry.m_InternalNumber.ToString() );
			}
			if(m_TNumberMappingEntry.m_PublicNumber_Is_Null){
				text.AppendLine( "PublicNumber: DBNULL" );
			}
			else
			{
				text.AppendLine( "PublicNumber: " + m_TNumberMappingEntry.m_PublicNumber.ToString() );
			}
			return text.ToString();
		}
		/// <summary>
		/// Resets only the record's DataRowId; the other values and null flags are left as they
		/// are.
		/// </summary>
		public virtual void Dispose()
		{
			m_TNumberMappingEntry.m_DataRowId = System.Guid.Empty;
		}
		#endregion
	}
}
