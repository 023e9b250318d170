/*
 * Wraps one TParallelCallEntry transport object, exposing EntryID, UserID and Number, each with an
 * _Is_Null flag marking a database null. Writing UserID or Number stores the value and clears its
 * flag. EntryID has no setter, so it is only taken from the transport object passed to the
 * internal constructor or copied by Clone. ParallelCallEntryCollection sets parentEntry on add,
 * and Dispose clears it. ValidateNotNullMembers, Verbose and the sortable collection's comparers
 * all decide by the flags rather than by the raw values.
 */
using System;
using System.Text;
using TorroTia.Tracing;
using TorroTia.Exceptions;
using TorveRia.WSIppbxServerFacade;


namespace TorveRia.Proxies.IppbxServer
{
	public class ParallelCallEntry : SObject, IDisposable
	{
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.IppbxWebserviceProxy1, typeof(ParallelCallEntry));

		/// <summary>
		/// Backing transport object; every property reads or writes its fields directly.
		/// </summary>
		internal WSIppbxServerFacade.TParallelCallEnum.TParallelCallEntry m_TParallelCallEntry;

		/// <summary>
		/// Set by ParallelCallEntryCollection when the entry is added or stored through its
		/// indexer.
		/// </summary>
		internal UserEntry parentEntry = null;




		/// <summary>
		/// Starts with all three fields flagged null and m_DataRowId at Guid.Empty, then calls the
		/// virtual SetDefaultValues hook, which does nothing in this class.
		/// </summary>
		public ParallelCallEntry()
		{
			// Must be instantiated without any parameters
			SetTransportObject(new WSIppbxServerFacade.TParallelCallEnum.TParallelCallEntry());
			m_TParallelCallEntry.m_EntryID_Is_Null = true;
			m_TParallelCallEntry.m_UserID_Is_Null = true;
			m_TParallelCallEntry.m_Number_Is_Null = true;
			m_TParallelCallEntry.m_DataRowId = Guid.Empty;

			SetDefaultValues();

		}

		/// <summary>
		/// Takes the transport object's flags and m_DataRowId as they are; no defaults are applied.
		/// </summary>
		internal ParallelCallEntry(WSIppbxServerFacade.TParallelCallEnum.TParallelCallEntry TEntry)
		{
			SetTransportObject(TEntry);
		}


		internal virtual WSIppbxServerFacade.TParallelCallEnum.TParallelCallEntry TParallelCallsEntry
		{
			get
			{
				return this.m_TParallelCallEntry;
			}
		}


		public virtual UserEntry ParentEntry
		{
			get
			{
				return parentEntry;
			}
		}



		protected virtual long ProxyNumber
		{
			get
			{
				return 0;
			}
		}


		public virtual int EntryID
		{
			get
			{
				// Returns the raw field even when IsEntryIDNull is true, so check the flag first.
				return this.m_TParallelCallEntry.m_EntryID;
			}
		}

		public virtual bool IsEntryIDNull
		{
			get
			{
				return this.m_TParallelCallEntry.m_EntryID_Is_Null;
			}
		}

		public virtual int UserID
		{
			get
			{
				return this.m_TParallelCallEntry.m_UserID;
			}
			set
			{
				this.m_TParallelCallEntry.m_UserID = value;
				this.m_TParallelCallEntry.m_UserID_Is_Null = false;
			}
		}

		public virtual bool IsUserIDNull
		{
			get
			{
				return this.m_TParallelCallEntry.m_UserID_Is_Null;
			}
		}

		public virtual string Number
		{
			get
			{
				return this.m_TParallelCallEntry.m_Number;
			}
			set
			{
				// A null Number throws SBaseException before anything changes; any string, even an
				// empty one, is accepted and clears the flag.
				if (value == null)
				{
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				}
				this.m_TParallelCallEntry.m_Number = value;
				this.m_TParallelCallEntry.m_Number_Is_Null = false;
			}
		}

		public virtual bool IsNumberNull
		{
			get
			{
				return this.m_TParallelCallEntry.m_Number_Is_Null;
			}
		}


