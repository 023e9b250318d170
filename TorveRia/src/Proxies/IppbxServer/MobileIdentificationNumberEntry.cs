/*
 * Wraps one TMobileIdentificationNumberEntry transport object and exposes its EntryID, UserID and
 * MIN fields as properties, each paired with an _Is_Null flag that stands for a database null.
 * Setters write the value and clear the matching flag. EntryID can only be read, so it comes from
 * the transport object handed to the internal constructor or copied by Clone. The owning
 * collection sets parentEntry when the entry is added, and Dispose clears it again.
 * ValidateNotNullMembers, Verbose and the comparers in the sortable collection all decide by the
 * same flags, so a value counts only while its flag is false.
 */
using System;
using System.Text;
using TorroTia.Tracing;
using TorroTia.Exceptions;
using TorveRia.WSIppbxServerFacade;


namespace TorveRia.Proxies.IppbxServer
{
	public class MobileIdentificationNumberEntry : SObject, IDisposable
	{
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.IppbxWebserviceProxy1, typeof(MobileIdentificationNumberEntry));

		/// <summary>
		/// The transport object that holds every value; all properties read and write straight
		/// through to its fields.
		/// </summary>
		internal WSIppbxServerFacade.TMobileIdentificationNumberEnum.TMobileIdentificationNumberEntry m_TMobileIdentificationNumberEntry;

		/// <summary>
		/// Owning user, assigned by MobileIdentificationNumberEntryCollection.Add or its indexer
		/// setter and cleared by Dispose.
		/// </summary>
		internal UserEntry parentEntry = null;




		/// <summary>
		/// Builds a new transport object, flags all three fields as null and sets m_DataRowId to
		/// Guid.Empty. SetDefaultValues runs last, so an override sees this state and may fill in
		/// values. Because the hook is virtual, an override runs before any derived constructor
		/// body.
		/// </summary>
		public MobileIdentificationNumberEntry()
		{
			// Must be instantiated without any parameters
			SetTransportObject(new WSIppbxServerFacade.TMobileIdentificationNumberEnum.TMobileIdentificationNumberEntry());
			m_TMobileIdentificationNumberEntry.m_EntryID_Is_Null = true;
			m_TMobileIdentificationNumberEntry.m_UserID_Is_Null = true;
			m_TMobileIdentificationNumberEntry.m_MIN_Is_Null = true;
			m_TMobileIdentificationNumberEntry.m_DataRowId = Guid.Empty;

			SetDefaultValues();

		}

		/// <summary>
		/// Wraps an existing transport object as it is: its null flags and m_DataRowId are kept,
		/// and SetDefaultValues is not called.
		/// </summary>
		internal MobileIdentificationNumberEntry(WSIppbxServerFacade.TMobileIdentificationNumberEnum.TMobileIdentificationNumberEntry TEntry)
		{
			SetTransportObject(TEntry);
		}


