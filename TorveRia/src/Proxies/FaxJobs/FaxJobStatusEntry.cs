/*
 * Wraps one fax job status record in the form the service transports it, with each column exposed
 * as a typed property next to a separate "is null" flag. Every setter stores the value and clears
 * that column's flag. JobID has no setter, and ChannelID is the only column with a method that
 * sets its flag again. Clone and ApplyData copy field by field, ValidateNotNullMembers checks the
 * required columns, and ToString and Verbose render values according to the flags.
 */
using System;
using System.Text;

using TorveRia.WSFaxJob;
using TorroTia.Exceptions;
using TorroTia.Misc;
using System.ComponentModel.DataAnnotations;
using TorroTia.Tracing;

namespace TorveRia.Proxies.FaxJobs
{
	public class FaxJobStatusEntry : SObject, IDisposable
	{
		static protected TorroTia.Tracing.STraceInfo ClassTrace =
		   new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.CONFIGDATACLIENTLIB, typeof(FaxJobStatusEntry));

		/// <summary>
		/// All properties read and write this transport object directly; SetTransportObject stores
		/// whatever it is given, and later changes go into that object.
		/// </summary>
		internal TFaxJobStatusEnum.TFaxJobStatusEntry m_TFaxJobStatusEntry;

		/// <summary>
		/// Marks every column null and empties the row id, then calls SetDefaultValues, which does
		/// nothing here but lets a subclass fill in starting values.
		/// </summary>
		public FaxJobStatusEntry()
		{
			SetTransportObject(new TFaxJobStatusEnum.TFaxJobStatusEntry());

			m_TFaxJobStatusEntry.m_JobID_Is_Null = true;
			m_TFaxJobStatusEntry.m_Status_Is_Null = true;
			m_TFaxJobStatusEntry.m_StatusString_Is_Null = true;
			m_TFaxJobStatusEntry.m_ChannelID_Is_Null = true;
			m_TFaxJobStatusEntry.m_DataRowId = Guid.Empty;

			SetDefaultValues();
		}

		/// <summary>
		/// Keeps the transport entry the service supplied as it is, with the flags it arrived with.
		/// </summary>
		internal FaxJobStatusEntry(TFaxJobStatusEnum.TFaxJobStatusEntry TEntry)
		{
			SetTransportObject(TEntry);
		}

		internal virtual TFaxJobStatusEnum.TFaxJobStatusEntry TFaxJobStatusEntry
		{
			get
			{
				return m_TFaxJobStatusEntry;
			}
		}

		protected virtual long ProxyNumber
		{
			get
			{
				return 0;/* 
                                         * Do not change this return value! 
                                         * In SConfigData it is always 0 (zero).
                                         */
			}
		}

		/// <summary>
		/// Read only: the value comes from the service object or from Clone.
		/// </summary>
		public virtual int JobID
		{
			get { return m_TFaxJobStatusEntry.m_JobID; }
		}

		public virtual bool IsJobIDNull
		{
			get { return m_TFaxJobStatusEntry.m_JobID_Is_Null; }
		}

		public virtual int Status
		{
			get { return m_TFaxJobStatusEntry.m_Status; }
			set
			{
				m_TFaxJobStatusEntry.m_Status = value;

				m_TFaxJobStatusEntry.m_Status_Is_Null = false;
			}
		}

		public virtual bool IsStatusNull
		{
			get { return m_TFaxJobStatusEntry.m_Status_Is_Null; }
		}

