/*
 * Wraps one transport record of a user number mapping view from the phone client web service
 * facade and exposes its five fields as properties, each with a matching null flag. Every property
 * reads and writes the wrapped transport object directly, so a change made here is seen by anyone
 * else holding that object. Setters refuse null and clear the matching flag, while clearing a
 * value goes through SetPublicNumberNull. Clone, ApplyData, ValidateNotNullMembers and Verbose
 * each walk the same value and flag pairs, so a new field needs handling in each of them.
 */
namespace TorveRia.Proxies.PhoneClient
{
	using TorroTia.Exceptions;
	using TorroTia.Tracing;
	using TorveRia.WSPhoneClientFacade;
	using System;

	using TorroTia.Security;

	public class UserNumberMappingViewEntry : SObject, IDisposable
	{

		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.SIntegratedProxyModule, typeof(UserNumberMappingViewEntry));

		/// <summary>
		/// The wrapped transport record that every property reads and writes; it stays null until a
		/// constructor calls SetTransportObject.
		/// </summary>
		internal TUserNumberMappingViewEnum.TUserNumberMappingViewEntry m_TUserNumberMappingViewEntry = null;

		public UserNumberMappingViewEntry()
		{
			// Starts from a fresh record with every field flagged null and an empty row id, so a
			// new entry reads as all DBNULL; SetDefaultValues runs last so any defaults it sets
			// override those flags.
			this.SetTransportObject(new TUserNumberMappingViewEnum.TUserNumberMappingViewEntry());
			this.m_TUserNumberMappingViewEntry.m_GroupNumber_Is_Null = true;
			this.m_TUserNumberMappingViewEntry.m_Name_Is_Null = true;
			this.m_TUserNumberMappingViewEntry.m_InternalNumber_Is_Null = true;
			this.m_TUserNumberMappingViewEntry.m_PublicNumber_Is_Null = true;
			this.m_TUserNumberMappingViewEntry.m_IsSubstituteNumber_Is_Null = true;
			this.m_TUserNumberMappingViewEntry.m_DataRowId = Guid.Empty;
			this.SetDefaultValues();

		}

		/// <summary>
		/// Adopts a record received from the service by reference and keeps its values and null
		/// flags as they arrived; SetDefaultValues is not run on this path.
		/// </summary>
		internal UserNumberMappingViewEntry(TUserNumberMappingViewEnum.TUserNumberMappingViewEntry TEntry)
		{
			this.SetTransportObject(TEntry);
		}

		internal virtual TUserNumberMappingViewEnum.TUserNumberMappingViewEntry TUserNumberMappingViewEntry
		{
			get
			{ return m_TUserNumberMappingViewEntry; }
		}


		protected virtual Int64 ProxyNumber
		{
			get
			{ return 0; }
		}



		public virtual bool GroupNumber
		{
			get { return m_TUserNumberMappingViewEntry.m_GroupNumber; }
		}

		public virtual bool IsGroupNumberNull
		{
			get { return m_TUserNumberMappingViewEntry.m_GroupNumber_Is_Null; }
		}



		public virtual String Name
		{
			get { return m_TUserNumberMappingViewEntry.m_Name; }
			// Null is refused with SBaseException because the null state lives in the flag, not in
			// the string; any accepted value clears the flag.
			set
			{
				if (value == null)
					throw new SBaseException("Use SetNull() Method");

				m_TUserNumberMappingViewEntry.m_Name = value;
				m_TUserNumberMappingViewEntry.m_Name_Is_Null = false;
			}

		}

		public virtual bool IsNameNull
		{
			get { return m_TUserNumberMappingViewEntry.m_Name_Is_Null; }
		}



		public virtual String InternalNumber
		{
			get { return m_TUserNumberMappingViewEntry.m_InternalNumber; }
			// Same rule as Name: only non-null values are accepted, and assigning one clears the
			// null flag.
			set
			{
				if (value == null)
					throw new SBaseException("Use SetNull() Method");

				m_TUserNumberMappingViewEntry.m_InternalNumber = value;
				m_TUserNumberMappingViewEntry.m_InternalNumber_Is_Null = false;
			}

		}

		public virtual bool IsInternalNumberNull
		{
			get { return m_TUserNumberMappingViewEntry.m_InternalNumber_Is_Null; }
		}



