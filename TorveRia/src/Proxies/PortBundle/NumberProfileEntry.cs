/*
 * Edits one number profile record held in a TNumberProfileEntry transport object, where every
 * field has a companion _Is_Null flag. Setters write the value and clear its flag, and string
 * setters refuse null, so no setter ever sets a flag back to true. A new entry starts with every
 * flag set and an empty DataRowId. ValidateNotNullMembers reports the first required field that is
 * still null, and ApplyData, Clone, ToString and Verbose all read the same value/flag pairs.
 * NumberProfileID has no setter.
 */
using System;
using System.Timers;
using System.Text;

using TorveRia.WSPortBundle;
using static TorveRia.WSPortBundle.TNumberProfileEnum;

using TorroTia.Tracing;
using TorroTia.Exceptions;
using TNumberProfileEntry = TorveRia.WSPortBundle.TNumberProfileEnum.TNumberProfileEntry;

namespace TorveRia.Proxies.PortBundle
{
    public class NumberProfileEntry : SObject, IDisposable
    {
        /// <summary>
        /// The transport object that every property reads and writes; the public constructor
        /// creates it, and the internal one takes it from the caller.
        /// </summary>
        internal TNumberProfileEntry m_TNumberProfileEntry;

        /// <summary>
        /// Starts a blank record with all five null flags set and DataRowId emptied, so
        /// ValidateNotNullMembers fails until the four required fields are assigned.
        /// </summary>
        public NumberProfileEntry()
        {
            this.SetTransportObject(new TNumberProfileEntry());
            m_TNumberProfileEntry.m_NumberProfileID_Is_Null = true;
            m_TNumberProfileEntry.m_ProfileID_Is_Null = true;
            m_TNumberProfileEntry.m_ProfileName_Is_Null = true;
            m_TNumberProfileEntry.m_FileID_Is_Null = true;
            m_TNumberProfileEntry.m_Node_Is_Null = true;
            m_TNumberProfileEntry.m_DataRowId = Guid.Empty;
            // Runs last, so an override can fill in defaults through the setters, which also clear
            // the null flags set just above.
            SetDefaultValues();
        }

        /// <summary>
        /// Wraps a transport object supplied from the service side as it is; flags are not reset
        /// and SetDefaultValues is not called.
        /// </summary>
        internal NumberProfileEntry(TNumberProfileEntry TEntry)
        {
            SetTransportObject(TEntry);
        }

        internal virtual TNumberProfileEntry TNumberProfilesEntry
        { get { return m_TNumberProfileEntry; } }

        protected virtual Int64 ProxyNumber { get { return (0); } }

        /// <summary>
        /// Read-only here; Clone is the only shown member that copies it.
        /// </summary>
        public virtual int NumberProfileID
        { get { return (m_TNumberProfileEntry.m_NumberProfileID); } }

        public virtual bool IsNumberProfileIDNull
        { get { return (m_TNumberProfileEntry.m_NumberProfileID_Is_Null); } }

        public virtual string ProfileID
        {
            get { return (m_TNumberProfileEntry.m_ProfileID); }
            // Null is rejected with SBaseException. Any other string, including an empty one, is
            // stored and marks the field as set.
            set
            {
                if (value == null)
                    throw (new SBaseException("Use SetNull() Method"));
                m_TNumberProfileEntry.m_ProfileID = value;
                m_TNumberProfileEntry.m_ProfileID_Is_Null = false;
            }
        }

        public virtual bool IsProfileIDNull
        { get { return (m_TNumberProfileEntry.m_ProfileID_Is_Null); } }

        public virtual string ProfileName
        {
            get { return (m_TNumberProfileEntry.m_ProfileName); }
            set
            {
                if (value == null)
                    throw (new SBaseException("Use SetNull() Method"));
                m_TNumberProfileEntry.m_ProfileName = value;
                m_TNumberProfileEntry.m_ProfileName_Is_Null = false;
            }
        }

