/*
 * Wraps one provider-profile row held in a WSPortBundle transport object and exposes its columns
 * as properties. Every column has a value field and a matching _Is_Null flag. The parameterless
 * constructor marks all flags null, and each setter stores a value and clears its flag. ToString,
 * Verbose, ValidateNotNullMembers, ApplyData and Clone read or copy value and flag together. The
 * Node column holds an XML profile: GetCodecFiterDefaults reads it through ReadXMLNode, which
 * picks one profile element and reads five boolean codec attributes, each shortened by
 * GetLimitedAttributeValue, with true as the fallback for anything absent or unreadable.
 */
namespace TorveRia.Proxies.PortBundle
{
    using System;
    using System.Text;
    using TorveRia.WSPortBundle;

    using TorroTia;
    using TorroTia.Exceptions;
    using TorroTia.Tracing;

    /// <summary>
    ///     Proxy class to access ProviderProfiles DAP.
    /// </summary>
    #region ProviderProfileEntry
    public class ProviderProfileEntry : SObject, System.IDisposable
    {
        /// <summary>
        ///     The client site class tracer.
        /// </summary>
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.PORT_BUNDLE_DAP, typeof(ProviderProfileEntry));

        #region Attributes
        /// <summary>
        ///     Transport object to connect to the server.
        /// </summary>
        internal WSPortBundle.TProviderProfileEnum.TProviderProfileEntry m_TProviderProfileEntry;
        /// <summary>
        ///     Default constructor. It is needed to Create/Delete methods.
        /// </summary>
        public ProviderProfileEntry()
        {
            // A fresh transport object must be in place first, because every following line writes
            // through m_TProviderProfileEntry.
            this.SetTransportObject(new TorveRia.WSPortBundle.TProviderProfileEnum.TProviderProfileEntry());
            
            // Flags every column as null, including the read-only ProviderProfileID, so a new
            // entry fails ValidateNotNullMembers until each required column has been set.
            m_TProviderProfileEntry.m_ProviderProfileID_Is_Null = true;
            m_TProviderProfileEntry.m_ProviderID_Is_Null = true;
            m_TProviderProfileEntry.m_ProviderName_Is_Null = true;
            m_TProviderProfileEntry.m_ProfileType_Is_Null = true;
            m_TProviderProfileEntry.m_FileID_Is_Null = true;
            m_TProviderProfileEntry.m_Node_Is_Null = true;
            m_TProviderProfileEntry.m_PortBundleType_Is_Null = true;
            m_TProviderProfileEntry.m_Removed_Is_Null = true;
            // DataRowId starts as Guid.Empty, the same value Dispose writes back.
            m_TProviderProfileEntry.m_DataRowId = Guid.Empty;
            // SetDefaultValues is empty here but virtual. An override runs after the flags above,
            // so any column it assigns through a setter ends up not null.
            this.SetDefaultValues();
        }
        /// <summary>
        ///     Internal constructor. Don't use it. It is here for legacy wrapping only.
        /// </summary>
        /// <param name="TEntry"></param>
        internal ProviderProfileEntry(WSPortBundle.TProviderProfileEnum.TProviderProfileEntry TEntry)
        {
            // Uses the given transport object as it is: flags are not reset and SetDefaultValues
            // is not called, so the entry reflects whatever the caller passed in.
            this.SetTransportObject(TEntry);
        }

        internal virtual TorveRia.WSPortBundle.TProviderProfileEnum.TProviderProfileEntry TProviderProfilesEntry {
            get { return m_TProviderProfileEntry; }
        }

        protected virtual long ProxyNumber {
            get { return 0; }
        }

        #region ProviderProfileID
        /// <summary>
        ///     Internal Identifier column;
        /// </summary>
        /// <value>Type: <c>int</c>.</value>
        public virtual int ProviderProfileID {
            // Read-only here; the identifier and its null flag come from the transport object,
            // either through the internal constructor or through Clone.
            get {
                return m_TProviderProfileEntry.m_ProviderProfileID;
            }
        }
        /// <summary>
        ///     Checks if the Internal Identifier column is <c>DBNull.</c>
        /// </summary>
        public virtual bool IsProviderProfileIDNull {
            get {
                return m_TProviderProfileEntry.m_ProviderProfileID_Is_Null;
            }
        }
        #endregion

