/*
 * Wraps a TConnectedSiteEntry transport record in a proxy object that pairs every value with an
 * Is_Null flag, so a database null can be told apart from an ordinary value. Setters store the
 * value and clear its flag, and the string, date and array setters refuse null. Only InstanceId
 * and InstanceIdSignature have methods that set their flag back. A new entry starts with every
 * flag set and an empty data row id, while the internal constructor adopts a transport object as
 * it is. ApplyData and Clone copy values and flags field by field, ValidateNotNullMembers checks
 * the required fields, and ToString and Verbose render the contents.
 */
using System;
using System.Text;
using TorveRia;
using static TorveRia.WSIppbxServerFacade.TConnectedSiteEnum;
using TorroTia;
using TorroTia.DataAccess;
using TorroTia.DataAccess.QueryFilter;
using TorroTia.Database;
using TorroTia.Exceptions;
using TorroTia.Filters;
using TorroTia.TempAdvLog;
using TorroTia.Tracing;
using TorveRia.Proxies.ComplexDataTypes;
namespace TorveRia.Proxies.IppbxServer {
	public class ConnectedSiteEntry : SObject, System.IDisposable {

		/// <summary>
		/// Trace descriptor shared by all instances, tagged with the proxy API module and this
		/// type.
		/// </summary>
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ProxyAPI, typeof(ConnectedSiteEntry));

