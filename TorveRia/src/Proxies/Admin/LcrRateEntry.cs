/*
 * Wraps a TLcrRateEntry transport object and pairs each of its two fields, RateId and Enabled,
 * with an _Is_Null flag, so a database null can be told apart from a real value. The property
 * setters store the value and clear the flag. ValidateNotNullMembers, ToString and Verbose read
 * the flags to decide how to treat each field. An entry either creates its own transport object or
 * wraps one passed to the internal constructor, and in that case every change goes straight into
 * the shared object.
 */
using System;
using System.Text;

using TorroTia;
using TorroTia.Tracing;
using TorroTia.Exceptions;
using TorveRia.WSAdminFacade;

namespace TorveRia.Proxies.Admin
{
	public class LcrRateEntry: SObject, IDisposable
	{
		protected static TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(
		TorroTia.Tracing.TraceModules.NONE, typeof(LcrRateEntry));

		protected static TorroTia.Tracing.STraceInfo ClassTraceMT = new TorroTia.Tracing.STraceInfo(
		"LcrRateFacade_MT", typeof(LcrRateEntry));
		
		internal TLcrRateEntry m_TLcrRateEntry;

		public LcrRateEntry()
		{
			// Both fields start as null and the row id starts empty, so a new entry fails
			// ValidateNotNullMembers until both RateId and Enabled have been assigned.
			SetTransportObject(new TLcrRateEntry());
			m_TLcrRateEntry.m_RateId_Is_Null = true;
			m_TLcrRateEntry.m_Enabled_Is_Null = true;
			m_TLcrRateEntry.m_DataRowId = System.Guid.Empty;      
			this.SetDefaultValues();
		}

		/// <summary>
		/// Keeps the given reference as is, so the entry and the caller's transport object see each
		/// other's changes, and the null flags stay as the caller set them.
		/// </summary>
		internal LcrRateEntry(TLcrRateEntry TEntry)
		{
			SetTransportObject(TEntry);
		}

		internal virtual TLcrRateEntry TLcrRatesEntry
		{
			get{ return m_TLcrRateEntry; }
		}

		protected virtual System.Int64 ProxyNumber
		{
			get { return 0;}
		}

		public virtual System.Int32 RateId
		{
			get { return m_TLcrRateEntry.m_RateId; }

			set
			{
				if(value == null) throw new SBaseException("Use SetNull() Method");
				
				m_TLcrRateEntry.m_RateId = value;
				m_TLcrRateEntry.m_RateId_Is_Null = false;
			}
		}

		public virtual bool IsRateIdNull
		{
			get{return m_TLcrRateEntry.m_RateId_Is_Null;} 
		}

		public virtual System.Boolean Enabled
		{
			get { return m_TLcrRateEntry.m_Enabled; }

			set
			{
				if(value == null) throw new SBaseException("Use SetNull() Method");
				
				m_TLcrRateEntry.m_Enabled = value;
				m_TLcrRateEntry.m_Enabled_Is_Null = false;
			}
		}

		public virtual bool IsEnabledNull
		{
			get{return m_TLcrRateEntry.m_Enabled_Is_Null;} 
		}

		internal virtual void SetTransportObject(TLcrRateEntry TEntry)
		{
			this.m_TLcrRateEntry = TEntry;      
		}

		/// <summary>
		/// Copies the values and null flags of both fields from the other entry into this entry's
		/// transport object; m_DataRowId is not copied.
		/// </summary>
		public virtual void ApplyData(LcrRateEntry entry)
		{
			this.m_TLcrRateEntry.m_RateId_Is_Null = entry.m_TLcrRateEntry.m_RateId_Is_Null;
			this.m_TLcrRateEntry.m_RateId = entry.m_TLcrRateEntry.m_RateId;
			this.m_TLcrRateEntry.m_Enabled_Is_Null = entry.m_TLcrRateEntry.m_Enabled_Is_Null;
			this.m_TLcrRateEntry.m_Enabled = entry.m_TLcrRateEntry.m_Enabled;
		}

		/// <summary>
		/// Checks if NOT_NULL Flagged members are null.
		/// Excpetion if the validation fails
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			if (this.m_TLcrRateEntry.m_RateId_Is_Null) throw new SConfigDataException(SMessageResources.FDBE_ColumnIsDBNULL, "RateId");
			if (this.m_TLcrRateEntry.m_Enabled_Is_Null) throw new SConfigDataException(SMessageResources.FDBE_ColumnIsDBNULL, "Enabled");
		}

		public virtual void SetDefaultValues()
		{
		}

		public override string ToString()
		{
			string returnString = "";

			// A null RateId falls back to the SObjectID text, so RateId 42 gives "42" while an
			// unset RateId gives the object id instead.
			if (this.m_TLcrRateEntry.m_RateId_Is_Null) returnString += SObjectID.ToString();
			else returnString += this.m_TLcrRateEntry.m_RateId.ToString();	
			
			return returnString;
		}

		public virtual LcrRateEntry Clone()
		{
			// The default constructor gives the copy its own transport object with an empty
			// m_DataRowId and runs SetDefaultValues, and the lines below then overwrite both
			// fields and their null flags.
			LcrRateEntry newobject = new LcrRateEntry();

			newobject.m_TLcrRateEntry.m_RateId_Is_Null = this.m_TLcrRateEntry.m_RateId_Is_Null;
			newobject.m_TLcrRateEntry.m_RateId = this.m_TLcrRateEntry.m_RateId;
			newobject.m_TLcrRateEntry.m_Enabled_Is_Null = this.m_TLcrRateEntry.m_Enabled_Is_Null;
			newobject.m_TLcrRateEntry.m_Enabled = this.m_TLcrRateEntry.m_Enabled;
			
			return newobject;
		}

		public virtual string Verbose()
		{
			StringBuilder sbVerbose = new StringBuilder();

			if (this.m_TLcrRateEntry.m_RateId_Is_Null) sbVerbose.AppendLine( "RateId: DBNULL" );
			else sbVerbose.AppendLine( "RateId: " + this.m_TLcrRateEntry.m_RateId.ToString() );
			if (this.m_TLcrRateEntry.m_Enabled_Is_Null) sbVerbose.AppendLine( "Enabled: DBNULL" );
			else sbVerbose.AppendLine( "Enabled: " + this.m_TLcrRateEntry.m_Enabled.ToString() );

			return sbVerbose.ToString();
		}

		public virtual void Dispose()
		{
			// Only the row id is cleared; the field values and null flags keep their current
			// state.
			this.m_TLcrRateEntry.m_DataRowId = System.Guid.Empty;
		}
      
	}
}