        #region ProviderID
        public virtual string ProviderID {
            // The getter returns the stored string whatever the flag says, so callers should check
            // IsProviderIDNull before trusting the value.
            get {
                return m_TProviderProfileEntry.m_ProviderID;
            }
            set {
                // Null is refused with an SBaseException; an empty string is accepted and clears
                // the flag like any other value.
                if (value == null) {
                    throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                }
                m_TProviderProfileEntry.m_ProviderID = value;
                m_TProviderProfileEntry.m_ProviderID_Is_Null = false;
            }
        }
        public virtual bool IsProviderIDNull {
            get {
                return m_TProviderProfileEntry.m_ProviderID_Is_Null;
            }
        }
        #endregion

        #region ProviderName
        public virtual string ProviderName {
            get {
                return m_TProviderProfileEntry.m_ProviderName;
            }
            set {
                // Same null check as ProviderID.
                if (value == null) {
                    throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                }
                m_TProviderProfileEntry.m_ProviderName = value;
                m_TProviderProfileEntry.m_ProviderName_Is_Null = false;
            }
        }
        public virtual bool IsProviderNameNull {
            get {
                return m_TProviderProfileEntry.m_ProviderName_Is_Null;
            }
        }
        #endregion

        #region ProfileType
        public virtual string ProfileType {
            get {
                return m_TProviderProfileEntry.m_ProfileType;
            }
            set {
                // Same null check as ProviderID.
                if (value == null) {
                    throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                }
                m_TProviderProfileEntry.m_ProfileType = value;
                m_TProviderProfileEntry.m_ProfileType_Is_Null = false;
            }
        }
        public virtual bool IsProfileTypeNull {
            get {
                return m_TProviderProfileEntry.m_ProfileType_Is_Null;
            }
        }
        #endregion

        #region FileID
        public virtual int FileID {
            get { return m_TProviderProfileEntry.m_FileID; }
            // An int has no null case, so any value, 0 included, is stored and marks the column as
            // set.
            set { m_TProviderProfileEntry.m_FileID = value; m_TProviderProfileEntry.m_FileID_Is_Null = false; }
        }
        public virtual bool IsFileIDNull {
            get {
                return m_TProviderProfileEntry.m_FileID_Is_Null;
            }
        }
        #endregion

        #region Node
        public virtual string Node {
            get {
                return m_TProviderProfileEntry.m_Node;
            }
            set {
                // Same null check as ProviderID; an empty string still counts as a value.
                if (value == null) {
                    throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                }
                m_TProviderProfileEntry.m_Node = value;
                m_TProviderProfileEntry.m_Node_Is_Null = false;
            }
        }
        public virtual bool IsNodeNull {
            get {
                return m_TProviderProfileEntry.m_Node_Is_Null;
            }
        }
        #endregion

        #region PortBundleType
        public virtual int PortBundleType {
            get { return m_TProviderProfileEntry.m_PortBundleType; }
            // Like FileID, assigning any int, 0 included, clears the null flag.
            set { m_TProviderProfileEntry.m_PortBundleType = value; m_TProviderProfileEntry.m_PortBundleType_Is_Null = false; }
        }
        public virtual bool IsPortBundleTypeNull {
            get {
                return m_TProviderProfileEntry.m_PortBundleType_Is_Null;
            }
        }
        #endregion

        #region Removed
        public virtual bool Removed {
            get {
                return m_TProviderProfileEntry.m_Removed;
            }
            set {
                // Assigning false counts as a value: the column becomes not null, and that flag is
                // what ValidateNotNullMembers checks.
                m_TProviderProfileEntry.m_Removed = value;
                m_TProviderProfileEntry.m_Removed_Is_Null = false;
            }
        }
        public virtual bool IsRemovedNull {
            get {
                return m_TProviderProfileEntry.m_Removed_Is_Null;
            }
        }
        #endregion

        #endregion

        internal virtual void SetTransportObject(TorveRia.WSPortBundle.TProviderProfileEnum.TProviderProfileEntry TEntry)
        {
            // Only stores the object; the caller prepares its flags, as the parameterless
            // constructor does right after calling this.
            m_TProviderProfileEntry = TEntry;
        }

