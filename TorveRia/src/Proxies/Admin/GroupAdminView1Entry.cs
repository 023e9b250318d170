/*
 * Wraps one row of the group admin view, held in a transport entry, and exposes each column as a
 * value paired with an Is_Null flag, because the int and bool columns cannot hold null themselves.
 * Setters store the value and clear its flag, while the SetXxxNull methods only raise the flag, so
 * the IsXxxNull properties, not the values, decide whether a column counts as empty. GroupID and
 * GroupNumbers have no setters and get their values only from a wrapped transport entry or from
 * Clone. ApplyData, Clone, Verbose and ValidateNotNullMembers all read each flag together with its
 * value, and ValidateNotNullMembers rejects an entry that still lacks a required column.
 */
using System;
using System.Text;
using TorroTia.Tracing;
using TorroTia.Exceptions;
using TorveRia.WSAdminFacade;

namespace TorveRia.Proxies.Admin {
	public class GroupAdminView1Entry : SObject, IDisposable {
		/// <summary>
		/// Backing transport entry that every property reads and writes through; SetTransportObject
		/// is the only place it is replaced.
		/// </summary>
		internal TGroupAdminView1Enum.TGroupAdminView1Entry m_TGroupAdminView1Entry;

/// <summary>
/// Trace descriptor shared by all instances, tagged with the proxies module and this type.
/// </summary>
protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.CLIB_PROXIES, typeof(GroupAdminView1Entry));

		/// <summary>
		/// Create an New Empty Entry for this View with all Parameters set to Null.
		/// </summary>
		public GroupAdminView1Entry() {
			// The transport entry has to be installed first, because the flag assignments below
			// are written through m_TGroupAdminView1Entry.
			SetTransportObject(new TGroupAdminView1Enum.TGroupAdminView1Entry());
			
			// Every column starts flagged null, the read-only GroupID and GroupNumbers included. A
			// new entry therefore prints DBNULL for all of them in Verbose and fails
			// ValidateNotNullMembers until Name, CallingType, CallingTimeout and
			// LastCalledPosition are set.
			m_TGroupAdminView1Entry.m_GroupID_Is_Null = true;
			m_TGroupAdminView1Entry.m_Name_Is_Null = true;
			m_TGroupAdminView1Entry.m_Comment_Is_Null = true;
			m_TGroupAdminView1Entry.m_InternalName_Is_Null = true;
			m_TGroupAdminView1Entry.m_IsEveryoneGroup_Is_Null = true;
			m_TGroupAdminView1Entry.m_CallingType_Is_Null = true;
			m_TGroupAdminView1Entry.m_CallingTimeout_Is_Null = true;
			m_TGroupAdminView1Entry.m_LastCalledPosition_Is_Null = true;
			m_TGroupAdminView1Entry.m_GroupNumbers_Is_Null = true;
			// DataRowId starts as Guid.Empty, the same value Dispose puts back.
			m_TGroupAdminView1Entry.m_DataRowId = Guid.Empty;

			// Empty here but virtual, so a subclass can seed values after all the flags have been
			// set to null.
			SetDefaultValues();
		}

		/// <summary>
		/// Wraps an entry received from the facade exactly as it is, leaving its values, null flags
		/// and DataRowId untouched; GroupAdminView1PrimaryCollection builds one of these for each
		/// loaded row.
		/// </summary>
		internal GroupAdminView1Entry(TGroupAdminView1Enum.TGroupAdminView1Entry TEntry) {
			SetTransportObject(TEntry);
		}

		internal virtual TGroupAdminView1Enum.TGroupAdminView1Entry TGroupAdminView1Entry {
			get {
				return m_TGroupAdminView1Entry;
			}
		}

		/// <summary>
		/// Returns 0 in this class; subclasses can override it.
		/// </summary>
		protected virtual long ProxyNumber {
			get {
				return 0;
			}
		}

		/// <summary>
		/// Attribute of GroupAdminView1.
		/// </summary>
		public virtual int GroupID{ 
			// There is no setter, so GroupID comes only from a wrapped transport entry or from
			// Clone, and ApplyData never overwrites it.
			get {
 				return m_TGroupAdminView1Entry.m_GroupID;
			} 
		}

		/// <summary>
		/// Returns true if GroupID is null else false.
		/// </summary>
		public virtual bool IsGroupIDNull {
			get {
 				return m_TGroupAdminView1Entry.m_GroupID_Is_Null;
			} 
		}

