/*
 * Wraps a connected-site transport record from the admin web service facade and exposes each of
 * its fields as a property paired with an Is...Null flag. Setters store the value and clear the
 * flag, and reference-type setters reject null with SBaseException; SetInstanceIdNull and
 * SetInstanceIdSignatureNull set the flag for those two fields. Getters return the stored field
 * whatever the flag says, so callers check the flag first. ValidateNotNullMembers checks the
 * mandatory fields, while ApplyData, Clone, ToString and Verbose read the same value and flag
 * pairs.
 */
#region Using directives

using System;
using System.Text;

using TorveRia.Proxies.ComplexDataTypes;
using TorveRia.WSAdminFacade;

using TorroTia;
using TorroTia.Tracing;
using TorroTia.Exceptions;

using Companion = TorveRia.Proxies.Admin.ConnectedSiteEntry;

#endregion

namespace TorveRia.Proxies.Admin
{
	public class ConnectedSiteEntry: SObject, IDisposable
	{
		// private fields of the class
		protected static  TorroTia.Tracing.STraceInfo ClassTrace = new  TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.AdministrationProxy, typeof(ConnectedSiteEntry));

		/// <summary>
		/// The transport record every property reads and writes; replaced as a whole by
		/// SetTransportObject.
		/// </summary>
		internal TorveRia.WSAdminFacade.TConnectedSiteEnum.TConnectedSiteEntry m_TConnectedSiteEntry;

		// Default constructor
		public ConnectedSiteEntry()
		{
			// transport struct
			SetTransportObject(new TorveRia.WSAdminFacade.TConnectedSiteEnum.TConnectedSiteEntry());
			// Every nullable field starts marked null, so ValidateNotNullMembers rejects the entry
			// until each mandatory field has been set.
			m_TConnectedSiteEntry.m_ConnectedIpPbxID_Is_Null = true;
			m_TConnectedSiteEntry.m_SIPRealm_Is_Null = true;
			m_TConnectedSiteEntry.m_LastConfirmation_Is_Null = true;
			m_TConnectedSiteEntry.m_SiteGUID_Is_Null = true;
			m_TConnectedSiteEntry.m_IsLocalSite_Is_Null = true;
			m_TConnectedSiteEntry.m_MasterServer_Is_Null = true;
			m_TConnectedSiteEntry.m_StandbyServer_Is_Null = true;
			m_TConnectedSiteEntry.m_InstanceId_Is_Null = true;
			m_TConnectedSiteEntry.m_InstanceIdSignature_Is_Null = true;
			// Guid.Empty is the same value Dispose writes back into this field.
			m_TConnectedSiteEntry.m_DataRowId = System.Guid.Empty;
			
			// custom
			SetDefaultValues();
		}

		// some important constructors
		internal ConnectedSiteEntry (TorveRia.WSAdminFacade.TConnectedSiteEnum.TConnectedSiteEntry TEntry)
		{
			// Adopts an existing transport record as is. Unlike the default constructor, it
			// neither resets the null flags nor calls SetDefaultValues.
			SetTransportObject (TEntry);	
		}

		internal virtual TorveRia.WSAdminFacade.TConnectedSiteEnum.TConnectedSiteEntry TConnectedSitesEntry
		{
			get
			{
				return m_TConnectedSiteEntry;
			}
		}
	
		/// <summary>
		/// Always 0 here; being virtual, a derived proxy can return another number.
		/// </summary>
		protected virtual long ProxyNumber
		{
			get 
			{
				return 0;
			}
			
		}

		// public methods
		public virtual int ConnectedIpPbxID
		{
			get 
			{
				return m_TConnectedSiteEntry.m_ConnectedIpPbxID;
			}
			
			set 
			{
				m_TConnectedSiteEntry.m_ConnectedIpPbxID = value;
				// Assigning any value, including 0, marks the field as set.
				m_TConnectedSiteEntry.m_ConnectedIpPbxID_Is_Null = false;
			}
		}

		public virtual bool IsConnectedIpPbxIDNull
		{
			get 
			{
				return m_TConnectedSiteEntry.m_ConnectedIpPbxID_Is_Null;
			}
		}

