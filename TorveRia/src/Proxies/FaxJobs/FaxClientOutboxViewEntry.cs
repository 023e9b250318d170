/*
 * Wraps a fax outbox view record from the WSFaxJob transport layer so callers can read fields and
 * set nullable fields, and gathers such wrappers into a collection. Each wrapper keeps one
 * transport entry, reached through SetTransportObject, and every property reads or writes that
 * entry's value field together with its matching _Is_Null flag. The flag, not the value, decides
 * whether a field counts as null: ValidateNotNullMembers, Verbose and ToString consult it, but the
 * getters return the stored value whatever the flag says. The collection either starts empty and
 * not valid, or is built from an array of transport entries and marked valid, and it looks entries
 * up by a string key made from JobID.
 */
using System;
using System.Text;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TFaxClientOutboxViewEntry = TorveRia.WSFaxJob.TFaxClientOutboxViewEnum.TFaxClientOutboxViewEntry;
using TorveRia.Proxies.ComplexDataTypes;

namespace TorveRia.Proxies.FaxJobs
{
	/// <summary>
	/// Properties are virtual throughout, so subclasses can reroute any field; JobID has no setter
	/// and can be changed only through the transport object or by Clone.
	/// </summary>
	public class FaxClientOutboxViewEntry : SObject, IDisposable
	{
		/// <summary>
		/// Shared by every instance, since it is static; it is built from this type and the proxy
		/// trace module.
		/// </summary>
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.MODULE_PROXY, typeof(FaxClientOutboxViewEntry));

		/// <summary>
		/// Internal so that collections, Clone and ApplyData can reach the raw fields of other
		/// instances directly; it is assigned only by SetTransportObject in this class.
		/// </summary>
		internal TFaxClientOutboxViewEntry m_TFaxClientOutboxViewEntry;

		public FaxClientOutboxViewEntry()
		{
			// Every flag is raised before SetDefaultValues runs, so an override that sets defaults
			// through the property setters clears exactly the flags of the fields it fills and
			// leaves the rest marked null.
			SetTransportObject(new TFaxClientOutboxViewEntry());
			m_TFaxClientOutboxViewEntry.m_JobID_Is_Null = true;
			m_TFaxClientOutboxViewEntry.m_Description_Is_Null = true;
			m_TFaxClientOutboxViewEntry.m_ScheduledTime_Is_Null = true;
			m_TFaxClientOutboxViewEntry.m_SendReceiveTime_Is_Null = true;
			m_TFaxClientOutboxViewEntry.m_Status_Is_Null = true;
			m_TFaxClientOutboxViewEntry.m_StatusString_Is_Null = true;
			m_TFaxClientOutboxViewEntry.m_LastFaxRate_Is_Null = true;
			m_TFaxClientOutboxViewEntry.m_FaxResolution_Is_Null = true;
			m_TFaxClientOutboxViewEntry.m_TotalTime_Is_Null = true;
			m_TFaxClientOutboxViewEntry.m_Pages_Is_Null = true;
			m_TFaxClientOutboxViewEntry.m_TotalTries_Is_Null = true;
			m_TFaxClientOutboxViewEntry.m_Priority_Is_Null = true;
			m_TFaxClientOutboxViewEntry.m_RecipientStationID_Is_Null = true;
			m_TFaxClientOutboxViewEntry.m_CalledNumber_Is_Null = true;
			// Guid.Empty is also what Dispose writes back, so a fresh entry and a disposed one
			// look the same in this field.
			m_TFaxClientOutboxViewEntry.m_DataRowId = Guid.Empty;
			// Runs last so its values win over the null flags set above; the base version does
			// nothing.
			SetDefaultValues();
		}

		/// <summary>
		/// Used by the collection to wrap entries that arrive from the transport layer; unlike the
		/// public constructor it resets no flags and does not call SetDefaultValues, so the
		/// incoming data is kept as it is.
		/// </summary>
		internal FaxClientOutboxViewEntry(TFaxClientOutboxViewEntry TEntry)
		{
			SetTransportObject(TEntry);
		}

		internal virtual TFaxClientOutboxViewEntry TFaxClientOutboxViewEntry
		{
			get
			{
				return m_TFaxClientOutboxViewEntry;
			}
		}

		/// <summary>
		/// Always 0 here; the collection class has an identical property.
		/// </summary>
		protected virtual long ProxyNumber
		{
			get
			{
				return 0;
			}
		}

		#region Property methods