		/// <summary>
		/// Attribute of GroupAdminView1.
		/// </summary>
		public virtual string Name{ 
			get {
 				return m_TGroupAdminView1Entry.m_Name;
			} 
			// A null string is refused with SBaseException, and emptiness is expressed through the
			// null flag instead. Any non-null value, an empty string included, clears
			// m_Name_Is_Null.
			set {
				if (value == null)
					throw new SBaseException("Use SetNull() Method");
 				m_TGroupAdminView1Entry.m_Name = value; 
				m_TGroupAdminView1Entry.m_Name_Is_Null = false;
			} 
		}

		/// <summary>
		/// Returns true if Name is null else false.
		/// </summary>
		public virtual bool IsNameNull {
			get {
 				return m_TGroupAdminView1Entry.m_Name_Is_Null;
			} 
		}

		/// <summary>
		/// Attribute of GroupAdminView1.
		/// </summary>
		public virtual string Comment{ 
			get {
 				return m_TGroupAdminView1Entry.m_Comment;
			} 
			// Same rule as Name: null throws, and anything else stores the text and clears
			// m_Comment_Is_Null.
			set {
				if (value == null)
					throw new SBaseException("Use SetNull() Method");
 				m_TGroupAdminView1Entry.m_Comment = value; 
				m_TGroupAdminView1Entry.m_Comment_Is_Null = false;
			} 
		}

		/// <summary>
		/// Returns true if Comment is null else false.
		/// </summary>
		public virtual bool IsCommentNull {
			get {
 				return m_TGroupAdminView1Entry.m_Comment_Is_Null;
			} 
		}

		/// <summary>
		/// Attribute of GroupAdminView1.
		/// </summary>
		public virtual string InternalName{ 
			get {
 				return m_TGroupAdminView1Entry.m_InternalName;
			} 
			// Same rule as Name: null throws, and anything else clears m_InternalName_Is_Null.
			set {
				if (value == null)
					throw new SBaseException("Use SetNull() Method");
 				m_TGroupAdminView1Entry.m_InternalName = value; 
				m_TGroupAdminView1Entry.m_InternalName_Is_Null = false;
			} 
		}

		/// <summary>
		/// Returns true if InternalName is null else false.
		/// </summary>
		public virtual bool IsInternalNameNull {
			get {
 				return m_TGroupAdminView1Entry.m_InternalName_Is_Null;
			} 
		}

		/// <summary>
		/// Attribute of GroupAdminView1.
		/// </summary>
		public virtual bool IsEveryoneGroup{ 
			get {
 				return m_TGroupAdminView1Entry.m_IsEveryoneGroup;
			} 
			// Any bool, false included, counts as a real value and clears the null flag.
			set {
 				m_TGroupAdminView1Entry.m_IsEveryoneGroup = value; 
				m_TGroupAdminView1Entry.m_IsEveryoneGroup_Is_Null = false;
			} 
		}

		/// <summary>
		/// Returns true if IsEveryoneGroup is null else false.
		/// </summary>
		public virtual bool IsIsEveryoneGroupNull {
			get {
 				return m_TGroupAdminView1Entry.m_IsEveryoneGroup_Is_Null;
			} 
		}

		/// <summary>
		/// Attribute of GroupAdminView1.
		/// </summary>
		public virtual int CallingType{ 
			get {
 				return m_TGroupAdminView1Entry.m_CallingType;
			} 
			// Every int, zero and negative numbers included, is stored as given; only the flag
			// tracks whether the column is null. CallingTimeout and LastCalledPosition behave the
			// same way.
			set {
 				m_TGroupAdminView1Entry.m_CallingType = value; 
				m_TGroupAdminView1Entry.m_CallingType_Is_Null = false;
			} 
		}

		/// <summary>
		/// Returns true if CallingType is null else false.
		/// </summary>
		public virtual bool IsCallingTypeNull {
			get {
 				return m_TGroupAdminView1Entry.m_CallingType_Is_Null;
			} 
		}

		/// <summary>
		/// Attribute of GroupAdminView1.
		/// </summary>
		public virtual int CallingTimeout{ 
			get {
 				return m_TGroupAdminView1Entry.m_CallingTimeout;
			} 
			set {
 				m_TGroupAdminView1Entry.m_CallingTimeout = value; 
				m_TGroupAdminView1Entry.m_CallingTimeout_Is_Null = false;
			} 
		}