		internal virtual WSIppbxServerFacade.TMobileIdentificationNumberEnum.TMobileIdentificationNumberEntry TMobileIdentificationNumbersEntry
		{
			get
			{
				return this.m_TMobileIdentificationNumberEntry;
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


		/// <summary>
		/// Meaningful only when IsEntryIDNull is false; otherwise whatever the transport field
		/// holds is returned.
		/// </summary>
		public virtual int EntryID
		{
			get
			{
				return this.m_TMobileIdentificationNumberEntry.m_EntryID;
			}
		}

		public virtual bool IsEntryIDNull
		{
			get
			{
				return this.m_TMobileIdentificationNumberEntry.m_EntryID_Is_Null;
			}
		}

		public virtual int UserID
		{
			get
			{
				return this.m_TMobileIdentificationNumberEntry.m_UserID;
			}
			// Any int, including 0, counts as set because the flag is cleared with it.
			set
			{
				this.m_TMobileIdentificationNumberEntry.m_UserID = value;
				this.m_TMobileIdentificationNumberEntry.m_UserID_Is_Null = false;
			}
		}

		public virtual bool IsUserIDNull
		{
			get
			{
				return this.m_TMobileIdentificationNumberEntry.m_UserID_Is_Null;
			}
		}

		public virtual string MIN
		{
			get
			{
				return this.m_TMobileIdentificationNumberEntry.m_MIN;
			}
			// Null is refused with SBaseException, so a MIN whose flag is clear never came from
			// this setter as a null reference; an empty string is accepted and clears the flag.
			set
			{
				if (value == null)
				{
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				}
				this.m_TMobileIdentificationNumberEntry.m_MIN = value;
				this.m_TMobileIdentificationNumberEntry.m_MIN_Is_Null = false;
			}
		}

		public virtual bool IsMINNull
		{
			get
			{
				return this.m_TMobileIdentificationNumberEntry.m_MIN_Is_Null;
			}
		}


		internal virtual void SetTransportObject(WSIppbxServerFacade.TMobileIdentificationNumberEnum.TMobileIdentificationNumberEntry TEntry)
		{
			this.m_TMobileIdentificationNumberEntry = TEntry;
		}

		/// <summary>
		/// Copies UserID and MIN with their null flags from entry but leaves EntryID and
		/// m_DataRowId untouched, so this object keeps its own identity.
		/// </summary>
		public virtual void ApplyData(MobileIdentificationNumberEntry entry)
		{
			this.m_TMobileIdentificationNumberEntry.m_UserID_Is_Null = entry.m_TMobileIdentificationNumberEntry.m_UserID_Is_Null;
			this.m_TMobileIdentificationNumberEntry.m_UserID = entry.m_TMobileIdentificationNumberEntry.m_UserID;

			this.m_TMobileIdentificationNumberEntry.m_MIN_Is_Null = entry.m_TMobileIdentificationNumberEntry.m_MIN_Is_Null;
			this.m_TMobileIdentificationNumberEntry.m_MIN = entry.m_TMobileIdentificationNumberEntry.m_MIN;

		}

		/// <summary>
		/// UserID is checked first, so when both fields are null the exception names UserID.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			if (m_TMobileIdentificationNumberEntry.m_UserID_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.Mandatory1, new object[] { "UserID" });
			}

			if (m_TMobileIdentificationNumberEntry.m_MIN_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.Mandatory1, new object[] { "MIN" });
			}

		}

		public virtual void SetDefaultValues()
		{
		}

		/// <summary>
		/// Returns EntryID when it is set, otherwise the base SObjectID; for example, EntryID 17
		/// gives "17".
		/// </summary>
		public override string ToString()
		{
			string value = "";

			if (m_TMobileIdentificationNumberEntry.m_EntryID_Is_Null)
			{
				value += this.SObjectID.ToString();
			}
			else
			{
				value += m_TMobileIdentificationNumberEntry.m_EntryID.ToString();
			}

			return value;

		}

		/// <summary>
		/// The copy starts from the parameterless constructor, so its m_DataRowId stays Guid.Empty
		/// and its parentEntry stays null. EntryID, UserID, MIN and their flags are taken over.
		/// </summary>
		public virtual MobileIdentificationNumberEntry Clone()
		{
			MobileIdentificationNumberEntry clone = new MobileIdentificationNumberEntry();

			clone.m_TMobileIdentificationNumberEntry.m_EntryID_Is_Null = this.m_TMobileIdentificationNumberEntry.m_EntryID_Is_Null;
			clone.m_TMobileIdentificationNumberEntry.m_EntryID = this.m_TMobileIdentificationNumberEntry.m_EntryID;

			clone.m_TMobileIdentificationNumberEntry.m_UserID_Is_Null = this.m_TMobileIdentificationNumberEntry.m_UserID_Is_Null;
			clone.m_TMobileIdentificationNumberEntry.m_UserID = this.m_TMobileIdentificationNumberEntry.m_UserID;

			clone.m_TMobileIdentificationNumberEntry.m_MIN_Is_Null = this.m_TMobileIdentificationNumberEntry.m_MIN_Is_Null;
			clone.m_TMobileIdentificationNumberEntry.m_MIN = this.m_TMobileIdentificationNumberEntry.m_MIN;

			return clone;
		}

		/// <summary>
		/// Builds one line per field and writes DBNULL for a flagged field, giving for example
		/// "EntryID: DBNULL", then "UserID: 5", then "MIN: " followed by the stored value.
		/// </summary>
		public virtual string Verbose()
		{
			System.Text.StringBuilder result = new StringBuilder();

			if (m_TMobileIdentificationNumberEntry.m_EntryID_Is_Null)
			{
				result.AppendLine("EntryID: " + "DBNULL");
			}
			else
			{
				result.AppendLine("EntryID: " + m_TMobileIdentificationNumberEntry.m_EntryID.ToString());
			}

			if (m_TMobileIdentificationNumberEntry.m_UserID_Is_Null)
			{
				result.AppendLine("UserID: " + "DBNULL");
			}
			else
			{
				result.AppendLine("UserID: " + m_TMobileIdentificationNumberEntry.m_UserID.ToString());
			}

			if (m_TMobileIdentificationNumberEntry.m_MIN_Is_Null)
			{
				result.AppendLine("MIN: " + "DBNULL");
			}
			else
			{
				result.AppendLine("MIN: " + m_TMobileIdentificationNumberEntry.m_MIN.ToString());
			}

			return result.ToString();
		}

		/// <summary>
		/// Only drops the parent link and resets m_DataRowId; the transport object stays referenced
		/// and its values stay in place.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentEntry = null;
			this.m_TMobileIdentificationNumberEntry.m_DataRowId = Guid.Empty;
		}
	}
}
