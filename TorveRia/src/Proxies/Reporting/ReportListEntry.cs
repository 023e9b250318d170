/*
 * Wraps one report-list transport record so that each column is exposed as a typed property paired
 * with an Is…Null flag. Setters write the value and clear the flag, and they reject null
 * references instead of treating them as a request for null. Each date column has a UTC and a
 * Local property over one stored value, and only the Local pair converts. The nested document
 * entries live in a ReportDocEntryCollection that SetTransportObject rebuilds over the record's
 * document array whenever the record is replaced. ApplyData and Clone copy every column plus the
 * documents, ValidateNotNullMembers enforces the required columns, and Dispose releases the
 * document collection.
 */
using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.ServiceModel.Description;
using TorveRia;
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorveRia.WSReportingFacade;
using TorveRia.Proxies.ComplexDataTypes;

namespace TorveRia.Proxies.Reporting
{
	#region ReportListEntry

	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
	public class ReportListEntry : SObject, IDisposable
	{
		/// <summary>
		/// The transport record that holds every column value and its null flag; all properties
		/// read and write it directly, so the state of the entry is whatever record
		/// SetTransportObject last installed.
		/// </summary>
		internal TReportListEnum.TReportListEntry m_TReportListEntry;
		/// <summary>
		/// Wrapper over the transport record's document array; SetTransportObject replaces it every
		/// time it runs, disposing the previous one.
		/// </summary>
		private ReportDocEntryCollection m_ReportDocEntryCollection;
		
		/// <summary>
		/// Starts a blank entry: a new transport record with all eleven columns flagged null and an
		/// empty data row id.
		/// </summary>
		public ReportListEntry()
		{	
			// Must run first, because it assigns the record that the following lines write their
			// null flags into and it builds the document collection.
			SetTransportObject ( new TReportListEnum.TReportListEntry() );
			m_TReportListEntry.m_ReportID_Is_Null = true;
			m_TReportListEntry.m_Status_Is_Null = true;
			m_TReportListEntry.m_ReportType_Is_Null = true;
			m_TReportListEntry.m_PeriodBegin_Is_Null = true;
			m_TReportListEntry.m_PeriodEnd_Is_Null = true;
			m_TReportListEntry.m_GenerationDate_Is_Null = true;
			m_TReportListEntry.m_ReversalDate_Is_Null = true;
			m_TReportListEntry.m_Signature_Is_Null = true;
			m_TReportListEntry.m_Name_Is_Null = true;
			m_TReportListEntry.m_EMail_Is_Null = true;
			m_TReportListEntry.m_CompanyName_Is_Null = true;	

			m_TReportListEntry.m_DataRowId = Guid.Empty;
			
			// Called last, so an override sees every flag already set to null and can give columns
			// starting values through the setters, which clear those flags.
			SetDefaultValues();
		}	
		
		/// <summary>
		/// Wraps an existing transport record as it is, keeping its values and null flags;
		/// SetDefaultValues is not called on this path.
		/// </summary>
		internal ReportListEntry( TReportListEnum.TReportListEntry TEntry )
		{
			SetTransportObject ( TEntry );
		}

		internal virtual TReportListEnum.TReportListEntry TReportListEntry
		{
			get { return m_TReportListEntry; }
		}

		protected virtual long ProxyNumber
		{
			get { return ( 0 );	}
		}

		/// <summary>
		/// <para>Property ReportDocEntryCollection of type ReportDocEntryCollection.</para>
		/// <para>Describes the mapping to column (0..*).</para>
		/// </summary>

		public virtual ReportDocEntryCollection ReportDocEntryCollection
		{
			// Never null once a constructor has finished, since SetTransportObject always builds a
			// collection.
			get { return m_ReportDocEntryCollection; }
		}

		/// <summary>
		/// <para>Property ReportID of type System.Guid.</para>
		/// <para>Describes the mapping to column REPORTID (1..1).</para>
		/// </summary>

		public virtual Guid ReportID
		{
			get { return m_TReportListEntry.m_ReportID; }
			// Setting a value always clears the null flag; no public member of this class sets
			// ReportID back to null.
			set {  m_TReportListEntry.m_ReportID = value; m_TReportListEntry.m_ReportID_Is_Null = false; }
		}
       
		public virtual bool IsReportIDNull
		{
			get { return m_TReportListEntry.m_ReportID_Is_Null; }
		}