		public virtual int JobID
		{
			get
			{
			    return m_TFaxClientOutboxViewEntry.m_JobID;
			}
		}

		public virtual bool IsJobIDNull
		{
			get
			{
			    return m_TFaxClientOutboxViewEntry.m_JobID_Is_Null;
			}
		}

		public virtual string Description
		{
			get
			{
			    return m_TFaxClientOutboxViewEntry.m_Description;
			}
			set
			{
			    // A null string is refused so that "no value" is always recorded through the flag;
			    // clearing a field goes through SetDescriptionNull.
			    if (value == null) throw new SBaseException("Use SetNull() Method");

			    m_TFaxClientOutboxViewEntry.m_Description = value;
			    m_TFaxClientOutboxViewEntry.m_Description_Is_Null = false;
			}
		}

		public virtual bool IsDescriptionNull
		{
			get
			{
			    return m_TFaxClientOutboxViewEntry.m_Description_Is_Null;
			}
		}

		public virtual SDateTime ScheduledTime
		{
			get
			{
				// A new SDateTime is built on each read, so changing the returned object does not
				// reach the entry until it is assigned back through the setter.
				SDateTime ret = new SDateTime(m_TFaxClientOutboxViewEntry.m_ScheduledTime);
				return ret;
			}
			set
			{
			    if (value == null) throw new SBaseException("Use SetNull() Method");

				// Only value.DateTime is stored, and the flag is cleared after it, so reading the
				// property back yields a new SDateTime built from that stored DateTime.
				m_TFaxClientOutboxViewEntry.m_ScheduledTime = value.DateTime;
			    m_TFaxClientOutboxViewEntry.m_ScheduledTime_Is_Null = false;
			}
		}

		public virtual bool IsScheduledTimeNull
		{
			get
			{
			    return m_TFaxClientOutboxViewEntry.m_ScheduledTime_Is_Null;
			}
		}

		public virtual SDateTime SendReceiveTime
		{
			get
			{
				SDateTime ret = new SDateTime(m_TFaxClientOutboxViewEntry.m_SendReceiveTime);
				return ret;
			}
			set
			{
			    if (value == null) throw new SBaseException("Use SetNull() Method");

				m_TFaxClientOutboxViewEntry.m_SendReceiveTime = value.DateTime;
			    m_TFaxClientOutboxViewEntry.m_SendReceiveTime_Is_Null = false;
			}
		}

		public virtual bool IsSendReceiveTimeNull
		{
			get
			{
			    return m_TFaxClientOutboxViewEntry.m_SendReceiveTime_Is_Null;
			}
		}

		public virtual int Status
		{
			// Status, StatusString and Priority are the three fields ValidateNotNullMembers
			// demands, and none of them has a SetNull method, so once set they stay non-null
			// unless ApplyData copies a null flag in.
			get
			{
			    return m_TFaxClientOutboxViewEntry.m_Status;

			}
			set
			{
			    // Being an int, any value is accepted here and clears the flag; there is no range
			    // check.
			    m_TFaxClientOutboxViewEntry.m_Status = value;
			    m_TFaxClientOutboxViewEntry.m_Status_Is_Null = false;
			}
		}

		public virtual bool IsStatusNull
		{
			get
			{
			    return m_TFaxClientOutboxViewEntry.m_Status_Is_Null;
			}
		}

		public virtual string StatusString
		{
			get
			{
			    return m_TFaxClientOutboxViewEntry.m_StatusString;
			}
			set
			{
			    if (value == null) throw new SBaseException("Use SetNull() Method");

			    m_TFaxClientOutboxViewEntry.m_StatusString = value;
			    m_TFaxClientOutboxViewEntry.m_StatusString_Is_Null = false;
			}
		}

		public virtual bool IsStatusStringNull
		{
			get
			{
			    return m_TFaxClientOutboxViewEntry.m_StatusString_Is_Null;
			}
		}

		public virtual int LastFaxRate
		{
			get
			{
			    return m_TFaxClientOutboxViewEntry.m_LastFaxRate;
			}
			set
			{
			    m_TFaxClientOutboxViewEntry.m_LastFaxRate = value;
			    m_TFaxClientOutboxViewEntry.m_LastFaxRate_Is_Null = false;
			}
		}

		public virtual bool IsLastFaxRateNull
		{
			get
			{
			    return m_TFaxClientOutboxViewEntry.m_LastFaxRate_Is_Null;
			}
		}