		/// <summary>
		/// Returns true if CallingTimeout is null else false.
		/// </summary>
		public virtual bool IsCallingTimeoutNull {
			get {
 				return m_TGroupAdminView1Entry.m_CallingTimeout_Is_Null;
			} 
		}

		/// <summary>
		/// Attribute of GroupAdminView1.
		/// </summary>
		public virtual int LastCalledPosition{ 
			get {
 				return m_TGroupAdminView1Entry.m_LastCalledPosition;
			} 
			set {
 				m_TGroupAdminView1Entry.m_LastCalledPosition = value; 
				m_TGroupAdminView1Entry.m_LastCalledPosition_Is_Null = false;
			} 
		}

		/// <summary>
		/// Returns true if LastCalledPosition is null else false.
		/// </summary>
		public virtual bool IsLastCalledPositionNull {
			get {
 				return m_TGroupAdminView1Entry.m_LastCalledPosition_Is_Null;
			} 
		}

		/// <summary>
		/// Attribute of GroupAdminView1.
		/// </summary>
		public virtual string GroupNumbers{ 
			// Read-only like GroupID; Clone copies it but ApplyData does not.
			get {
 				return m_TGroupAdminView1Entry.m_GroupNumbers;
			} 
		}

		/// <summary>
		/// Returns true if GroupNumbers is null else false.
		/// </summary>
		public virtual bool IsGroupNumbersNull {
			get {
 				return m_TGroupAdminView1Entry.m_GroupNumbers_Is_Null;
			} 
		}

		/// <summary>
		/// Swaps the backing entry without touching any flag or value; both constructors go through
		/// here.
		/// </summary>
		internal virtual void SetTransportObject(TGroupAdminView1Enum.TGroupAdminView1Entry TEntry) {
			m_TGroupAdminView1Entry = TEntry;
		}

		/// <summary>
		/// Set the value of Comment to null.
		/// </summary>
		public virtual void SetCommentNull() {
 			// Only raises the flag. The old m_Comment text stays in place and the Comment getter
 			// still returns it, so readers must check IsCommentNull first.
 			m_TGroupAdminView1Entry.m_Comment_Is_Null = true; 
		}
		/// <summary>
		/// Set the value of InternalName to null.
		/// </summary>
		public virtual void SetInternalNameNull() {
 			// Same as SetCommentNull: the stored InternalName text is kept, and only the flag
 			// marks it as null.
 			m_TGroupAdminView1Entry.m_InternalName_Is_Null = true; 
		}
		/// <summary>
		/// Set the value of IsEveryoneGroup to null.
		/// </summary>
		public virtual void SetIsEveryoneGroupNull() {
 			m_TGroupAdminView1Entry.m_IsEveryoneGroup_Is_Null = true; 
		}

		/// <summary>
		/// Copies the editable columns, each flag together with its value, from entry into this
		/// one. GroupID, GroupNumbers and DataRowId keep their current values, so the target keeps
		/// its own identity. A null argument throws NullReferenceException on the first assignment.
		/// </summary>
		public virtual void ApplyData(GroupAdminView1Entry entry) {
			m_TGroupAdminView1Entry.m_Name_Is_Null = entry.m_TGroupAdminView1Entry.m_Name_Is_Null;
			m_TGroupAdminView1Entry.m_Name = entry.m_TGroupAdminView1Entry.m_Name;
			m_TGroupAdminView1Entry.m_Comment_Is_Null = entry.m_TGroupAdminView1Entry.m_Comment_Is_Null;
			m_TGroupAdminView1Entry.m_Comment = entry.m_TGroupAdminView1Entry.m_Comment;
			m_TGroupAdminView1Entry.m_InternalName_Is_Null = entry.m_TGroupAdminView1Entry.m_InternalName_Is_Null;
			m_TGroupAdminView1Entry.m_InternalName = entry.m_TGroupAdminView1Entry.m_InternalName;
			m_TGroupAdminView1Entry.m_IsEveryoneGroup_Is_Null = entry.m_TGroupAdminView1Entry.m_IsEveryoneGroup_Is_Null;
			m_TGroupAdminView1Entry.m_IsEveryoneGroup = entry.m_TGroupAdminView1Entry.m_IsEveryoneGroup;
			m_TGroupAdminView1Entry.m_CallingType_Is_Null = entry.m_TGroupAdminView1Entry.m_CallingType_Is_Null;
			m_TGroupAdminView1Entry.m_CallingType = entry.m_TGroupAdminView1Entry.m_CallingType;
			m_TGroupAdminView1Entry.m_CallingTimeout_Is_Null = entry.m_TGroupAdminView1Entry.m_CallingTimeout_Is_Null;
			m_TGroupAdminView1Entry.m_CallingTimeout = entry.m_TGroupAdminView1Entry.m_CallingTimeout;
			m_TGroupAdminView1Entry.m_LastCalledPosition_Is_Null = entry.m_TGroupAdminView1Entry.m_LastCalledPosition_Is_Null;
			m_TGroupAdminView1Entry.m_LastCalledPosition = entry.m_TGroupAdminView1Entry.m_LastCalledPosition;
		}


