/*
 * Wraps one feature-profile entry for the feature-profile web service, keeping every value in a
 * transport object where each nullable column is paired with an _Is_Null flag. Instances from the
 * public constructor or Clone start detached, with all flags null and an empty data row id.
 * Instances built from server data share the owning FeatureProfileEnum, which every member locks
 * through MonitorEnter and MonitorExit, so entries and their collection use one lock. Clone,
 * ApplyData and Verbose copy or print the same column pairs, and Dispose drops the links and
 * resets the row id.
 */
using System;
using System.Text;
using TorveRia;
using TorveRia.Data;
using TorveRia.WCF;
using TorveRia.Proxies;
using TorroTia.Tracing;
using TorroTia.Security;
using TorroTia.Exceptions;
using TorveRia.Properties;
using System.Threading;
using TorroTia;
using TorroTia.Resources;

namespace TorveRia.Proxies.FeatureProfiles
{
	public class FeatureEntry : SObject, IDisposable
	{
		#region Members
		/// <summary>
		/// Transport object holding the column values, their null flags and the data row id;
		/// FeatureEntryCollection.asTEntryEnum reads it back out for sending.
		/// </summary>
		internal TorveRia.WSFeatureProfile.TFeatureEnum.TFeatureEntry m_TFeatureEntry;
		/// <summary>
		/// Owning profile entry; set only by FeatureEntryCollection in Add and in its indexer
		/// setter, and null for a detached entry.
		/// </summary>
		internal FeatureProfileEntry parentEntry = null;

		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.SYSTEM_SOAP_COMMUNICATION_AREA, typeof(FeatureEntry));

		/// <summary>
		/// Lock object and source of ProxyNumber; when it is null, members run without a lock.
		/// </summary>
		internal FeatureProfileEnum m_FeatureProfileEnum = null;
		#endregion

		#region Constructor
		/// <summary>
		/// Creates a detached entry whose three columns are marked null; the empty row id lets
		/// MonitorEnter run without a lock and lets a parentless collection accept the entry.
		/// </summary>
		public FeatureEntry()
		{
			m_FeatureProfileEnum = null;
			SetTransportObject(new TorveRia.WSFeatureProfile.TFeatureEnum.TFeatureEntry());
			m_TFeatureEntry.m_EntryID_Is_Null = true;
			m_TFeatureEntry.m_FeatureProfileID_Is_Null = true;
			m_TFeatureEntry.m_FeatureID_Is_Null = true;
			m_TFeatureEntry.m_DataRowId = Guid.Empty;

			// SetDefaultValues is virtual and does nothing here; an override runs before a derived
			// constructor's body, so it cannot rely on fields that body sets.
			SetDefaultValues();

		}
		/// <summary>
		/// Wraps server data as received: the null flags and row id come unchanged from TEntry, and
		/// the parent entry is left for the collection to set.
		/// </summary>
		internal FeatureEntry(FeatureProfileEnum inFeatureProfileEnum, TorveRia.WSFeatureProfile.TFeatureEnum.TFeatureEntry TEntry)
		{
			m_FeatureProfileEnum = inFeatureProfileEnum;
			SetTransportObject(TEntry);
		}

		#endregion

		#region Public Properties

		internal virtual TorveRia.WSFeatureProfile.TFeatureEnum.TFeatureEntry TFeatureEntry
		{
			get { return m_TFeatureEntry; }
		}