		public virtual int FaxResolution
		{
			get
			{
			    return m_TFaxClientOutboxViewEntry.m_FaxResolution;
			}
			set
			{
			    m_TFaxClientOutboxViewEntry.m_FaxResolution = value;
			    m_TFaxClientOutboxViewEntry.m_FaxResolution_Is_Null = false;
			}
		}

		public virtual bool IsFaxResolutionNull
		{
			get
			{
			    return m_TFaxClientOutboxViewEntry.m_FaxResolution_Is_Null;
			}
		}

		public virtual int TotalTime
		{
			get
			{
			    return m_TFaxClientOutboxViewEntry.m_TotalTime;
			}
			set
			{
			    m_TFaxClientOutboxViewEntry.m_TotalTime = value;
			    m_TFaxClientOutboxViewEntry.m_TotalTime_Is_Null = false;
			}
		}

		public virtual bool IsTotalTimeNull
		{
			get
			{
			    return m_TFaxClientOutboxViewEntry.m_TotalTime_Is_Null;
			}
		}

		public virtual int Pages
		{
			get
			{
			    return m_TFaxClientOutboxViewEntry.m_Pages;
			}
			set
			{
			    m_TFaxClientOutboxViewEntry.m_Pages = value;
			    m_TFaxClientOutboxViewEntry.m_Pages_Is_Null = false;
			}
		}

		public virtual bool IsPagesNull
		{
			get
			{
			    return m_TFaxClientOutboxViewEntry.m_Pages_Is_Null;
			}
		}

		public virtual int TotalTries
		{
			get
			{
			    return m_TFaxClientOutboxViewEntry.m_TotalTries;
			}
			set
			{
			    m_TFaxClientOutboxViewEntry.m_TotalTries = value;
			    m_TFaxClientOutboxViewEntry.m_TotalTries_Is_Null = false;
			}
		}

		public virtual bool IsTotalTriesNull
		{
			get
			{
			    return m_TFaxClientOutboxViewEntry.m_TotalTries_Is_Null;
			}
		}

		public virtual int Priority
		{
			get
			{
			    return m_TFaxClientOutboxViewEntry.m_Priority;
			}
			set
			{
			    m_TFaxClientOutboxViewEntry.m_Priority = value;
			    m_TFaxClientOutboxViewEntry.m_Priority_Is_Null = false;
			}
		}

		public virtual bool IsPriorityNull
		{
			get
			{
			    return m_TFaxClientOutboxViewEntry.m_Priority_Is_Null;
			}
		}

		public virtual string RecipientStationID
		{
			get
			{
			    return m_TFaxClientOutboxViewEntry.m_RecipientStationID;
			}
			set
			{
			    if (value == null) throw new SBaseException("Use SetNull() Method");

			    m_TFaxClientOutboxViewEntry.m_RecipientStationID = value;
			    m_TFaxClientOutboxViewEntry.m_RecipientStationID_Is_Null = false;
			}
		}

		public virtual bool IsRecipientStationIDNull
		{
			get
			{
			    return m_TFaxClientOutboxViewEntry.m_RecipientStationID_Is_Null;
			}
		}

		public virtual string CalledNumber
		{
			get
			{
			    return m_TFaxClientOutboxViewEntry.m_CalledNumber;
			}
			set
			{
			    if (value == null) throw new SBaseException("Use SetNull() Method");

			    m_TFaxClientOutboxViewEntry.m_CalledNumber = value;
			    m_TFaxClientOutboxViewEntry.m_CalledNumber_Is_Null = false;
			}
		}

		public virtual bool IsCalledNumberNull
		{
			get
			{
			    return m_TFaxClientOutboxViewEntry.m_CalledNumber_Is_Null;
			}
		}

		#endregion property methods

		/// <summary>
		/// The only place the transport field is assigned; both constructors route through it, so a
		/// subclass override sees every entry this wrapper will hold.
		/// </summary>
		internal virtual void SetTransportObject(TFaxClientOutboxViewEntry TEntry)
		{
			m_TFaxClientOutboxViewEntry = TEntry;
		}

		#region SetNull methods

        /// <summary>
        /// Raises the flag but leaves m_Description unchanged, so the Description getter keeps
        /// returning the old text; callers must test IsDescriptionNull first, as Verbose does.
        /// </summary>
        public virtual void SetDescriptionNull()
        {
            m_TFaxClientOutboxViewEntry.m_Description_Is_Null = true;
        }

