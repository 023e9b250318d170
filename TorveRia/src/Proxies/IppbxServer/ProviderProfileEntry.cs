/*
 * Wraps one provider-profile transport record and keeps each value paired with a flag that says
 * whether it is null, since the value alone cannot show that. The public constructor starts with
 * every flag set and then runs SetDefaultValues, while the internal constructor adopts an existing
 * record as it stands. Setters store a value and clear its flag, and getters return the stored
 * value whatever the flag says. ApplyData and Clone copy value and flag pairs,
 * ValidateNotNullMembers checks the flags before the record is used, and ToString and Verbose turn
 * it into text.
 */
using System;
using System.Text;
using TorroTia;
using TorroTia.Tracing;
using TorroTia.Exceptions;
using static TorveRia.WSIppbxServerFacade.TProviderProfileEnum;


namespace TorveRia.Proxies.IppbxServer
{
    /// <summary>
    /// Client-side wrapper around the transport record TProviderProfileEntry. Each field carries
    /// its own _Is_Null flag, because value-typed fields cannot hold null and a null string has to
    /// be set explicitly.
    /// </summary>
    public class ProviderProfileEntry : SObject, IDisposable
    {
        /// <summary>
        /// One trace descriptor, static and so shared by every instance, registered under the
        /// proxies trace module for this type.
        /// </summary>
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.CDSProxiesIppbxServer, typeof(ProviderProfileEntry));
        /// <summary>
        /// Backing record that every property, ApplyData, Clone, Verbose and Dispose read and
        /// write; it is internal so ApplyData can read another entry's record directly.
        /// </summary>
        internal TProviderProfileEntry m_TProviderProfileEntry;
        #region "construction and initialization"

