/*
 * Wraps a WSUser transport record that joins a public number with its internal number and owner.
 * Each column is exposed as a property paired with an Is…Null flag. The default constructor builds
 * a fresh transport object with every flag set to null, while the internal constructor wraps one
 * handed over by the primary collection. Five columns can be written, and writing one clears its
 * flag. PublicNumberID, InternalNumberID, OwnerID and IsGroup are read-only. ApplyData and
 * ValidateNotNullMembers work over the five writable columns, Clone copies all nine, and ToString
 * yields the PublicNumberID text used as the entry's key.
 */
using System;
using System.Text;
using TorroTia.Exceptions;
using TorroTia.Tracing;
namespace TorveRia.Proxies.Users {
	/// <summary>
	/// Every property reads and writes fields of the object held in
	/// m_TPublicNumbersWithOwnersViewEntry; the entry keeps no column values of its own.
	/// </summary>
	public class PublicNumbersWithOwnersViewEntry : SObject, IDisposable {
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.UserManagement, typeof(PublicNumbersWithOwnersViewEntry));
		/// <summary>
		/// Each column has a value field and an _Is_Null flag. The flag, not the value, decides
		/// whether Verbose, ValidateNotNullMembers and ToString treat the column as null.
		/// </summary>
		internal WSUser.TPublicNumbersWithOwnersViewEnum.TPublicNumbersWithOwnersViewEntry m_TPublicNumbersWithOwnersViewEntry;
		/// <summary>
		/// Creates a new entry of the PublicNumbersWithOwnersViewEnum collection with default settings.
		/// </summary>
		public PublicNumbersWithOwnersViewEntry() : base() {
			// The transport object must be assigned first, because the following lines write into
			// it.
			SetTransportObject(new WSUser.TPublicNumbersWithOwnersViewEnum.TPublicNumbersWithOwnersViewEntry());
			// All nine columns start out null, so a fresh entry fails ValidateNotNullMembers until
			// its five writable columns have been set.
			m_TPublicNumbersWithOwnersViewEntry.m_PublicNumber_Is_Null = true;
			m_TPublicNumbersWithOwnersViewEntry.m_PublicNumberID_Is_Null = true;
			m_TPublicNumbersWithOwnersViewEntry.m_PublicHide_Is_Null = true;
			m_TPublicNumbersWithOwnersViewEntry.m_InternalNumber_Is_Null = true;
			m_TPublicNumbersWithOwnersViewEntry.m_InternalNumberID_Is_Null = true;
			m_TPublicNumbersWithOwnersViewEntry.m_InternalHide_Is_Null = true;
			m_TPublicNumbersWithOwnersViewEntry.m_OwnerID_Is_Null = true;
			m_TPublicNumbersWithOwnersViewEntry.m_OwnerName_Is_Null = true;
			m_TPublicNumbersWithOwnersViewEntry.m_IsGroup_Is_Null = true;
			// This is the same DataRowId value that Dispose writes.
			m_TPublicNumbersWithOwnersViewEntry.m_DataRowId = System.Guid.Empty;
			// SetDefaultValues runs last, after the flags are set, so an override can assign
			// columns and clear their flags. Being virtual and called from a constructor, an
			// override runs before a derived class's constructor body.
			SetDefaultValues();
		}
		/// <summary>
		/// A constructor that receives a transport container. Used by primary collections
		/// </summary>
		internal PublicNumbersWithOwnersViewEntry(WSUser.TPublicNumbersWithOwnersViewEnum.TPublicNumbersWithOwnersViewEntry TEntry) {
			// The supplied transport object is used as it stands: its flags, values and DataRowId
			// are not reset, and SetDefaultValues is not called.
			SetTransportObject(TEntry);
		}
		/// <summary>
		/// Get the transport container object of the PublicNumbersWithOwnersView entry (Internal use only!)
		/// </summary>
		internal virtual WSUser.TPublicNumbersWithOwnersViewEnum.TPublicNumbersWithOwnersViewEntry TPublicNumbersWithOwnersViewEntry {
			// Exposes the transport object itself, so code using it can change values and flags
			// without going through the property setters.
			get {
				return m_TPublicNumbersWithOwnersViewEntry;
			}
		}
		/// <summary>
		/// Return the ProxyNumber of the Entry.
		/// </summary>
		protected virtual long ProxyNumber {
			get {
				// Always 0 here. Being protected and virtual, only a derived class can supply
				// another number.
				return 0;
			}
		}
		/// <summary>
		/// Gets/sets the 'PublicNumber' attribute.
		/// </summary>
		public virtual System.String PublicNumber {
			get {
				return m_TPublicNumbersWithOwnersViewEntry.m_PublicNumber;
			}
			set {
				// Null is rejected with SBaseException, so this setter can never mark the column
				// null. Any accepted value clears the flag.
				if (value == null) {
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPublicNumbersWithOwnersViewEntry.m_PublicNumber = value;
				m_TPublicNumbersWithOwnersViewEntry.m_PublicNumber_Is_Null = false;
			}
		}
		/// <summary>
		/// Returns True if 'PublicNumber' attribute is null
		/// </summary>
		public virtual System.Boolean IsPublicNumberNull {
			get {
				return m_TPublicNumbersWithOwnersViewEntry.m_PublicNumber_Is_Null;
			}
		}
		/// <summary>
		/// Gets the 'PublicNumberID' attribute.
		/// </summary>
		public virtual System.Int32 PublicNumberID {
			// Read-only: a value reaches an entry only through its transport object or Clone, and
			// ApplyData leaves it untouched. The getter ignores the null flag, so check
			// IsPublicNumberIDNull before trusting the returned number.
			get {
				return m_TPublicNumbersWithOwnersViewEntry.m_PublicNumberID;
			}
		}
		/// <summary>
		/// Returns True if 'PublicNumberID' attribute is null
		/// </summary>
		public virtual System.Boolean IsPublicNumberIDNull {
			get {
				return m_TPublicNumbersWithOwnersViewEntry.m_PublicNumberID_Is_Null;
			}
		}
		/// <summary>
		/// Gets/sets the 'PublicHide' attribute.
		/// </summary>
		public virtual System.Boolean PublicHide {
			get {
				return m_TPublicNumbersWithOwnersViewEntry.m_PublicHide;
			}
			// A Boolean cannot be null, so there is no check. Assigning either true or false marks
			// the column as set.
			set {
				m_TPublicNumbersWithOwnersViewEntry.m_PublicHide = value;
				m_TPublicNumbersWithOwnersViewEntry.m_PublicHide_Is_Null = false;
			}
		}
		/// <summary>
		/// Returns True if 'PublicHide' attribute is null
		/// </summary>
		public virtual System.Boolean IsPublicHideNull {
			get {
				return m_TPublicNumbersWithOwnersViewEntry.m_PublicHide_Is_Null;
			}
		}
		/// <summary>
		/// Gets/sets the 'InternalNumber' attribute.
		/// </summary>
		public virtual System.String InternalNumber {
			get {
				// As with every getter here, the stored field is returned even when the flag says
				// null; IsInternalNumberNull tells the two cases apart.
				return m_TPublicNumbersWithOwnersViewEntry.m_InternalNumber;
			}
			set {
				if (value == null) {
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPublicNumbersWithOwnersViewEntry.m_InternalNumber = value;
				m_TPublicNumbersWithOwnersViewEntry.m_InternalNumber_Is_Null = false;
			}
		}
		/// <summary>
		/// Returns True if 'InternalNumber' attribute is null
		/// </summary>
		public virtual System.Boolean IsInternalNumberNull {
			get {
				return m_TPublicNumbersWithOwnersViewEntry.m_InternalNumber_Is_Null;
			}
		}
		/// <summary>
		/// Gets the 'InternalNumberID' attribute.
		/// </summary>
		public virtual System.Int32 InternalNumberID {
			get {
				return m_TPublicNumbersWithOwnersViewEntry.m_InternalNumberID;
			}
		}
		/// <summary>
		/// Returns True if 'InternalNumberID' attribute is null
		/// </summary>
		public virtual System.Boolean IsInternalNumberIDNull {
			get {
				return m_TPublicNumbersWithOwnersViewEntry.m_InternalNumberID_Is_Null;
			}
		}
		/// <summary>
		/// Gets/sets the 'InternalHide' attribute.
		/// </summary>
		public virtual System.Boolean InternalHide {
			get {
				return m_TPublicNumbersWithOwnersViewEntry.m_InternalHide;
			}
			set {
				m_TPublicNumbersWithOwnersViewEntry.m_InternalHide = value;
				m_TPublicNumbersWithOwnersViewEntry.m_InternalHide_Is_Null = false;
			}
		}
		/// <summary>
		/// Returns True if 'InternalHide' attribute is null
		/// </summary>
		public virtual System.Boolean IsInternalHideNull {
			get {
				return m_TPublicNumbersWithOwnersViewEntry.m_InternalHide_Is_Null;
			}
		}
		/// <summary>
		/// Gets the 'OwnerID' attribute.
		/// </summary>
		public virtual System.Int32 OwnerID {
			// Like the other read-only columns, OwnerID is copied by Clone but not by ApplyData.
			get {
				return m_TPublicNumbersWithOwnersViewEntry.m_OwnerID;
			}
		}
		/// <summary>
		/// Returns True if 'OwnerID' attribute is null
		/// </summary>
		public virtual System.Boolean IsOwnerIDNull {
			get {
				return m_TPublicNumbersWithOwnersViewEntry.m_OwnerID_Is_Null;
			}
		}
		/// <summary>
		/// Gets/sets the 'OwnerName' attribute.
		/// </summary>
		public virtual System.String OwnerName {
			get {
				return m_TPublicNumbersWithOwnersViewEntry.m_OwnerName;
			}
			set {
				if (value == null) {
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPublicNumbersWithOwnersViewEntry.m_OwnerName = value;
				m_TPublicNumbersWithOwnersViewEntry.m_OwnerName_Is_Null = false;
			}
		}
		/// <summary>
		/// Returns True if 'OwnerName' attribute is null
		/// </summary>
		public virtual System.Boolean IsOwnerNameNull {
			get {
				return m_TPublicNumbersWithOwnersViewEntry.m_OwnerName_Is_Null;
			}
		}
		/// <summary>
		/// Gets the 'IsGroup' attribute.
		/// </summary>
		public virtual System.Boolean IsGroup {
			// IsGroup has no setter; its value and flag come only from the transport object or
			// Clone.
			get {
				return m_TPublicNumbersWithOwnersViewEntry.m_IsGroup;
			}
		}
		/// <summary>
		/// Returns True if 'IsGroup' attribute is null
		/// </summary>
		public virtual System.Boolean IsIsGroupNull {
			get {
				return m_TPublicNumbersWithOwnersViewEntry.m_IsGroup_Is_Null;
			}
		}
		/// <summary>
		/// Internal method to assign a transport object to the entry 
		/// </summary>
		internal virtual void SetTransportObject(WSUser.TPublicNumbersWithOwnersViewEnum.TPublicNumbersWithOwnersViewEntry TEntry) {
			// Only the reference field is replaced. Values and flags of the new object are taken
			// as they are, without validation.
			m_TPublicNumbersWithOwnersViewEntry = TEntry;
		}
		/// <summary>
		/// Method to copy the content of an entry to another entry
		/// </summary>
		public virtual void ApplyData(PublicNumbersWithOwnersViewEntry entry) {
			// Copies only the five writable columns, each flag next to its value. PublicNumberID,
			// InternalNumberID, OwnerID, IsGroup and DataRowId keep the target's values, so the
			// target keeps its key. A null argument throws NullReferenceException here.
			m_TPublicNumbersWithOwnersViewEntry.m_PublicNumber_Is_Null = entry.m_TPublicNumbersWithOwnersViewEntry.m_PublicNumber_Is_Null;
			m_TPublicNumbersWithOwnersViewEntry.m_PublicNumber = entry.m_TPublicNumbersWithOwnersViewEntry.m_PublicNumber;
			m_TPublicNumbersWithOwnersViewEntry.m_PublicHide_Is_Null = entry.m_TPublicNumbersWithOwnersViewEntry.m_PublicHide_Is_Null;
			m_TPublicNumbersWithOwnersViewEntry.m_PublicHide = entry.m_TPublicNumbersWithOwnersViewEntry.m_PublicHide;
			m_TPublicNumbersWithOwnersViewEntry.m_InternalNumber_Is_Null = entry.m_TPublicNumbersWithOwnersViewEntry.m_InternalNumber_Is_Null;
			m_TPublicNumbersWithOwnersViewEntry.m_InternalNumber = entry.m_TPublicNumbersWithOwnersViewEntry.m_InternalNumber;
			m_TPublicNumbersWithOwnersViewEntry.m_InternalHide_Is_Null = entry.m_TPublicNumbersWithOwnersViewEntry.m_InternalHide_Is_Null;
			m_TPublicNumbersWithOwnersViewEntry.m_InternalHide = entry.m_TPublicNumbersWithOwnersViewEntry.m_InternalHide;
			m_TPublicNumbersWithOwnersViewEntry.m_OwnerName_Is_Null = entry.m_TPublicNumbersWithOwnersViewEntry.m_OwnerName_Is_Null;
			m_TPublicNumbersWithOwnersViewEntry.m_OwnerName = entry.m_TPublicNumbersWithOwnersViewEntry.m_OwnerName;
		}
		/// <summary>
		/// Checks all not-null constraints of an entry. Executed during Save().
		/// </summary>
		public virtual void ValidateNotNullMembers() {
			// The checks run in a fixed order and throw on the first null column, so only one
			// missing column is reported. For example, an entry with only PublicNumber and
			// OwnerName set fails on PublicHide. The read-only columns are not checked.
			if (m_TPublicNumbersWithOwnersViewEntry.m_PublicNumber_Is_Null == true)
				throw new SConfigDataException(SMessageResources.EM_Sw_Config_Data_NotNull, new object[] { "PublicNumber" });
			if (m_TPublicNumbersWithOwnersViewEntry.m_PublicHide_Is_Null == true)
				throw new SConfigDataException(SMessageResources.EM_Sw_Config_Data_NotNull, new object[] { "PublicHide" });
			if (m_TPublicNumbersWithOwnersViewEntry.m_InternalNumber_Is_Null == true)
				throw new SConfigDataException(SMessageResources.EM_Sw_Config_Data_NotNull, new object[] { "InternalNumber" });
			if (m_TPublicNumbersWithOwnersViewEntry.m_InternalHide_Is_Null == true)
				throw new SConfigDataException(SMessageResources.EM_Sw_Config_Data_NotNull, new object[] { "InternalHide" });
			if (m_TPublicNumbersWithOwnersViewEntry.m_OwnerName_Is_Null == true)
				throw new SConfigDataException(SMessageResources.EM_Sw_Config_Data_NotNull, new object[] { "OwnerName" });
		} // End of Method ValidateNotNullMembers
		/// <summary>
		/// Default Values
		/// </summary>
		public virtual void SetDefaultValues() {
		}
		/// <summary>
		/// Returns a human-readable string representation of the entry
		/// </summary>
		public override string ToString() {
			// When PublicNumberID is set, it becomes the text; otherwise the base SObjectID is
			// used. PublicNumberID 42 gives "42", the same text the primary collection's
			// GetObjectByPrimaryKey builds from 42.
			string objectInfos = "";
			if (m_TPublicNumbersWithOwnersViewEntry.m_PublicNumberID_Is_Null == true) {
				objectInfos += this.SObjectID.ToString();
			}
			else {
				objectInfos += m_TPublicNumbersWithOwnersViewEntry.m_PublicNumberID.ToString();
			}
			return objectInfos;
		}
		/// <summary>
		/// Dupliacte the content of an entry into a second instance.
		/// </summary>
		public virtual PublicNumbersWithOwnersViewEntry Clone() {
			// Starting from the default constructor gives the clone its own new transport object,
			// runs SetDefaultValues and leaves DataRowId at its initial value. Copying all nine
			// columns with their flags afterwards, including the read-only ones ApplyData skips,
			// overwrites anything SetDefaultValues assigned.
			PublicNumbersWithOwnersViewEntry entry = new PublicNumbersWithOwnersViewEntry();
			entry.m_TPublicNumbersWithOwnersViewEntry.m_PublicNumber_Is_Null = m_TPublicNumbersWithOwnersViewEntry.m_PublicNumber_Is_Null;
			entry.m_TPublicNumbersWithOwnersViewEntry.m_PublicNumber = m_TPublicNumbersWithOwnersViewEntry.m_PublicNumber;
			entry.m_TPublicNumbersWithOwnersViewEntry.m_PublicNumberID_Is_Null = m_TPublicNumbersWithOwnersViewEntry.m_PublicNumberID_Is_Null;
			entry.m_TPublicNumbersWithOwnersViewEntry.m_PublicNumberID = m_TPublicNumbersWithOwnersViewEntry.m_PublicNumberID;
			entry.m_TPublicNumbersWithOwnersViewEntry.m_PublicHide_Is_Null = m_TPublicNumbersWithOwnersViewEntry.m_PublicHide_Is_Null;
			entry.m_TPublicNumbersWithOwnersViewEntry.m_PublicHide = m_TPublicNumbersWithOwnersViewEntry.m_PublicHide;
			entry.m_TPublicNumbersWithOwnersViewEntry.m_InternalNumber_Is_Null = m_TPublicNumbersWithOwnersViewEntry.m_InternalNumber_Is_Null;
			entry.m_TPublicNumbersWithOwnersViewEntry.m_InternalNumber = m_TPublicNumbersWithOwnersViewEntry.m_InternalNumber;
			entry.m_TPublicNumbersWithOwnersViewEntry.m_InternalNumberID_Is_Null = m_TPublicNumbersWithOwnersViewEntry.m_InternalNumberID_Is_Null;
			entry.m_TPublicNumbersWithOwnersViewEntry.m_InternalNumberID = m_TPublicNumbersWithOwnersViewEntry.m_InternalNumberID;
			entry.m_TPublicNumbersWithOwnersViewEntry.m_InternalHide_Is_Null = m_TPublicNumbersWithOwnersViewEntry.m_InternalHide_Is_Null;
			entry.m_TPublicNumbersWithOwnersViewEntry.m_InternalHide = m_TPublicNumbersWithOwnersViewEntry.m_InternalHide;
			entry.m_TPublicNumbersWithOwnersViewEntry.m_OwnerID_Is_Null = m_TPublicNumbersWithOwnersViewEntry.m_OwnerID_Is_Null;
			entry.m_TPublicNumbersWithOwnersViewEntry.m_OwnerID = m_TPublicNumbersWithOwnersViewEntry.m_OwnerID;
			entry.m_TPublicNumbersWithOwnersViewEntry.m_OwnerName_Is_Null = m_TPublicNumbersWithOwnersViewEntry.m_OwnerName_Is_Null;
			entry.m_TPublicNumbersWithOwnersViewEntry.m_OwnerName = m_TPublicNumbersWithOwnersViewEntry.m_OwnerName;
			entry.m_TPublicNumbersWithOwnersViewEntry.m_IsGroup_Is_Null = m_TPublicNumbersWithOwnersViewEntry.m_IsGroup_Is_Null;
			entry.m_TPublicNumbersWithOwnersViewEntry.m_IsGroup = m_TPublicNumbersWithOwnersViewEntry.m_IsGroup;
			return entry;
		}
		/// <summary>
		/// Returns a string with the content of all attributes of the entry
		/// </summary>
		public virtual string Verbose() {
			// Writes one line per column, in a fixed order, through AppendLine. A set flag prints
			// DBNULL instead of the stored value. DataRowId is not printed.
			StringBuilder sb = new StringBuilder();
			if (m_TPublicNumbersWithOwnersViewEntry.m_PublicNumber_Is_Null == true) {
				sb.AppendLine("PublicNumber: DBNULL");
			}
			else {
				sb.AppendLine("PublicNumber: " + m_TPublicNumbersWithOwnersViewEntry.m_PublicNumber.ToString());
			}
			if (m_TPublicNumbersWithOwnersViewEntry.m_PublicNumberID_Is_Null == true) {
				sb.AppendLine("PublicNumberID: DBNULL");
			}
			else {
				sb.AppendLine("PublicNumberID: " + m_TPublicNumbersWithOwnersViewEntry.m_PublicNumberID.ToString());
			}
			if (m_TPublicNumbersWithOwnersViewEntry.m_PublicHide_Is_Null == true) {
				sb.AppendLine("PublicHide: DBNULL");
			}
			else {
				sb.AppendLine("PublicHide: " + m_TPublicNumbersWithOwnersViewEntry.m_PublicHide.ToString());
			}
			if (m_TPublicNumbersWithOwnersViewEntry.m_InternalNumber_Is_Null == true) {
				sb.AppendLine("InternalNumber: DBNULL");
			}
			else {
				sb.AppendLine("InternalNumber: " + m_TPublicNumbersWithOwnersViewEntry.m_InternalNumber.ToString());
			}
			if (m_TPublicNumbersWithOwnersViewEntry.m_InternalNumberID_Is_Null == true) {
				sb.AppendLine("InternalNumberID: DBNULL");
			}
			else {
				sb.AppendLine("InternalNumberID: " + m_TPublicNumbersWithOwnersViewEntry.m_InternalNumberID.ToString());
			}
			if (m_TPublicNumbersWithOwnersViewEntry.m_InternalHide_Is_Null == true) {
				sb.AppendLine("InternalHide: DBNULL");
			}
			else {
				sb.AppendLine("InternalHide: " + m_TPublicNumbersWithOwnersViewEntry.m_InternalHide.ToString());
			}
			if (m_TPublicNumbersWithOwnersViewEntry.m_OwnerID_Is_Null == true) {
				sb.AppendLine("OwnerID: DBNULL");
			}
			else {
				sb.AppendLine("OwnerID: " + m_TPublicNumbersWithOwnersViewEntry.m_OwnerID.ToString());
			}
			if (m_TPublicNumbersWithOwnersViewEntry.m_OwnerName_Is_Null == true) {
				sb.AppendLine("OwnerName: DBNULL");
			}
			else {
				sb.AppendLine("OwnerName: " + m_TPublicNumbersWithOwnersViewEntry.m_OwnerName.ToString());
			}
			if (m_TPublicNumbersWithOwnersViewEntry.m_IsGroup_Is_Null == true) {
				sb.AppendLine("IsGroup: DBNULL");
			}
			else {
				sb.AppendLine("IsGroup: " + m_TPublicNumbersWithOwnersViewEntry.m_IsGroup.ToString());
			}
			return sb.ToString();
		}
		/// <summary>
		/// Release resources
		/// </summary>
		public virtual void Dispose() {
			// Only DataRowId is reset, to the value the default constructor writes. Column values
			// and flags stay readable after Dispose.
			m_TPublicNumbersWithOwnersViewEntry.m_DataRowId = System.Guid.Empty;
		}
	} // End of class PublicNumbersWithOwnersViewEntry
}