		/// <summary>
		/// Checks the required columns in the order Name, CallingType, CallingTimeout,
		/// LastCalledPosition and throws SConfigDataException naming the first one still flagged
		/// null. For example, with Name set but CallingType and CallingTimeout null, the error
		/// names CallingType. Comment, InternalName, IsEveryoneGroup, GroupID and GroupNumbers may
		/// stay null.
		/// </summary>
		public virtual void ValidateNotNullMembers() {
			if (m_TGroupAdminView1Entry.m_Name_Is_Null) {
				throw new SConfigDataException(SMessageResources.MS_CONFIGDATA_ERRFIELD_IS_NULL, "Name");
			}
			if (m_TGroupAdminView1Entry.m_CallingType_Is_Null) {
				throw new SConfigDataException(SMessageResources.MS_CONFIGDATA_ERRFIELD_IS_NULL, "CallingType");
			}
			if (m_TGroupAdminView1Entry.m_CallingTimeout_Is_Null) {
				throw new SConfigDataException(SMessageResources.MS_CONFIGDATA_ERRFIELD_IS_NULL, "CallingTimeout");
			}
			if (m_TGroupAdminView1Entry.m_LastCalledPosition_Is_Null) {
				throw new SConfigDataException(SMessageResources.MS_CONFIGDATA_ERRFIELD_IS_NULL, "LastCalledPosition");
			}
		}

		public virtual void SetDefaultValues() {
		}
		/// <summary>
		/// Uses GroupID as the text when it is set, so 17 gives "17". Otherwise it falls back to
		/// SObjectID, which lets entries that were never loaded still produce a label.
		/// </summary>
		public override string ToString() {
			string outStr = "";
			if (m_TGroupAdminView1Entry.m_GroupID_Is_Null) {
				outStr += SObjectID.ToString();
			} else {
				outStr += m_TGroupAdminView1Entry.m_GroupID.ToString();
			}
			return outStr;
		}

		/// <summary>
		/// Builds a fresh entry through the public constructor, which flags every column null and
		/// runs SetDefaultValues, then overwrites every column and flag, GroupID and GroupNumbers
		/// included. DataRowId is not copied, so the clone keeps Guid.Empty.
		/// </summary>
		public virtual GroupAdminView1Entry Clone() {
			GroupAdminView1Entry entry = new GroupAdminView1Entry();
			
			entry.m_TGroupAdminView1Entry.m_GroupID_Is_Null = m_TGroupAdminView1Entry.m_GroupID_Is_Null;
			entry.m_TGroupAdminView1Entry.m_GroupID = m_TGroupAdminView1Entry.m_GroupID;
			entry.m_TGroupAdminView1Entry.m_Name_Is_Null = m_TGroupAdminView1Entry.m_Name_Is_Null;
			entry.m_TGroupAdminView1Entry.m_Name = m_TGroupAdminView1Entry.m_Name;
			entry.m_TGroupAdminView1Entry.m_Comment_Is_Null = m_TGroupAdminView1Entry.m_Comment_Is_Null;
			entry.m_TGroupAdminView1Entry.m_Comment = m_TGroupAdminView1Entry.m_Comment;
			entry.m_TGroupAdminView1Entry.m_InternalName_Is_Null = m_TGroupAdminView1Entry.m_InternalName_Is_Null;
			entry.m_TGroupAdminView1Entry.m_InternalName = m_TGroupAdminView1Entry.m_InternalName;
			entry.m_TGroupAdminView1Entry.m_IsEveryoneGroup_Is_Null = m_TGroupAdminView1Entry.m_IsEveryoneGroup_Is_Null;
			entry.m_TGroupAdminView1Entry.m_IsEveryoneGroup = m_TGroupAdminView1Entry.m_IsEveryoneGroup;
			entry.m_TGroupAdminView1Entry.m_CallingType_Is_Null = m_TGroupAdminView1Entry.m_CallingType_Is_Null;
			entry.m_TGroupAdminView1Entry.m_CallingType = m_TGroupAdminView1Entry.m_CallingType;
			entry.m_TGroupAdminView1Entry.m_CallingTimeout_Is_Null = m_TGroupAdminView1Entry.m_CallingTimeout_Is_Null;
			entry.m_TGroupAdminView1Entry.m_CallingTimeout = m_TGroupAdminView1Entry.m_CallingTimeout;
			entry.m_TGroupAdminView1Entry.m_LastCalledPosition_Is_Null = m_TGroupAdminView1Entry.m_LastCalledPosition_Is_Null;
			entry.m_TGroupAdminView1Entry.m_LastCalledPosition = m_TGroupAdminView1Entry.m_LastCalledPosition;
			entry.m_TGroupAdminView1Entry.m_GroupNumbers_Is_Null = m_TGroupAdminView1Entry.m_GroupNumbers_Is_Null;
			entry.m_TGroupAdminView1Entry.m_GroupNumbers = m_TGroupAdminView1Entry.m_GroupNumbers;

			return entry;
		}