		/// <summary>
		/// <para>Property Status of type ReportStatus.</para>
		/// <para>Describes the mapping to column STATUS (1..1).</para>
		/// </summary>
		
		public virtual ReportStatus Status
		{
			// Stored as Int16 and cast on each read, so a stored number with no matching
			// ReportStatus member is returned as that raw number.
			get { return (ReportStatus) m_TReportListEntry.m_Status; }
			set {  m_TReportListEntry.m_Status = (Int16) value; m_TReportListEntry.m_Status_Is_Null = false; }
		}
       
		public virtual bool IsStatusNull
		{
			get { return m_TReportListEntry.m_Status_Is_Null; }
		}

		/// <summary>
		/// <para>Property ReportType of type ReportType.</para>
		/// <para>Describes the mapping to column REPORTTYPE (1..1).</para>
		/// </summary>
		
		public virtual ReportType ReportType
		{
			get { return (ReportType) m_TReportListEntry.m_ReportType; }
			// Same Int16 storage as Status: the enum is narrowed on write and cast back on read.
			set {  m_TReportListEntry.m_ReportType = (Int16) value; m_TReportListEntry.m_ReportType_Is_Null = false; }
		}
       
		public virtual bool IsReportTypeNull
		{
			get { return m_TReportListEntry.m_ReportType_Is_Null; }
		}

		/// <summary>
		/// <para>Property PeriodBeginUTC of type SDateTime.</para>
		/// <para>Describes the mapping to column PERIODBEGIN (1..1).</para>
		/// </summary>

		public virtual SDateTime PeriodBeginUTC
		{
			// Returns a fresh SDateTime on every call, even while IsPeriodBeginNull is true; the
			// value is then whatever the field holds, so check the flag first.
			get { return new SDateTime(m_TReportListEntry.m_PeriodBegin); }
			set 
			{
				// Passing null throws rather than marking the column null.
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");				
				}
				// Stored exactly as given with no time-zone conversion, so the caller must already
				// supply a UTC time.
				m_TReportListEntry.m_PeriodBegin = value.DateTime; m_TReportListEntry.m_PeriodBegin_Is_Null = false; 
			}
		}

		/// <summary>
		/// <para>Property PeriodBeginLocal of type SDateTime.</para>
		/// <para>Describes the mapping to column PERIODBEGIN (1..1).</para>
		/// </summary>