		public virtual string StatusString
		{
			get { return m_TFaxJobStatusEntry.m_StatusString; }
			set
			{
				// A null string is refused, so m_StatusString_Is_Null is the only way this column
				// records a missing value.
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}

				m_TFaxJobStatusEntry.m_StatusString = value;

				m_TFaxJobStatusEntry.m_StatusString_Is_Null = false;
			}
		}

		public virtual bool IsStatusStringNull
		{
			get { return m_TFaxJobStatusEntry.m_StatusString_Is_Null; }
		}

		public virtual int ChannelID
		{
			get { return m_TFaxJobStatusEntry.m_ChannelID; }
			set
			{
				m_TFaxJobStatusEntry.m_ChannelID = value;

				m_TFaxJobStatusEntry.m_ChannelID_Is_Null = false;
			}
		}

		public virtual bool IsChannelIDNull
		{
			get { return m_TFaxJobStatusEntry.m_ChannelID_Is_Null; }
		}

		internal virtual void SetTransportObject(TFaxJobStatusEnum.TFaxJobStatusEntry TEntry)
		{
			m_TFaxJobStatusEntry = TEntry;

		}

		/// <summary>
		/// Only the flag is set; the old ChannelID stays in the field but is treated as null by
		/// Verbose, the comparers and ValidateNotNullMembers.
		/// </summary>
		public virtual void SetChannelIDNull()
		{
			m_TFaxJobStatusEntry.m_ChannelID_Is_Null = true;
		}

		/// <summary>
		/// Copies Status, StatusString and ChannelID together with their flags, but not JobID, so
		/// the target keeps its own identity.
		/// </summary>
		public virtual void ApplyData(FaxJobStatusEntry entry)
		{
			m_TFaxJobStatusEntry.m_Status_Is_Null = entry.m_TFaxJobStatusEntry.m_Status_Is_Null;
			m_TFaxJobStatusEntry.m_Status = entry.m_TFaxJobStatusEntry.m_Status;
			m_TFaxJobStatusEntry.m_StatusString_Is_Null = entry.m_TFaxJobStatusEntry.m_StatusString_Is_Null;
			m_TFaxJobStatusEntry.m_StatusString = entry.m_TFaxJobStatusEntry.m_StatusString;
			m_TFaxJobStatusEntry.m_ChannelID_Is_Null = entry.m_TFaxJobStatusEntry.m_ChannelID_Is_Null;
			m_TFaxJobStatusEntry.m_ChannelID = entry.m_TFaxJobStatusEntry.m_ChannelID;
		}

		/// <summary>
		/// Status and StatusString are required, while ChannelID and JobID may stay null; Status is
		/// checked first, so an entry missing both reports Status.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			if (m_TFaxJobStatusEntry.m_Status_Is_Null)
				throw new SConfigDataException(SMessageResources.RET_PARAM_NULL, "Status");
			if (m_TFaxJobStatusEntry.m_StatusString_Is_Null)
				throw new SConfigDataException(SMessageResources.RET_PARAM_NULL, "StatusString");
		}

		public virtual void SetDefaultValues()
		{
		}

		/// <summary>
		/// Uses the JobID when one is set and falls back to the base SObjectID otherwise.
		/// </summary>
		public override string ToString()
		{
			string res = "";
			if (m_TFaxJobStatusEntry.m_JobID_Is_Null)
			{
				res += base.SObjectID.ToString();
			}
			else
			{
				res += m_TFaxJobStatusEntry.m_JobID.ToString();
			}
			return res;
		}

		/// <summary>
		/// The copy goes through the public constructor, which runs SetDefaultValues, and then gets
		/// every column including JobID overwritten. Its m_DataRowId stays Guid.Empty.
		/// </summary>
		public virtual FaxJobStatusEntry Clone()
		{
			FaxJobStatusEntry copy = new FaxJobStatusEntry();

			copy.m_TFaxJobStatusEntry.m_JobID_Is_Null = m_TFaxJobStatusEntry.m_JobID_Is_Null;
			copy.m_TFaxJobStatusEntry.m_JobID = m_TFaxJobStatusEntry.m_JobID;
			copy.m_TFaxJobStatusEntry.m_Status_Is_Null = m_TFaxJobStatusEntry.m_Status_Is_Null;
			copy.m_TFaxJobStatusEntry.m_Status = m_TFaxJobStatusEntry.m_Status;
			copy.m_TFaxJobStatusEntry.m_StatusString_Is_Null = m_TFaxJobStatusEntry.m_StatusString_Is_Null;
			copy.m_TFaxJobStatusEntry.m_StatusString = m_TFaxJobStatusEntry.m_StatusString;
			copy.m_TFaxJobStatusEntry.m_ChannelID_Is_Null = m_TFaxJobStatusEntry.m_ChannelID_Is_Null;
			copy.m_TFaxJobStatusEntry.m_ChannelID = m_TFaxJobStatusEntry.m_ChannelID;

			return copy;
		}

		/// <summary>
		/// One line per column, with DBNULL for a flagged column. For Status 3 with everything else
		/// null, the result is "JobID: DBNULL", "Status: 3", "StatusString: DBNULL" and "ChannelID:
		/// DBNULL".
		/// </summary>
		public virtual string Verbose()
		{
			StringBuilder vbString = new StringBuilder();
			if (m_TFaxJobStatusEntry.m_JobID_Is_Null)
				vbString.AppendLine("JobID: DBNULL");
			else
				vbString.AppendLine("JobID: " + m_TFaxJobStatusEntry.m_JobID.ToString());
			if (m_TFaxJobStatusEntry.m_Status_Is_Null)
				vbString.AppendLine("Status: DBNULL");
			else
				vbString.AppendLine("Status: " + m_TFaxJobStatusEntry.m_Status.ToString());
			if (m_TFaxJobStatusEntry.m_StatusString_Is_Null)
				vbString.AppendLine("StatusString: DBNULL");
			else
				vbString.AppendLine("StatusString: " + m_TFaxJobStatusEntry.m_StatusString.ToString());
			if (m_TFaxJobStatusEntry.m_ChannelID_Is_Null)
				vbString.AppendLine("ChannelID: DBNULL");
			else
				vbString.AppendLine("ChannelID: " + m_TFaxJobStatusEntry.m_ChannelID.ToString());

			return vbString.ToString();
		}

		/// <summary>
		/// Disposing only clears the row id; the other fields keep their values.
		/// </summary>
		public virtual void Dispose()
		{
			m_TFaxJobStatusEntry.m_DataRowId = Guid.Empty;
		}
	}
}