        public ProviderProfileEntry() {
            // The record must be attached first, because the flag assignments below write through
            // m_TProviderProfileEntry.
            SetTransportObject(new TProviderProfileEntry());
            // A new entry starts with every field flagged null, including the ID, which has no
            // setter here. ValidateNotNullMembers fails until each settable field is assigned.
            m_TProviderProfileEntry.m_ProviderProfileID_Is_Null = true;
            m_TProviderProfileEntry.m_ProviderID_Is_Null = true;
            m_TProviderProfileEntry.m_ProviderName_Is_Null = true;
            m_TProviderProfileEntry.m_ProfileType_Is_Null = true;
            m_TProviderProfileEntry.m_FileID_Is_Null = true;
            m_TProviderProfileEntry.m_Node_Is_Null = true;
            m_TProviderProfileEntry.m_PortBundleType_Is_Null = true;
            m_TProviderProfileEntry.m_Removed_Is_Null = true;
            // An empty row id marks the record as not yet tied to a data row.
            m_TProviderProfileEntry.m_DataRowId = Guid.Empty;
            // Runs last so that an override assigning defaults through the setters clears the
            // flags it sets; being a virtual call from a constructor, an override runs before the
            // subclass constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Wraps the given transport object without copying it, so changes through this entry also
        /// change TEntry.
        /// </summary>
        internal ProviderProfileEntry(TProviderProfileEntry TEntry) {
            // No flag is reset and SetDefaultValues is not called, so this entry shows TEntry's
            // state exactly as it arrives.
            SetTransportObject(TEntry);
        }

        #endregion
        #region "public properties"

        /// <summary>
        /// Exposes the backing record to code in the same assembly.
        /// </summary>
        internal virtual TProviderProfileEntry TProviderProfilesEntry {
            get { return m_TProviderProfileEntry; }
        }

        /// <summary>
        /// Always 0 here; it is virtual so a subclass can return its own number.
        /// </summary>
        protected virtual long ProxyNumber {
            get { return 0; }
        }

        public virtual int ProviderProfileID {
            // The value is only meaningful while IsProviderProfileIDNull is false, because the
            // flag, not the number, tells whether an ID was set.
            get { return m_TProviderProfileEntry.m_ProviderProfileID; }
        }

        public virtual bool IsProviderProfileIDNull {
            get { return m_TProviderProfileEntry.m_ProviderProfileID_Is_Null; }
        }

        public virtual string ProviderID {
            // Returns the stored string even when the flag says null, so check IsProviderIDNull
            // first.
            get { return m_TProviderProfileEntry.m_ProviderID; }
            set {
                if (value == null) {
                    // Passing null to the setter is rejected rather than stored. The Is_Null flag
                    // is the only way a field counts as null, and a successful set always clears
                    // that flag.
                    throw new SBaseException("Use SetNull() Method");
                }
                // Example: setting "A" stores "A" and clears the flag, while setting null throws
                // and leaves both value and flag as they were.
                m_TProviderProfileEntry.m_ProviderID = value;
                m_TProviderProfileEntry.m_ProviderID_Is_Null = false;
            }
        }

        public virtual bool IsProviderIDNull {
            get { return m_TProviderProfileEntry.m_ProviderID_Is_Null; }
        }

        public virtual string ProviderName {
            // Same rule as ProviderID: reading ignores the flag, so test IsProviderNameNull before
            // trusting the value.
            get { return m_TProviderProfileEntry.m_ProviderName; }
            set {
                if (value == null) {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TProviderProfileEntry.m_ProviderName = value;
                m_TProviderProfileEntry.m_ProviderName_Is_Null = false;
            }
        }

        public virtual bool IsProviderNameNull {
            get { return m_TProviderProfileEntry.m_ProviderName_Is_Null; }
        }

        public virtual string ProfileType {
            // Same rule as ProviderID: the getter ignores the flag, so test IsProfileTypeNull
            // first.
            get { return m_TProviderProfileEntry.m_ProfileType; }
            set {
                if (value == null) {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TProviderProfileEntry.m_ProfileType = value;
                m_TProviderProfileEntry.m_ProfileType_Is_Null = false;
            }
        }

        public virtual bool IsProfileTypeNull {
            get { return m_TProviderProfileEntry.m_ProfileType_Is_Null; }
        }

        public virtual int FileID {
            // An int cannot be null, so the setter has no check; any value, including 0 or a
            // negative one, is stored and marks the field as set.
            get { return m_TProviderProfileEntry.m_FileID; }
            set {
                m_TProviderProfileEntry.m_FileID = value;
                m_TProviderProfileEntry.m_FileID_Is_Null = false;
            }
        }

        public virtual bool IsFileIDNull {
            get { return m_TProviderProfileEntry.m_FileID_Is_Null; }
        }

        public virtual string Node {
            // Follows the ProviderID pattern: null is refused, and any other string is stored and
            // clears the flag.
            get { return m_TProviderProfileEntry.m_Node; }
            set {
                if (value == null) {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TProviderProfileEntry.m_Node = value;
                m_TProviderProfileEntry.m_Node_Is_Null = false;
            }
        }

        public virtual bool IsNodeNull {
            get { return m_TProviderProfileEntry.m_Node_Is_Null; }
        }

        public virtual int PortBundleType {
            // Like FileID, every int is accepted and clears the flag.
            get { return m_TProviderProfileEntry.m_PortBundleType; }
            set {
                m_TProviderProfileEntry.m_PortBundleType = value;
                m_TProviderProfileEntry.m_PortBundleType_Is_Null = false;
            }
        }

        public virtual bool IsPortBundleTypeNull {
            get { return m_TProviderProfileEntry.m_PortBundleType_Is_Null; }
        }

        public virtual bool Removed {
            get { return m_TProviderProfileEntry.m_Removed; }
            set {
                // Setting false still clears the flag, so a stored false is different from a null
                // Removed.
                m_TProviderProfileEntry.m_Removed = value;
                m_TProviderProfileEntry.m_Removed_Is_Null = false;
            }
        }

        public virtual bool IsRemovedNull {
            get { return m_TProviderProfileEntry.m_Removed_Is_Null; }
        }

        #endregion
        #region public methods

        /// <summary>
        /// Swaps the record that all accessors use, so every later read and write goes to TEntry;
        /// both constructors go through here.
        /// </summary>
        internal virtual void SetTransportObject(TProviderProfileEntry TEntry) {
            m_TProviderProfileEntry = TEntry;
        }

        /// <summary>
        /// Copies every field together with its null flag from the other entry. ProviderProfileID
        /// and the row id are not copied, so this entry keeps its own identity.
        /// </summary>
        public virtual void ApplyData(ProviderProfileEntry entry) {
            // If entry is null this throws NullReferenceException before anything changes. Values
            // are copied even when their flag is set, so stale values can come along but stay
            // hidden behind the flag.
            m_TProviderProfileEntry.m_ProviderID_Is_Null = entry.m_TProviderProfileEntry.m_ProviderID_Is_Null;
            m_TProviderProfileEntry.m_ProviderID = entry.m_TProviderProfileEntry.m_ProviderID;
            m_TProviderProfileEntry.m_ProviderName_Is_Null = entry.m_TProviderProfileEntry.m_ProviderName_Is_Null;
            m_TProviderProfileEntry.m_ProviderName = entry.m_TProviderProfileEntry.m_ProviderName;
            m_TProviderProfileEntry.m_ProfileType_Is_Null = entry.m_TProviderProfileEntry.m_ProfileType_Is_Null;
            m_TProviderProfileEntry.m_ProfileType = entry.m_TProviderProfileEntry.m_ProfileType;
            m_TProviderProfileEntry.m_FileID_Is_Null = entry.m_TProviderProfileEntry.m_FileID_Is_Null;
            m_TProviderProfileEntry.m_FileID = entry.m_TProviderProfileEntry.m_FileID;
            m_TProviderProfileEntry.m_Node_Is_Null = entry.m_TProviderProfileEntry.m_Node_Is_Null;
            m_TProviderProfileEntry.m_Node = entry.m_TProviderProfileEntry.m_Node;
            m_TProviderProfileEntry.m_PortBundleType_Is_Null = entry.m_TProviderProfileEntry.m_PortBundleType_Is_Null;
            m_TProviderProfileEntry.m_PortBundleType = entry.m_TProviderProfileEntry.m_PortBundleType;
            m_TProviderProfileEntry.m_Removed_Is_Null = entry.m_TProviderProfileEntry.m_Removed_Is_Null;
            m_TProviderProfileEntry.m_Removed = entry.m_TProviderProfileEntry.m_Removed;
        }

        /// <summary>
        /// Checks the fields in declaration order and throws for the first null one only. The ID is
        /// not checked, because a new record may not have one yet.
        /// </summary>
        public virtual void ValidateNotNullMembers() {
            // Example: if ProviderName and Node are both unset, only ProviderName is reported,
            // because the checks stop at the first failure.
            if (m_TProviderProfileEntry.m_ProviderID_Is_Null == true)
                throw new SConfigDataException(SMessageResources.CannotSetPropertyToNull, "ProviderID");
            if (m_TProviderProfileEntry.m_ProviderName_Is_Null == true)
                throw new SConfigDataException(SMessageResources.CannotSetPropertyToNull, "ProviderName");
            if (m_TProviderProfileEntry.m_ProfileType_Is_Null == true)
                throw new SConfigDataException(SMessageResources.CannotSetPropertyToNull, "ProfileType");
            if (m_TProviderProfileEntry.m_FileID_Is_Null == true)
                throw new SConfigDataException(SMessageResources.CannotSetPropertyToNull, "FileID");
            if (m_TProviderProfileEntry.m_Node_Is_Null == true)
                throw new SConfigDataException(SMessageResources.CannotSetPropertyToNull, "Node");
            if (m_TProviderProfileEntry.m_PortBundleType_Is_Null == true)
                throw new SConfigDataException(SMessageResources.CannotSetPropertyToNull, "PortBundleType");
            if (m_TProviderProfileEntry.m_Removed_Is_Null == true)
                throw new SConfigDataException(SMessageResources.CannotSetPropertyToNull, "Removed");
        }

        /// <summary>
        /// Empty hook that the public constructor calls after all flags are set; a subclass can
        /// override it to assign starting values.
        /// </summary>
        public virtual void SetDefaultValues() {
        }
        #endregion
        #region "public methods"

        /// <summary>
        /// Falls back to SObjectID while the record has no ProviderProfileID, so even an unsaved
        /// entry has a distinct text.
        /// </summary>
        public override string ToString() {
            String Text = "";
            // The choice depends on the flag, not the value. Example: a set ID of 42 gives "42",
            // and an unset ID gives the SObjectID text whatever number is stored.
            if (m_TProviderProfileEntry.m_ProviderProfileID_Is_Null == true)
                Text += SObjectID.ToString();
            else
                Text += m_TProviderProfileEntry.m_ProviderProfileID.ToString();
            return Text;
        }

        /// <summary>
        /// Copies the ID too, unlike ApplyData. The row id is not copied and stays empty in the
        /// clone, because it comes from the public constructor.
        /// </summary>
        public virtual ProviderProfileEntry Clone() {
            // Built through the public constructor, so the clone gets its own new record with all
            // flags set and SetDefaultValues run before each pair is overwritten. The clone is
            // always a ProviderProfileEntry, even when this is a subclass.
            ProviderProfileEntry Clone = new ProviderProfileEntry();
            Clone.m_TProviderProfileEntry.m_ProviderProfileID_Is_Null = m_TProviderProfileEntry.m_ProviderProfileID_Is_Null;
            Clone.m_TProviderProfileEntry.m_ProviderProfileID = m_TProviderProfileEntry.m_ProviderProfileID;
            Clone.m_TProviderProfileEntry.m_ProviderID_Is_Null = m_TProviderProfileEntry.m_ProviderID_Is_Null;
            Clone.m_TProviderProfileEntry.m_ProviderID = m_TProviderProfileEntry.m_ProviderID;
            Clone.m_TProviderProfileEntry.m_ProviderName_Is_Null = m_TProviderProfileEntry.m_ProviderName_Is_Null;
            Clone.m_TProviderProfileEntry.m_ProviderName = m_TProviderProfileEntry.m_ProviderName;
            Clone.m_TProviderProfileEntry.m_ProfileType_Is_Null = m_TProviderProfileEntry.m_ProfileType_Is_Null;
            Clone.m_TProviderProfileEntry.m_ProfileType = m_TProviderProfileEntry.m_ProfileType;
            Clone.m_TProviderProfileEntry.m_FileID_Is_Null = m_TProviderProfileEntry.m_FileID_Is_Null;
            Clone.m_TProviderProfileEntry.m_FileID = m_TProviderProfileEntry.m_FileID;
            Clone.m_TProviderProfileEntry.m_Node_Is_Null = m_TProviderProfileEntry.m_Node_Is_Null;
            Clone.m_TProviderProfileEntry.m_Node = m_TProviderProfileEntry.m_Node;
            Clone.m_TProviderProfileEntry.m_PortBundleType_Is_Null = m_TProviderProfileEntry.m_PortBundleType_Is_Null;
            Clone.m_TProviderProfileEntry.m_PortBundleType = m_TProviderProfileEntry.m_PortBundleType;
            Clone.m_TProviderProfileEntry.m_Removed_Is_Null = m_TProviderProfileEntry.m_Removed_Is_Null;
            Clone.m_TProviderProfileEntry.m_Removed = m_TProviderProfileEntry.m_Removed;
            // Every pair, the ID included, now matches this entry, but the two records are
            // separate, so later setter calls on one do not reach the other.
            return Clone;
        }

        /// <summary>
        /// Text dump with one line per field, where a null field prints DBNULL whatever value it
        /// holds.
        /// </summary>
        public virtual string Verbose() {
            // Lines follow the order of the transport fields, with the ID first.
            StringBuilder Builder = new StringBuilder();

            // Example: right after the public constructor, with the base SetDefaultValues, all
            // eight lines read DBNULL.
            if (m_TProviderProfileEntry.m_ProviderProfileID_Is_Null == true)
                Builder.AppendLine("ProviderProfileID: DBNULL");
            else
                Builder.AppendLine("ProviderProfileID: " + m_TProviderProfileEntry.m_ProviderProfileID.ToString());
            if (m_TProviderProfileEntry.m_ProviderID_Is_Null == true)
                Builder.AppendLine("ProviderID: DBNULL");
            else
                Builder.AppendLine("ProviderID: " + m_TProviderProfileEntry.m_ProviderID.ToString());
            if (m_TProviderProfileEntry.m_ProviderName_Is_Null == true)
                Builder.AppendLine("ProviderName: DBNULL");
            else
                Builder.AppendLine("ProviderName: " + m_TProviderProfileEntry.m_ProviderName.ToString());
            if (m_TProviderProfileEntry.m_ProfileType_Is_Null == true)
                Builder.AppendLine("ProfileType: DBNULL");
            else
                Builder.AppendLine("ProfileType: " + m_TProviderProfileEntry.m_ProfileType.ToString());
            // Numeric and boolean fields use their default ToString, so FileID 7 prints "FileID:
            // 7" and Removed prints True or False.
            if (m_TProviderProfileEntry.m_FileID_Is_Null == true)
                Builder.AppendLine("FileID: DBNULL");
            else
                Builder.AppendLine("FileID: " + m_TProviderProfileEntry.m_FileID.ToString());
            if (m_TProviderProfileEntry.m_Node_Is_Null == true)
                Builder.AppendLine("Node: DBNULL");
            else
                Builder.AppendLine("Node: " + m_TProviderProfileEntry.m_Node.ToString());
            if (m_TProviderProfileEntry.m_PortBundleType_Is_Null == true)
                Builder.AppendLine("PortBundleType: DBNULL");
            else
                Builder.AppendLine("PortBundleType: " + m_TProviderProfileEntry.m_PortBundleType.ToString());
            if (m_TProviderProfileEntry.m_Removed_Is_Null == true)
                Builder.AppendLine("Removed: DBNULL");
            else
                Builder.AppendLine("Removed: " + m_TProviderProfileEntry.m_Removed.ToString());

            // Each line ends with the environment newline added by AppendLine, including the last
            // one.
            return Builder.ToString();
        }

        /// <summary>
        /// Only clears the row-id link; the entry's data is left as it was.
        /// </summary>
        public virtual void Dispose() {
            // Afterwards the entry reads as not tied to a data row, as after the public
            // constructor. Calling this again only writes the same empty id, and the entry's
            // properties still work.
            m_TProviderProfileEntry.m_DataRowId = Guid.Empty;
        }
        #endregion
    }
}