        /// <summary>
        /// The stored DateTime is kept as well, so reading ScheduledTime afterwards still builds an
        /// SDateTime from it.
        /// </summary>
        public virtual void SetScheduledTimeNull()
        {
            m_TFaxClientOutboxViewEntry.m_ScheduledTime_Is_Null = true;
        }

        public virtual void SetSendReceiveTimeNull()
        {
            m_TFaxClientOutboxViewEntry.m_SendReceiveTime_Is_Null = true;
        }

        /// <summary>
        /// Like the other SetNull methods for int fields, the old number stays in place and only
        /// the flag changes.
        /// </summary>
        public virtual void SetLastFaxRateNull()
        {
            m_TFaxClientOutboxViewEntry.m_LastFaxRate_Is_Null = true;
        }

        public virtual void SetFaxResolutionNull()
        {
            m_TFaxClientOutboxViewEntry.m_FaxResolution_Is_Null = true;
        }

        public virtual void SetTotalTimeNull()
        {
            m_TFaxClientOutboxViewEntry.m_TotalTime_Is_Null = true;
        }

        public virtual void SetPagesNull()
        {
            m_TFaxClientOutboxViewEntry.m_Pages_Is_Null = true;
        }

        public virtual void SetTotalTriesNull()
        {
            m_TFaxClientOutboxViewEntry.m_TotalTries_Is_Null = true;
        }

        /// <summary>
        /// Together with SetCalledNumberNull this closes the ten SetNull methods; JobID, Status,
        /// StatusString and Priority have none.
        /// </summary>
        public virtual void SetRecipientStationIDNull()
        {
            m_TFaxClientOutboxViewEntry.m_RecipientStationID_Is_Null = true;
        }

        public virtual void SetCalledNumberNull()
        {
            m_TFaxClientOutboxViewEntry.m_CalledNumber_Is_Null = true;
        }

		#endregion setNull methods

		/// <summary>
		/// Copies each field together with its flag from another entry, but leaves JobID and
		/// m_DataRowId untouched, so the target keeps its identity while taking over the data. A
		/// null entry throws a NullReferenceException when it is dereferenced on the first line,
		/// before anything is copied.
		/// </summary>
		public virtual void ApplyData(FaxClientOutboxViewEntry entry)
		{
            // Each flag is copied next to its value, so a field that is null in the source becomes
            // null here even though a stale value may come along with it.
            m_TFaxClientOutboxViewEntry.m_Description_Is_Null = entry.m_TFaxClientOutboxViewEntry.m_Description_Is_Null;
            m_TFaxClientOutboxViewEntry.m_Description = entry.m_TFaxClientOutboxViewEntry.m_Description;
            m_TFaxClientOutboxViewEntry.m_ScheduledTime_Is_Null = entry.m_TFaxClientOutboxViewEntry.m_ScheduledTime_Is_Null;
            m_TFaxClientOutboxViewEntry.m_ScheduledTime = entry.m_TFaxClientOutboxViewEntry.m_ScheduledTime;
            m_TFaxClientOutboxViewEntry.m_SendReceiveTime_Is_Null = entry.m_TFaxClientOutboxViewEntry.m_SendReceiveTime_Is_Null;
            m_TFaxClientOutboxViewEntry.m_SendReceiveTime = entry.m_TFaxClientOutboxViewEntry.m_SendReceiveTime;
            m_TFaxClientOutboxViewEntry.m_Status_Is_Null = entry.m_TFaxClientOutboxViewEntry.m_Status_Is_Null;
            m_TFaxClientOutboxViewEntry.m_Status = entry.m_TFaxClientOutboxViewEntry.m_Status;
            m_TFaxClientOutboxViewEntry.m_StatusString_Is_Null = entry.m_TFaxClientOutboxViewEntry.m_StatusString_Is_Null;
            m_TFaxClientOutboxViewEntry.m_StatusString = entry.m_TFaxClientOutboxViewEntry.m_StatusString;
            m_TFaxClientOutboxViewEntry.m_LastFaxRate_Is_Null = entry.m_TFaxClientOutboxViewEntry.m_LastFaxRate_Is_Null;
            m_TFaxClientOutboxViewEntry.m_LastFaxRate = entry.m_TFaxClientOutboxViewEntry.m_LastFaxRate;
            m_TFaxClientOutboxViewEntry.m_FaxResolution_Is_Null = entry.m_TFaxClientOutboxViewEntry.m_FaxResolution_Is_Null;
            m_TFaxClientOutboxViewEntry.m_FaxResolution = entry.m_TFaxClientOutboxViewEntry.m_FaxResolution;
            m_TFaxClientOutboxViewEntry.m_TotalTime_Is_Null = entry.m_TFaxClientOutboxViewEntry.m_TotalTime_Is_Null;
            m_TFaxClientOutboxViewEntry.m_TotalTime = entry.m_TFaxClientOutboxViewEntry.m_TotalTime;
            m_TFaxClientOutboxViewEntry.m_Pages_Is_Null = entry.m_TFaxClientOutboxViewEntry.m_Pages_Is_Null;
            m_TFaxClientOutboxViewEntry.m_Pages = entry.m_TFaxClientOutboxViewEntry.m_Pages;
            m_TFaxClientOutboxViewEntry.m_TotalTries_Is_Null = entry.m_TFaxClientOutboxViewEntry.m_TotalTries_Is_Null;
            m_TFaxClientOutboxViewEntry.m_TotalTries = entry.m_TFaxClientOutboxViewEntry.m_TotalTries;
            m_TFaxClientOutboxViewEntry.m_Priority_Is_Null = entry.m_TFaxClientOutboxViewEntry.m_Priority_Is_Null;
            m_TFaxClientOutboxViewEntry.m_Priority = entry.m_TFaxClientOutboxViewEntry.m_Priority;
            m_TFaxClientOutboxViewEntry.m_RecipientStationID_Is_Null = entry.m_TFaxClientOutboxViewEntry.m_RecipientStationID_Is_Null;
            m_TFaxClientOutboxViewEntry.m_RecipientStationID = entry.m_TFaxClientOutboxViewEntry.m_RecipientStationID;
            m_TFaxClientOutboxViewEntry.m_CalledNumber_Is_Null = entry.m_TFaxClientOutboxViewEntry.m_CalledNumber_Is_Null;
            m_TFaxClientOutboxViewEntry.m_CalledNumber = entry.m_TFaxClientOutboxViewEntry.m_CalledNumber;
		}

