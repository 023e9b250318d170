/*
 * Wraps one fax client inbox view record kept in a web-service transport object, and exposes each
 * field as a property paired with a null flag in that same object. The public constructor starts
 * with every flag set. Setters store a value and clear its flag, and the Set...Null methods set
 * the flag again. ApplyData and Clone copy values together with their flags between entries.
 * ValidateNotNullMembers checks the three required fields, and ToString and Verbose render the
 * record as text.
 */
using System;
using System.Text;
using System.Diagnostics;
using TorroTia;
using TorroTia.Tracing;
using TorveRia.Proxies.ComplexDataTypes;
using System.Runtime.Remoting.Contexts;
using TorroTia.Exceptions;

namespace TorveRia.Proxies.FaxJobs
{
	/// <summary>
	/// All record state lives in the transport object. Apart from the static trace object, the
	/// class keeps nothing else, so replacing that object replaces the whole record.
	/// </summary>
	[Serializable]
	public class FaxClientInboxViewEntry : SObject, IDisposable
	{
		/// <summary>
		/// Transport object holding each field value next to a matching _Is_Null flag. The flag,
		/// not the value, decides whether a field counts as null, so an old value can stay behind
		/// after its flag is set.
		/// </summary>
		internal TorveRia.WSFaxJob.TFaxClientInboxViewEnum.TFaxClientInboxViewEntry m_TFaxClientInboxViewEntry;