        public virtual bool IsProfileNameNull
        { get { return (m_TNumberProfileEntry.m_ProfileName_Is_Null); } }

        /// <summary>
        /// FileID is an int, so it has no null check; any assignment, even 0, marks it as set.
        /// </summary>
        public virtual int FileID
        {
            get { return (m_TNumberProfileEntry.m_FileID); }
            set
            {
                m_TNumberProfileEntry.m_FileID = value;
                m_TNumberProfileEntry.m_FileID_Is_Null = false;
            }
        }

        public virtual bool IsFileIDNull
        { get { return (m_TNumberProfileEntry.m_FileID_Is_Null); } }

        public virtual string Node
        {
            get { return (m_TNumberProfileEntry.m_Node); }
            set
            {
                if (value == null)
                    throw (new SBaseException("Use SetNull() Method"));
                m_TNumberProfileEntry.m_Node = value;
                m_TNumberProfileEntry.m_Node_Is_Null = false;
            }
        }

        public virtual bool IsNodeNull
        { get { return (m_TNumberProfileEntry.m_Node_Is_Null); } }

        internal virtual void SetTransportObject(TNumberProfileEntry TEntry)
        {
            m_TNumberProfileEntry = TEntry;
        }

        /// <summary>
        /// Copies the four editable value/flag pairs from another entry. NumberProfileID and
        /// DataRowId are left as they are, so the target keeps its identity.
        /// </summary>
        public virtual void ApplyData(NumberProfileEntry entry)
        {
            m_TNumberProfileEntry.m_ProfileID_Is_Null = entry.m_TNumberProfileEntry.m_ProfileID_Is_Null;
            m_TNumberProfileEntry.m_ProfileID = entry.m_TNumberProfileEntry.m_ProfileID;
            m_TNumberProfileEntry.m_ProfileName_Is_Null = entry.m_TNumberProfileEntry.m_ProfileName_Is_Null;
            m_TNumberProfileEntry.m_ProfileName = entry.m_TNumberProfileEntry.m_ProfileName;
            m_TNumberProfileEntry.m_FileID_Is_Null = entry.m_TNumberProfileEntry.m_FileID_Is_Null;
            m_TNumberProfileEntry.m_FileID = entry.m_TNumberProfileEntry.m_FileID;
            m_TNumberProfileEntry.m_Node_Is_Null = entry.m_TNumberProfileEntry.m_Node_Is_Null;
            m_TNumberProfileEntry.m_Node = entry.m_TNumberProfileEntry.m_Node;
        }
		
		/// <summary>
		/// Checks the flags in the order ProfileID, ProfileName, FileID, Node and throws
		/// SConfigDataException naming the first one still null. NumberProfileID is not required,
		/// so a fresh entry fails on ProfileID.
		/// </summary>
		public virtual void ValidateNotNullMembers()
        {
            if (m_TNumberProfileEntry.m_ProfileID_Is_Null == true)
                throw (new SConfigDataException(SMessageResources.ResNotNull, "ProfileID"));
            if (m_TNumberProfileEntry.m_ProfileName_Is_Null == true)
                throw (new SConfigDataException(SMessageResources.ResNotNull, "ProfileName"));
            if (m_TNumberProfileEntry.m_FileID_Is_Null == true)
                throw (new SConfigDataException(SMessageResources.ResNotNull, "FileID"));
            if (m_TNumberProfileEntry.m_Node_Is_Null == true)
                throw (new SConfigDataException(SMessageResources.ResNotNull, "Node"));
        }

        public virtual void SetDefaultValues()
        {

        }

        /// <summary>
        /// Uses NumberProfileID when it is set, otherwise SObjectID; for example, a fresh entry
        /// prints its SObjectID, and one with NumberProfileID 42 prints '42'.
        /// </summary>
        public override string ToString()
        {
            String serAsString = "";
            if (m_TNumberProfileEntry.m_NumberProfileID_Is_Null == true)
                serAsString += this.SObjectID.ToString();
            else
                serAsString += m_TNumberProfileEntry.m_NumberProfileID.ToString();

            return (serAsString);
        }