		public virtual SDateTime PeriodBeginLocal
		{
			// ToLocalTime treats a stored value of unspecified kind as UTC, so a value stored at
			// 08:00 reads as 10:00 on a UTC+2 machine.
			get { return new SDateTime(m_TReportListEntry.m_PeriodBegin.ToLocalTime()); }
			set 
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");				
				}
				// Assign first, then convert in place: a local 10:00 on a UTC+2 machine is stored
				// as 08:00; a value whose kind is already Utc is not shifted by ToUniversalTime.
				m_TReportListEntry.m_PeriodBegin = value.DateTime; 
				m_TReportListEntry.m_PeriodBegin_Is_Null = false; 
				m_TReportListEntry.m_PeriodBegin = m_TReportListEntry.m_PeriodBegin.ToUniversalTime(); 
			}
		}
       
		public virtual bool IsPeriodBeginNull
		{
			get { return m_TReportListEntry.m_PeriodBegin_Is_Null; }
		}

		/// <summary>
		/// <para>Property PeriodEndUTC of type SDateTime.</para>
		/// <para>Describes the mapping to column PERIODEND (1..1).</para>
		/// </summary>

		public virtual SDateTime PeriodEndUTC
		{
			// Raw stored value, without the local conversion that PeriodEndLocal applies.
			get { return new SDateTime(m_TReportListEntry.m_PeriodEnd); }
			set 
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");				
				}
				m_TReportListEntry.m_PeriodEnd = value.DateTime; m_TReportListEntry.m_PeriodEnd_Is_Null = false; 
			}
		}

		/// <summary>
		/// <para>Property PeriodEndLocal of type SDateTime.</para>
		/// <para>Describes the mapping to column PERIODEND (1..1).</para>
		/// </summary>

		public virtual SDateTime PeriodEndLocal
		{
			get { return new SDateTime(m_TReportListEntry.m_PeriodEnd.ToLocalTime()); }
			set 
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");				
				}
				// Same two-step store as PeriodBeginLocal: the given time is written, then
				// converted to universal time in place.
				m_TReportListEntry.m_PeriodEnd = value.DateTime;
				m_TReportListEntry.m_PeriodEnd_Is_Null = false; 
				m_TReportListEntry.m_PeriodEnd = m_TReportListEntry.m_PeriodEnd.ToUniversalTime(); 
			}
		}
       
		public virtual bool IsPeriodEndNull
		{
			get { return m_TReportListEntry.m_PeriodEnd_Is_Null; }
		}

		/// <summary>
		/// <para>Property GenerationDateUTC of type SDateTime.</para>
		/// <para>Describes the mapping to column GENERATIONDATE (1..1).</para>
		/// </summary>
		
		public virtual SDateTime GenerationDateUTC
		{
			// Read as stored; pairs with GenerationDateLocal, which shifts the same value to local
			// time.
			get { return new SDateTime(m_TReportListEntry.m_GenerationDate); }
			set 
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");				
				}
				m_TReportListEntry.m_GenerationDate = value.DateTime; m_TReportListEntry.m_GenerationDate_Is_Null = false; 
			}
		}

		/// <summary>
		/// <para>Property GenerationDateLocal of type SDateTime.</para>
		/// <para>Describes the mapping to column GENERATIONDATE (1..1).</para>
		/// </summary>
		
		public virtual SDateTime GenerationDateLocal
		{
			get { return new SDateTime(m_TReportListEntry.m_GenerationDate.ToLocalTime()); }
			set 
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");				
				}
				// Stored after conversion to universal time, so GenerationDateUTC afterwards
				// returns the shifted value.
				m_TReportListEntry.m_GenerationDate = value.DateTime;
				m_TReportListEntry.m_GenerationDate_Is_Null = false; 
				m_TReportListEntry.m_GenerationDate = m_TReportListEntry.m_GenerationDate.ToUniversalTime(); 
			}
		}
       
		public virtual bool IsGenerationDateNull
		{
			get { return m_TReportListEntry.m_GenerationDate_Is_Null; }
		}

		/// <summary>
		/// <para>Property ReversalDateUTC of type SDateTime.</para>
		/// <para>Describes the mapping to column REVERSALDATE.</para>
		/// </summary>
		
		public virtual SDateTime ReversalDateUTC
		{
			// The only column that ValidateNotNullMembers does not check, so an entry can stay
			// valid with no reversal date.
			get { return new SDateTime(m_TReportListEntry.m_ReversalDate); }
			set 
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");				
				}
				m_TReportListEntry.m_ReversalDate = value.DateTime; m_TReportListEntry.m_ReversalDate_Is_Null = false; 
			}
		}

		/// <summary>
		/// <para>Property ReversalDateLocal of type SDateTime.</para>
		/// <para>Describes the mapping to column REVERSALDATE.</para>
		/// </summary>
		
		public virtual SDateTime ReversalDateLocal
		{
			get { return new SDateTime(m_TReportListEntry.m_ReversalDate.ToLocalTime()); }
			set 
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");				
				}
				// Converted to universal time exactly as the other Local setters do.
				m_TReportListEntry.m_ReversalDate = value.DateTime;
				m_TReportListEntry.m_ReversalDate_Is_Null = false; 
				m_TReportListEntry.m_ReversalDate = m_TReportListEntry.m_ReversalDate.ToUniversalTime(); 
			}
		}
       
		public virtual bool IsReversalDateNull
		{
			get { return m_TReportListEntry.m_ReversalDate_Is_Null; }
		}

		/// <summary>
		/// <para>Property Signature of type String.</para>
		/// <para>Describes the mapping to column SIGNATURE (1..1).</para>
		/// </summary>
		
		public virtual String Signature
		{
			// Can return null while IsSignatureNull is true, because the value is not checked
			// against the flag.
			get { return m_TReportListEntry.m_Signature; }
			set 
			{
				// Only null is rejected; an empty string is stored and clears the null flag.
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");				
				}
				m_TReportListEntry.m_Signature = value; m_TReportListEntry.m_Signature_Is_Null = false; 
			}
		}
       
		public virtual bool IsSignatureNull
		{
			get { return m_TReportListEntry.m_Signature_Is_Null; }
		}

		/// <summary>
		/// <para>Property Name of type String.</para>
		/// <para>Describes the mapping to column NAME (1..1).</para>
		/// </summary>
		
		public virtual String Name
		{
			// Plain reference read; check IsNameNull to tell an unset name from a stored one.
			get { return m_TReportListEntry.m_Name; }
			set 
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");				
				}
				m_TReportListEntry.m_Name = value; m_TReportListEntry.m_Name_Is_Null = false; 
			}
		}
       
		public virtual bool IsNameNull
		{
			get { return m_TReportListEntry.m_Name_Is_Null; }
		}

		/// <summary>
		/// <para>Property EMail of type String.</para>
		/// <para>Describes the mapping to column EMAIL (1..1).</para>
		/// </summary>
		
		public virtual String EMail
		{
			// Same null handling as Signature: null throws, any other string including empty is
			// stored.
			get { return m_TReportListEntry.m_EMail; }
			set 
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");				
				}
				m_TReportListEntry.m_EMail = value; m_TReportListEntry.m_EMail_Is_Null = false; 
			}
		}
       
		public virtual bool IsEMailNull
		{
			get { return m_TReportListEntry.m_EMail_Is_Null; }
		}

		/// <summary>
		/// <para>Property CompanyName of type String.</para>
		/// <para>Describes the mapping to column COMPANYNAME (1..1).</para>
		/// </summary>
		
		public virtual String CompanyName
		{
			// Read without checking IsCompanyNameNull.
			get { return m_TReportListEntry.m_CompanyName; }
			set 
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");				
				}
				m_TReportListEntry.m_CompanyName = value; m_TReportListEntry.m_CompanyName_Is_Null = false; 
			}
		}
       
		public virtual bool IsCompanyNameNull
		{
			get { return m_TReportListEntry.m_CompanyName_Is_Null; }
		}
		
		#region TransportHandling

		/// <summary>
		/// Installs a transport record as the entry's state and rebuilds the document wrapper
		/// around it; both constructors run it.
		/// </summary>
		internal virtual void SetTransportObject(TReportListEnum.TReportListEntry TEntry)
		{		
			m_TReportListEntry = TEntry;			
			// Ensures the document container and both of its arrays exist, so the collection below
			// is never built over a null array.
			if (m_TReportListEntry.m_TReportDocEnum == null)
			{
				m_TReportListEntry.m_TReportDocEnum = new TReportDocEnum();
				m_TReportListEntry.m_TReportDocEnum.ReportDocEntries = new TReportDocEnum.TReportDocEntry[0];
				m_TReportListEntry.m_TReportDocEnum.ReportDocDeletedEntries = new TReportDocEnum.TReportDocEntry[0];
			}
			// On the first call from a constructor the field is still null and nothing is
			// disposed; later calls release the wrapper of the previous record.
			if (this.ReportDocEntryCollection != null)
			{
				this.ReportDocEntryCollection.Dispose();
			}
			// The new collection is given this entry as owner and a null facade, and it wraps the
			// record's current entry array.
			m_ReportDocEntryCollection = new ReportDocEntryCollection(this, (ReportingFacade) null , m_TReportListEntry.m_TReportDocEnum.ReportDocEntries);
		}
		#endregion TransportHandling
		
		/// <summary>
		/// Only the flag changes; the stored date is kept, so ReversalDateUTC still returns the old
		/// value while Verbose prints DBNULL.
		/// </summary>
		public virtual void SetReversalDateNull()
		{
			m_TReportListEntry.m_ReversalDate_Is_Null = true;
		}
		

		/// <summary>
		/// Overwrites all eleven columns, each flag together with its value, from another entry,
		/// then copies its documents; the data row id is left unchanged, and a null entry throws
		/// when its record is read.
		/// </summary>
		public virtual void ApplyData (ReportListEntry entry)
		{
			m_TReportListEntry.m_ReportID_Is_Null = entry.m_TReportListEntry.m_ReportID_Is_Null;
			m_TReportListEntry.m_ReportID = entry.m_TReportListEntry.m_ReportID; 
			m_TReportListEntry.m_Status_Is_Null = entry.m_TReportListEntry.m_Status_Is_Null;
			m_TReportListEntry.m_Status = entry.m_TReportListEntry.m_Status; 
			m_TReportListEntry.m_ReportType_Is_Null = entry.m_TReportListEntry.m_ReportType_Is_Null;
			m_TReportListEntry.m_ReportType = entry.m_TReportListEntry.m_ReportType; 
			m_TReportListEntry.m_PeriodBegin_Is_Null = entry.m_TReportListEntry.m_PeriodBegin_Is_Null;
			m_TReportListEntry.m_PeriodBegin = entry.m_TReportListEntry.m_PeriodBegin; 
			m_TReportListEntry.m_PeriodEnd_Is_Null = entry.m_TReportListEntry.m_PeriodEnd_Is_Null;
			m_TReportListEntry.m_PeriodEnd = entry.m_TReportListEntry.m_PeriodEnd; 
			m_TReportListEntry.m_GenerationDate_Is_Null = entry.m_TReportListEntry.m_GenerationDate_Is_Null;
			m_TReportListEntry.m_GenerationDate = entry.m_TReportListEntry.m_GenerationDate; 
			m_TReportListEntry.m_ReversalDate_Is_Null = entry.m_TReportListEntry.m_ReversalDate_Is_Null;
			m_TReportListEntry.m_ReversalDate = entry.m_TReportListEntry.m_ReversalDate; 
			m_TReportListEntry.m_Signature_Is_Null = entry.m_TReportListEntry.m_Signature_Is_Null;
			m_TReportListEntry.m_Signature = entry.m_TReportListEntry.m_Signature; 
			m_TReportListEntry.m_Name_Is_Null = entry.m_TReportListEntry.m_Name_Is_Null;
			m_TReportListEntry.m_Name = entry.m_TReportListEntry.m_Name; 
			m_TReportListEntry.m_EMail_Is_Null = entry.m_TReportListEntry.m_EMail_Is_Null;
			m_TReportListEntry.m_EMail = entry.m_TReportListEntry.m_EMail; 
			m_TReportListEntry.m_CompanyName_Is_Null = entry.m_TReportListEntry.m_CompanyName_Is_Null;
			m_TReportListEntry.m_CompanyName = entry.m_TReportListEntry.m_CompanyName; 			
			// Documents are copied only after every column, so the collection copy sees this
			// entry's final column state.
			this.ReportDocEntryCollection.CopyFrom(entry.ReportDocEntryCollection);			
		}


		/// <summary>
		/// Checks ten columns in a fixed order, excluding ReversalDate, and throws on the first one
		/// still null; a fresh entry with only ReportID set fails on Status.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{			
			if (m_TReportListEntry.m_ReportID_Is_Null)
			{        
				throw new SConfigDataException(SMessageResources.parameter_0_is_not_allowed_to_be_null, "ReportID"); 			
			}			
			if (m_TReportListEntry.m_Status_Is_Null)
			{        
				throw new SConfigDataException(SMessageResources.parameter_0_is_not_allowed_to_be_null, "Status"); 			
			}			
			if (m_TReportListEntry.m_ReportType_Is_Null)
			{        
				throw new SConfigDataException(SMessageResources.parameter_0_is_not_allowed_to_be_null, "ReportType"); 			
			}			
			if (m_TReportListEntry.m_PeriodBegin_Is_Null)
			{        
				throw new SConfigDataException(SMessageResources.parameter_0_is_not_allowed_to_be_null, "PeriodBegin"); 			
			}			
			if (m_TReportListEntry.m_PeriodEnd_Is_Null)
			{        
				throw new SConfigDataException(SMessageResources.parameter_0_is_not_allowed_to_be_null, "PeriodEnd"); 			
			}			
			if (m_TReportListEntry.m_GenerationDate_Is_Null)
			{        
				throw new SConfigDataException(SMessageResources.parameter_0_is_not_allowed_to_be_null, "GenerationDate"); 			
			}			
			if (m_TReportListEntry.m_Signature_Is_Null)
			{        
				throw new SConfigDataException(SMessageResources.parameter_0_is_not_allowed_to_be_null, "Signature"); 			
			}			
			if (m_TReportListEntry.m_Name_Is_Null)
			{        
				throw new SConfigDataException(SMessageResources.parameter_0_is_not_allowed_to_be_null, "Name"); 			
			}			
			if (m_TReportListEntry.m_EMail_Is_Null)
			{        
				throw new SConfigDataException(SMessageResources.parameter_0_is_not_allowed_to_be_null, "EMail"); 			
			}			
			if (m_TReportListEntry.m_CompanyName_Is_Null)
			{        
				throw new SConfigDataException(SMessageResources.parameter_0_is_not_allowed_to_be_null, "CompanyName"); 			
			}			
		}


		/// <summary>
		/// Empty hook, reached only from the public constructor, after every column has been marked
		/// null.
		/// </summary>
		public virtual void SetDefaultValues()
		{	
		}

		/// <summary>
		/// Overrides Object.ToString()
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{

			// Shows the ReportID once it is set; before that it falls back to the SObjectID of the
			// base object.
			string ret = "";
			if (m_TReportListEntry.m_ReportID_Is_Null)
			{
				ret += SObjectID.ToString();
			}
			else
			{
				ret += m_TReportListEntry.m_ReportID.ToString();
			}
			return ret;
		}

		/// <summary>
		/// Builds a separate ReportListEntry through the public constructor, so SetDefaultValues
		/// runs on the copy before every column is overwritten; a subclass instance still clones to
		/// the base type.
		/// </summary>
		public virtual ReportListEntry Clone()
		{
			// Hint: Do not use the local variable name entry for the clone, because it is also used
			//       in the ApplyData function. This will cause an intellisense problem.
			ReportListEntry ClonedRptListEntry = new ReportListEntry();			
			ClonedRptListEntry.m_TReportListEntry.m_ReportID_Is_Null = m_TReportListEntry.m_ReportID_Is_Null;
			ClonedRptListEntry.m_TReportListEntry.m_ReportID = m_TReportListEntry.m_ReportID; 
			ClonedRptListEntry.m_TReportListEntry.m_Status_Is_Null = m_TReportListEntry.m_Status_Is_Null;
			ClonedRptListEntry.m_TReportListEntry.m_Status = m_TReportListEntry.m_Status; 
			ClonedRptListEntry.m_TReportListEntry.m_ReportType_Is_Null = m_TReportListEntry.m_ReportType_Is_Null;
			ClonedRptListEntry.m_TReportListEntry.m_ReportType = m_TReportListEntry.m_ReportType; 
			ClonedRptListEntry.m_TReportListEntry.m_PeriodBegin_Is_Null = m_TReportListEntry.m_PeriodBegin_Is_Null;
			ClonedRptListEntry.m_TReportListEntry.m_PeriodBegin = m_TReportListEntry.m_PeriodBegin; 
			ClonedRptListEntry.m_TReportListEntry.m_PeriodEnd_Is_Null = m_TReportListEntry.m_PeriodEnd_Is_Null;
			ClonedRptListEntry.m_TReportListEntry.m_PeriodEnd = m_TReportListEntry.m_PeriodEnd; 
			ClonedRptListEntry.m_TReportListEntry.m_GenerationDate_Is_Null = m_TReportListEntry.m_GenerationDate_Is_Null;
			ClonedRptListEntry.m_TReportListEntry.m_GenerationDate = m_TReportListEntry.m_GenerationDate; 
			ClonedRptListEntry.m_TReportListEntry.m_ReversalDate_Is_Null = m_TReportListEntry.m_ReversalDate_Is_Null;
			ClonedRptListEntry.m_TReportListEntry.m_ReversalDate = m_TReportListEntry.m_ReversalDate; 
			ClonedRptListEntry.m_TReportListEntry.m_Signature_Is_Null = m_TReportListEntry.m_Signature_Is_Null;
			ClonedRptListEntry.m_TReportListEntry.m_Signature = m_TReportListEntry.m_Signature; 
			ClonedRptListEntry.m_TReportListEntry.m_Name_Is_Null = m_TReportListEntry.m_Name_Is_Null;
			ClonedRptListEntry.m_TReportListEntry.m_Name = m_TReportListEntry.m_Name; 
			ClonedRptListEntry.m_TReportListEntry.m_EMail_Is_Null = m_TReportListEntry.m_EMail_Is_Null;
			ClonedRptListEntry.m_TReportListEntry.m_EMail = m_TReportListEntry.m_EMail; 
			ClonedRptListEntry.m_TReportListEntry.m_CompanyName_Is_Null = m_TReportListEntry.m_CompanyName_Is_Null;
			ClonedRptListEntry.m_TReportListEntry.m_CompanyName = m_TReportListEntry.m_CompanyName; 

			// Documents are copied into the clone's own collection, which its constructor created
			// over its own transport record.
			ClonedRptListEntry.ReportDocEntryCollection.CopyFrom(ReportDocEntryCollection);

			return ClonedRptListEntry;
		}

		/// <summary>
		/// Returns a line by line description of all members
		/// </summary>
		/// <returns></returns>
		public virtual string Verbose()
		{
			// Lists all eleven columns, one line each, writing DBNULL for a flagged column; dates
			// are printed as stored, without local conversion, in the current culture's default
			// format.
			StringBuilder builder = new StringBuilder();
			if (m_TReportListEntry.m_ReportID_Is_Null)
			{
				builder.AppendLine("ReportID: DBNULL");
			}
			else
			{
				builder.AppendLine("ReportID: " + m_TReportListEntry.m_ReportID.ToString() );
			}
			if (m_TReportListEntry.m_Status_Is_Null)
			{
				builder.AppendLine("Status: DBNULL");
			}
			else
			{
				builder.AppendLine("Status: " + m_TReportListEntry.m_Status.ToString() );
			}
			if (m_TReportListEntry.m_ReportType_Is_Null)
			{
				builder.AppendLine("ReportType: DBNULL");
			}
			else
			{
				builder.AppendLine("ReportType: " + m_TReportListEntry.m_ReportType.ToString() );
			}
			if (m_TReportListEntry.m_PeriodBegin_Is_Null)
			{
				builder.AppendLine("PeriodBegin: DBNULL");
			}
			else
			{
				builder.AppendLine("PeriodBegin: " + m_TReportListEntry.m_PeriodBegin.ToString() );
			}
			if (m_TReportListEntry.m_PeriodEnd_Is_Null)
			{
				builder.AppendLine("PeriodEnd: DBNULL");
			}
			else
			{
				builder.AppendLine("PeriodEnd: " + m_TReportListEntry.m_PeriodEnd.ToString() );
			}
			if (m_TReportListEntry.m_GenerationDate_Is_Null)
			{
				builder.AppendLine("GenerationDate: DBNULL");
			}
			else
			{
				builder.AppendLine("GenerationDate: " + m_TReportListEntry.m_GenerationDate.ToString() );
			}
			if (m_TReportListEntry.m_ReversalDate_Is_Null)
			{
				builder.AppendLine("ReversalDate: DBNULL");
			}
			else
			{
				builder.AppendLine("ReversalDate: " + m_TReportListEntry.m_ReversalDate.ToString() );
			}
			if (m_TReportListEntry.m_Signature_Is_Null)
			{
				builder.AppendLine("Signature: DBNULL");
			}
			else
			{
				builder.AppendLine("Signature: " + m_TReportListEntry.m_Signature.ToString() );
			}
			if (m_TReportListEntry.m_Name_Is_Null)
			{
				builder.AppendLine("Name: DBNULL");
			}
			else
			{
				builder.AppendLine("Name: " + m_TReportListEntry.m_Name.ToString() );
			}
			if (m_TReportListEntry.m_EMail_Is_Null)
			{
				builder.AppendLine("EMail: DBNULL");
			}
			else
			{
				builder.AppendLine("EMail: " + m_TReportListEntry.m_EMail.ToString() );
			}
			if (m_TReportListEntry.m_CompanyName_Is_Null)
			{
				builder.AppendLine("CompanyName: DBNULL");
			}
			else
			{
				builder.AppendLine("CompanyName: " + m_TReportListEntry.m_CompanyName.ToString() );
			}
			return builder.ToString();		
		}

		/// <summary>
		/// Implements IDisposable.Dispose()
		/// </summary>
		public virtual void Dispose()
		{
			// Resets the data row id to the same empty value the public constructor sets, then
			// disposes the documents; the collection reference itself is kept.
			m_TReportListEntry.m_DataRowId = Guid.Empty;
			ReportDocEntryCollection.Dispose();
		}

		/// <summary>
		/// One trace descriptor shared by all instances, registered under the proxy trace module.
		/// </summary>
		protected static STraceInfo ClassTrace = new STraceInfo( TraceModules.TRACE_PROXY, typeof(ReportListEntry) );
	}
	#endregion ReportListEntry
}
