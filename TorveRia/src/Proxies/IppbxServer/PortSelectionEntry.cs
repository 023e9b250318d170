/*
 * Wraps a web-service transport record for one port selection entry and exposes its fields as
 * properties, each backed by a value and a separate _Is_Null flag. Setters store the value and
 * clear the flag. The SetXNull methods set the flag without touching the value, and getters return
 * the raw value regardless of the flag, so callers must check the matching IsXNull property first.
 * The public constructor starts a fresh record with every flag set, while the internal one adopts
 * a record supplied by PortSelectionPrimaryCollection. ApplyData, Clone and Verbose each list the
 * fields by hand, so a new field needs handling in each of them.
 */
using System;
using System.Text;

using TorroTia.Tracing;
using TorroTia.Exceptions;

namespace TorveRia.Proxies.IppbxServer {
	public class PortSelectionEntry : SObject, IDisposable {

		/// <summary>
		/// Hides the inherited trace info with one tagged to this type under the configuration
		/// module.
		/// </summary>
		protected static new STraceInfo ClassTrace = new STraceInfo(TraceModules.CONFIGURATION, typeof(PortSelectionEntry));
		/// <summary>
		/// Holds every field value and null flag; all members read and write it directly, and
		/// SetTransportObject replaces it.
		/// </summary>
		internal TorveRia.WSIppbxServerFacade.TPortSelectionEnum.TPortSelectionEntry m_TPortSelectionEntry;	//SR 3970 access fields directly from proxie entry is faster!