		public virtual string SIPRealm
		{
			get 
			{
				return m_TConnectedSiteEntry.m_SIPRealm;
			}
			
			set 
			{
				// A null value throws instead of being stored, so the null state is expressed only
				// through the flag.
				if (value == null)
					throw new SBaseException("Use SetNull() Method");
				else
				{
					m_TConnectedSiteEntry.m_SIPRealm = value;
					m_TConnectedSiteEntry.m_SIPRealm_Is_Null = false;
				}
			}
		}

		public virtual bool IsSIPRealmNull
		{
			get 
			{
				return m_TConnectedSiteEntry.m_SIPRealm_Is_Null;
			}
		}

		public virtual TorveRia.Proxies.ComplexDataTypes.SDateTime LastConfirmation
		{
			get 
			{
				// Builds a new SDateTime from the stored value on every read, even while the null
				// flag is set.
				return new TorveRia.Proxies.ComplexDataTypes.SDateTime(m_TConnectedSiteEntry.m_LastConfirmation);
			}
			
			set 
			{
				if (value == null)
					throw new SBaseException("Use SetNull() Method");
				else
				{
					// Only the DateTime inside the SDateTime is stored; the SDateTime object
					// itself is not kept.
					m_TConnectedSiteEntry.m_LastConfirmation = value.DateTime;
					m_TConnectedSiteEntry.m_LastConfirmation_Is_Null = false;
				}
			}
		}

		public virtual bool IsLastConfirmationNull
		{
			get 
			{
				return m_TConnectedSiteEntry.m_LastConfirmation_Is_Null;
			}
		}

		public virtual System.Guid SiteGUID
		{
			get 
			{
				return m_TConnectedSiteEntry.m_SiteGUID;
			}
			
			set 
			{
				m_TConnectedSiteEntry.m_SiteGUID = value;
				m_TConnectedSiteEntry.m_SiteGUID_Is_Null = false;
			}
		}

		public virtual bool IsSiteGUIDNull
		{
			get 
			{
				return m_TConnectedSiteEntry.m_SiteGUID_Is_Null;
			}
		}

		public virtual bool IsLocalSite
		{
			get 
			{
				return m_TConnectedSiteEntry.m_IsLocalSite;
			}
			
			set 
			{
				m_TConnectedSiteEntry.m_IsLocalSite = value;
				m_TConnectedSiteEntry.m_IsLocalSite_Is_Null = false;
			}
		}

		public virtual bool IsIsLocalSiteNull
		{
			get 
			{
				return m_TConnectedSiteEntry.m_IsLocalSite_Is_Null;
			}
		}

		public virtual string MasterServer
		{
			get 
			{
				return m_TConnectedSiteEntry.m_MasterServer;
			}
			
			set 
			{
				if (value == null)
					throw new SBaseException("Use SetNull() Method");
				else
				{
					m_TConnectedSiteEntry.m_MasterServer = value;
					m_TConnectedSiteEntry.m_MasterServer_Is_Null = false;
				}
			}
		}

		public virtual bool IsMasterServerNull
		{
			get 
			{
				return m_TConnectedSiteEntry.m_MasterServer_Is_Null;
			}
		}

		public virtual string StandbyServer
		{
			get 
			{
				return m_TConnectedSiteEntry.m_StandbyServer;
			}
			
			set 
			{
				if (value == null)
					throw new SBaseException("Use SetNull() Method");
				else
				{
					m_TConnectedSiteEntry.m_StandbyServer = value;
					m_TConnectedSiteEntry.m_StandbyServer_Is_Null = false;
				}
			}
		}

		public virtual bool IsStandbyServerNull
		{
			get 
			{
				return m_TConnectedSiteEntry.m_StandbyServer_Is_Null;
			}
		}

		public virtual string InstanceId
		{
			get 
			{
				return m_TConnectedSiteEntry.m_InstanceId;
			}
			
			set 
			{
				if (value == null)
					throw new SBaseException("Use SetNull() Method");
				else
				{
					m_TConnectedSiteEntry.m_InstanceId = value;
					m_TConnectedSiteEntry.m_InstanceId_Is_Null = false;
				}
			}
		}

		public virtual bool IsInstanceIdNull
		{
			get 
			{
				return m_TConnectedSiteEntry.m_InstanceId_Is_Null;
			}
		}