		/// <summary>
		/// Writes one "Column: value" line per column and prints DBNULL whenever the flag is set,
		/// whatever stale value a SetXxxNull call left behind.
		/// </summary>
		public virtual string Verbose() {
			StringBuilder verbose = new StringBuilder();

			if (m_TGroupAdminView1Entry.m_GroupID_Is_Null) {
				verbose.AppendLine("GroupID: DBNULL");
			} else {
				verbose.AppendLine("GroupID: " + m_TGroupAdminView1Entry.m_GroupID.ToString());
			}
			if (m_TGroupAdminView1Entry.m_Name_Is_Null) {
				verbose.AppendLine("Name: DBNULL");
			} else {
				verbose.AppendLine("Name: " + m_TGroupAdminView1Entry.m_Name.ToString());
			}
			if (m_TGroupAdminView1Entry.m_Comment_Is_Null) {
				verbose.AppendLine("Comment: DBNULL");
			} else {
				verbose.AppendLine("Comment: " + m_TGroupAdminView1Entry.m_Comment.ToString());
			}
			if (m_TGroupAdminView1Entry.m_InternalName_Is_Null) {
				verbose.AppendLine("InternalName: DBNULL");
			} else {
				verbose.AppendLine("InternalName: " + m_TGroupAdminView1Entry.m_InternalName.ToString());
			}
			if (m_TGroupAdminView1Entry.m_IsEveryoneGroup_Is_Null) {
				verbose.AppendLine("IsEveryoneGroup: DBNULL");
			} else {
				verbose.AppendLine("IsEveryoneGroup: " + m_TGroupAdminView1Entry.m_IsEveryoneGroup.ToString());
			}
			if (m_TGroupAdminView1Entry.m_CallingType_Is_Null) {
				verbose.AppendLine("CallingType: DBNULL");
			} else {
				verbose.AppendLine("CallingType: " + m_TGroupAdminView1Entry.m_CallingType.ToString());
			}
			if (m_TGroupAdminView1Entry.m_CallingTimeout_Is_Null) {
				verbose.AppendLine("CallingTimeout: DBNULL");
			} else {
				verbose.AppendLine("CallingTimeout: " + m_TGroupAdminView1Entry.m_CallingTimeout.ToString());
			}
			if (m_TGroupAdminView1Entry.m_LastCalledPosition_Is_Null) {
				verbose.AppendLine("LastCalledPosition: DBNULL");
			} else {
				verbose.AppendLine("LastCalledPosition: " + m_TGroupAdminView1Entry.m_LastCalledPosition.ToString());
			}
			if (m_TGroupAdminView1Entry.m_GroupNumbers_Is_Null) {
				verbose.AppendLine("GroupNumbers: DBNULL");
			} else {
				verbose.AppendLine("GroupNumbers: " + m_TGroupAdminView1Entry.m_GroupNumbers.ToString());
			}
			return verbose.ToString();
		}

		/// <summary>
		/// Only resets DataRowId to Guid.Empty; the values and flags can still be read after
		/// Dispose.
		/// </summary>
		public virtual void Dispose() {
			m_TGroupAdminView1Entry.m_DataRowId = Guid.Empty;
		}
	}
}
