/*
 * Wraps one TPortPublicNumberEntry transport object and exposes its fields as properties, each
 * paired with an _Is_Null flag that records whether the value is present. Setters store the value
 * and clear the flag. Getters return the stored value whatever the flag says, so callers check the
 * matching IsXxxNull property first. ApplyData and Clone copy the seven value and flag pairs
 * between entries, ValidateNotNullMembers enforces the fields that must be set, and Verbose prints
 * them all. PortPublicNumberEntryCollection assigns parentEntry when the entry is added.
 */
using System;
using TorroTia.Diagnostics;
using TorroTia.Exceptions;

using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.IppbxServer
{
	/// <summary>
	/// Entry class for PortPublicNumbers
	/// </summary>
	public class PortPublicNumberEntry : SObject, System.IDisposable
	{
		/// <summary>
		/// Class for tracing
		/// </summary>
		protected static TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.ProxyFacade, typeof(PortPublicNumberEntry));
		/// <summary>
		/// Transport object holding the values, the null flags and a DataRowId; every property
		/// reads and writes through it.
		/// </summary>
		internal TPortPublicNumberEnum.TPortPublicNumberEntry m_TPortPublicNumberEntry;
		
		/// <summary>
		/// Set by PortPublicNumberEntryCollection in Add and in its indexer setter, and cleared by
		/// Dispose.
		/// </summary>
		internal PortEntry parentEntry;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public PortPublicNumberEntry()
		{
			// The transport object is created first because the flag assignments below write into
			// it. Every field starts flagged null and DataRowId starts at Guid.Empty, which lets
			// the entry join a collection that has no parent.
			this.SetTransportObject(new TPortPublicNumberEnum.TPortPublicNumberEntry());
			m_TPortPublicNumberEntry.m_HidePublic_Is_Null = true;
			m_TPortPublicNumberEntry.m_PublicNumber_Is_Null = true;
			m_TPortPublicNumberEntry.m_InternalNumber_Is_Null = true;
			m_TPortPublicNumberEntry.m_HideInternal_Is_Null = true;
			m_TPortPublicNumberEntry.m_UserID_Is_Null = true;
			m_TPortPublicNumberEntry.m_GroupID_Is_Null = true;
			m_TPortPublicNumberEntry.m_PortID_Is_Null = true;
			m_TPortPublicNumberEntry.m_DataRowId = Guid.Empty;
			
			// Runs after the flags are set, so an override that assigns defaults through the
			// property setters clears the matching flags.
			this.SetDefaultValues();
		}
	
		/// <summary>
		/// Takes the values and flags exactly as the transport entry carries them; no field is
		/// reset.
		/// </summary>
		internal PortPublicNumberEntry(TPortPublicNumberEnum.TPortPublicNumberEntry TEntry)
		{
			this.SetTransportObject(TEntry);
		}

		internal virtual TPortPublicNumberEnum.TPortPublicNumberEntry TPortPublicNumbersEntry { get { return this.m_TPortPublicNumberEntry; }}

		public virtual PortEntry ParentEntry { get { return(this.parentEntry); } }

		protected virtual long ProxyNumber { get { return 0; } }

		public virtual bool HidePublic
		{
			get { return(m_TPortPublicNumberEntry.m_HidePublic); }
			set 
			{
				m_TPortPublicNumberEntry.m_HidePublic = value;
				m_TPortPublicNumberEntry.m_HidePublic_Is_Null = false;
			}
		}
		public virtual bool IsHidePublicNull { get { return(m_TPortPublicNumberEntry.m_HidePublic_Is_Null); } }

		/// <summary>
		/// A string property cannot be made null through its setter. A null value throws
		/// SBaseException and leaves the stored value and flag unchanged.
		/// </summary>
		public virtual string PublicNumber
		{
			get { return(m_TPortPublicNumberEntry.m_PublicNumber); }
			set 
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPortPublicNumberEntry.m_PublicNumber = value;
				m_TPortPublicNumberEntry.m_PublicNumber_Is_Null = false;
			}
		}
		public virtual bool IsPublicNumberNull { get { return(m_TPortPublicNumberEntry.m_PublicNumber_Is_Null); } }

		public virtual string InternalNumber
		{
			get { return(m_TPortPublicNumberEntry.m_InternalNumber); }
			set 
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPortPublicNumberEntry.m_InternalNumber = value;
				m_TPortPublicNumberEntry.m_InternalNumber_Is_Null = false;
			}
		}
		public virtual bool IsInternalNumberNull { get { return(m_TPortPublicNumberEntry.m_InternalNumber_Is_Null); } }

		public virtual bool HideInternal
		{
			get { return(m_TPortPublicNumberEntry.m_HideInternal); }
			set 
			{
				m_TPortPublicNumberEntry.m_HideInternal = value;
				m_TPortPublicNumberEntry.m_HideInternal_Is_Null = false;
			}
		}
		public virtual bool IsHideInternalNull { get { return(m_TPortPublicNumberEntry.m_HideInternal_Is_Null); } }

		/// <summary>
		/// Example: on a new entry IsUserIDNull is true. Setting UserID to 42 makes it false, and
		/// SetUserIDNull makes it true again while UserID still returns 42.
		/// </summary>
		public virtual int UserID
		{
			get { return(m_TPortPublicNumberEntry.m_UserID); }
			set 
			{
				m_TPortPublicNumberEntry.m_UserID = value;
				m_TPortPublicNumberEntry.m_UserID_Is_Null = false;
			}
		}
		public virtual bool IsUserIDNull { get { return(m_TPortPublicNumberEntry.m_UserID_Is_Null); } }

		public virtual int GroupID
		{
			get { return(m_TPortPublicNumberEntry.m_GroupID); }
			set 
			{
				m_TPortPublicNumberEntry.m_GroupID = value;
				m_TPortPublicNumberEntry.m_GroupID_Is_Null = false;
			}
		}
		public virtual bool IsGroupIDNull { get { return(m_TPortPublicNumberEntry.m_GroupID_Is_Null); } }

		public virtual int PortID
		{
			get { return(m_TPortPublicNumberEntry.m_PortID); }
			set 
			{
				m_TPortPublicNumberEntry.m_PortID = value;
				m_TPortPublicNumberEntry.m_PortID_Is_Null = false;
			}
		}
		public virtual bool IsPortIDNull { get { return(m_TPortPublicNumberEntry.m_PortID_Is_Null); } }

		internal virtual void SetTransportObject(TPortPublicNumberEnum.TPortPublicNumberEntry TEntry)
		{
			this.m_TPortPublicNumberEntry = TEntry;
		}

		/// <summary>
		/// Only the flag changes; the previous value stays stored and is still returned by the
		/// getter.
		/// </summary>
		public virtual void SetUserIDNull() 
		{
			m_TPortPublicNumberEntry.m_UserID_Is_Null = true;
		}

		public virtual void SetGroupIDNull() 
		{
			m_TPortPublicNumberEntry.m_GroupID_Is_Null = true;
		}

		/// <summary>
		/// Copies the seven value and flag pairs from the given entry. This entry's DataRowId and
		/// parentEntry are left as they are.
		/// </summary>
		public virtual void ApplyData(PortPublicNumberEntry entry)
		{
			m_TPortPublicNumberEntry.m_HidePublic_Is_Null = entry.m_TPortPublicNumberEntry.m_HidePublic_Is_Null;
			m_TPortPublicNumberEntry.m_HidePublic = entry.m_TPortPublicNumberEntry.m_HidePublic;
			m_TPortPublicNumberEntry.m_PublicNumber_Is_Null = entry.m_TPortPublicNumberEntry.m_PublicNumber_Is_Null;
			m_TPortPublicNumberEntry.m_PublicNumber = entry.m_TPortPublicNumberEntry.m_PublicNumber;
			m_TPortPublicNumberEntry.m_InternalNumber_Is_Null = entry.m_TPortPublicNumberEntry.m_InternalNumber_Is_Null;
			m_TPortPublicNumberEntry.m_InternalNumber = entry.m_TPortPublicNumberEntry.m_InternalNumber;
			m_TPortPublicNumberEntry.m_HideInternal_Is_Null = entry.m_TPortPublicNumberEntry.m_HideInternal_Is_Null;
			m_TPortPublicNumberEntry.m_HideInternal = entry.m_TPortPublicNumberEntry.m_HideInternal;
			m_TPortPublicNumberEntry.m_UserID_Is_Null = entry.m_TPortPublicNumberEntry.m_UserID_Is_Null;
			m_TPortPublicNumberEntry.m_UserID = entry.m_TPortPublicNumberEntry.m_UserID;
			m_TPortPublicNumberEntry.m_GroupID_Is_Null = entry.m_TPortPublicNumberEntry.m_GroupID_Is_Null;
			m_TPortPublicNumberEntry.m_GroupID = entry.m_TPortPublicNumberEntry.m_GroupID;
			m_TPortPublicNumberEntry.m_PortID_Is_Null = entry.m_TPortPublicNumberEntry.m_PortID_Is_Null;
			m_TPortPublicNumberEntry.m_PortID = entry.m_TPortPublicNumberEntry.m_PortID;
		}

		/// <summary>
		/// UserID and GroupID may stay null. The checks run in order and throw on the first null
		/// field, so the message names only that field.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			if (this.m_TPortPublicNumberEntry.m_HidePublic_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.TID_I_Argument_Null_1, "HidePublic");
			}
			if (this.m_TPortPublicNumberEntry.m_PublicNumber_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.TID_I_Argument_Null_1, "PublicNumber");
			}
			if (this.m_TPortPublicNumberEntry.m_InternalNumber_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.TID_I_Argument_Null_1, "InternalNumber");
			}
			if (this.m_TPortPublicNumberEntry.m_HideInternal_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.TID_I_Argument_Null_1, "HideInternal");
			}
			if (this.m_TPortPublicNumberEntry.m_PortID_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.TID_I_Argument_Null_1, "PortID");
			}
		}

		
		/// <summary>
		/// Empty here; the public constructor calls it after every flag has been set.
		/// </summary>
		public virtual void SetDefaultValues()
		{
		}
			
		/// <summary>
		/// Returns the SObjectID from the SObject base rather than field values; Verbose gives the
		/// field dump.
		/// </summary>
		public override string ToString()
		{
			string returnValue = "";
			returnValue = this.SObjectID.ToString();
			return(returnValue);
		}
		
		/// <summary>
		/// The copy starts from the public constructor, so it has DataRowId Guid.Empty and no
		/// parent. It then receives the same seven value and flag pairs that ApplyData copies.
		/// </summary>
		public virtual PortPublicNumberEntry Clone()
		{
			PortPublicNumberEntry entry = new PortPublicNumberEntry();
			entry.m_TPortPublicNumberEntry.m_HidePublic_Is_Null = m_TPortPublicNumberEntry.m_HidePublic_Is_Null;
			entry.m_TPortPublicNumberEntry.m_HidePublic = m_TPortPublicNumberEntry.m_HidePublic;
			entry.m_TPortPublicNumberEntry.m_PublicNumber_Is_Null = m_TPortPublicNumberEntry.m_PublicNumber_Is_Null;
			entry.m_TPortPublicNumberEntry.m_PublicNumber = m_TPortPublicNumberEntry.m_PublicNumber;
			entry.m_TPortPublicNumberEntry.m_InternalNumber_Is_Null = m_TPortPublicNumberEntry.m_InternalNumber_Is_Null;
			entry.m_TPortPublicNumberEntry.m_InternalNumber = m_TPortPublicNumberEntry.m_InternalNumber;
			entry.m_TPortPublicNumberEntry.m_HideInternal_Is_Null = m_TPortPublicNumberEntry.m_HideInternal_Is_Null;
			entry.m_TPortPublicNumberEntry.m_HideInternal = m_TPortPublicNumberEntry.m_HideInternal;
			entry.m_TPortPublicNumberEntry.m_UserID_Is_Null = m_TPortPublicNumberEntry.m_UserID_Is_Null;
			entry.m_TPortPublicNumberEntry.m_UserID = m_TPortPublicNumberEntry.m_UserID;
			entry.m_TPortPublicNumberEntry.m_GroupID_Is_Null = m_TPortPublicNumberEntry.m_GroupID_Is_Null;
			entry.m_TPortPublicNumberEntry.m_GroupID = m_TPortPublicNumberEntry.m_GroupID;
			entry.m_TPortPublicNumberEntry.m_PortID_Is_Null = m_TPortPublicNumberEntry.m_PortID_Is_Null;
			entry.m_TPortPublicNumberEntry.m_PortID = m_TPortPublicNumberEntry.m_PortID;
			return entry;
		}

		
		/// <summary>
		/// Writes one line per field in declaration order, with DBNULL for a flagged field. A new
		/// entry yields "PublicNumber: DBNULL", and after PublicNumber is set to "123" it yields
		/// "PublicNumber: 123".
		/// </summary>
		public virtual string Verbose()
		{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			
			if (m_TPortPublicNumberEntry.m_HidePublic_Is_Null)
			{
				builder.AppendLine("HidePublic: DBNULL");
			}
			else
			{
				builder.AppendLine("HidePublic: " + m_TPortPublicNumberEntry.m_HidePublic.ToString());
			}
			if (m_TPortPublicNumberEntry.m_PublicNumber_Is_Null)
			{
				builder.AppendLine("PublicNumber: DBNULL");
			}
			else
			{
				builder.AppendLine("PublicNumber: " + m_TPortPublicNumberEntry.m_PublicNumber.ToString());
			}
			if (m_TPortPublicNumberEntry.m_InternalNumber_Is_Null)
			{
				builder.AppendLine("InternalNumber: DBNULL");
			}
			else
			{
				builder.AppendLine("InternalNumber: " + m_TPortPublicNumberEntry.m_InternalNumber.ToString());
			}
			if (m_TPortPublicNumberEntry.m_HideInternal_Is_Null)
			{
				builder.AppendLine("HideInternal: DBNULL");
			}
			else
			{
				builder.AppendLine("HideInternal: " + m_TPortPublicNumberEntry.m_HideInternal.ToString());
			}
			if (m_TPortPublicNumberEntry.m_UserID_Is_Null)
			{
				builder.AppendLine("UserID: DBNULL");
			}
			else
			{
				builder.AppendLine("UserID: " + m_TPortPublicNumberEntry.m_UserID.ToString());
			}
			if (m_TPortPublicNumberEntry.m_GroupID_Is_Null)
			{
				builder.AppendLine("GroupID: DBNULL");
			}
			else
			{
				builder.AppendLine("GroupID: " + m_TPortPublicNumberEntry.m_GroupID.ToString());
			}
			if (m_TPortPublicNumberEntry.m_PortID_Is_Null)
			{
				builder.AppendLine("PortID: DBNULL");
			}
			else
			{
				builder.AppendLine("PortID: " + m_TPortPublicNumberEntry.m_PortID.ToString());
			}
			
			return builder.ToString();
		}

		/// <summary>
		/// Drops the parent and resets DataRowId to Guid.Empty, after which the entry passes the
		/// DataRowId check in a parentless collection's Add.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentEntry = null;
			this.m_TPortPublicNumberEntry.m_DataRowId = Guid.Empty;
		}		

   } // PortPublicNumberEntry

} // TorveRia namespace