		public virtual System.Byte[] InstanceIdSignature
		{
			get 
			{
				return m_TConnectedSiteEntry.m_InstanceIdSignature;
			}
			
			set 
			{
				if (value == null)
					throw new SBaseException("Use SetNull() Method");
				else
				{
					// Stores the array reference itself, so later changes to the caller's array
					// are visible through this entry.
					m_TConnectedSiteEntry.m_InstanceIdSignature = value;
					m_TConnectedSiteEntry.m_InstanceIdSignature_Is_Null = false;
				}
			}
		}

		public virtual bool IsInstanceIdSignatureNull
		{
			get 
			{
				return m_TConnectedSiteEntry.m_InstanceIdSignature_Is_Null;
			}
		}

		///////////////
		//	private and internal methods
		internal virtual void SetTransportObject (TorveRia.WSAdminFacade.TConnectedSiteEnum.TConnectedSiteEntry TEntry)
		{
			// Replaces the wrapped record; all properties then read and write the new one.
			m_TConnectedSiteEntry = TEntry;
		}

		/// <summary>
		/// Only the flag changes: the previous InstanceId text stays in the record and the getter
		/// still returns it.
		/// </summary>
		public virtual void SetInstanceIdNull()
		{
			m_TConnectedSiteEntry.m_InstanceId_Is_Null = true;
		}

		public virtual void SetInstanceIdSignatureNull()
		{
			m_TConnectedSiteEntry.m_InstanceIdSignature_Is_Null = true;
		}

		/// <summary>
		/// Copies all nine value and null-flag pairs from another entry into this record. DataRowId
		/// is not copied, so this entry keeps its own, and a null entry throws
		/// NullReferenceException.
		/// </summary>
		public virtual void ApplyData (ConnectedSiteEntry entry)
		{
			m_TConnectedSiteEntry.m_ConnectedIpPbxID_Is_Null = entry.m_TConnectedSiteEntry.m_ConnectedIpPbxID_Is_Null;
			m_TConnectedSiteEntry.m_ConnectedIpPbxID = entry.m_TConnectedSiteEntry.m_ConnectedIpPbxID;
			m_TConnectedSiteEntry.m_SIPRealm_Is_Null = entry.m_TConnectedSiteEntry.m_SIPRealm_Is_Null;
			m_TConnectedSiteEntry.m_SIPRealm = entry.m_TConnectedSiteEntry.m_SIPRealm;
			m_TConnectedSiteEntry.m_LastConfirmation_Is_Null = entry.m_TConnectedSiteEntry.m_LastConfirmation_Is_Null;
			m_TConnectedSiteEntry.m_LastConfirmation = entry.m_TConnectedSiteEntry.m_LastConfirmation;
			m_TConnectedSiteEntry.m_SiteGUID_Is_Null = entry.m_TConnectedSiteEntry.m_SiteGUID_Is_Null;
			m_TConnectedSiteEntry.m_SiteGUID = entry.m_TConnectedSiteEntry.m_SiteGUID;
			m_TConnectedSiteEntry.m_IsLocalSite_Is_Null = entry.m_TConnectedSiteEntry.m_IsLocalSite_Is_Null;
			m_TConnectedSiteEntry.m_IsLocalSite = entry.m_TConnectedSiteEntry.m_IsLocalSite;
			m_TConnectedSiteEntry.m_MasterServer_Is_Null = entry.m_TConnectedSiteEntry.m_MasterServer_Is_Null;
			m_TConnectedSiteEntry.m_MasterServer = entry.m_TConnectedSiteEntry.m_MasterServer;
			m_TConnectedSiteEntry.m_StandbyServer_Is_Null = entry.m_TConnectedSiteEntry.m_StandbyServer_Is_Null;
			m_TConnectedSiteEntry.m_StandbyServer = entry.m_TConnectedSiteEntry.m_StandbyServer;
			m_TConnectedSiteEntry.m_InstanceId_Is_Null = entry.m_TConnectedSiteEntry.m_InstanceId_Is_Null;
			m_TConnectedSiteEntry.m_InstanceId = entry.m_TConnectedSiteEntry.m_InstanceId;
			m_TConnectedSiteEntry.m_InstanceIdSignature_Is_Null = entry.m_TConnectedSiteEntry.m_InstanceIdSignature_Is_Null;
			m_TConnectedSiteEntry.m_InstanceIdSignature = entry.m_TConnectedSiteEntry.m_InstanceIdSignature;
		}