		/// <summary>
		/// Holds every value and null flag of the entry; it is internal so that ApplyData and Clone
		/// can read another entry's fields directly.
		/// </summary>
		internal TConnectedSiteEntry m_TConnectedSiteEntry;
		/// <summary>
		/// Creates an entry that is not backed by a database row. Every Is_Null flag is set before
		/// SetDefaultValues runs, so until a setter is called each property reports null and
		/// ValidateNotNullMembers throws for ConnectedIpPbxID first.
		/// </summary>
		public ConnectedSiteEntry() : base() {
			SetTransportObject(new TConnectedSiteEntry());
			m_TConnectedSiteEntry.m_ConnectedIpPbxID_Is_Null = true;
			m_TConnectedSiteEntry.m_SIPRealm_Is_Null = true;
			m_TConnectedSiteEntry.m_LastConfirmation_Is_Null = true;
			m_TConnectedSiteEntry.m_SiteGUID_Is_Null = true;
			m_TConnectedSiteEntry.m_IsLocalSite_Is_Null = true;
			m_TConnectedSiteEntry.m_MasterServer_Is_Null = true;
			m_TConnectedSiteEntry.m_StandbyServer_Is_Null = true;
			m_TConnectedSiteEntry.m_InstanceId_Is_Null = true;
			m_TConnectedSiteEntry.m_InstanceIdSignature_Is_Null = true;
			//mark that this entry hasn't got a data row id, since it isn't loaded from the database. 
			m_TConnectedSiteEntry.m_DataRowId = Guid.Empty;
			// SetDefaultValues is virtual and runs last, so an override can set values over the
			// null flags set above; in this class it does nothing.
			SetDefaultValues();
		}
		/// <summary>
		/// Adopts an existing transport object as it is, keeping its values, null flags and data
		/// row id; nothing is reset here.
		/// </summary>
		internal ConnectedSiteEntry(TConnectedSiteEntry TEntry) : base() {
			SetTransportObject(TEntry);
		}
		internal virtual TConnectedSiteEntry TConnectedSitesEntry {
			get {
				return m_TConnectedSiteEntry;
			}
		}
		/// <summary>
		/// Always 0 in this class; it is virtual so a subclass can return its own number.
		/// </summary>
		protected virtual long ProxyNumber {
			get {
				return 0;
			}
		}
		/// <summary>Returns/Sets the property ConnectedIpPbxID</summary>
		public virtual int ConnectedIpPbxID {
			get {
				// Returns whatever is stored, whatever the flag says; check IsConnectedIpPbxIDNull
				// first to tell a real value from an unset one.
				return m_TConnectedSiteEntry.m_ConnectedIpPbxID;
			}
			// Any int, including 0, becomes a real value once set. No method in this class sets
			// this flag back to true.
			set {
				m_TConnectedSiteEntry.m_ConnectedIpPbxID = value;
				m_TConnectedSiteEntry.m_ConnectedIpPbxID_Is_Null = false;
			}
		}
		/// <summary>Returns true, when the Property ConnectedIpPbxID is Null.</summary>
		public virtual bool IsConnectedIpPbxIDNull {
			get {
				return m_TConnectedSiteEntry.m_ConnectedIpPbxID_Is_Null;
			}
		}
		/// <summary>Returns/Sets the property SIPRealm</summary>
		public virtual string SIPRealm {
			get {
				return m_TConnectedSiteEntry.m_SIPRealm;
			}
			set {
				// Null is refused so that nullness is only ever expressed by the flag; an empty
				// string is accepted and clears the flag.
				if (value == null) { throw new SBaseException("Use SetNull() Method"); }
				m_TConnectedSiteEntry.m_SIPRealm = value;
				m_TConnectedSiteEntry.m_SIPRealm_Is_Null = false;
			}
		}
		/// <summary>Returns true, when the Property SIPRealm is Null.</summary>
		public virtual bool IsSIPRealmNull {
			get {
				return m_TConnectedSiteEntry.m_SIPRealm_Is_Null;
			}
		}
		/// <summary>Returns/Sets the property LastConfirmation</summary>
		public virtual TorveRia.Proxies.ComplexDataTypes.SDateTime LastConfirmation {
			get {
				// A new SDateTime wrapper is built on each read, even while IsLastConfirmationNull
				// is true.
				return new TorveRia.Proxies.ComplexDataTypes.SDateTime(m_TConnectedSiteEntry.m_LastConfirmation);
			}
			set {
				if(value == null){ throw new SBaseException("Use SetNull() Method"); }
				// Only value.DateTime is stored, not the wrapper object that was passed in.
				m_TConnectedSiteEntry.m_LastConfirmation = value.DateTime;
				m_TConnectedSiteEntry.m_LastConfirmation_Is_Null = false;
			}
		}
		/// <summary>Returns true, when the Property LastConfirmation is Null.</summary>
		public virtual bool IsLastConfirmationNull {
			get {
				return m_TConnectedSiteEntry.m_LastConfirmation_Is_Null;
			}
		}
		/// <summary>Returns/Sets the property SiteGUID</summary>
		public virtual System.Guid SiteGUID {
			get {
				return m_TConnectedSiteEntry.m_SiteGUID;
			}
			set {
				m_TConnectedSiteEntry.m_SiteGUID = value;
				m_TConnectedSiteEntry.m_SiteGUID_Is_Null = false;
			}
		}
		/// <summary>Returns true, when the Property SiteGUID is Null.</summary>
		public virtual bool IsSiteGUIDNull {
			get {
				return m_TConnectedSiteEntry.m_SiteGUID_Is_Null;
			}
		}
		/// <summary>Returns/Sets the property IsLocalSite</summary>
		public virtual bool IsLocalSite {
			get {
				return m_TConnectedSiteEntry.m_IsLocalSite;
			}
			set {
				// False counts as a real value once set; only the flag tells an unset bool apart
				// from false.
				m_TConnectedSiteEntry.m_IsLocalSite = value;
				m_TConnectedSiteEntry.m_IsLocalSite_Is_Null = false;
			}
		}                                   
		/// <summary>Returns true, when the Property IsLocalSite is Null.</summary>
		public virtual bool IsIsLocalSiteNull {
			get {
				return m_TConnectedSiteEntry.m_IsLocalSite_Is_Null;
			}
		}
		/// <summary>Returns/Sets the property MasterServer</summary>
		public virtual string MasterServer {
			get {
				return m_TConnectedSiteEntry.m_MasterServer;
			}
			set {
				// Same rule as SIPRealm: null throws, and any other string, including an empty
				// one, clears the flag.
				if (value == null) { throw new SBaseException("Use SetNull() Method"); }
				m_TConnectedSiteEntry.m_MasterServer = value;
				m_TConnectedSiteEntry.m_MasterServer_Is_Null = false;
			}
		}
		/// <summary>Returns true, when the Property MasterServer is Null.</summary>
		public virtual bool IsMasterServerNull {
			get {
				return m_TConnectedSiteEntry.m_MasterServer_Is_Null;
			}
		}
		/// <summary>Returns/Sets the property StandbyServer</summary>
		public virtual string StandbyServer {
			get {
				return m_TConnectedSiteEntry.m_StandbyServer;
			}
			set {
				if (value == null) { throw new SBaseException("Use SetNull() Method"); }
				m_TConnectedSiteEntry.m_StandbyServer = value;
				m_TConnectedSiteEntry.m_StandbyServer_Is_Null = false;
			}
		}
		/// <summary>Returns true, when the Property StandbyServer is Null.</summary>
		public virtual bool IsStandbyServerNull {
			get {
				return m_TConnectedSiteEntry.m_StandbyServer_Is_Null;
			}
		}
		/// <summary>Returns/Sets the property InstanceId</summary>
		public virtual string InstanceId {
			get {
				return m_TConnectedSiteEntry.m_InstanceId;
			}
			set {
				// Unlike the other string properties, InstanceId can be made null again through
				// SetInstanceIdNull.
				if(value == null){ throw new SBaseException("Use SetNull() Method"); }
				m_TConnectedSiteEntry.m_InstanceId = value;
				m_TConnectedSiteEntry.m_InstanceId_Is_Null = false;
			}
		}
		/// <summary>Returns true, when the Property InstanceId is Null.</summary>
		public virtual bool IsInstanceIdNull {
			get {
				return m_TConnectedSiteEntry.m_InstanceId_Is_Null;
			}
		}
		/// <summary>Returns/Sets the property InstanceIdSignature</summary>
		public virtual byte[] InstanceIdSignature {
			get {
				return m_TConnectedSiteEntry.m_InstanceIdSignature;
			}
			set {
				if(value == null){ throw new SBaseException("Use SetNull() Method"); }
				// The array reference is stored, not copied, so later changes to the caller's
				// array show up in this entry.
				m_TConnectedSiteEntry.m_InstanceIdSignature = value;
				m_TConnectedSiteEntry.m_InstanceIdSignature_Is_Null = false;
			}
		}
		/// <summary>Returns true, when the Property InstanceIdSignature is Null.</summary>
		public virtual bool IsInstanceIdSignatureNull {
			get {
				return m_TConnectedSiteEntry.m_InstanceIdSignature_Is_Null;
			}
		}
		/// <summary>
		/// Both constructors go through this method, and the public one reads m_TConnectedSiteEntry
		/// right after the call, so an override must still assign the field.
		/// </summary>
		internal virtual void SetTransportObject(TConnectedSiteEntry TEntry) {
			m_TConnectedSiteEntry = TEntry;
		}
		/// <summary>Sets the property InstanceId to Null.</summary>
		public virtual void SetInstanceIdNull() {
			// Only the flag changes. The old string stays stored, and the InstanceId getter still
			// returns it.
			m_TConnectedSiteEntry.m_InstanceId_Is_Null = true;
		}
		/// <summary>Sets the property InstanceIdSignature to Null.</summary>
		public virtual void SetInstanceIdSignatureNull() {
			// Only the flag changes; the InstanceIdSignature getter still returns the old array.
			m_TConnectedSiteEntry.m_InstanceIdSignature_Is_Null = true;
		}
		/// <summary>
		/// The methode copies all members and their null flags from the specified entry
		/// into this entry.
		/// </summary>
		/// <param name="entry">ConnectedSiteEntry, whose data is copied. </param>
		public virtual void ApplyData(ConnectedSiteEntry entry) {
			// Fields of entry are read directly, so a null argument throws NullReferenceException
			// here. Strings and the signature array are copied by reference, so both entries then
			// share the same byte array. The data row id is not copied, so this entry keeps its
			// own row identity.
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
		/// Validates if an entry is valid.
		/// if the entry is not valid a ConfigDataException will be thrown
		/// </summary>
		public virtual void ValidateNotNullMembers() {
			// The checks run in this order and stop at the first set flag, so each call reports
			// only one missing property. InstanceId and InstanceIdSignature are not checked and
			// may stay null.
			if (m_TConnectedSiteEntry.m_ConnectedIpPbxID_Is_Null) {
				throw new SConfigDataException(SMessageResources.ERROR_PROPERTY_IS_NULL, "ConnectedIpPbxID");
			}
			if (m_TConnectedSiteEntry.m_SIPRealm_Is_Null) {
				throw new SConfigDataException(SMessageResources.ERROR_PROPERTY_IS_NULL, "SIPRealm");
			}
			if (m_TConnectedSiteEntry.m_LastConfirmation_Is_Null) {
				throw new SConfigDataException(SMessageResources.ERROR_PROPERTY_IS_NULL, "LastConfirmation");
			}
			if (m_TConnectedSiteEntry.m_SiteGUID_Is_Null) {
				throw new SConfigDataException(SMessageResources.ERROR_PROPERTY_IS_NULL, "SiteGUID");
			}
			if (m_TConnectedSiteEntry.m_IsLocalSite_Is_Null) {
				throw new SConfigDataException(SMessageResources.ERROR_PROPERTY_IS_NULL, "IsLocalSite");
			}
			if (m_TConnectedSiteEntry.m_MasterServer_Is_Null) {
				throw new SConfigDataException(SMessageResources.ERROR_PROPERTY_IS_NULL, "MasterServer");
			}
			if (m_TConnectedSiteEntry.m_StandbyServer_Is_Null) {
				throw new SConfigDataException(SMessageResources.ERROR_PROPERTY_IS_NULL, "StandbyServer");
			}
		}
		/// <summary>This methode sets all non null members to their default value</summary>  
		public virtual void SetDefaultValues() {
		}
		public override string ToString() {
			string info = "";
			{
				// Shows the ConnectedIpPbxID, such as "42"; while that ID is null it falls back to
				// the SObjectID inherited from SObject.
				if (m_TConnectedSiteEntry.m_ConnectedIpPbxID_Is_Null) {
					info += this.SObjectID.ToString();
				}
				else {
					info += m_TConnectedSiteEntry.m_ConnectedIpPbxID.ToString();
				}
			}
			return info;
		}
		/// <summary>
		/// This methode create a copy of this entry and returns it as a ConnectedSiteEntry
		/// all members and their null flags will be copied to the new object.
		/// </summary> 
		public virtual ConnectedSiteEntry Clone() {
			// Starts from the public constructor, so the copy gets an empty data row id and runs
			// SetDefaultValues before its fields are overwritten. It is not tied to a database row
			// even when this entry is. Reference fields, including the signature array, are shared
			// with the original.
			ConnectedSiteEntry entry = new ConnectedSiteEntry();
			entry.m_TConnectedSiteEntry.m_ConnectedIpPbxID_Is_Null = m_TConnectedSiteEntry.m_ConnectedIpPbxID_Is_Null;
			entry.m_TConnectedSiteEntry.m_ConnectedIpPbxID = m_TConnectedSiteEntry.m_ConnectedIpPbxID;
			entry.m_TConnectedSiteEntry.m_SIPRealm_Is_Null = m_TConnectedSiteEntry.m_SIPRealm_Is_Null;
			entry.m_TConnectedSiteEntry.m_SIPRealm = m_TConnectedSiteEntry.m_SIPRealm;
			entry.m_TConnectedSiteEntry.m_LastConfirmation_Is_Null = m_TConnectedSiteEntry.m_LastConfirmation_Is_Null;
			entry.m_TConnectedSiteEntry.m_LastConfirmation = m_TConnectedSiteEntry.m_LastConfirmation;
			entry.m_TConnectedSiteEntry.m_SiteGUID_Is_Null = m_TConnectedSiteEntry.m_SiteGUID_Is_Null;
			entry.m_TConnectedSiteEntry.m_SiteGUID = m_TConnectedSiteEntry.m_SiteGUID;
			entry.m_TConnectedSiteEntry.m_IsLocalSite_Is_Null = m_TConnectedSiteEntry.m_IsLocalSite_Is_Null;
			entry.m_TConnectedSiteEntry.m_IsLocalSite = m_TConnectedSiteEntry.m_IsLocalSite;
			entry.m_TConnectedSiteEntry.m_MasterServer_Is_Null = m_TConnectedSiteEntry.m_MasterServer_Is_Null;
			entry.m_TConnectedSiteEntry.m_MasterServer = m_TConnectedSiteEntry.m_MasterServer;
			entry.m_TConnectedSiteEntry.m_StandbyServer_Is_Null = m_TConnectedSiteEntry.m_StandbyServer_Is_Null;
			entry.m_TConnectedSiteEntry.m_StandbyServer = m_TConnectedSiteEntry.m_StandbyServer;
			entry.m_TConnectedSiteEntry.m_InstanceId_Is_Null = m_TConnectedSiteEntry.m_InstanceId_Is_Null;
			entry.m_TConnectedSiteEntry.m_InstanceId = m_TConnectedSiteEntry.m_InstanceId;
			entry.m_TConnectedSiteEntry.m_InstanceIdSignature_Is_Null = m_TConnectedSiteEntry.m_InstanceIdSignature_Is_Null;
			entry.m_TConnectedSiteEntry.m_InstanceIdSignature = m_TConnectedSiteEntry.m_InstanceIdSignature;
			return entry;
		}
		/// <summary>The Method returns all informations of this object as a string.</summary>
		public virtual string Verbose() {
			// Writes one line per property in declaration order, as "Name: value" or "Name:
			// DBNULL" when the flag is set; for example "ConnectedIpPbxID: 42".
			StringBuilder info = new StringBuilder();
			{
				if (m_TConnectedSiteEntry.m_ConnectedIpPbxID_Is_Null) {
					info.AppendLine("ConnectedIpPbxID: DBNULL");
				}
				else {
					info.AppendLine("ConnectedIpPbxID: " + m_TConnectedSiteEntry.m_ConnectedIpPbxID.ToString());
				}
			}
			{
				if (m_TConnectedSiteEntry.m_SIPRealm_Is_Null) {
					info.AppendLine("SIPRealm: DBNULL");
				}
				else {
					info.AppendLine("SIPRealm: " + m_TConnectedSiteEntry.m_SIPRealm.ToString());
				}
			}
			{
				if (m_TConnectedSiteEntry.m_LastConfirmation_Is_Null) {
					info.AppendLine("LastConfirmation: DBNULL");
				}
				else {
					info.AppendLine("LastConfirmation: " + m_TConnectedSiteEntry.m_LastConfirmation.ToString());
				}
			}
			{
				if (m_TConnectedSiteEntry.m_SiteGUID_Is_Null) {
					info.AppendLine("SiteGUID: DBNULL");
				}
				else {
					info.AppendLine("SiteGUID: " + m_TConnectedSiteEntry.m_SiteGUID.ToString());
				}
			}
			{
				if (m_TConnectedSiteEntry.m_IsLocalSite_Is_Null) {
					info.AppendLine("IsLocalSite: DBNULL");
				}
				else {
					info.AppendLine("IsLocalSite: " + m_TConnectedSiteEntry.m_IsLocalSite.ToString());
				}
			}
			{
				if (m_TConnectedSiteEntry.m_MasterServer_Is_Null) {
					info.AppendLine("MasterServer: DBNULL");
				}
				else {
					info.AppendLine("MasterServer: " + m_TConnectedSiteEntry.m_MasterServer.ToString());
				}
			}
			{
				if (m_TConnectedSiteEntry.m_StandbyServer_Is_Null) {
					info.AppendLine("StandbyServer: DBNULL");
				}
				else {
					info.AppendLine("StandbyServer: " + m_TConnectedSiteEntry.m_StandbyServer.ToString());
				}
			}
			{
				if (m_TConnectedSiteEntry.m_InstanceId_Is_Null) {
					info.AppendLine("InstanceId: DBNULL");
				}
				else {
					info.AppendLine("InstanceId: " + m_TConnectedSiteEntry.m_InstanceId.ToString());
				}
			}
			{
				if (m_TConnectedSiteEntry.m_InstanceIdSignature_Is_Null) {
					info.AppendLine("InstanceIdSignature: DBNULL");
				}
				else {
					info.AppendLine("InstanceIdSignature: " + m_TConnectedSiteEntry.m_InstanceIdSignature.ToString());
				}
			}
			return info.ToString();
		}
		/// <summary>Realize the IDisposable interface</summary>
		public virtual void Dispose() {
			// Resets the data row id to the marker that the public constructor uses for entries
			// not loaded from the database; values and flags are left unchanged.
			m_TConnectedSiteEntry.m_DataRowId = Guid.Empty;
		}
	}
}