		public virtual FeatureProfileEntry ParentEntry
		{
			get
			{
				object mutex = MonitorEnter("ParentEntry,Get");
				try
				{
					return parentEntry; ;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		protected virtual long ProxyNumber
		{
			get
			{
				if (m_FeatureProfileEnum == null)
					return 0;
				return m_FeatureProfileEnum.ProxyNumber;
			}
		}

		/// <summary>
		/// There is no setter, so EntryID changes only through the transport object or Clone; its
		/// value means nothing while IsEntryIDNull is true.
		/// </summary>
		public virtual int EntryID
		{
			get
			{
				object mutex = MonitorEnter("EntryID,Get");
				try
				{
					return m_TFeatureEntry.m_EntryID;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		public virtual bool IsEntryIDNull
		{
			get
			{
				object mutex = MonitorEnter("IsEntryIDNull,Get");
				try
				{
					return m_TFeatureEntry.m_EntryID_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		public virtual int FeatureProfileID
		{
			get
			{
				object mutex = MonitorEnter("FeatureProfileID,Get");
				try
				{
					return m_TFeatureEntry.m_FeatureProfileID;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("FeatureProfileID,Set");
				try
				{
					// Any assignment clears the null flag, so writing 0 still marks the column as
					// set; only ApplyData can copy a null flag back in.
					m_TFeatureEntry.m_FeatureProfileID = value;
					m_TFeatureEntry.m_FeatureProfileID_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		public virtual bool IsFeatureProfileIDNull
		{
			get
			{
				object mutex = MonitorEnter("IsFeatureProfileIDNull,Get");
				try
				{
					return m_TFeatureEntry.m_FeatureProfileID_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		public virtual System.Guid FeatureID
		{
			get
			{
				object mutex = MonitorEnter("FeatureID,Get");
				try
				{
					return m_TFeatureEntry.m_FeatureID;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("FeatureID,Set");
				try
				{
					m_TFeatureEntry.m_FeatureID = value;
					m_TFeatureEntry.m_FeatureID_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		public virtual bool IsFeatureIDNull
		{
			get
			{
				object mutex = MonitorEnter("IsFeatureIDNull,Get");
				try
				{
					return m_TFeatureEntry.m_FeatureID_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		#endregion
		internal virtual void SetTransportObject(TorveRia.WSFeatureProfile.TFeatureEnum.TFeatureEntry TEntry)
		{
			m_TFeatureEntry = TEntry;
		}

		/// <summary>
		/// Copies only FeatureProfileID and FeatureID with their null flags; EntryID, the row id
		/// and the links stay unchanged. Only this entry's lock is taken, and entry must not be
		/// null.
		/// </summary>
		public virtual void ApplyData(FeatureEntry entry)
		{
			object mutex = MonitorEnter("ApplyData");
			try
			{
				m_TFeatureEntry.m_FeatureProfileID_Is_Null = entry.m_TFeatureEntry.m_FeatureProfileID_Is_Null;
				m_TFeatureEntry.m_FeatureProfileID = entry.m_TFeatureEntry.m_FeatureProfileID;
				m_TFeatureEntry.m_FeatureID_Is_Null = entry.m_TFeatureEntry.m_FeatureID_Is_Null;
				m_TFeatureEntry.m_FeatureID = entry.m_TFeatureEntry.m_FeatureID;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// FeatureID is the only required column; if it is null, SConfigDataException is raised
		/// naming it. asTEntryEnum calls this for each current entry.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			object mutex = MonitorEnter("ValidateNotNullMembers");
			try
			{
				if (m_TFeatureEntry.m_FeatureID_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.EXP_INVALID_DATA, "FeatureID");
				}
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		public virtual void SetDefaultValues()
		{
		}


		/// <summary>
		/// An EntryID of 42 yields "42", the same form GetObjectByPrimaryKey builds; without an
		/// EntryID the base SObjectID is used instead.
		/// </summary>
		public override String ToString()
		{
			object mutex = MonitorEnter("ToString");
			try
			{
				String retVal = "";

				if (m_TFeatureEntry.m_EntryID_Is_Null)
					retVal += SObjectID.ToString();
				else
					retVal += m_TFeatureEntry.m_EntryID.ToString();

				return retVal;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// The copy comes from the public constructor, so it has no enum, no parent and an empty
		/// row id, but it keeps EntryID and the other columns with their flags.
		/// </summary>
		public virtual FeatureEntry Clone()
		{
			object mutex = MonitorEnter("Clone");
			try
			{
				FeatureEntry retVal = new FeatureEntry();
				retVal.m_TFeatureEntry.m_EntryID_Is_Null = m_TFeatureEntry.m_EntryID_Is_Null;
				retVal.m_TFeatureEntry.m_EntryID = m_TFeatureEntry.m_EntryID;
				retVal.m_TFeatureEntry.m_FeatureProfileID_Is_Null = m_TFeatureEntry.m_FeatureProfileID_Is_Null;
				retVal.m_TFeatureEntry.m_FeatureProfileID = m_TFeatureEntry.m_FeatureProfileID;
				retVal.m_TFeatureEntry.m_FeatureID_Is_Null = m_TFeatureEntry.m_FeatureID_Is_Null;
				retVal.m_TFeatureEntry.m_FeatureID = m_TFeatureEntry.m_FeatureID;

				return retVal;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
		public virtual string Verbose()
		{
			object mutex = MonitorEnter("Verbose");
			try
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				if (m_TFeatureEntry.m_EntryID_Is_Null)
					sb.AppendLine("EntryID: DBNULL");
				else
					sb.AppendLine("EntryID: " + m_TFeatureEntry.m_EntryID.ToString());
				if (m_TFeatureEntry.m_FeatureProfileID_Is_Null)
					sb.AppendLine("FeatureProfileID: DBNULL");
				else
					sb.AppendLine("FeatureProfileID: " + m_TFeatureEntry.m_FeatureProfileID.ToString());
				if (m_TFeatureEntry.m_FeatureID_Is_Null)
					sb.AppendLine("FeatureID: DBNULL");
				else
					sb.AppendLine("FeatureID: " + m_TFeatureEntry.m_FeatureID.ToString());


				return sb.ToString();
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// With the row id reset, later calls on this entry no longer throw in MonitorEnter and run
		/// unlocked; the lock taken above is still released through the captured mutex.
		/// </summary>
		public virtual void Dispose()
		{
			object mutex = MonitorEnter("Dispose");
			try
			{
				m_FeatureProfileEnum = null;
				parentEntry = null;
				m_TFeatureEntry.m_DataRowId = Guid.Empty;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Locks the owning enum and returns it for MonitorExit. With no enum, an entry that still
		/// carries a server row id throws SSystemCodeException, while a detached entry gets null
		/// and runs unlocked.
		/// </summary>
		internal virtual object MonitorEnter(string methodName)
		{
			object tmp = m_FeatureProfileEnum;
			if (tmp == null)
			{
				if (m_TFeatureEntry.m_DataRowId != Guid.Empty)
				{//                       if this FeatureEntrys ROW is present (GUID!=emty)
					throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");
				}
				else
				{
					return null;
				}
			}
			Monitor.Enter(tmp);
			return tmp;
		}

		internal virtual void MonitorExit(object mutex)
		{
			if (mutex == null)
				return;
			Monitor.Exit(mutex);
		}
	}
}