        /// <summary>
        /// Creates a plain NumberProfileEntry, even when called on a subclass that does not
        /// override this method, and copies all five value/flag pairs including NumberProfileID.
        /// The copy's DataRowId stays Guid.Empty from the constructor.
        /// </summary>
        public virtual NumberProfileEntry Clone()
        {
            NumberProfileEntry entry;
            entry = new NumberProfileEntry();
            entry.m_TNumberProfileEntry.m_NumberProfileID_Is_Null = this.m_TNumberProfileEntry.m_NumberProfileID_Is_Null;
            entry.m_TNumberProfileEntry.m_NumberProfileID = this.m_TNumberProfileEntry.m_NumberProfileID;
            entry.m_TNumberProfileEntry.m_ProfileID_Is_Null = this.m_TNumberProfileEntry.m_ProfileID_Is_Null;
            entry.m_TNumberProfileEntry.m_ProfileID = this.m_TNumberProfileEntry.m_ProfileID;
            entry.m_TNumberProfileEntry.m_ProfileName_Is_Null = this.m_TNumberProfileEntry.m_ProfileName_Is_Null;
            entry.m_TNumberProfileEntry.m_ProfileName = this.m_TNumberProfileEntry.m_ProfileName;
            entry.m_TNumberProfileEntry.m_FileID_Is_Null = this.m_TNumberProfileEntry.m_FileID_Is_Null;
            entry.m_TNumberProfileEntry.m_FileID = this.m_TNumberProfileEntry.m_FileID;
            entry.m_TNumberProfileEntry.m_Node_Is_Null = this.m_TNumberProfileEntry.m_Node_Is_Null;
            entry.m_TNumberProfileEntry.m_Node = this.m_TNumberProfileEntry.m_Node;

            return (entry);
        }

        /// <summary>
        /// Writes one line per field and uses 'DBNULL' when the null flag is set, so an unset field
        /// is not shown as its stale value; for example, 'FileID: DBNULL' or 'FileID: 7'.
        /// </summary>
        public virtual string Verbose()
        {
            StringBuilder verboseStr = new StringBuilder();
            if (m_TNumberProfileEntry.m_NumberProfileID_Is_Null == true)
                verboseStr.AppendLine("NumberProfileID: DBNULL");
            else
                verboseStr.AppendLine("NumberProfileID: " + m_TNumberProfileEntry.m_NumberProfileID.ToString());

            if (m_TNumberProfileEntry.m_ProfileID_Is_Null == true)
                verboseStr.AppendLine("ProfileID: DBNULL");
            else
                verboseStr.AppendLine("ProfileID: " + m_TNumberProfileEntry.m_ProfileID.ToString());
            if (m_TNumberProfileEntry.m_ProfileName_Is_Null == true)
                verboseStr.AppendLine("ProfileName: DBNULL");
            else
                verboseStr.AppendLine("ProfileName: " + m_TNumberProfileEntry.m_ProfileName.ToString());
            if (m_TNumberProfileEntry.m_FileID_Is_Null == true)
                verboseStr.AppendLine("FileID: DBNULL");
            else
                verboseStr.AppendLine("FileID: " + m_TNumberProfileEntry.m_FileID.ToString());
            if (m_TNumberProfileEntry.m_Node_Is_Null == true)
                verboseStr.AppendLine("Node: DBNULL");
            else
                verboseStr.AppendLine("Node: " + m_TNumberProfileEntry.m_Node.ToString());

            return (verboseStr.ToString());
        }

        /// <summary>
        /// Only clears DataRowId; the record's values and flags can still be read after disposal.
        /// </summary>
        public virtual void Dispose()
        {
            m_TNumberProfileEntry.m_DataRowId = Guid.Empty;
        }

        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.SWCDirServModule,
                                                                typeof(NumberProfileEntry));
    }
}