		internal virtual void SetTransportObject(WSIppbxServerFacade.TParallelCallEnum.TParallelCallEntry TEntry)
		{
			this.m_TParallelCallEntry = TEntry;
		}

		/// <summary>
		/// Only UserID and Number are copied, flags included; this object's EntryID and m_DataRowId
		/// stay as they were.
		/// </summary>
		public virtual void ApplyData(ParallelCallEntry entry)
		{
			this.m_TParallelCallEntry.m_UserID_Is_Null = entry.m_TParallelCallEntry.m_UserID_Is_Null;
			this.m_TParallelCallEntry.m_UserID = entry.m_TParallelCallEntry.m_UserID;

			this.m_TParallelCallEntry.m_Number_Is_Null = entry.m_TParallelCallEntry.m_Number_Is_Null;
			this.m_TParallelCallEntry.m_Number = entry.m_TParallelCallEntry.m_Number;

		}

		/// <summary>
		/// UserID is checked before Number, so the exception names the first missing field in that
		/// order.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			if (m_TParallelCallEntry.m_UserID_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.Mandatory1, new object[] { "UserID" });
			}

			if (m_TParallelCallEntry.m_Number_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.Mandatory1, new object[] { "Number" });
			}

		}

		public virtual void SetDefaultValues()
		{
		}

		/// <summary>
		/// Uses EntryID when set and falls back to the base SObjectID otherwise; for example,
		/// EntryID 8 yields "8".
		/// </summary>
		public override string ToString()
		{
			string value = "";

			if (m_TParallelCallEntry.m_EntryID_Is_Null)
			{
				value += this.SObjectID.ToString();
			}
			else
			{
				value += m_TParallelCallEntry.m_EntryID.ToString();
			}

			return value;

		}

		/// <summary>
		/// Fields and flags are copied into a fresh entry from the parameterless constructor, so
		/// m_DataRowId and parentEntry are not carried over.
		/// </summary>
		public virtual ParallelCallEntry Clone()
		{
			ParallelCallEntry clone = new ParallelCallEntry();

			clone.m_TParallelCallEntry.m_EntryID_Is_Null = this.m_TParallelCallEntry.m_EntryID_Is_Null;
			clone.m_TParallelCallEntry.m_EntryID = this.m_TParallelCallEntry.m_EntryID;

			clone.m_TParallelCallEntry.m_UserID_Is_Null = this.m_TParallelCallEntry.m_UserID_Is_Null;
			clone.m_TParallelCallEntry.m_UserID = this.m_TParallelCallEntry.m_UserID;

			clone.m_TParallelCallEntry.m_Number_Is_Null = this.m_TParallelCallEntry.m_Number_Is_Null;
			clone.m_TParallelCallEntry.m_Number = this.m_TParallelCallEntry.m_Number;

			return clone;
		}

		/// <summary>
		/// Prints DBNULL for each flagged field, giving three lines such as "EntryID: DBNULL", then
		/// "UserID: 12", then "Number: " followed by the stored value.
		/// </summary>
		public virtual string Verbose()
		{
			System.Text.StringBuilder result = new StringBuilder();

			if (m_TParallelCallEntry.m_EntryID_Is_Null)
			{
				result.AppendLine("EntryID: " + "DBNULL");
			}
			else
			{
				result.AppendLine("EntryID: " + m_TParallelCallEntry.m_EntryID.ToString());
			}

			if (m_TParallelCallEntry.m_UserID_Is_Null)
			{
				result.AppendLine("UserID: " + "DBNULL");
			}
			else
			{
				result.AppendLine("UserID: " + m_TParallelCallEntry.m_UserID.ToString());
			}

			if (m_TParallelCallEntry.m_Number_Is_Null)
			{
				result.AppendLine("Number: " + "DBNULL");
			}
			else
			{
				result.AppendLine("Number: " + m_TParallelCallEntry.m_Number.ToString());
			}

			return result.ToString();
		}

		/// <summary>
		/// Leaves the field values in place; only the parent link and m_DataRowId are reset.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentEntry = null;
			this.m_TParallelCallEntry.m_DataRowId = Guid.Empty;
		}
	}
}