        /// <summary>
        ///     Apply all values from one entry to another.
        /// </summary>
        /// <param name="entry">The entry to copy the values from.</param>
        public virtual void ApplyData(ProviderProfileEntry entry)
        {
#pragma warning disable 1720

            // Copies each column's null flag and value as a pair for every column except
            // ProviderProfileID and DataRowId, so this entry keeps its own identifier while taking
            // the other entry's data. Example: if entry has Node flagged null, this entry's Node
            // becomes null too, even if it was set before.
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
#pragma warning restore 1720
        }

        /// <summary>
        ///     Validate not null members in the class.
        /// </summary>
        public virtual void ValidateNotNullMembers()
        {
            // Checks run in a fixed order, and the first null-flagged column stops the method with
            // an SConfigDataException naming it; ProviderProfileID is never checked. Example: with
            // both ProviderName and Node unset, the exception names ProviderName.
            if (m_TProviderProfileEntry.m_ProviderID_Is_Null) {
                throw new TorroTia.Exceptions.SConfigDataException(SMessageResources.INVALID_ARGUMENT_IS_NULL, "ProviderID");
            }
            if (m_TProviderProfileEntry.m_ProviderName_Is_Null) {
                throw new TorroTia.Exceptions.SConfigDataException(SMessageResources.INVALID_ARGUMENT_IS_NULL, "ProviderName");
            }
            if (m_TProviderProfileEntry.m_ProfileType_Is_Null) {
                throw new TorroTia.Exceptions.SConfigDataException(SMessageResources.INVALID_ARGUMENT_IS_NULL, "ProfileType");
            }
            if (m_TProviderProfileEntry.m_FileID_Is_Null) {
                throw new TorroTia.Exceptions.SConfigDataException(SMessageResources.INVALID_ARGUMENT_IS_NULL, "FileID");
            }
            if (m_TProviderProfileEntry.m_Node_Is_Null) {
                throw new TorroTia.Exceptions.SConfigDataException(SMessageResources.INVALID_ARGUMENT_IS_NULL, "Node");
            }
            if (m_TProviderProfileEntry.m_PortBundleType_Is_Null) {
                throw new TorroTia.Exceptions.SConfigDataException(SMessageResources.INVALID_ARGUMENT_IS_NULL, "PortBundleType");
            }
            if (m_TProviderProfileEntry.m_Removed_Is_Null) {
                throw new TorroTia.Exceptions.SConfigDataException(SMessageResources.INVALID_ARGUMENT_IS_NULL, "Removed");
            }
        }

        /// <summary>
        ///     Sets default values to member objects.
        /// </summary>
        public virtual void SetDefaultValues()
        {
        }

        /// <summary>
        ///     To Ovveride ToString.
        /// </summary>
        public override string ToString()
        {
            // Returns the identifier when it is set and otherwise the base class's SObjectID, so
            // an entry without an identifier still yields some text.
            string str = string.Empty;
            if (m_TProviderProfileEntry.m_ProviderProfileID_Is_Null) {
                str += this.SObjectID.ToString();
            } else {
                str += m_TProviderProfileEntry.m_ProviderProfileID.ToString();
            }

            return str;
        }