		/// <summary>
		/// Checks the three fields in the order Status, StatusString, Priority and throws an
		/// SConfigDataException naming the first one whose flag is set; for example, if only
		/// Priority is null, the message carries "Priority".
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
            if (m_TFaxClientOutboxViewEntry.m_Status_Is_Null) throw new SConfigDataException(SMessageResources.ERROR_REQUIRED_MEMBER_NULL, "Status");
            if (m_TFaxClientOutboxViewEntry.m_StatusString_Is_Null) throw new SConfigDataException(SMessageResources.ERROR_REQUIRED_MEMBER_NULL, "StatusString");
            if (m_TFaxClientOutboxViewEntry.m_Priority_Is_Null) throw new SConfigDataException(SMessageResources.ERROR_REQUIRED_MEMBER_NULL, "Priority");
		}

		/// <summary>
		/// Empty hook called from the public constructor after all flags are raised; it is not
		/// called when wrapping a transport entry or by ApplyData.
		/// </summary>
		public virtual void SetDefaultValues()
		{
		}

		//a ToString() base implementation
		public override string ToString()
		{
			// The text is the JobID in decimal when JobID is set, for example "42", and otherwise
			// falls back to the base's SObjectID.
			string ret = "";
            if (m_TFaxClientOutboxViewEntry.m_JobID_Is_Null)
                ret += SObjectID.ToString();
            else
                ret += m_TFaxClientOutboxViewEntry.m_JobID.ToString();

			return ret;
		}

		/// <summary>
		/// Builds the copy with the public constructor, so the flags are first reset and
		/// SetDefaultValues runs, and then every field including JobID is overwritten from this
		/// entry. m_DataRowId is not copied and stays Guid.Empty in the copy. The result is always
		/// this base type, even when called on a subclass.
		/// </summary>
		public virtual FaxClientOutboxViewEntry Clone()
		{
			FaxClientOutboxViewEntry newEntry = new FaxClientOutboxViewEntry();
            newEntry.m_TFaxClientOutboxViewEntry.m_JobID_Is_Null = this.m_TFaxClientOutboxViewEntry.m_JobID_Is_Null;
            newEntry.m_TFaxClientOutboxViewEntry.m_JobID = this.m_TFaxClientOutboxViewEntry.m_JobID;
            newEntry.m_TFaxClientOutboxViewEntry.m_Description_Is_Null = this.m_TFaxClientOutboxViewEntry.m_Description_Is_Null;
            newEntry.m_TFaxClientOutboxViewEntry.m_Description = this.m_TFaxClientOutboxViewEntry.m_Description;
            newEntry.m_TFaxClientOutboxViewEntry.m_ScheduledTime_Is_Null = this.m_TFaxClientOutboxViewEntry.m_ScheduledTime_Is_Null;
            newEntry.m_TFaxClientOutboxViewEntry.m_ScheduledTime = this.m_TFaxClientOutboxViewEntry.m_ScheduledTime;
            newEntry.m_TFaxClientOutboxViewEntry.m_SendReceiveTime_Is_Null = this.m_TFaxClientOutboxViewEntry.m_SendReceiveTime_Is_Null;
            newEntry.m_TFaxClientOutboxViewEntry.m_SendReceiveTime = this.m_TFaxClientOutboxViewEntry.m_SendReceiveTime;
            newEntry.m_TFaxClientOutboxViewEntry.m_Status_Is_Null = this.m_TFaxClientOutboxViewEntry.m_Status_Is_Null;
            newEntry.m_TFaxClientOutboxViewEntry.m_Status = this.m_TFaxClientOutboxViewEntry.m_Status;
            newEntry.m_TFaxClientOutboxViewEntry.m_StatusString_Is_Null = this.m_TFaxClientOutboxViewEntry.m_StatusString_Is_Null;
            newEntry.m_TFaxClientOutboxViewEntry.m_StatusString = this.m_TFaxClientOutboxViewEntry.m_StatusString;
            newEntry.m_TFaxClientOutboxViewEntry.m_LastFaxRate_Is_Null = this.m_TFaxClientOutboxViewEntry.m_LastFaxRate_Is_Null;
            newEntry.m_TFaxClientOutboxViewEntry.m_LastFaxRate = this.m_TFaxClientOutboxViewEntry.m_LastFaxRate;
            newEntry.m_TFaxClientOutboxViewEntry.m_FaxResolution_Is_Null = this.m_TFaxClientOutboxViewEntry.m_FaxResolution_Is_Null;
            newEntry.m_TFaxClientOutboxViewEntry.m_FaxResolution = this.m_TFaxClientOutboxViewEntry.m_FaxResolution;
            newEntry.m_TFaxClientOutboxViewEntry.m_TotalTime_Is_Null = this.m_TFaxClientOutboxViewEntry.m_TotalTime_Is_Null;
            newEntry.m_TFaxClientOutboxViewEntry.m_TotalTime = this.m_TFaxClientOutboxViewEntry.m_TotalTime;
            newEntry.m_TFaxClientOutboxViewEntry.m_Pages_Is_Null = this.m_TFaxClientOutboxViewEntry.m_Pages_Is_Null;
            newEntry.m_TFaxClientOutboxViewEntry.m_Pages = this.m_TFaxClientOutboxViewEntry.m_Pages;
            newEntry.m_TFaxClientOutboxViewEntry.m_TotalTries_Is_Null = this.m_TFaxClientOutboxViewEntry.m_TotalTries_Is_Null;
            newEntry.m_TFaxClientOutboxViewEntry.m_TotalTries = this.m_TFaxClientOutboxViewEntry.m_TotalTries;
            newEntry.m_TFaxClientOutboxViewEntry.m_Priority_Is_Null = this.m_TFaxClientOutboxViewEntry.m_Priority_Is_Null;
            newEntry.m_TFaxClientOutboxViewEntry.m_Priority = this.m_TFaxClientOutboxViewEntry.m_Priority;
            newEntry.m_TFaxClientOutboxViewEntry.m_RecipientStationID_Is_Null = this.m_TFaxClientOutboxViewEntry.m_RecipientStationID_Is_Null;
            newEntry.m_TFaxClientOutboxViewEntry.m_RecipientStationID = this.m_TFaxClientOutboxViewEntry.m_RecipientStationID;
            newEntry.m_TFaxClientOutboxViewEntry.m_CalledNumber_Is_Null = this.m_TFaxClientOutboxViewEntry.m_CalledNumber_Is_Null;
            newEntry.m_TFaxClientOutboxViewEntry.m_CalledNumber = this.m_TFaxClientOutboxViewEntry.m_CalledNumber;
			return newEntry;
		}

		/// <summary>
		/// Produces one line per field in declaration order, writing "DBNULL" for each field whose
		/// flag is set; for example, a fresh entry yields fourteen lines of the form "JobID:
		/// DBNULL".
		/// </summary>
		public virtual string Verbose()
		{
			StringBuilder ret = new StringBuilder();

            if (m_TFaxClientOutboxViewEntry.m_JobID_Is_Null) ret.AppendLine("JobID: DBNULL");
            else ret.AppendLine("JobID: " + m_TFaxClientOutboxViewEntry.m_JobID.ToString());
            if (m_TFaxClientOutboxViewEntry.m_Description_Is_Null) ret.AppendLine("Description: DBNULL");
            else ret.AppendLine("Description: " + m_TFaxClientOutboxViewEntry.m_Description.ToString());
            if (m_TFaxClientOutboxViewEntry.m_ScheduledTime_Is_Null) ret.AppendLine("ScheduledTime: DBNULL");
            else ret.AppendLine("ScheduledTime: " + m_TFaxClientOutboxViewEntry.m_ScheduledTime.ToString());
            if (m_TFaxClientOutboxViewEntry.m_SendReceiveTime_Is_Null) ret.AppendLine("SendReceiveTime: DBNULL");
            else ret.AppendLine("SendReceiveTime: " + m_TFaxClientOutboxViewEntry.m_SendReceiveTime.ToString());
            if (m_TFaxClientOutboxViewEntry.m_Status_Is_Null) ret.AppendLine("Status: DBNULL");
            else ret.AppendLine("Status: " + m_TFaxClientOutboxViewEntry.m_Status.ToString());
            if (m_TFaxClientOutboxViewEntry.m_StatusString_Is_Null) ret.AppendLine("StatusString: DBNULL");
            else ret.AppendLine("StatusString: " + m_TFaxClientOutboxViewEntry.m_StatusString.ToString());
            if (m_TFaxClientOutboxViewEntry.m_LastFaxRate_Is_Null) ret.AppendLine("LastFaxRate: DBNULL");
            else ret.AppendLine("LastFaxRate: " + m_TFaxClientOutboxViewEntry.m_LastFaxRate.ToString());
            if (m_TFaxClientOutboxViewEntry.m_FaxResolution_Is_Null) ret.AppendLine("FaxResolution: DBNULL");
            else ret.AppendLine("FaxResolution: " + m_TFaxClientOutboxViewEntry.m_FaxResolution.ToString());
            if (m_TFaxClientOutboxViewEntry.m_TotalTime_Is_Null) ret.AppendLine("TotalTime: DBNULL");
            else ret.AppendLine("TotalTime: " + m_TFaxClientOutboxViewEntry.m_TotalTime.ToString());
            if (m_TFaxClientOutboxViewEntry.m_Pages_Is_Null) ret.AppendLine("Pages: DBNULL");
            else ret.AppendLine("Pages: " + m_TFaxClientOutboxViewEntry.m_Pages.ToString());
            if (m_TFaxClientOutboxViewEntry.m_TotalTries_Is_Null) ret.AppendLine("TotalTries: DBNULL");
            else ret.AppendLine("TotalTries: " + m_TFaxClientOutboxViewEntry.m_TotalTries.ToString());
            if (m_TFaxClientOutboxViewEntry.m_Priority_Is_Null) ret.AppendLine("Priority: DBNULL");
            else ret.AppendLine("Priority: " + m_TFaxClientOutboxViewEntry.m_Priority.ToString());
            if (m_TFaxClientOutboxViewEntry.m_RecipientStationID_Is_Null) ret.AppendLine("RecipientStationID: DBNULL");
            else ret.AppendLine("RecipientStationID: " + m_TFaxClientOutboxViewEntry.m_RecipientStationID.ToString());
            if (m_TFaxClientOutboxViewEntry.m_CalledNumber_Is_Null) ret.AppendLine("CalledNumber: DBNULL");
            else ret.AppendLine("CalledNumber: " + m_TFaxClientOutboxViewEntry.m_CalledNumber.ToString());
			// Each line ends with the newline of AppendLine, so the returned text ends with a line
			// break.
			return ret.ToString();
		}

        #region IDisposable Members

        /// <summary>
        /// Only resets m_DataRowId to Guid.Empty; every field value and flag stays as it was, and
        /// the object can still be read afterwards.
        /// </summary>
        public virtual void Dispose()
        {
            m_TFaxClientOutboxViewEntry.m_DataRowId = Guid.Empty;
        }

        #endregion

	}

	/// <summary>
	/// Holds FaxClientOutboxViewEntry objects on top of SArrayListFacade and adds typed indexing,
	/// adding, removing and key lookup by JobID.
	/// </summary>
	public class FaxClientOutboxViewPrimaryCollection : SArrayListFacade
	{
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.MODULE_PROXY, typeof(FaxClientOutboxViewPrimaryCollection));

		/// <summary>
		/// True only when the collection was built from a transport array; every public constructor
		/// leaves it false, and adding entries afterwards does not change it.
		/// </summary>
		internal bool valid = false;

		public FaxClientOutboxViewPrimaryCollection()
		{
			valid = false;
		}

		/// <summary>
		/// Wraps each transport entry in array order with the internal entry constructor, so the
		/// wrapped data is not reset; a null array throws when Length is read, before valid is set.
		/// </summary>
		internal FaxClientOutboxViewPrimaryCollection(TFaxClientOutboxViewEntry[] tEntries)
		{
			for(int i=0;i<tEntries.Length;i++)
			{
				Add(new FaxClientOutboxViewEntry(tEntries[i]));
			}
			valid = true;
		}
		
		/// <summary>
		/// sync is passed straight to the base constructor; valid stays false as with the
		/// parameterless one.
		/// </summary>
		public FaxClientOutboxViewPrimaryCollection(bool sync) : base(sync)
		{
			valid = false;
		}

		protected virtual long ProxyNumber
		{
			get
			{
				return 0;
			}
		}

		public virtual bool Valid
		{
			get
			{
				return valid;
			}
		}

		public virtual FaxClientOutboxViewEntry this[int Index]
		{
			get
			{
				// The cast throws InvalidCastException if the stored item is not a
				// FaxClientOutboxViewEntry.
				return (FaxClientOutboxViewEntry)getItem(Index);
			}
			set
			{
				setItem(Index,value);
			}
		}

		public virtual void Remove(FaxClientOutboxViewEntry entry)
		{
			base.Remove((object)entry);
		}

		public virtual void Add(FaxClientOutboxViewEntry entry)
		{
			base.Add((object)entry);
		}

		/// <summary>
		/// Adds the other collection's entries one by one by index through the typed Add, so each
		/// wrapper object is shared by both collections rather than cloned.
		/// </summary>
		public virtual void Add(FaxClientOutboxViewPrimaryCollection Collection)
		{
			for(int i=0; i < Collection.Count; i++)
			{
				Add(Collection[i]);
			}
		}

		/// <summary>
		/// Passes this collection itself to the new sortable collection.
		/// </summary>
		public virtual FaxClientOutboxViewEntrySortableCollection CreateSortableFilterCollection()
		{
			return new FaxClientOutboxViewEntrySortableCollection(this);
		}

        /// <summary>
        /// Indexed get method for the unique index PrimaryKey 
        /// </summary>
        public virtual FaxClientOutboxViewEntry GetObjectByPrimaryKey(int JobID)
        {
            // The key is JobID in invariant-free decimal text, for example JobID 42 gives "42" and
            // -7 gives "-7", matching the form ToString uses for an entry with JobID set.
            string localKey = "";
			localKey += JobID.ToString();
			
			return (FaxClientOutboxViewEntry)GetObjectByKey(localKey);
        }
        /// <summary>
        /// Indexed contains method for the unique index PrimaryKey 
        /// </summary>
        public virtual bool ContainsObjectByPrimaryKey(int JobID)
        {
            string localKey = "";
			localKey += JobID.ToString();
			
			return ContainsObjectByKey(localKey);
        }

		#region Index methods
		/// <summary>
		/// Registers no key itself; its only effect is the cast, which throws InvalidCastException
		/// when the object is not a FaxClientOutboxViewEntry.
		/// </summary>
		internal override void AddToKeyDictionaries(object entry)
		{
			FaxClientOutboxViewEntry castEntry = (FaxClientOutboxViewEntry)entry;
		}
		/// <summary>
		/// Mirrors AddToKeyDictionaries: casts the object and records nothing.
		/// </summary>
		internal override void RemoveFromKeyDictionaries(object entry)
		{
			FaxClientOutboxViewEntry castEntry = (FaxClientOutboxViewEntry)entry;
		}
		/// <summary>
		/// Holds no dictionaries of its own, so there is nothing to clear.
		/// </summary>
		internal override void ClearKeyDictionaries()
		{
		}
		#endregion
	}
}