		/// <summary>
		/// Marks all eight fields null and clears the row id before SetDefaultValues runs. An
		/// override of SetDefaultValues therefore starts from a blank record, and the values it
		/// sets are the ones that remain.
		/// </summary>
		public PortSelectionEntry() {
			SetTransportObject(new TorveRia.WSIppbxServerFacade.TPortSelectionEnum.TPortSelectionEntry());
			m_TPortSelectionEntry.m_Number_Is_Null = true;
			m_TPortSelectionEntry.m_PortID_Is_Null = true;
			m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunk_Is_Null = true;
			m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunkAmbiguous_Is_Null = true;
			m_TPortSelectionEntry.m_MatchType_Is_Null = true;
			m_TPortSelectionEntry.m_Description_Is_Null = true;
			m_TPortSelectionEntry.m_SuppressNumber_Is_Null = true;
			m_TPortSelectionEntry.m_NetworkNumber_Is_Null = true;
			m_TPortSelectionEntry.m_DataRowId = Guid.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Takes the given record as it is, without resetting flags or calling SetDefaultValues.
		/// </summary>
		internal PortSelectionEntry(TorveRia.WSIppbxServerFacade.TPortSelectionEnum.TPortSelectionEntry TEntry) {
			SetTransportObject(TEntry);
		}

		internal virtual TorveRia.WSIppbxServerFacade.TPortSelectionEnum.TPortSelectionEntry TPortSelectionEntry {
			get { return m_TPortSelectionEntry; }
		}

		/// <summary>
		/// Returns 0 here; it is virtual so subclasses can supply their own number.
		/// </summary>
		protected virtual long ProxyNumber {
			get {return 0;}
		}

		#region Properties
		public virtual string Number {
			get { return m_TPortSelectionEntry.m_Number;}
			set {
				// Null is rejected, so a null string never sits behind a cleared flag; use
				// SetNumberNull to mark the field empty.
				if (value == null) {
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPortSelectionEntry.m_Number = value;
				m_TPortSelectionEntry.m_Number_Is_Null = false;
			}
		}
		public virtual bool IsNumberNull {
			get { return m_TPortSelectionEntry.m_Number_Is_Null;}
		}

		/// <summary>
		/// Setting any int, including 0, clears the null flag. There is no SetPortIDNull, so only
		/// ApplyData or a new transport record can make this field null again.
		/// </summary>
		public virtual int PortID {
			get { return m_TPortSelectionEntry.m_PortID;}
			set {
				m_TPortSelectionEntry.m_PortID = value;
				m_TPortSelectionEntry.m_PortID_Is_Null = false;
			}
		}
		public virtual bool IsPortIDNull {
			get { return m_TPortSelectionEntry.m_PortID_Is_Null;}
		}

		public virtual bool NumberIsConfiguredOnTrunk {
			get { return m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunk;}
			set {
				m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunk = value;
				m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunk_Is_Null = false;
			}
		}
		public virtual bool IsNumberIsConfiguredOnTrunkNull {
			get { return m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunk_Is_Null;}
		}

		public virtual bool NumberIsConfiguredOnTrunkAmbiguous {
			get { return m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunkAmbiguous;}
			set {
				m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunkAmbiguous = value;
				m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunkAmbiguous_Is_Null = false;
			}
		}
		public virtual bool IsNumberIsConfiguredOnTrunkAmbiguousNull {
			get { return m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunkAmbiguous_Is_Null;}
		}

		/// <summary>
		/// Read-only cast of the stored value to PortSelectionMatchType; the value is returned even
		/// when IsMatchTypeNull is true.
		/// </summary>
		public virtual PortSelectionMatchType MatchType {
			get { return (PortSelectionMatchType)m_TPortSelectionEntry.m_MatchType;}
		}
		public virtual bool IsMatchTypeNull {
			get { return m_TPortSelectionEntry.m_MatchType_Is_Null;}
		}

		public virtual string Description {
			get { return m_TPortSelectionEntry.m_Description;}
			set {
				if (value == null) {
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPortSelectionEntry.m_Description = value;
				m_TPortSelectionEntry.m_Description_Is_Null = false;
			}
		}
		public virtual bool IsDescriptionNull {
			get { return m_TPortSelectionEntry.m_Description_Is_Null;}
		}

		public virtual string SuppressNumber {
			get { return m_TPortSelectionEntry.m_SuppressNumber;}
			set {
				if (value == null) {
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPortSelectionEntry.m_SuppressNumber = value;
				m_TPortSelectionEntry.m_SuppressNumber_Is_Null = false;
			}
		}
		public virtual bool IsSuppressNumberNull {
			get { return m_TPortSelectionEntry.m_SuppressNumber_Is_Null;}
		}

		/// <summary>
		/// Read-only; its value only comes in through the transport record or Clone.
		/// </summary>
		public virtual string NetworkNumber {
			get { return m_TPortSelectionEntry.m_NetworkNumber;}
		}
		public virtual bool IsNetworkNumberNull {
			get { return m_TPortSelectionEntry.m_NetworkNumber_Is_Null;}
		}
		#endregion Properties

		#region SetTransportObject
		internal virtual void SetTransportObject(TorveRia.WSIppbxServerFacade.TPortSelectionEnum.TPortSelectionEntry TEntry) {
			m_TPortSelectionEntry = TEntry;
		}
		#endregion SetTransportObject

		#region SetNull
		/// <summary>
		/// Only sets the flag; the old string stays in the record, and Number still returns it.
		/// </summary>
		public virtual void SetNumberNull() {
			m_TPortSelectionEntry.m_Number_Is_Null = true;
		}

		public virtual void SetNumberIsConfiguredOnTrunkNull() {
			m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunk_Is_Null = true;
		}
		public virtual void SetNumberIsConfiguredOnTrunkAmbiguousNull() {
			m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunkAmbiguous_Is_Null = true;
		}
		public virtual void SetDescriptionNull() {
			m_TPortSelectionEntry.m_Description_Is_Null = true;
		}
		public virtual void SetSuppressNumberNull() {
			m_TPortSelectionEntry.m_SuppressNumber_Is_Null = true;
		}
		#endregion

		#region ApplyData
		/// <summary>
		/// Copies number, port, both trunk flags, description and suppress number, each with its
		/// null flag, from entry into this record. MatchType, NetworkNumber and the row id are left
		/// as they were. entry must be non-null.
		/// </summary>
		public virtual void ApplyData(PortSelectionEntry entry) {
			this.m_TPortSelectionEntry.m_Number_Is_Null = entry.m_TPortSelectionEntry.m_Number_Is_Null;
			this.m_TPortSelectionEntry.m_Number = entry.m_TPortSelectionEntry.m_Number;
			this.m_TPortSelectionEntry.m_PortID_Is_Null = entry.m_TPortSelectionEntry.m_PortID_Is_Null;
			this.m_TPortSelectionEntry.m_PortID = entry.m_TPortSelectionEntry.m_PortID;
			this.m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunk_Is_Null = entry.m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunk_Is_Null;
			this.m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunk = entry.m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunk;
			this.m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunkAmbiguous_Is_Null = entry.m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunkAmbiguous_Is_Null;
			this.m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunkAmbiguous = entry.m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunkAmbiguous;
			this.m_TPortSelectionEntry.m_Description_Is_Null = entry.m_TPortSelectionEntry.m_Description_Is_Null;
			this.m_TPortSelectionEntry.m_Description = entry.m_TPortSelectionEntry.m_Description;
			this.m_TPortSelectionEntry.m_SuppressNumber_Is_Null = entry.m_TPortSelectionEntry.m_SuppressNumber_Is_Null;
			this.m_TPortSelectionEntry.m_SuppressNumber = entry.m_TPortSelectionEntry.m_SuppressNumber;
		}
		#endregion

		/// <summary>
		/// PortID is the only field checked. It throws SConfigDataException naming PortID when its
		/// flag is set, for example straight after the public constructor.
		/// </summary>
		public virtual void ValidateNotNullMembers() {
			if (m_TPortSelectionEntry.m_PortID_Is_Null) {
				throw new SConfigDataException(SMessageResources.Config03, "PortID");
			}
		}

		/// <summary>
		/// Hook for subclasses; it does nothing in this class.
		/// </summary>
		public virtual void SetDefaultValues() {
		}

		#region ToString
		/// <summary>
		/// Returns the inherited SObjectID as text, not any field of the record.
		/// </summary>
		public override string ToString() {
			string ret = "";
			ret = this.SObjectID.ToString();
			return ret;
		}
		#endregion

		#region Clone
		/// <summary>
		/// Builds a fresh entry through the public constructor, so SetDefaultValues runs first. It
		/// then overwrites all eight values and flags, including MatchType and NetworkNumber, which
		/// ApplyData skips. The clone's row id stays Guid.Empty from the constructor.
		/// </summary>
		public virtual PortSelectionEntry Clone() {
			PortSelectionEntry clone = new PortSelectionEntry();
			clone.m_TPortSelectionEntry.m_Number_Is_Null = m_TPortSelectionEntry.m_Number_Is_Null;
			clone.m_TPortSelectionEntry.m_Number = m_TPortSelectionEntry.m_Number;
			clone.m_TPortSelectionEntry.m_PortID_Is_Null = m_TPortSelectionEntry.m_PortID_Is_Null;
			clone.m_TPortSelectionEntry.m_PortID = m_TPortSelectionEntry.m_PortID;
			clone.m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunk_Is_Null = m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunk_Is_Null;
			clone.m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunk = m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunk;
			clone.m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunkAmbiguous_Is_Null = m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunkAmbiguous_Is_Null;
			clone.m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunkAmbiguous = m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunkAmbiguous;
			clone.m_TPortSelectionEntry.m_MatchType_Is_Null = m_TPortSelectionEntry.m_MatchType_Is_Null;
			clone.m_TPortSelectionEntry.m_MatchType = m_TPortSelectionEntry.m_MatchType;
			clone.m_TPortSelectionEntry.m_Description_Is_Null = m_TPortSelectionEntry.m_Description_Is_Null;
			clone.m_TPortSelectionEntry.m_Description = m_TPortSelectionEntry.m_Description;
			clone.m_TPortSelectionEntry.m_SuppressNumber_Is_Null = m_TPortSelectionEntry.m_SuppressNumber_Is_Null;
			clone.m_TPortSelectionEntry.m_SuppressNumber = m_TPortSelectionEntry.m_SuppressNumber;
			clone.m_TPortSelectionEntry.m_NetworkNumber_Is_Null = m_TPortSelectionEntry.m_NetworkNumber_Is_Null;
			clone.m_TPortSelectionEntry.m_NetworkNumber = m_TPortSelectionEntry.m_NetworkNumber;
			return clone;
		}
		#endregion Clone

		#region Verbose
		/// <summary>
		/// Writes one "Name: value" line per field in declaration order, with DBNULL in place of
		/// the value when the field's flag is set. For example, it writes "PortID: 12" or
		/// "Description: DBNULL", and booleans print as True or False.
		/// </summary>
		public virtual string Verbose() {
			StringBuilder sbuf = new StringBuilder();
			if (m_TPortSelectionEntry.m_Number_Is_Null) {
				sbuf.AppendLine("Number: DBNULL");
			} else {
				sbuf.AppendLine("Number: " + m_TPortSelectionEntry.m_Number.ToString());
			}

			if (m_TPortSelectionEntry.m_PortID_Is_Null) {
				sbuf.AppendLine("PortID: DBNULL");
			} else {
				sbuf.AppendLine("PortID: " + m_TPortSelectionEntry.m_PortID.ToString());
			}

			if (m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunk_Is_Null) {
				sbuf.AppendLine("NumberIsConfiguredOnTrunk: DBNULL");
			} else {
				sbuf.AppendLine("NumberIsConfiguredOnTrunk: " + m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunk.ToString());
			}

			if (m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunkAmbiguous_Is_Null) {
				sbuf.AppendLine("NumberIsConfiguredOnTrunkAmbiguous: DBNULL");
			} else {
				sbuf.AppendLine("NumberIsConfiguredOnTrunkAmbiguous: " + m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunkAmbiguous.ToString());
			}

			if (m_TPortSelectionEntry.m_MatchType_Is_Null) {
				sbuf.AppendLine("MatchType: DBNULL");
			} else {
				sbuf.AppendLine("MatchType: " + m_TPortSelectionEntry.m_MatchType.ToString());
			}

			if (m_TPortSelectionEntry.m_Description_Is_Null) {
				sbuf.AppendLine("Description: DBNULL");
			} else {
				sbuf.AppendLine("Description: " + m_TPortSelectionEntry.m_Description.ToString());
			}

			if (m_TPortSelectionEntry.m_SuppressNumber_Is_Null) {
				sbuf.AppendLine("SuppressNumber: DBNULL");
			} else {
				sbuf.AppendLine("SuppressNumber: " + m_TPortSelectionEntry.m_SuppressNumber.ToString());
			}

			if (m_TPortSelectionEntry.m_NetworkNumber_Is_Null) {
				sbuf.AppendLine("NetworkNumber: DBNULL");
			} else {
				sbuf.AppendLine("NetworkNumber: " + m_TPortSelectionEntry.m_NetworkNumber.ToString());
			}

			return sbuf.ToString();
		}
		#endregion Verbose

		#region IDisposable Members
		/// <summary>
		/// Only resets the row id to Guid.Empty; the record and its values stay readable after
		/// disposal.
		/// </summary>
		public virtual void Dispose() {
			m_TPortSelectionEntry.m_DataRowId = Guid.Empty;
		}
		#endregion
	}
}