		public virtual String PublicNumber
		{
			get { return m_TUserNumberMappingViewEntry.m_PublicNumber; }
			// Same rule as Name: only non-null values are accepted, and assigning one clears the
			// null flag.
			set
			{
				if (value == null)
					throw new SBaseException("Use SetNull() Method");

				m_TUserNumberMappingViewEntry.m_PublicNumber = value;
				m_TUserNumberMappingViewEntry.m_PublicNumber_Is_Null = false;
			}

		}

		public virtual bool IsPublicNumberNull
		{
			get { return m_TUserNumberMappingViewEntry.m_PublicNumber_Is_Null; }
		}



		public virtual bool IsSubstituteNumber
		{
			get { return m_TUserNumberMappingViewEntry.m_IsSubstituteNumber; }
		}

		public virtual bool IsIsSubstituteNumberNull
		{
			get { return m_TUserNumberMappingViewEntry.m_IsSubstituteNumber_Is_Null; }
		}


		/// <summary>
		/// Replaces the wrapped record reference without copying, so later property changes go to
		/// TEntry and the previous record is no longer reached through this entry.
		/// </summary>
		internal virtual void SetTransportObject(WSPhoneClientFacade.TUserNumberMappingViewEnum.TUserNumberMappingViewEntry TEntry)
		{
			m_TUserNumberMappingViewEntry = TEntry;

		}

		/// <summary>
		/// Sets only the flag, so the PublicNumber getter still returns the old string; callers
		/// must check IsPublicNumberNull before trusting the value.
		/// </summary>
		public virtual void SetPublicNumberNull()
		{
			this.m_TUserNumberMappingViewEntry.m_PublicNumber_Is_Null = true;
		}

		/// <summary>
		/// Copies the Name, InternalNumber and PublicNumber pairs, value and flag together, from
		/// entry into this record, while GroupNumber, IsSubstituteNumber and the row id keep their
		/// current values; a null entry throws NullReferenceException.
		/// </summary>
		public virtual void ApplyData(UserNumberMappingViewEntry entry)
		{

			this.m_TUserNumberMappingViewEntry.m_Name_Is_Null = entry.m_TUserNumberMappingViewEntry.m_Name_Is_Null;
			this.m_TUserNumberMappingViewEntry.m_Name = entry.m_TUserNumberMappingViewEntry.m_Name;
			this.m_TUserNumberMappingViewEntry.m_InternalNumber_Is_Null = entry.m_TUserNumberMappingViewEntry.m_InternalNumber_Is_Null;
			this.m_TUserNumberMappingViewEntry.m_InternalNumber = entry.m_TUserNumberMappingViewEntry.m_InternalNumber;
			this.m_TUserNumberMappingViewEntry.m_PublicNumber_Is_Null = entry.m_TUserNumberMappingViewEntry.m_PublicNumber_Is_Null;
			this.m_TUserNumberMappingViewEntry.m_PublicNumber = entry.m_TUserNumberMappingViewEntry.m_PublicNumber;

		}

		/// <summary>
		/// Name and InternalNumber must both be set, and PublicNumber may stay null. The first null
		/// field found throws SConfigDataException with that field's name as the message argument,
		/// so a record where both are null reports only Name.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{

			if (m_TUserNumberMappingViewEntry.m_Name_Is_Null)
				throw new SConfigDataException(SMessageResources.Error_MainPublicName_0_IS_NULL, new object[] { "Name" });