        /// <summary>
        ///     A clone of the object.
        /// </summary>
        /// <returns></returns>
        public virtual ProviderProfileEntry Clone()
        {
            // Built with the parameterless constructor, so SetDefaultValues runs first and the
            // copies below then overwrite its values. The result is a ProviderProfileEntry, not
            // the runtime type of this instance, unless an override replaces Clone.
            ProviderProfileEntry entry = new ProviderProfileEntry();

            // Unlike ApplyData, this copies the identifier too. DataRowId is not copied, so the
            // clone keeps the Guid.Empty set by its constructor.
            entry.m_TProviderProfileEntry.m_ProviderProfileID_Is_Null = this.m_TProviderProfileEntry.m_ProviderProfileID_Is_Null;
            entry.m_TProviderProfileEntry.m_ProviderProfileID = this.m_TProviderProfileEntry.m_ProviderProfileID;
            entry.m_TProviderProfileEntry.m_ProviderID_Is_Null = this.m_TProviderProfileEntry.m_ProviderID_Is_Null;
            entry.m_TProviderProfileEntry.m_ProviderID = this.m_TProviderProfileEntry.m_ProviderID;
            entry.m_TProviderProfileEntry.m_ProviderName_Is_Null = this.m_TProviderProfileEntry.m_ProviderName_Is_Null;
            entry.m_TProviderProfileEntry.m_ProviderName = this.m_TProviderProfileEntry.m_ProviderName;
            entry.m_TProviderProfileEntry.m_ProfileType_Is_Null = this.m_TProviderProfileEntry.m_ProfileType_Is_Null;
            entry.m_TProviderProfileEntry.m_ProfileType = this.m_TProviderProfileEntry.m_ProfileType;
            entry.m_TProviderProfileEntry.m_FileID_Is_Null = this.m_TProviderProfileEntry.m_FileID_Is_Null;
            entry.m_TProviderProfileEntry.m_FileID = this.m_TProviderProfileEntry.m_FileID;
            entry.m_TProviderProfileEntry.m_Node_Is_Null = this.m_TProviderProfileEntry.m_Node_Is_Null;
            entry.m_TProviderProfileEntry.m_Node = this.m_TProviderProfileEntry.m_Node;
            entry.m_TProviderProfileEntry.m_PortBundleType_Is_Null = this.m_TProviderProfileEntry.m_PortBundleType_Is_Null;
            entry.m_TProviderProfileEntry.m_PortBundleType = this.m_TProviderProfileEntry.m_PortBundleType;
            
            entry.m_TProviderProfileEntry.m_Removed_Is_Null = this.m_TProviderProfileEntry.m_Removed_Is_Null;
            entry.m_TProviderProfileEntry.m_Removed = this.m_TProviderProfileEntry.m_Removed;

            return entry;
        }

        /// <summary>
        ///     All values are returned as string.
        /// </summary>
        /// <returns></returns>
        public virtual string Verbose()
        {
            // Builds one line per column, ProviderProfileID included, as 'Column: value', or
            // 'Column: DBNULL' when the flag is set. Example: a FileID of 12 gives the line
            // 'FileID: 12'.
            StringBuilder str = new StringBuilder();

            if (m_TProviderProfileEntry.m_ProviderProfileID_Is_Null) {
                str.AppendLine("ProviderProfileID: DBNULL");
            } else {
                str.Append("ProviderProfileID: ");
                str.AppendLine(m_TProviderProfileEntry.m_ProviderProfileID.ToString());
            }
            if (m_TProviderProfileEntry.m_ProviderID_Is_Null) {
                str.AppendLine("ProviderID: DBNULL");
            } else {
                str.Append("ProviderID: ");
                str.AppendLine(m_TProviderProfileEntry.m_ProviderID.ToString());
            }
            if (m_TProviderProfileEntry.m_ProviderName_Is_Null) {
                str.AppendLine("ProviderName: DBNULL");
            } else {
                str.Append("ProviderName: ");
                str.AppendLine(m_TProviderProfileEntry.m_ProviderName.ToString());
            }
            if (m_TProviderProfileEntry.m_ProfileType_Is_Null) {
                str.AppendLine("ProfileType: DBNULL");
            } else {
                str.Append("ProfileType: ");
                str.AppendLine(m_TProviderProfileEntry.m_ProfileType.ToString());
            }
            if (m_TProviderProfileEntry.m_FileID_Is_Null) {
                str.AppendLine("FileID: DBNULL");
            } else {
                str.Append("FileID: ");
                str.AppendLine(m_TProviderProfileEntry.m_FileID.ToString());
            }
            if (m_TProviderProfileEntry.m_Node_Is_Null) {
                str.AppendLine("Node: DBNULL");
            } else {
                str.Append("Node: ");
                str.AppendLine(m_TProviderProfileEntry.m_Node.ToString());
            }
            if (m_TProviderProfileEntry.m_PortBundleType_Is_Null) {
                str.AppendLine("PortBundleType: DBNULL");
            } else {
                str.Append("PortBundleType: ");
                str.AppendLine(m_TProviderProfileEntry.m_PortBundleType.ToString());
            }
            if (m_TProviderProfileEntry.m_Removed_Is_Null) {
                str.AppendLine("Removed: DBNULL");
            } else {
                str.Append("Removed: ");
                str.AppendLine(m_TProviderProfileEntry.m_Removed.ToString());
            }

            return str.ToString();
        }
   