		#region Constructors

		
		/// <summary>
		/// Builds an empty entry: a fresh transport object with every field flagged null and the
		/// row id set to Guid.Empty. SetDefaultValues runs last, so an override can fill fields
		/// over those null flags.
		/// </summary>
		public FaxClientInboxViewEntry()
		{
			// Must come first, because every following line writes through the field this call
			// sets.
			SetTransportObject(new TorveRia.WSFaxJob.TFaxClientInboxViewEnum.TFaxClientInboxViewEntry());
			m_TFaxClientInboxViewEntry.m_JobID_Is_Null = true;
			m_TFaxClientInboxViewEntry.m_Description_Is_Null = true;
			m_TFaxClientInboxViewEntry.m_SendReceiveTime_Is_Null = true;
			m_TFaxClientInboxViewEntry.m_Status_Is_Null = true;
			m_TFaxClientInboxViewEntry.m_StatusString_Is_Null = true;
			m_TFaxClientInboxViewEntry.m_LastFaxRate_Is_Null = true;
			m_TFaxClientInboxViewEntry.m_FaxResolution_Is_Null = true;
			m_TFaxClientInboxViewEntry.m_TotalTime_Is_Null = true;
			m_TFaxClientInboxViewEntry.m_Pages_Is_Null = true;
			m_TFaxClientInboxViewEntry.m_TotalTries_Is_Null = true;
			m_TFaxClientInboxViewEntry.m_Priority_Is_Null = true;
			m_TFaxClientInboxViewEntry.m_SenderStationID_Is_Null = true;
			m_TFaxClientInboxViewEntry.m_SenderName_Is_Null = true;
			m_TFaxClientInboxViewEntry.m_CallingNumber_Is_Null = true;
			// Same value that Dispose writes back.
			m_TFaxClientInboxViewEntry.m_DataRowId = Guid.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Used by FaxClientInboxViewPrimaryCollection to wrap each transport entry from an array.
		/// No flags are reset and SetDefaultValues is not called, so the entry reports exactly the
		/// values and nulls the object already carries.
		/// </summary>
		internal FaxClientInboxViewEntry(TorveRia.WSFaxJob.TFaxClientInboxViewEnum.TFaxClientInboxViewEntry TEntry)
		{
			SetTransportObject(TEntry);
		}

		#endregion

		#region Internal/Private Properties
		
		/// <summary>
		/// Gives internal callers the underlying transport object. Writes made through it bypass
		/// the setters' null checks and flag updates.
		/// </summary>
		internal virtual TorveRia.WSFaxJob.TFaxClientInboxViewEnum.TFaxClientInboxViewEntry TFaxClientInboxViewEntry
		{
			get { return m_TFaxClientInboxViewEntry; }
		}

		#endregion
		
		#region Public Properties
		
		protected virtual long ProxyNumber {
			get { return 0L; }
		}

		/// <summary>
		/// Read-only: there is no setter and no SetNull method. JobID changes only through the
		/// transport object, the internal constructor or Clone.
		/// </summary>
		public virtual int JobID
		{
			get { return m_TFaxClientInboxViewEntry.m_JobID; }
		}

		/// <summary>
		/// Stays true on an entry from the public constructor unless the transport object's JobID
		/// and flag are written directly.
		/// </summary>
		public virtual bool IsJobIDNull
		{
			get { return m_TFaxClientInboxViewEntry.m_JobID_Is_Null; }
		}
		
		
		
		/// <summary>
		/// A null value is refused with SBaseException; to clear the field, call SetDescriptionNull
		/// instead. Any other string is stored and clears the flag. StatusString, SenderStationID,
		/// SenderName and CallingNumber follow the same rule.
		/// </summary>
		public virtual string Description
		{
			get { return m_TFaxClientInboxViewEntry.m_Description; }
			set 
			{ 
				if (value == null)
					throw new SBaseException("Use SetNull() Method");
				m_TFaxClientInboxViewEntry.m_Description = value;
				m_TFaxClientInboxViewEntry.m_Description_Is_Null = false;
			}
		}

		/// <summary>
		/// Check this before reading Description, since the getter returns whatever string is
		/// stored even while the flag is set.
		/// </summary>
		public virtual bool IsDescriptionNull
		{
			get { return m_TFaxClientInboxViewEntry.m_Description_Is_Null; }
		}
		
		
		
		/// <summary>
		/// Each get builds a new SDateTime from the stored value. The setter refuses null and
		/// stores only value.DateTime.
		/// </summary>
		public virtual SDateTime SendReceiveTime
		{
			get { return new SDateTime(m_TFaxClientInboxViewEntry.m_SendReceiveTime); }
			set 
			{ 
				if (value == null)
					throw new SBaseException("Use SetNull() Method");
				m_TFaxClientInboxViewEntry.m_SendReceiveTime = value.DateTime;
				m_TFaxClientInboxViewEntry.m_SendReceiveTime_Is_Null = false;
			}
		}

		public virtual bool IsSendReceiveTimeNull
		{
			get { return m_TFaxClientInboxViewEntry.m_SendReceiveTime_Is_Null; }
		}
		
		
		
		/// <summary>
		/// Any int is accepted and clears the flag. There is no SetStatusNull, so once set, Status
		/// cannot be flagged null again through this class. ValidateNotNullMembers requires it.
		/// </summary>
		public virtual int Status
		{
			get { return m_TFaxClientInboxViewEntry.m_Status; }
			set 
			{ 
				m_TFaxClientInboxViewEntry.m_Status = value;
				m_TFaxClientInboxViewEntry.m_Status_Is_Null = false;
			}
		}

		public virtual bool IsStatusNull
		{
			get { return m_TFaxClientInboxViewEntry.m_Status_Is_Null; }
		}
		
		
		
		public virtual string StatusString
		{
			get { return m_TFaxClientInboxViewEntry.m_StatusString; }
			set 
			{ 
				if (value == null)
					throw new SBaseException("Use SetNull() Method");
				m_TFaxClientInboxViewEntry.m_StatusString = value;
				m_TFaxClientInboxViewEntry.m_StatusString_Is_Null = false;
			}
		}

		public virtual bool IsStatusStringNull
		{
			get { return m_TFaxClientInboxViewEntry.m_StatusString_Is_Null; }
		}
		
		
		
		/// <summary>
		/// The int properties from here on follow the same pattern: any value, including 0 or a
		/// negative number, is stored and the flag cleared.
		/// </summary>
		public virtual int LastFaxRate
		{
			get { return m_TFaxClientInboxViewEntry.m_LastFaxRate; }
			set 
			{ 
				m_TFaxClientInboxViewEntry.m_LastFaxRate = value;
				m_TFaxClientInboxViewEntry.m_LastFaxRate_Is_Null = false;
			}
		}

		public virtual bool IsLastFaxRateNull
		{
			get { return m_TFaxClientInboxViewEntry.m_LastFaxRate_Is_Null; }
		}
		
		
		
		public virtual int FaxResolution
		{
			get { return m_TFaxClientInboxViewEntry.m_FaxResolution; }
			set 
			{ 
				m_TFaxClientInboxViewEntry.m_FaxResolution = value;
				m_TFaxClientInboxViewEntry.m_FaxResolution_Is_Null = false;
			}
		}

		public virtual bool IsFaxResolutionNull
		{
			get { return m_TFaxClientInboxViewEntry.m_FaxResolution_Is_Null; }
		}
		
		
		
		public virtual int TotalTime
		{
			get { return m_TFaxClientInboxViewEntry.m_TotalTime; }
			set 
			{ 
				m_TFaxClientInboxViewEntry.m_TotalTime = value;
				m_TFaxClientInboxViewEntry.m_TotalTime_Is_Null = false;
			}
		}

		public virtual bool IsTotalTimeNull
		{
			get { return m_TFaxClientInboxViewEntry.m_TotalTime_Is_Null; }
		}
		
		
		
		public virtual int Pages
		{
			get { return m_TFaxClientInboxViewEntry.m_Pages; }
			set 
			{ 
				m_TFaxClientInboxViewEntry.m_Pages = value;
				m_TFaxClientInboxViewEntry.m_Pages_Is_Null = false;
			}
		}

		public virtual bool IsPagesNull
		{
			get { return m_TFaxClientInboxViewEntry.m_Pages_Is_Null; }
		}
		
		
		
		public virtual int TotalTries
		{
			get { return m_TFaxClientInboxViewEntry.m_TotalTries; }
			set 
			{ 
				m_TFaxClientInboxViewEntry.m_TotalTries = value;
				m_TFaxClientInboxViewEntry.m_TotalTries_Is_Null = false;
			}
		}

		public virtual bool IsTotalTriesNull
		{
			get { return m_TFaxClientInboxViewEntry.m_TotalTries_Is_Null; }
		}
		
		
		
		/// <summary>
		/// Like Status, Priority has no SetNull method and is required by ValidateNotNullMembers.
		/// </summary>
		public virtual int Priority
		{
			get { return m_TFaxClientInboxViewEntry.m_Priority; }
			set 
			{ 
				m_TFaxClientInboxViewEntry.m_Priority = value;
				m_TFaxClientInboxViewEntry.m_Priority_Is_Null = false;
			}
		}

		public virtual bool IsPriorityNull
		{
			get { return m_TFaxClientInboxViewEntry.m_Priority_Is_Null; }
		}
		
		
		
		public virtual string SenderStationID
		{
			get { return m_TFaxClientInboxViewEntry.m_SenderStationID; }
			set 
			{ 
				if (value == null)
					throw new SBaseException("Use SetNull() Method");
				m_TFaxClientInboxViewEntry.m_SenderStationID = value;
				m_TFaxClientInboxViewEntry.m_SenderStationID_Is_Null = false;
			}
		}

		public virtual bool IsSenderStationIDNull
		{
			get { return m_TFaxClientInboxViewEntry.m_SenderStationID_Is_Null; }
		}
		
		
		
		public virtual string SenderName
		{
			get { return m_TFaxClientInboxViewEntry.m_SenderName; }
			set 
			{ 
				if (value == null)
					throw new SBaseException("Use SetNull() Method");
				m_TFaxClientInboxViewEntry.m_SenderName = value;
				m_TFaxClientInboxViewEntry.m_SenderName_Is_Null = false;
			}
		}

		public virtual bool IsSenderNameNull
		{
			get { return m_TFaxClientInboxViewEntry.m_SenderName_Is_Null; }
		}
		
		
		
		public virtual string CallingNumber
		{
			get { return m_TFaxClientInboxViewEntry.m_CallingNumber; }
			set 
			{ 
				if (value == null)
					throw new SBaseException("Use SetNull() Method");
				m_TFaxClientInboxViewEntry.m_CallingNumber = value;
				m_TFaxClientInboxViewEntry.m_CallingNumber_Is_Null = false;
			}
		}

		public virtual bool IsCallingNumberNull
		{
			get { return m_TFaxClientInboxViewEntry.m_CallingNumber_Is_Null; }
		}
		
		
		


		#endregion

		#region Public Methods

		/// <summary>
		/// Swaps in a whole record: every property afterwards reads the new object's values and
		/// flags. Both constructors go through this method.
		/// </summary>
		internal virtual void SetTransportObject(TorveRia.WSFaxJob.TFaxClientInboxViewEnum.TFaxClientInboxViewEntry TEntry)
		{
			m_TFaxClientInboxViewEntry = TEntry;
		}

		/// <summary>
		/// Only raises the flag. The old string stays stored and Description still returns it, but
		/// Verbose prints DBNULL and ApplyData and Clone carry the flag over. The other Set...Null
		/// methods behave the same way for their fields.
		/// </summary>
		public virtual void SetDescriptionNull()
		{
			m_TFaxClientInboxViewEntry.m_Description_Is_Null = true;
		}

		public virtual void SetSendReceiveTimeNull()
		{
			m_TFaxClientInboxViewEntry.m_SendReceiveTime_Is_Null = true;
		}

		public virtual void SetLastFaxRateNull()
		{
			m_TFaxClientInboxViewEntry.m_LastFaxRate_Is_Null = true;
		}

		public virtual void SetFaxResolutionNull()
		{
			m_TFaxClientInboxViewEntry.m_FaxResolution_Is_Null = true;
		}

		public virtual void SetTotalTimeNull()
		{
			m_TFaxClientInboxViewEntry.m_TotalTime_Is_Null = true;
		}

		public virtual void SetPagesNull()
		{
			m_TFaxClientInboxViewEntry.m_Pages_Is_Null = true;
		}

		public virtual void SetTotalTriesNull()
		{
			m_TFaxClientInboxViewEntry.m_TotalTries_Is_Null = true;
		}

		public virtual void SetSenderStationIDNull()
		{
			m_TFaxClientInboxViewEntry.m_SenderStationID_Is_Null = true;
		}

		public virtual void SetSenderNameNull()
		{
			m_TFaxClientInboxViewEntry.m_SenderName_Is_Null = true;
		}

		public virtual void SetCallingNumberNull()
		{
			m_TFaxClientInboxViewEntry.m_CallingNumber_Is_Null = true;
		}

		

		/// <summary>
		/// Copies every field and its null flag from entry into this one, except JobID and the row
		/// id, which keep their current values here. Flags are copied as they are, so a field that
		/// is null in entry becomes null here. A null entry throws NullReferenceException on the
		/// first copy.
		/// </summary>
		public virtual void ApplyData(FaxClientInboxViewEntry entry)
		{

		m_TFaxClientInboxViewEntry.m_Description_Is_Null = entry.m_TFaxClientInboxViewEntry.m_Description_Is_Null;
		m_TFaxClientInboxViewEntry.m_Description = entry.m_TFaxClientInboxViewEntry.m_Description; 

		m_TFaxClientInboxViewEntry.m_SendReceiveTime_Is_Null = entry.m_TFaxClientInboxViewEntry.m_SendReceiveTime_Is_Null;
		m_TFaxClientInboxViewEntry.m_SendReceiveTime = entry.m_TFaxClientInboxViewEntry.m_SendReceiveTime; 

		m_TFaxClientInboxViewEntry.m_Status_Is_Null = entry.m_TFaxClientInboxViewEntry.m_Status_Is_Null;
		m_TFaxClientInboxViewEntry.m_Status = entry.m_TFaxClientInboxViewEntry.m_Status; 

		m_TFaxClientInboxViewEntry.m_StatusString_Is_Null = entry.m_TFaxClientInboxViewEntry.m_StatusString_Is_Null;
		m_TFaxClientInboxViewEntry.m_StatusString = entry.m_TFaxClientInboxViewEntry.m_StatusString; 

		m_TFaxClientInboxViewEntry.m_LastFaxRate_Is_Null = entry.m_TFaxClientInboxViewEntry.m_LastFaxRate_Is_Null;
		m_TFaxClientInboxViewEntry.m_LastFaxRate = entry.m_TFaxClientInboxViewEntry.m_LastFaxRate; 

		m_TFaxClientInboxViewEntry.m_FaxResolution_Is_Null = entry.m_TFaxClientInboxViewEntry.m_FaxResolution_Is_Null;
		m_TFaxClientInboxViewEntry.m_FaxResolution = entry.m_TFaxClientInboxViewEntry.m_FaxResolution; 

		m_TFaxClientInboxViewEntry.m_TotalTime_Is_Null = entry.m_TFaxClientInboxViewEntry.m_TotalTime_Is_Null;
		m_TFaxClientInboxViewEntry.m_TotalTime = entry.m_TFaxClientInboxViewEntry.m_TotalTime; 

		m_TFaxClientInboxViewEntry.m_Pages_Is_Null = entry.m_TFaxClientInboxViewEntry.m_Pages_Is_Null;
		m_TFaxClientInboxViewEntry.m_Pages = entry.m_TFaxClientInboxViewEntry.m_Pages; 

		m_TFaxClientInboxViewEntry.m_TotalTries_Is_Null = entry.m_TFaxClientInboxViewEntry.m_TotalTries_Is_Null;
		m_TFaxClientInboxViewEntry.m_TotalTries = entry.m_TFaxClientInboxViewEntry.m_TotalTries; 

		m_TFaxClientInboxViewEntry.m_Priority_Is_Null = entry.m_TFaxClientInboxViewEntry.m_Priority_Is_Null;
		m_TFaxClientInboxViewEntry.m_Priority = entry.m_TFaxClientInboxViewEntry.m_Priority; 

		m_TFaxClientInboxViewEntry.m_SenderStationID_Is_Null = entry.m_TFaxClientInboxViewEntry.m_SenderStationID_Is_Null;
		m_TFaxClientInboxViewEntry.m_SenderStationID = entry.m_TFaxClientInboxViewEntry.m_SenderStationID; 

		m_TFaxClientInboxViewEntry.m_SenderName_Is_Null = entry.m_TFaxClientInboxViewEntry.m_SenderName_Is_Null;
		m_TFaxClientInboxViewEntry.m_SenderName = entry.m_TFaxClientInboxViewEntry.m_SenderName; 

		m_TFaxClientInboxViewEntry.m_CallingNumber_Is_Null = entry.m_TFaxClientInboxViewEntry.m_CallingNumber_Is_Null;
		m_TFaxClientInboxViewEntry.m_CallingNumber = entry.m_TFaxClientInboxViewEntry.m_CallingNumber; 

		}

	    /// <summary>
	    /// Throws SConfigDataException naming the first missing field, checked in the order Status,
	    /// StatusString, Priority. All other fields may stay null. Example: a new entry with only
	    /// Priority set fails on Status.
	    /// </summary>
	    public virtual void ValidateNotNullMembers()
	    {

		if (m_TFaxClientInboxViewEntry.m_Status_Is_Null)
			throw new SConfigDataException(SMessageResources.DB_NotNull, new object[]{"Status"});

		if (m_TFaxClientInboxViewEntry.m_StatusString_Is_Null)
			throw new SConfigDataException(SMessageResources.DB_NotNull, new object[]{"StatusString"});

		if (m_TFaxClientInboxViewEntry.m_Priority_Is_Null)
			throw new SConfigDataException(SMessageResources.DB_NotNull, new object[]{"Priority"});

		}
		
		/// <summary>
		/// Hook run at the end of the public constructor but not the internal one. It does nothing
		/// here. An override can assign starting values through the setters, which clears their
		/// null flags.
		/// </summary>
		public virtual void SetDefaultValues()
		{

		}
		
		/// <summary>
		/// Returns the JobID as text, e.g. 42 gives "42", which matches the key text the collection
		/// builds from a JobID. When JobID is flagged null, it returns the base object's SObjectID
		/// instead.
		/// </summary>
		public override string ToString()
		{
			string ret = "";
			if (m_TFaxClientInboxViewEntry.m_JobID_Is_Null)
				ret += SObjectID.ToString();
			else
				ret += m_TFaxClientInboxViewEntry.m_JobID.ToString();
			return ret;
		}
		
		/// <summary>
		/// Builds a new entry through the public constructor, then copies every field and null
		/// flag, JobID included. The row id is not copied, so the clone keeps Guid.Empty. The clone
		/// holds its own transport object, so later setter calls on either entry leave the other
		/// unchanged.
		/// </summary>
		public virtual FaxClientInboxViewEntry Clone()
		{
			FaxClientInboxViewEntry entry = new FaxClientInboxViewEntry();

			entry.m_TFaxClientInboxViewEntry.m_JobID_Is_Null = m_TFaxClientInboxViewEntry.m_JobID_Is_Null;
			entry.m_TFaxClientInboxViewEntry.m_JobID = m_TFaxClientInboxViewEntry.m_JobID ;
			entry.m_TFaxClientInboxViewEntry.m_Description_Is_Null = m_TFaxClientInboxViewEntry.m_Description_Is_Null;
			entry.m_TFaxClientInboxViewEntry.m_Description = m_TFaxClientInboxViewEntry.m_Description ;
			entry.m_TFaxClientInboxViewEntry.m_SendReceiveTime_Is_Null = m_TFaxClientInboxViewEntry.m_SendReceiveTime_Is_Null;
			entry.m_TFaxClientInboxViewEntry.m_SendReceiveTime = m_TFaxClientInboxViewEntry.m_SendReceiveTime ;
			entry.m_TFaxClientInboxViewEntry.m_Status_Is_Null = m_TFaxClientInboxViewEntry.m_Status_Is_Null;
			entry.m_TFaxClientInboxViewEntry.m_Status = m_TFaxClientInboxViewEntry.m_Status ;
			entry.m_TFaxClientInboxViewEntry.m_StatusString_Is_Null = m_TFaxClientInboxViewEntry.m_StatusString_Is_Null;
			entry.m_TFaxClientInboxViewEntry.m_StatusString = m_TFaxClientInboxViewEntry.m_StatusString ;
			entry.m_TFaxClientInboxViewEntry.m_LastFaxRate_Is_Null = m_TFaxClientInboxViewEntry.m_LastFaxRate_Is_Null;
			entry.m_TFaxClientInboxViewEntry.m_LastFaxRate = m_TFaxClientInboxViewEntry.m_LastFaxRate ;
			entry.m_TFaxClientInboxViewEntry.m_FaxResolution_Is_Null = m_TFaxClientInboxViewEntry.m_FaxResolution_Is_Null;
			entry.m_TFaxClientInboxViewEntry.m_FaxResolution = m_TFaxClientInboxViewEntry.m_FaxResolution ;
			entry.m_TFaxClientInboxViewEntry.m_TotalTime_Is_Null = m_TFaxClientInboxViewEntry.m_TotalTime_Is_Null;
			entry.m_TFaxClientInboxViewEntry.m_TotalTime = m_TFaxClientInboxViewEntry.m_TotalTime ;
			entry.m_TFaxClientInboxViewEntry.m_Pages_Is_Null = m_TFaxClientInboxViewEntry.m_Pages_Is_Null;
			entry.m_TFaxClientInboxViewEntry.m_Pages = m_TFaxClientInboxViewEntry.m_Pages ;
			entry.m_TFaxClientInboxViewEntry.m_TotalTries_Is_Null = m_TFaxClientInboxViewEntry.m_TotalTries_Is_Null;
			entry.m_TFaxClientInboxViewEntry.m_TotalTries = m_TFaxClientInboxViewEntry.m_TotalTries ;
			entry.m_TFaxClientInboxViewEntry.m_Priority_Is_Null = m_TFaxClientInboxViewEntry.m_Priority_Is_Null;
			entry.m_TFaxClientInboxViewEntry.m_Priority = m_TFaxClientInboxViewEntry.m_Priority ;
			entry.m_TFaxClientInboxViewEntry.m_SenderStationID_Is_Null = m_TFaxClientInboxViewEntry.m_SenderStationID_Is_Null;
			entry.m_TFaxClientInboxViewEntry.m_SenderStationID = m_TFaxClientInboxViewEntry.m_SenderStationID ;
			entry.m_TFaxClientInboxViewEntry.m_SenderName_Is_Null = m_TFaxClientInboxViewEntry.m_SenderName_Is_Null;
			entry.m_TFaxClientInboxViewEntry.m_SenderName = m_TFaxClientInboxViewEntry.m_SenderName ;
			entry.m_TFaxClientInboxViewEntry.m_CallingNumber_Is_Null = m_TFaxClientInboxViewEntry.m_CallingNumber_Is_Null;
			entry.m_TFaxClientInboxViewEntry.m_CallingNumber = m_TFaxClientInboxViewEntry.m_CallingNumber ;

			return entry;
		}
		
		/// <summary>
		/// Writes one line per field in declaration order, either "Name: value" or "Name: DBNULL"
		/// when the flag is set. Example: Pages 3 and an unset Priority give "Pages: 3" and
		/// "Priority: DBNULL". The flag decides, so a value left behind by a SetNull call is not
		/// printed.
		/// </summary>
		public virtual string Verbose()
		{
			StringBuilder verb = new StringBuilder();
			if (m_TFaxClientInboxViewEntry.m_JobID_Is_Null)
				verb.AppendLine("JobID: " + "DBNULL");
			else
				verb.AppendLine("JobID: " + m_TFaxClientInboxViewEntry.m_JobID.ToString());

			if (m_TFaxClientInboxViewEntry.m_Description_Is_Null)
				verb.AppendLine("Description: " + "DBNULL");
			else
				verb.AppendLine("Description: " + m_TFaxClientInboxViewEntry.m_Description.ToString());

			if (m_TFaxClientInboxViewEntry.m_SendReceiveTime_Is_Null)
				verb.AppendLine("SendReceiveTime: " + "DBNULL");
			else
				verb.AppendLine("SendReceiveTime: " + m_TFaxClientInboxViewEntry.m_SendReceiveTime.ToString());

			if (m_TFaxClientInboxViewEntry.m_Status_Is_Null)
				verb.AppendLine("Status: " + "DBNULL");
			else
				verb.AppendLine("Status: " + m_TFaxClientInboxViewEntry.m_Status.ToString());

			if (m_TFaxClientInboxViewEntry.m_StatusString_Is_Null)
				verb.AppendLine("StatusString: " + "DBNULL");
			else
				verb.AppendLine("StatusString: " + m_TFaxClientInboxViewEntry.m_StatusString.ToString());

			if (m_TFaxClientInboxViewEntry.m_LastFaxRate_Is_Null)
				verb.AppendLine("LastFaxRate: " + "DBNULL");
			else
				verb.AppendLine("LastFaxRate: " + m_TFaxClientInboxViewEntry.m_LastFaxRate.ToString());

			if (m_TFaxClientInboxViewEntry.m_FaxResolution_Is_Null)
				verb.AppendLine("FaxResolution: " + "DBNULL");
			else
				verb.AppendLine("FaxResolution: " + m_TFaxClientInboxViewEntry.m_FaxResolution.ToString());

			if (m_TFaxClientInboxViewEntry.m_TotalTime_Is_Null)
				verb.AppendLine("TotalTime: " + "DBNULL");
			else
				verb.AppendLine("TotalTime: " + m_TFaxClientInboxViewEntry.m_TotalTime.ToString());

			if (m_TFaxClientInboxViewEntry.m_Pages_Is_Null)
				verb.AppendLine("Pages: " + "DBNULL");
			else
				verb.AppendLine("Pages: " + m_TFaxClientInboxViewEntry.m_Pages.ToString());

			if (m_TFaxClientInboxViewEntry.m_TotalTries_Is_Null)
				verb.AppendLine("TotalTries: " + "DBNULL");
			else
				verb.AppendLine("TotalTries: " + m_TFaxClientInboxViewEntry.m_TotalTries.ToString());

			if (m_TFaxClientInboxViewEntry.m_Priority_Is_Null)
				verb.AppendLine("Priority: " + "DBNULL");
			else
				verb.AppendLine("Priority: " + m_TFaxClientInboxViewEntry.m_Priority.ToString());

			if (m_TFaxClientInboxViewEntry.m_SenderStationID_Is_Null)
				verb.AppendLine("SenderStationID: " + "DBNULL");
			else
				verb.AppendLine("SenderStationID: " + m_TFaxClientInboxViewEntry.m_SenderStationID.ToString());

			if (m_TFaxClientInboxViewEntry.m_SenderName_Is_Null)
				verb.AppendLine("SenderName: " + "DBNULL");
			else
				verb.AppendLine("SenderName: " + m_TFaxClientInboxViewEntry.m_SenderName.ToString());

			if (m_TFaxClientInboxViewEntry.m_CallingNumber_Is_Null)
				verb.AppendLine("CallingNumber: " + "DBNULL");
			else
				verb.AppendLine("CallingNumber: " + m_TFaxClientInboxViewEntry.m_CallingNumber.ToString());

			return verb.ToString();

		}
		
		
		/// <summary>
		/// Only resets the row id to Guid.Empty. Field values and flags stay readable afterwards.
		/// </summary>
		public virtual void Dispose()
		{

			m_TFaxClientInboxViewEntry.m_DataRowId = Guid.Empty;
		}
		#endregion
		
		#region Static Trace Objects
		/// <summary>
		/// Trace descriptor shared by all instances, registered under the FE_Proxies module for
		/// this type.
		/// </summary>
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.FE_Proxies, typeof(FaxClientInboxViewEntry));
		#endregion
	}

}