		/// <summary>
		/// Checks the seven mandatory fields in declaration order and throws SConfigDataException
		/// naming the first one still marked null; InstanceId and InstanceIdSignature may stay
		/// null.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			if (m_TConnectedSiteEntry.m_ConnectedIpPbxID_Is_Null)
				throw new SConfigDataException(SMessageResources.ErrorMandatoryFieldConstraintViolation, "ConnectedIpPbxID");
			if (m_TConnectedSiteEntry.m_SIPRealm_Is_Null)
				throw new SConfigDataException(SMessageResources.ErrorMandatoryFieldConstraintViolation, "SIPRealm");
			if (m_TConnectedSiteEntry.m_LastConfirmation_Is_Null)
				throw new SConfigDataException(SMessageResources.ErrorMandatoryFieldConstraintViolation, "LastConfirmation");
			if (m_TConnectedSiteEntry.m_SiteGUID_Is_Null)
				throw new SConfigDataException(SMessageResources.ErrorMandatoryFieldConstraintViolation, "SiteGUID");
			if (m_TConnectedSiteEntry.m_IsLocalSite_Is_Null)
				throw new SConfigDataException(SMessageResources.ErrorMandatoryFieldConstraintViolation, "IsLocalSite");
			if (m_TConnectedSiteEntry.m_MasterServer_Is_Null)
				throw new SConfigDataException(SMessageResources.ErrorMandatoryFieldConstraintViolation, "MasterServer");
			if (m_TConnectedSiteEntry.m_StandbyServer_Is_Null)
				throw new SConfigDataException(SMessageResources.ErrorMandatoryFieldConstraintViolation, "StandbyServer");
		}

		/// <summary>
		/// Empty hook run at the end of the default constructor. Because it is virtual, an override
		/// executes before a derived class's own constructor body.
		/// </summary>
		public virtual void SetDefaultValues()
		{
		}

		/// <summary>
		/// Shows ConnectedIpPbxID when it is set and falls back to SObjectID otherwise; e.g. an
		/// entry with ConnectedIpPbxID 7 prints "7".
		/// </summary>
		public override string ToString()
		{
			string retString="";
			
			if(m_TConnectedSiteEntry.m_ConnectedIpPbxID_Is_Null)
				retString += "" +SObjectID.ToString();
			else
				retString += "" +m_TConnectedSiteEntry.m_ConnectedIpPbxID.ToString();
			return retString;
		}

		public virtual Companion Clone()
		{
			// Created with the default constructor, so the clone has DataRowId Guid.Empty and runs
			// SetDefaultValues before the nine value and flag pairs are overwritten.
			Companion retEntry = new Companion();
			retEntry.m_TConnectedSiteEntry.m_ConnectedIpPbxID_Is_Null = m_TConnectedSiteEntry.m_ConnectedIpPbxID_Is_Null;
			retEntry.m_TConnectedSiteEntry.m_ConnectedIpPbxID = m_TConnectedSiteEntry.m_ConnectedIpPbxID;
			retEntry.m_TConnectedSiteEntry.m_SIPRealm_Is_Null = m_TConnectedSiteEntry.m_SIPRealm_Is_Null;
			retEntry.m_TConnectedSiteEntry.m_SIPRealm = m_TConnectedSiteEntry.m_SIPRealm;
			retEntry.m_TConnectedSiteEntry.m_LastConfirmation_Is_Null = m_TConnectedSiteEntry.m_LastConfirmation_Is_Null;
			retEntry.m_TConnectedSiteEntry.m_LastConfirmation = m_TConnectedSiteEntry.m_LastConfirmation;
			retEntry.m_TConnectedSiteEntry.m_SiteGUID_Is_Null = m_TConnectedSiteEntry.m_SiteGUID_Is_Null;
			retEntry.m_TConnectedSiteEntry.m_SiteGUID = m_TConnectedSiteEntry.m_SiteGUID;
			retEntry.m_TConnectedSiteEntry.m_IsLocalSite_Is_Null = m_TConnectedSiteEntry.m_IsLocalSite_Is_Null;
			retEntry.m_TConnectedSiteEntry.m_IsLocalSite = m_TConnectedSiteEntry.m_IsLocalSite;
			retEntry.m_TConnectedSiteEntry.m_MasterServer_Is_Null = m_TConnectedSiteEntry.m_MasterServer_Is_Null;
			retEntry.m_TConnectedSiteEntry.m_MasterServer = m_TConnectedSiteEntry.m_MasterServer;
			retEntry.m_TConnectedSiteEntry.m_StandbyServer_Is_Null = m_TConnectedSiteEntry.m_StandbyServer_Is_Null;
			retEntry.m_TConnectedSiteEntry.m_StandbyServer = m_TConnectedSiteEntry.m_StandbyServer;
			retEntry.m_TConnectedSiteEntry.m_InstanceId_Is_Null = m_TConnectedSiteEntry.m_InstanceId_Is_Null;
			retEntry.m_TConnectedSiteEntry.m_InstanceId = m_TConnectedSiteEntry.m_InstanceId;
			retEntry.m_TConnectedSiteEntry.m_InstanceIdSignature_Is_Null = m_TConnectedSiteEntry.m_InstanceIdSignature_Is_Null;
			// Copies the array reference, so the clone and the original share one signature array.
			retEntry.m_TConnectedSiteEntry.m_InstanceIdSignature = m_TConnectedSiteEntry.m_InstanceIdSignature;
			return retEntry;
		}

		/// <summary>
		/// Writes one "Name: value" line per field, using DBNULL for fields whose flag is set, so
		/// every field appears, including the optional ones.
		/// </summary>
		public virtual string Verbose()
		{
			StringBuilder verbose = new StringBuilder();
			if (m_TConnectedSiteEntry.m_ConnectedIpPbxID_Is_Null)
				verbose.AppendLine("ConnectedIpPbxID: DBNULL");
			else
				verbose.AppendLine("ConnectedIpPbxID: " + m_TConnectedSiteEntry.m_ConnectedIpPbxID.ToString());
			if (m_TConnectedSiteEntry.m_SIPRealm_Is_Null)
				verbose.AppendLine("SIPRealm: DBNULL");
			else
				verbose.AppendLine("SIPRealm: " + m_TConnectedSiteEntry.m_SIPRealm.ToString());
			if (m_TConnectedSiteEntry.m_LastConfirmation_Is_Null)
				verbose.AppendLine("LastConfirmation: DBNULL");
			else
				verbose.AppendLine("LastConfirmation: " + m_TConnectedSiteEntry.m_LastConfirmation.ToString());
			if (m_TConnectedSiteEntry.m_SiteGUID_Is_Null)
				verbose.AppendLine("SiteGUID: DBNULL");
			else
				verbose.AppendLine("SiteGUID: " + m_TConnectedSiteEntry.m_SiteGUID.ToString());
			if (m_TConnectedSiteEntry.m_IsLocalSite_Is_Null)
				verbose.AppendLine("IsLocalSite: DBNULL");
			else
				verbose.AppendLine("IsLocalSite: " + m_TConnectedSiteEntry.m_IsLocalSite.ToString());
			if (m_TConnectedSiteEntry.m_MasterServer_Is_Null)
				verbose.AppendLine("MasterServer: DBNULL");
			else
				verbose.AppendLine("MasterServer: " + m_TConnectedSiteEntry.m_MasterServer.ToString());
			if (m_TConnectedSiteEntry.m_StandbyServer_Is_Null)
				verbose.AppendLine("StandbyServer: DBNULL");
			else
				verbose.AppendLine("StandbyServer: " + m_TConnectedSiteEntry.m_StandbyServer.ToString());
			if (m_TConnectedSiteEntry.m_InstanceId_Is_Null)
				verbose.AppendLine("InstanceId: DBNULL");
			else
				verbose.AppendLine("InstanceId: " + m_TConnectedSiteEntry.m_InstanceId.ToString());
			if (m_TConnectedSiteEntry.m_InstanceIdSignature_Is_Null)
				verbose.AppendLine("InstanceIdSignature: DBNULL");
			else
				verbose.AppendLine("InstanceIdSignature: " + m_TConnectedSiteEntry.m_InstanceIdSignature.ToString());
			return verbose.ToString();
		}

		/// <summary>
		/// Only resets DataRowId to Guid.Empty; all other fields of the wrapped record keep their
		/// values.
		/// </summary>
		public virtual void Dispose()
		{
			m_TConnectedSiteEntry.m_DataRowId = System.Guid.Empty;
		}
	}
}