        #region IDisposable Members
        /// <summary>
        ///     Implements IDisposable.
        /// </summary>
        public virtual void Dispose()
        {
            // Only resets DataRowId to Guid.Empty; column values and flags are left unchanged.
            this.m_TProviderProfileEntry.m_DataRowId = Guid.Empty;
        }
        #endregion

        #region Utility
        /// <summary>
        ///     Get Codec Filter values.
        /// </summary>
        /// <param name="bCodecG722">Will be set to true if allowed, otherwise false</param>
        /// <param name="bCodecG711">Will be set to true if allowed, otherwise false</param>
        /// <param name="bCodecG711a">Will be set to true if allowed, otherwise false</param>
        /// <param name="bCodecG729">Will be set to true if allowed, otherwise false</param>
        /// <param name="bCodecT38">Will be set to true if allowed, otherwise false</param>
        /// <returns></returns>
        public bool GetCodecFiterDefaults(out bool bCodecG722, out bool bCodecG711, out bool bCodecG711a, out bool bCodecG729, out bool bCodecT38)
        {
            // Reads the codec flags from the XML in Node. When Node is empty, is not well-formed
            // XML or holds no recognised profile, the return is false and all five outputs are
            // true.
            bool found = ReadXMLNode(this.Node,
                out bCodecG722, out bCodecG711, out bCodecG711a, out bCodecG729, out bCodecT38);
            ClassTrace.TraceInfo("GetCodecFiterDefaults", "Returning: bCodecG722: {0}, bCodecG711: {1},  bCodecG711a: {2}, bCodecG729: {3}, bCodecT38, {4}", bCodecG722, bCodecG711, bCodecG711a, bCodecG729, bCodecT38);
            
            return found;
        }
#pragma warning disable 1720
        private bool ReadXMLNode(string strXmlNode,
                        out bool bCodecG722, out bool bCodecG711, out bool bCodecG711a, out bool bCodecG729, out bool bCodecT38)
        {
            // Every output starts true, so a codec whose attribute is missing or unparsable stays
            // allowed. This also gives the out parameters a value before any early return.
            bCodecG722 = bCodecG711 = bCodecG711a = bCodecG729 = bCodecT38 = true;
            try
            {
                ClassTrace.TraceVerbose("ReadXMLNode", "({0})", strXmlNode);
                // Null or empty XML means there is no profile, so the method returns false with
                // the defaults.
                if (string.IsNullOrEmpty(strXmlNode))
                {
                    return false;
                }
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // With XmlResolver set to null, LoadXml does not fetch external DTDs or entities
                // referenced by the XML.
                doc.XmlResolver = null;
                // Malformed XML makes LoadXml throw; the catch below traces it and the method
                // returns false.
                doc.LoadXml(strXmlNode);

                // GetElementsByTagName matches the qualified name, so elements are found only when
                // they carry the sp prefix exactly as written here; only the first element of the
                // chosen kind is used.
                System.Xml.XmlNodeList sipProviderProfiles = doc.GetElementsByTagName("sp:SIPProviderProfile");
                System.Xml.XmlNodeList sipGatewayProfiles = doc.GetElementsByTagName("sp:SIPGatewayProfile");
                System.Xml.XmlNodeList sipEnumProfiles = doc.GetElementsByTagName("sp:SIPEnumProfile");
                System.Xml.XmlNodeList isdnGatewayProfiles = doc.GetElementsByTagName("sp:ISDNGatewayProfile");
                System.Xml.XmlNodeList analogGatewayProfiles = doc.GetElementsByTagName("sp:AnalogGatewayProfile");
                System.Xml.XmlNodeList interPbxLinkProfiles = doc.GetElementsByTagName("sp:InterPbxLinkProfile");
                System.Xml.XmlNodeList botLinkProfiles = doc.GetElementsByTagName("sp:BotLinkProfile");

                // When several profile kinds are present, the last matching test below wins:
                // BotLink over InterPbxLink over SIPGateway over ISDNGateway over SIPEnum over
                // SIPProvider. The repeated SIPEnum tests do not change that order. AnalogGateway
                // is selected only when no other profile kind is present.
                System.Xml.XmlNode Profile = null;
                if (analogGatewayProfiles.Count > 0)
                {
                    Profile = analogGatewayProfiles[0];
                }
                if (sipEnumProfiles.Count > 0)
                {
                    Profile = sipEnumProfiles[0];
                }
                if (sipProviderProfiles.Count > 0)
                {
                    Profile = sipProviderProfiles[0];
                }
                if (sipEnumProfiles.Count > 0)
                {
                    Profile = sipEnumProfiles[0];
                }
                if (isdnGatewayProfiles.Count > 0)
                {
                    Profile = isdnGatewayProfiles[0];
                }
                if (sipEnumProfiles.Count > 0)
                {
                    Profile = sipEnumProfiles[0];
                }
                if (sipGatewayProfiles.Count > 0)
                {
                    Profile = sipGatewayProfiles[0];
                }
                if (interPbxLinkProfiles.Count > 0)
                {
                    Profile = interPbxLinkProfiles[0];
                }
                if (botLinkProfiles.Count > 0)
                {
                    Profile = botLinkProfiles[0];
                }

                // If no recognised profile element was found, Profile stays null and the method
                // falls through to return false.
                if (Profile != null)
                {
                    bool tmpBool = true;
                    // Each attribute is cut to 30 characters and parsed with bool.TryParse, which
                    // accepts true or false in any letter case with surrounding whitespace. A
                    // missing attribute yields an empty string, which fails to parse, as do other
                    // text such as 1 or yes, and any failure leaves the default true. Example:
                    // CodecG729="False" sets bCodecG729 to false, while CodecG729="0" keeps it
                    // true.
                    if (bool.TryParse(GetLimitedAttributeValue(Profile, "CodecG729", "GetCodecFiterDefaults", "CodecG729", 30), out tmpBool))
                    {
                        bCodecG729 = tmpBool;
                    }
                    if (bool.TryParse(GetLimitedAttributeValue(Profile, "CodecG711", "GetCodecFiterDefaults", "CodecG711", 30), out tmpBool))
                    {
                        bCodecG711 = tmpBool;
                    }
                    if (bool.TryParse(GetLimitedAttributeValue(Profile, "CodecG711a", "GetCodecFiterDefaults", "CodecG711a", 30), out tmpBool))
                    {
                        bCodecG711a = tmpBool;
                    }
                    if (bool.TryParse(GetLimitedAttributeValue(Profile, "CodecG722", "GetCodecFiterDefaults", "CodecG722", 30), out tmpBool))
                    {
                        bCodecG722 = tmpBool;
                    }
                    if (bool.TryParse(GetLimitedAttributeValue(Profile, "CodecT38", "GetCodecFiterDefaults", "CodecT38", 30), out tmpBool))
                    {
                        bCodecT38 = tmpBool;
                    }
                    // Finding a profile is enough to return true, even if none of the five
                    // attributes was present.
                    return true;
                }
            }
            catch (Exception exception)
            {
                // Any exception is traced with its message and then in full. The outputs are not
                // reset, so they keep whatever was assigned before the failure.
                ClassTrace.TraceError("ReadXMLNode", "Failed with {0}", exception.Message);
                ClassTrace.TraceException(exception, true);
            }
            return false;
        }
#pragma warning restore 1720
        /// <summary>
        /// Returns the named attribute's value, cut to maxLength characters with a warning trace
        /// when it is longer, or an empty string with an info trace when the attribute is absent.
        /// traceAction names the action in every trace, and traceName labels the value in the
        /// warning. Example: a 40-character value with maxLength 30 returns its first 30
        /// characters.
        /// </summary>
        private string GetLimitedAttributeValue(System.Xml.XmlNode node, string attrName, string traceAction, string traceName, int maxLength) {
            ClassTrace.TraceVerbose(traceAction, "GetLimitedAttributeValue {0} in {1}", attrName, node.OuterXml);
            if (node.Attributes[attrName] != null) {
                string tmpAttr = node.Attributes[attrName].Value.ToString();
                if (tmpAttr != null && tmpAttr.Length > maxLength) {
                    ClassTrace.TraceWarning(traceAction, "{0} {1} excceeds maximum length {2} and will be truncated.", traceName, tmpAttr, maxLength);
                    tmpAttr = tmpAttr.Substring(0, maxLength);
                }
                return tmpAttr;
            } else {
                ClassTrace.TraceInfo(traceAction, "Attribute not found {0} in {1}", attrName, node.OuterXml);
                return string.Empty;
            }

        }
        #endregion
    }
    #endregion
}