			if (m_TUserNumberMappingViewEntry.m_InternalNumber_Is_Null)
				throw new SConfigDataException(SMessageResources.Error_MainPublicName_0_IS_NULL, new object[] { "InternalNumber" });


		}

		/// <summary>
		/// Hook called at the end of the public constructor; it is empty here, so a new entry keeps
		/// every field flagged null.
		/// </summary>
		public virtual void SetDefaultValues()
		{
		}

		/// <summary>
		/// Identifies the entry by the SObjectID inherited from SObject, not by its field values;
		/// Verbose gives the contents.
		/// </summary>
		public override string ToString()
		{
			String result = "";

			result = this.SObjectID.ToString();

			return result;
		}

		/// <summary>
		/// Builds an independent record through the public constructor, then copies all five value
		/// and flag pairs over anything SetDefaultValues set. The clone's row id stays Guid.Empty
		/// instead of taking this entry's.
		/// </summary>
		public virtual UserNumberMappingViewEntry Clone()
		{
			UserNumberMappingViewEntry entry = new UserNumberMappingViewEntry();

			entry.m_TUserNumberMappingViewEntry.m_GroupNumber_Is_Null = m_TUserNumberMappingViewEntry.m_GroupNumber_Is_Null;
			entry.m_TUserNumberMappingViewEntry.m_GroupNumber = m_TUserNumberMappingViewEntry.m_GroupNumber;
			entry.m_TUserNumberMappingViewEntry.m_Name_Is_Null = m_TUserNumberMappingViewEntry.m_Name_Is_Null;
			entry.m_TUserNumberMappingViewEntry.m_Name = m_TUserNumberMappingViewEntry.m_Name;
			entry.m_TUserNumberMappingViewEntry.m_InternalNumber_Is_Null = m_TUserNumberMappingViewEntry.m_InternalNumber_Is_Null;
			entry.m_TUserNumberMappingViewEntry.m_InternalNumber = m_TUserNumberMappingViewEntry.m_InternalNumber;
			entry.m_TUserNumberMappingViewEntry.m_PublicNumber_Is_Null = m_TUserNumberMappingViewEntry.m_PublicNumber_Is_Null;
			entry.m_TUserNumberMappingViewEntry.m_PublicNumber = m_TUserNumberMappingViewEntry.m_PublicNumber;
			entry.m_TUserNumberMappingViewEntry.m_IsSubstituteNumber_Is_Null = m_TUserNumberMappingViewEntry.m_IsSubstituteNumber_Is_Null;
			entry.m_TUserNumberMappingViewEntry.m_IsSubstituteNumber = m_TUserNumberMappingViewEntry.m_IsSubstituteNumber;

			return entry;
		}

		/// <summary>
		/// Writes one line per field in declaration order, with DBNULL for a flagged field; an
		/// entry with only Name set to A gives GroupNumber: DBNULL, Name: A, then DBNULL for the
		/// other three.
		/// </summary>
		public virtual String Verbose()
		{
			System.Text.StringBuilder verboseBuilder = new System.Text.StringBuilder();

			if (m_TUserNumberMappingViewEntry.m_GroupNumber_Is_Null)
				verboseBuilder.AppendLine("GroupNumber: " + "DBNULL");
			else
				verboseBuilder.AppendLine("GroupNumber: " + m_TUserNumberMappingViewEntry.m_GroupNumber.ToString());

			if (m_TUserNumberMappingViewEntry.m_Name_Is_Null)
				verboseBuilder.AppendLine("Name: " + "DBNULL");
			else
				verboseBuilder.AppendLine("Name: " + m_TUserNumberMappingViewEntry.m_Name.ToString());

			if (m_TUserNumberMappingViewEntry.m_InternalNumber_Is_Null)
				verboseBuilder.AppendLine("InternalNumber: " + "DBNULL");
			else
				verboseBuilder.AppendLine("InternalNumber: " + m_TUserNumberMappingViewEntry.m_InternalNumber.ToString());

			if (m_TUserNumberMappingViewEntry.m_PublicNumber_Is_Null)
				verboseBuilder.AppendLine("PublicNumber: " + "DBNULL");
			else
				verboseBuilder.AppendLine("PublicNumber: " + m_TUserNumberMappingViewEntry.m_PublicNumber.ToString());

			if (m_TUserNumberMappingViewEntry.m_IsSubstituteNumber_Is_Null)
				verboseBuilder.AppendLine("IsSubstituteNumber: " + "DBNULL");
			else
				verboseBuilder.AppendLine("IsSubstituteNumber: " + m_TUserNumberMappingViewEntry.m_IsSubstituteNumber.ToString());

			return verboseBuilder.ToString();
		}

		/// <summary>
		/// Clears only the row id on the shared record; the values and null flags can still be read
		/// afterwards.
		/// </summary>
		public virtual void Dispose()
		{
			this.m_TUserNumberMappingViewEntry.m_DataRowId = Guid.Empty;
		}


		#region Proxy Only Members

		#endregion
	}
}
