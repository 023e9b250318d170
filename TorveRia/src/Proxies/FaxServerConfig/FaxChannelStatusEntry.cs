/*
 * A client-side wrapper around one transport record of fax channel status. Each field is held as a
 * value plus an _Is_Null flag. ChannelID can only be read, while Status and StatusString can be
 * set, and setting either clears its null flag. The default constructor marks every field null.
 * ApplyData and Clone copy the value-and-flag pairs, and ValidateNotNullMembers checks the two
 * settable fields. ToString and Verbose render the record for display and diagnostics, showing
 * null fields specially.
 */
using TorveRia.WSFaxServerConfig;
using System;
using System.Text;
using TorroTia.Exceptions;
using TorroTia.Tracing;
namespace TorveRia.Proxies.FaxServerConfig
{
	public class FaxChannelStatusEntry : SObject, IDisposable
	{
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ConfigDataClient, typeof(FaxChannelStatusEntry));
		/// <summary>
		/// The wrapped transport record. Every accessor reads or writes it directly, with no copy
		/// kept in the wrapper.
		/// </summary>
		internal TFaxChannelStatusEnum.TFaxChannelStatusEntry m_TFaxChannelStatusEntry;
		internal virtual TFaxChannelStatusEnum.TFaxChannelStatusEntry TFaxChannelStatusEntry
		{
			get
			{
				return this.m_TFaxChannelStatusEntry;
			}
		}
		protected virtual long ProxyNumber
		{
			get
			{
				return 0L;
			}
		}
		public virtual int ChannelID
		{
			get
			{
				return this.m_TFaxChannelStatusEntry.m_ChannelID;
			}
		}
		public virtual bool IsChannelIDNull
		{
			get
			{
				return this.m_TFaxChannelStatusEntry.m_ChannelID_Is_Null;
			}
		}
		public virtual int Status
		{
			get
			{
				return this.m_TFaxChannelStatusEntry.m_Status;
			}
			set
			{
				this.m_TFaxChannelStatusEntry.m_Status = value;
				this.m_TFaxChannelStatusEntry.m_Status_Is_Null = false;
			}
		}
		public virtual bool IsStatusNull
		{
			get
			{
				return this.m_TFaxChannelStatusEntry.m_Status_Is_Null;
			}
		}
		public virtual string StatusString
		{
			get
			{
				return this.m_TFaxChannelStatusEntry.m_StatusString;
			}
			set
			{
				// Null is rejected so that the null state is expressed only through the flag,
				// never through a null value with a cleared flag.
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				this.m_TFaxChannelStatusEntry.m_StatusString = value;
				this.m_TFaxChannelStatusEntry.m_StatusString_Is_Null = false;
			}
		}
		public virtual bool IsStatusStringNull
		{
			get
			{
				return this.m_TFaxChannelStatusEntry.m_StatusString_Is_Null;
			}
		}
		public FaxChannelStatusEntry()
		{
			this.SetTransportObject(new TFaxChannelStatusEnum.TFaxChannelStatusEntry());
			this.m_TFaxChannelStatusEntry.m_ChannelID_Is_Null = true;
			this.m_TFaxChannelStatusEntry.m_Status_Is_Null = true;
			this.m_TFaxChannelStatusEntry.m_StatusString_Is_Null = true;
			// DataRowId starts at the default Guid for a locally built entry.
			this.m_TFaxChannelStatusEntry.m_DataRowId = new Guid();
			this.SetDefaultValues();
		}
		internal FaxChannelStatusEntry(TFaxChannelStatusEnum.TFaxChannelStatusEntry TEntry)
		{
			this.SetTransportObject(TEntry);
		}
		internal virtual void SetTransportObject(TFaxChannelStatusEnum.TFaxChannelStatusEntry TEntry)
		{
			this.m_TFaxChannelStatusEntry = TEntry;
		}
		/// <summary>
		/// Only Status and StatusString move across, each with its flag, so the target keeps its
		/// own ChannelID.
		/// </summary>
		public virtual void ApplyData(FaxChannelStatusEntry entry)
		{
			this.m_TFaxChannelStatusEntry.m_Status_Is_Null = entry.m_TFaxChannelStatusEntry.m_Status_Is_Null;
			this.m_TFaxChannelStatusEntry.m_Status = entry.m_TFaxChannelStatusEntry.m_Status;
			this.m_TFaxChannelStatusEntry.m_StatusString_Is_Null = entry.m_TFaxChannelStatusEntry.m_StatusString_Is_Null;
			this.m_TFaxChannelStatusEntry.m_StatusString = entry.m_TFaxChannelStatusEntry.m_StatusString;
		}
		public virtual void ValidateNotNullMembers()
		{
			// Status is checked before StatusString, so when both are null the error names Status.
			// ChannelID is not checked.
			if (this.m_TFaxChannelStatusEntry.m_Status_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.NotNullMemberIsNull, new object[]
				{
					"Status"
				});
			}
			if (this.m_TFaxChannelStatusEntry.m_StatusString_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.NotNullMemberIsNull, new object[]
				{
					"StatusString"
				});
			}
		}
		public virtual void SetDefaultValues()
		{
		}
		public override string ToString()
		{
			string text = "";
			if (this.m_TFaxChannelStatusEntry.m_ChannelID_Is_Null)
			{
				// When no channel id is set, the base object id stands in, so the text is never
				// empty.
				text += this.SObjectID.ToString();
			}
			else
			{
				text += this.m_TFaxChannelStatusEntry.m_ChannelID;
			}
			return text;
		}
		public virtual FaxChannelStatusEntry Clone()
		{
			// The nested initializer writes into the record built by the default constructor.
			// Fields not listed, such as DataRowId, keep that constructor's values.
			return new FaxChannelStatusEntry
			{
				m_TFaxChannelStatusEntry = 
				{
					m_ChannelID_Is_Null = this.m_TFaxChannelStatusEntry.m_ChannelID_Is_Null,
					m_ChannelID = this.m_TFaxChannelStatusEntry.m_ChannelID,
					m_Status_Is_Null = this.m_TFaxChannelStatusEntry.m_Status_Is_Null,
					m_Status = this.m_TFaxChannelStatusEntry.m_Status,
					m_StatusString_Is_Null = this.m_TFaxChannelStatusEntry.m_StatusString_Is_Null,
					m_StatusString = this.m_TFaxChannelStatusEntry.m_StatusString
				}
			};
		}
		public virtual string Verbose()
		{
			StringBuilder stringBuilder = new StringBuilder();
			if (this.m_TFaxChannelStatusEntry.m_ChannelID_Is_Null)
			{
				// A null-flagged field prints as "DBNULL" whatever value is stored.
				stringBuilder.AppendLine("ChannelID: DBNULL");
			}
			else
			{
				stringBuilder.AppendLine("ChannelID: " + this.m_TFaxChannelStatusEntry.m_ChannelID.ToString());
			}
			if (this.m_TFaxChannelStatusEntry.m_Status_Is_Null)
			{
				stringBuilder.AppendLine("Status: DBNULL");
			}
			else
			{
				stringBuilder.AppendLine("Status: " + this.m_TFaxChannelStatusEntry.m_Status.ToString());
			}
			if (this.m_TFaxChannelStatusEntry.m_StatusString_Is_Null)
			{
				stringBuilder.AppendLine("StatusString: DBNULL");
			}
			else
			{
				stringBuilder.AppendLine("StatusString: " + this.m_TFaxChannelStatusEntry.m_StatusString.ToString());
			}
			return stringBuilder.ToString();
		}
		public virtual void Dispose()
		{
			// Only the DataRowId is reset; the other fields of the record are left as they are.
			this.m_TFaxChannelStatusEntry.m_DataRowId = new Guid();
		}
	}
}
