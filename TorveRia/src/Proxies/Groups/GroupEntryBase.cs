/*
 * Wraps one group's transport record (TGroupEntry) so that each field pairs a value with an
 * "_Is_Null" flag. Every public member reads or writes that record while holding a lock on the
 * owning GroupEnum, taken through MonitorEnter and released through MonitorExit. When there is no
 * owning GroupEnum, members run without a lock. SetTransportObject binds a record and builds three
 * child collection wrappers over the record's nested entry arrays, and it is also where attached
 * entries start. Update reverses that path: it packs the wrappers back into the record with
 * asTEntryEnum and hands the entry to GroupEnum.Update. Clone, ApplyData and Verbose copy or print
 * the record field by field, so a field added to the record has to be added to each of them.
 */
using System;
using System.Text;
using System.Threading;
using TorveRia.WSGroup;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TGroupEntry = TorveRia.WSGroup.TGroupEnum.TGroupEntry;

namespace TorveRia.Proxies.Groups
{
    /// <summary>
    /// Proxy for one group record. Most members are virtual, and every internal call site casts
    /// `this` to GroupEntry, so the object must really be a GroupEntry instance or those casts
    /// throw InvalidCastException. Value fields live only in m_TGroupEntry; this class keeps no
    /// copies of them. Because of that, replacing the record through SetTransportObject swaps every
    /// property value at once.
    /// </summary>
    public class GroupEntryBase : SUpdateObject, IDisposable
    {
        /// <summary>
        /// The lock covers only the read of the field. Callers then use the returned wrapper
        /// without this entry's lock. A later SetTransportObject disposes the wrapper and installs
        /// a new one, so a reference held from before then points at a disposed object.
        /// </summary>
        public virtual MembershipEntryCollection MembershipEntryCollection
        {
            get
            {
                var mutex = MonitorEnter("MembershipEntryCollection,Get");
                try
                {
                    // Returns null only while SetTransportObject is still running its first pass.
                    // The null checks in that method depend on this.
                    return m_MembershipEntryCollection;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }
        
        /// <summary>
        /// Built over the record's InternalNumbersEntries array. Update and
        /// fillTransportObjectsCollections call asTEntryEnum on this wrapper to write its contents
        /// back into m_TInternalNumberEnum.
        /// </summary>
        public virtual InternalNumberEntryCollection InternalNumberEntryCollection
        {
            get
            {
                var mutex = MonitorEnter("InternalNumberEntryCollection,Get");
                try
                {
                    return m_InternalNumberEntryCollection;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }
        
        /// <summary>
        /// Same lifecycle as the other two collections: created in SetTransportObject, packed by
        /// Update, copied by ApplyData and Clone, and disposed by Dispose.
        /// </summary>
        public virtual SubstitutedNumberEntryCollection SubstitutedNumberEntryCollection
        {
            get
            {
                var mutex = MonitorEnter("SubstitutedNumberEntryCollection,Get");
                try
                {
                    return m_SubstitutedNumberEntryCollection;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        //
        // Property accessors
        //
        public virtual int GroupID
        {
            // There is no setter. GroupID changes only through the record given to
            // SetTransportObject or through Clone. ApplyData leaves it untouched, so applying
            // another entry's data keeps this entry's own ID.
            get
            {
                var mutex = MonitorEnter("GroupID,Get");
                try
                {
                    return m_TGroupEntry.m_GroupID;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Set to true by the parameterless constructor. ToString and Verbose branch on this flag
        /// instead of on the numeric value.
        /// </summary>
        public virtual bool IsGroupIDNull
        {
            get
            {
                var mutex = MonitorEnter("IsGroupIDNull,Get");
                try
                {
                    return m_TGroupEntry.m_GroupID_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// The getter returns the stored string without looking at m_Name_Is_Null. Check IsNameNull
        /// first; ValidateNotNullMembers rejects a null Name.
        /// </summary>
        public virtual string Name
        {
            get
            {
                var mutex = MonitorEnter("Name,Get");
                try
                {
                    return m_TGroupEntry.m_Name;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            // A null value is rejected instead of being mapped to the null flag. A successful set
            // always clears m_Name_Is_Null, so after `Name = "Sales"` IsNameNull is false.
            set
            {
                var mutex = MonitorEnter("Name,Set");
                try
                {
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");
                    m_TGroupEntry.m_Name = value;
                    m_TGroupEntry.m_Name_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Read this flag rather than comparing Name with null. The flag, not the string, is what
        /// Verbose, ValidateNotNullMembers and the copy methods go by.
        /// </summary>
        public virtual bool IsNameNull
        {
            get
            {
                var mutex = MonitorEnter("IsNameNull,Get");
                try
                {
                    return m_TGroupEntry.m_Name_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// SetCommentNull only raises the flag and keeps the old text in m_Comment. After `Comment
        /// = "x"` followed by SetCommentNull(), this getter still returns "x" while IsCommentNull
        /// is true.
        /// </summary>
        public virtual string Comment
        {
            get
            {
                var mutex = MonitorEnter("Comment,Get");
                try
                {
                    return m_TGroupEntry.m_Comment;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            // Setting any non-null string, including an empty one, clears the null flag. An empty
            // Comment therefore prints as "Comment: " in Verbose, not as DBNULL.
            set
            {
                var mutex = MonitorEnter("Comment,Set");
                try
                {
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");
                    m_TGroupEntry.m_Comment = value;
                    m_TGroupEntry.m_Comment_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Comment is not among the members ValidateNotNullMembers requires, so an entry can be
        /// saved with this flag still true.
        /// </summary>
        public virtual bool IsCommentNull
        {
            get
            {
                var mutex = MonitorEnter("IsCommentNull,Get");
                try
                {
                    return m_TGroupEntry.m_Comment_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Optional, like Comment. SetInternalNameNull raises the flag and keeps the last string,
        /// and neither ApplyData nor Clone clears that stale string.
        /// </summary>
        public virtual string InternalName
        {
            get
            {
                var mutex = MonitorEnter("InternalName,Get");
                try
                {
                    return m_TGroupEntry.m_InternalName;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            // The null guard runs inside the try, so the exception still passes through the
            // finally and the lock is released.
            set
            {
                var mutex = MonitorEnter("InternalName,Set");
                try
                {
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");
                    m_TGroupEntry.m_InternalName = value;
                    m_TGroupEntry.m_InternalName_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        public virtual bool IsInternalNameNull
        {
            get
            {
                var mutex = MonitorEnter("IsInternalNameNull,Get");
                try
                {
                    return m_TGroupEntry.m_InternalName_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Value-typed flag, so there is no null guard. The only way back to the null state is
        /// SetIsEveryoneGroupNull.
        /// </summary>
        public virtual bool IsEveryoneGroup
        {
            get
            {
                var mutex = MonitorEnter("IsEveryoneGroup,Get");
                try
                {
                    return m_TGroupEntry.m_IsEveryoneGroup;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            // Assigning false is still a real value: it clears m_IsEveryoneGroup_Is_Null, so false
            // and "not set" stay distinct.
            set
            {
                var mutex = MonitorEnter("IsEveryoneGroup,Set");
                try
                {
                    m_TGroupEntry.m_IsEveryoneGroup = value;
                    m_TGroupEntry.m_IsEveryoneGroup_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Not required by ValidateNotNullMembers. A fresh entry keeps this true until the setter
        /// or ApplyData changes it.
        /// </summary>
        public virtual bool IsIsEveryoneGroupNull
        {
            get
            {
                var mutex = MonitorEnter("IsIsEveryoneGroupNull,Get");
                try
                {
                    return m_TGroupEntry.m_IsEveryoneGroup_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Stored in the record as an Int32 and exposed as GroupCallingType. The cast in each
        /// direction is a plain numeric conversion.
        /// </summary>
        public virtual GroupCallingType CallingType
        {
            get
            {
                var mutex = MonitorEnter("CallingType,Get");
                try
                {
                    // A stored integer that matches no named GroupCallingType member is still
                    // returned as that number cast to the enum; no exception is raised.
                    return (GroupCallingType)m_TGroupEntry.m_CallingType;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            set
            {
                var mutex = MonitorEnter("CallingType,Set");
                try
                {
                    // Verbose prints this raw integer rather than the enum name. A value whose
                    // underlying number is 2 appears as "CallingType: 2".
                    m_TGroupEntry.m_CallingType = (Int32)value;
                    m_TGroupEntry.m_CallingType_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        public virtual bool IsCallingTypeNull
        {
            get
            {
                var mutex = MonitorEnter("IsCallingTypeNull,Get");
                try
                {
                    return m_TGroupEntry.m_CallingType_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Required by ValidateNotNullMembers and given no default by SetDefaultValues, so a new
        /// entry must set it before Update(true). No range check is made; zero and negative values
        /// are stored as given.
        /// </summary>
        public virtual int CallingTimeout
        {
            get
            {
                var mutex = MonitorEnter("CallingTimeout,Get");
                try
                {
                    return m_TGroupEntry.m_CallingTimeout;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            set
            {
                var mutex = MonitorEnter("CallingTimeout,Set");
                try
                {
                    m_TGroupEntry.m_CallingTimeout = value;
                    m_TGroupEntry.m_CallingTimeout_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        public virtual bool IsCallingTimeoutNull
        {
            get
            {
                var mutex = MonitorEnter("IsCallingTimeoutNull,Get");
                try
                {
                    return m_TGroupEntry.m_CallingTimeout_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Also required and not defaulted. The setter accepts any int, so keeping the value within
        /// the membership list's range is left to the caller.
        /// </summary>
        public virtual int LastCalledPosition
        {
            get
            {
                var mutex = MonitorEnter("LastCalledPosition,Get");
                try
                {
                    return m_TGroupEntry.m_LastCalledPosition;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            set
            {
                var mutex = MonitorEnter("LastCalledPosition,Set");
                try
                {
                    m_TGroupEntry.m_LastCalledPosition = value;
                    m_TGroupEntry.m_LastCalledPosition_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        public virtual bool IsLastCalledPositionNull
        {
            get
            {
                var mutex = MonitorEnter("IsLastCalledPositionNull,Get");
                try
                {
                    return m_TGroupEntry.m_LastCalledPosition_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Required, with no default. A fresh entry that is never given AllowMemCalls fails
        /// validation on this field, once the fields checked before it pass.
        /// </summary>
        public virtual bool AllowMemCalls
        {
            get
            {
                var mutex = MonitorEnter("AllowMemCalls,Get");
                try
                {
                    return m_TGroupEntry.m_AllowMemCalls;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            set
            {
                var mutex = MonitorEnter("AllowMemCalls,Set");
                try
                {
                    m_TGroupEntry.m_AllowMemCalls = value;
                    m_TGroupEntry.m_AllowMemCalls_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        public virtual bool IsAllowMemCallsNull
        {
            get
            {
                var mutex = MonitorEnter("IsAllowMemCallsNull,Get");
                try
                {
                    return m_TGroupEntry.m_AllowMemCalls_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// No format check; any non-null string is stored. Not required by validation.
        /// </summary>
        public virtual string EMailAddr
        {
            get
            {
                var mutex = MonitorEnter("EMailAddr,Get");
                try
                {
                    return m_TGroupEntry.m_EMailAddr;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            set
            {
                var mutex = MonitorEnter("EMailAddr,Set");
                try
                {
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");
                    m_TGroupEntry.m_EMailAddr = value;
                    m_TGroupEntry.m_EMailAddr_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        public virtual bool IsEMailAddrNull
        {
            get
            {
                var mutex = MonitorEnter("IsEMailAddrNull,Get");
                try
                {
                    return m_TGroupEntry.m_EMailAddr_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Stored exactly as given; this class does no hashing or comparison. Verbose prints the
        /// stored text whenever the null flag is clear.
        /// </summary>
        public virtual string RemoteInquiryPinHash
        {
            get
            {
                var mutex = MonitorEnter("RemoteInquiryPinHash,Get");
                try
                {
                    return m_TGroupEntry.m_RemoteInquiryPinHash;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            set
            {
                var mutex = MonitorEnter("RemoteInquiryPinHash,Set");
                try
                {
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");
                    m_TGroupEntry.m_RemoteInquiryPinHash = value;
                    m_TGroupEntry.m_RemoteInquiryPinHash_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        public virtual bool IsRemoteInquiryPinHashNull
        {
            get
            {
                var mutex = MonitorEnter("IsRemoteInquiryPinHashNull,Get");
                try
                {
                    return m_TGroupEntry.m_RemoteInquiryPinHash_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Kept as a separate optional field next to RemoteInquiryPinHash. No code here ties the
        /// two together, so one can be null while the other is set.
        /// </summary>
        public virtual string Salt
        {
            get
            {
                var mutex = MonitorEnter("Salt,Get");
                try
                {
                    return m_TGroupEntry.m_Salt;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            set
            {
                var mutex = MonitorEnter("Salt,Set");
                try
                {
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");
                    m_TGroupEntry.m_Salt = value;
                    m_TGroupEntry.m_Salt_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        public virtual bool IsSaltNull
        {
            get
            {
                var mutex = MonitorEnter("IsSaltNull,Get");
                try
                {
                    return m_TGroupEntry.m_Salt_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// SetDefaultValues sets this to false through the setter, which also clears its null flag.
        /// That is why a freshly constructed entry passes the PlayAnnouncement check in
        /// ValidateNotNullMembers.
        /// </summary>
        public virtual bool PlayAnnouncement
        {
            get
            {
                var mutex = MonitorEnter("PlayAnnouncement,Get");
                try
                {
                    return m_TGroupEntry.m_PlayAnnouncement;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            set
            {
                var mutex = MonitorEnter("PlayAnnouncement,Set");
                try
                {
                    m_TGroupEntry.m_PlayAnnouncement = value;
                    m_TGroupEntry.m_PlayAnnouncement_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        public virtual bool IsPlayAnnouncementNull
        {
            get
            {
                var mutex = MonitorEnter("IsPlayAnnouncementNull,Get");
                try
                {
                    return m_TGroupEntry.m_PlayAnnouncement_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Defaulted to false by SetRecordVoiceMessageDefaultValue and required by validation.
        /// </summary>
        public virtual bool RecordVoiceMessage
        {
            get
            {
                var mutex = MonitorEnter("RecordVoiceMessage,Get");
                try
                {
                    return m_TGroupEntry.m_RecordVoiceMessage;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            set
            {
                var mutex = MonitorEnter("RecordVoiceMessage,Set");
                try
                {
                    m_TGroupEntry.m_RecordVoiceMessage = value;
                    m_TGroupEntry.m_RecordVoiceMessage_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        public virtual bool IsRecordVoiceMessageNull
        {
            get
            {
                var mutex = MonitorEnter("IsRecordVoiceMessageNull,Get");
                try
                {
                    return m_TGroupEntry.m_RecordVoiceMessage_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Optional. No check links it to PlayAnnouncement, so PlayAnnouncement can be true while
        /// this stays null.
        /// </summary>
        public virtual string AnnouncementFile
        {
            get
            {
                var mutex = MonitorEnter("AnnouncementFile,Get");
                try
                {
                    return m_TGroupEntry.m_AnnouncementFile;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            set
            {
                var mutex = MonitorEnter("AnnouncementFile,Set");
                try
                {
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");
                    m_TGroupEntry.m_AnnouncementFile = value;
                    m_TGroupEntry.m_AnnouncementFile_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        public virtual bool IsAnnouncementFileNull
        {
            get
            {
                var mutex = MonitorEnter("IsAnnouncementFileNull,Get");
                try
                {
                    return m_TGroupEntry.m_AnnouncementFile_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// SetMaxVoiceRecLenDefaultValue gives it 180 on construction, yet the member is not
        /// required and SetMaxVoiceRecLenNull can clear it again. The setter does no range check.
        /// </summary>
        public virtual int MaxVoiceRecLen
        {
            get
            {
                var mutex = MonitorEnter("MaxVoiceRecLen,Get");
                try
                {
                    return m_TGroupEntry.m_MaxVoiceRecLen;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            set
            {
                var mutex = MonitorEnter("MaxVoiceRecLen,Set");
                try
                {
                    m_TGroupEntry.m_MaxVoiceRecLen = value;
                    m_TGroupEntry.m_MaxVoiceRecLen_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        public virtual bool IsMaxVoiceRecLenNull
        {
            get
            {
                var mutex = MonitorEnter("IsMaxVoiceRecLenNull,Get");
                try
                {
                    return m_TGroupEntry.m_MaxVoiceRecLen_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// The record stores a byte, and the getter widens it back to the enum. A stored 0 through
        /// 255 converts to RecordingCodec without error, whether or not that value is a named
        /// member.
        /// </summary>
        public virtual RecordingCodec RecordingCodec
        {
            get
            {
                var mutex = MonitorEnter("RecordingCodec,Get");
                try
                {
                    return (RecordingCodec)m_TGroupEntry.m_RecordingCodec;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            set
            {
                var mutex = MonitorEnter("RecordingCodec,Set");
                try
                {
                    // Converts to int and then narrows to byte. In an unchecked context only the
                    // low eight bits survive, so an underlying value of 300 would be stored as 44
                    // and read back as 44.
                    m_TGroupEntry.m_RecordingCodec = (byte)(int)value;
                    m_TGroupEntry.m_RecordingCodec_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        public virtual bool IsRecordingCodecNull
        {
            get
            {
                var mutex = MonitorEnter("IsRecordingCodecNull,Get");
                try
                {
                    return m_TGroupEntry.m_RecordingCodec_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Required, but SetDefaultValues gives it no default. A new entry must set it explicitly
        /// even though VoiceTranscriptionEnabled gets one.
        /// </summary>
        public virtual bool RemoteInquiryEnabled
        {
            get
            {
                var mutex = MonitorEnter("RemoteInquiryEnabled,Get");
                try
                {
                    return m_TGroupEntry.m_RemoteInquiryEnabled;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            set
            {
                var mutex = MonitorEnter("RemoteInquiryEnabled,Set");
                try
                {
                    m_TGroupEntry.m_RemoteInquiryEnabled = value;
                    m_TGroupEntry.m_RemoteInquiryEnabled_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        public virtual bool IsRemoteInquiryEnabledNull
        {
            get
            {
                var mutex = MonitorEnter("IsRemoteInquiryEnabledNull,Get");
                try
                {
                    return m_TGroupEntry.m_RemoteInquiryEnabled_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Defaulted to false on construction and required by validation, so the default alone
        /// satisfies the check.
        /// </summary>
        public virtual bool VoiceTranscriptionEnabled
        {
            get
            {
                var mutex = MonitorEnter("VoiceTranscriptionEnabled,Get");
                try
                {
                    return m_TGroupEntry.m_VoiceTranscriptionEnabled;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            set
            {
                var mutex = MonitorEnter("VoiceTranscriptionEnabled,Set");
                try
                {
                    m_TGroupEntry.m_VoiceTranscriptionEnabled = value;
                    m_TGroupEntry.m_VoiceTranscriptionEnabled_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        public virtual bool IsVoiceTranscriptionEnabledNull
        {
            get
            {
                var mutex = MonitorEnter("IsVoiceTranscriptionEnabledNull,Get");
                try
                {
                    return m_TGroupEntry.m_VoiceTranscriptionEnabled_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Required integer with no default. Zero is stored as a real value and clears the null
        /// flag.
        /// </summary>
        public virtual int ProfileID
        {
            get
            {
                var mutex = MonitorEnter("ProfileID,Get");
                try
                {
                    return m_TGroupEntry.m_ProfileID;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            set
            {
                var mutex = MonitorEnter("ProfileID,Set");
                try
                {
                    m_TGroupEntry.m_ProfileID = value;
                    m_TGroupEntry.m_ProfileID_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        public virtual bool IsProfileIDNull
        {
            get
            {
                var mutex = MonitorEnter("IsProfileIDNull,Get");
                try
                {
                    return m_TGroupEntry.m_ProfileID_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// The last member ValidateNotNullMembers checks, so its error appears only when every
        /// earlier required member is set.
        /// </summary>
        public virtual int LocationID
        {
            get
            {
                var mutex = MonitorEnter("LocationID,Get");
                try
                {
                    return m_TGroupEntry.m_LocationID;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            set
            {
                var mutex = MonitorEnter("LocationID,Set");
                try
                {
                    m_TGroupEntry.m_LocationID = value;
                    m_TGroupEntry.m_LocationID_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        public virtual bool IsLocationIDNull
        {
            get
            {
                var mutex = MonitorEnter("IsLocationIDNull,Get");
                try
                {
                    return m_TGroupEntry.m_LocationID_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        //
        // Public methods
        //
        public GroupEntryBase()
        {
            // No owning enumeration, so every later MonitorEnter on this instance returns null and
            // no lock is taken.
            m_GroupEnum = null;
            // This runs before the null flags are set. SetTransportObject creates empty nested
            // enumerations on the new record and builds the three collection wrappers. On this
            // first pass the collection getters return null, so nothing is disposed.
            SetTransportObject(new TGroupEntry());

            // Marks every field as unset so that Verbose prints DBNULL and validation fails until
            // values are assigned. The field values themselves are not reset.
            m_TGroupEntry.m_GroupID_Is_Null = true;
            m_TGroupEntry.m_Name_Is_Null = true;
            m_TGroupEntry.m_Comment_Is_Null = true;
            m_TGroupEntry.m_InternalName_Is_Null = true;
            m_TGroupEntry.m_IsEveryoneGroup_Is_Null = true;
            m_TGroupEntry.m_CallingType_Is_Null = true;
            m_TGroupEntry.m_CallingTimeout_Is_Null = true;
            m_TGroupEntry.m_LastCalledPosition_Is_Null = true;
            m_TGroupEntry.m_AllowMemCalls_Is_Null = true;
            m_TGroupEntry.m_EMailAddr_Is_Null = true;
            m_TGroupEntry.m_RemoteInquiryPinHash_Is_Null = true;
            m_TGroupEntry.m_Salt_Is_Null = true;
            m_TGroupEntry.m_PlayAnnouncement_Is_Null = true;
            m_TGroupEntry.m_RecordVoiceMessage_Is_Null = true;
            m_TGroupEntry.m_AnnouncementFile_Is_Null = true;
            m_TGroupEntry.m_MaxVoiceRecLen_Is_Null = true;
            m_TGroupEntry.m_RecordingCodec_Is_Null = true;
            m_TGroupEntry.m_RemoteInquiryEnabled_Is_Null = true;
            m_TGroupEntry.m_VoiceTranscriptionEnabled_Is_Null = true;
            m_TGroupEntry.m_ProfileID_Is_Null = true;
            m_TGroupEntry.m_LocationID_Is_Null = true;
            // Setting this comparison key before anything else calls MonitorEnter makes the
            // detached path return null instead of throwing "Enter Mutex with object=null".
            m_TGroupEntry.m_DataRowId = Guid.Empty;

            // Runs last so that its setters clear the null flags for PlayAnnouncement,
            // RecordVoiceMessage, MaxVoiceRecLen, RecordingCodec and VoiceTranscriptionEnabled
            // after the bulk reset above.
            SetDefaultValues();
        }

        /// <summary>
        /// Attaches the entry to an enumeration and adopts an existing record as it is. Its null
        /// flags and m_DataRowId are kept, and SetDefaultValues is not called.
        /// </summary>
        internal GroupEntryBase(GroupEnum GroupsEnum, TGroupEntry TEntry)
        {
            // Assigned before SetTransportObject because the collection wrappers are built with
            // m_GroupEnum and the collection getters lock on it.
            m_GroupEnum = GroupsEnum;
            SetTransportObject(TEntry);
        }

        /// <summary>
        /// Returns the record without taking the lock. Callers that mutate the record through this
        /// reference bypass the synchronization the other members use.
        /// </summary>
        internal virtual TGroupEntry TGroupsEntry
        {
            get { return m_TGroupEntry; }
        }

        /// <summary>
        /// Gives 0 for a detached entry; otherwise it passes through the owning enumeration's
        /// value.
        /// </summary>
        protected virtual Int64 ProxyNumber
        {
            get
            {
                if (m_GroupEnum == null)
                {
                    return 0;
                }
                else
                {
                    return m_GroupEnum.ProxyNumber;
                }
            }
        }

        /// <summary>
        /// Replaces the record wholesale and rebuilds the three collection wrappers over its nested
        /// arrays. Each nested enumeration that is missing is created with empty live and deleted
        /// arrays, so the wrappers never receive a null array. Each old wrapper is disposed before
        /// its replacement is assigned.
        /// </summary>
        internal virtual void SetTransportObject(TGroupEntry TEntry)
        {
            m_TGroupEntry = TEntry;

            // A record without a membership enumeration, for example one from the parameterless
            // constructor, gets one with zero-length arrays, so the wrapper starts empty instead
            // of failing.
            if (m_TGroupEntry.m_TMembershipEnum == null)
            {
                m_TGroupEntry.m_TMembershipEnum = new WSGroup.TMembershipEnum();
                m_TGroupEntry.m_TMembershipEnum.MembershipEntries = new WSGroup.TMembershipEnum.TMembershipEntry[0];
                m_TGroupEntry.m_TMembershipEnum.MembershipDeletedEntries = new WSGroup.TMembershipEnum.TMembershipEntry[0];

            }
            // Goes through the locking getter. On an attached entry this acquires m_GroupEnum;
            // Monitor is reentrant, so a caller that already holds it does not deadlock.
            if (MembershipEntryCollection != null)
            {
                MembershipEntryCollection.Dispose();
            }
            // Only the live entries array is handed to the wrapper. The deleted-entries array set
            // above stays in the record until Update overwrites the nested enumeration with
            // asTEntryEnum's result.
            m_MembershipEntryCollection = new MembershipEntryCollection((GroupEntry)this, m_GroupEnum, m_TGroupEntry.m_TMembershipEnum.MembershipEntries);
            // The same guard, repeated for the internal-number enumeration, so each of the three
            // nested enumerations is handled on its own.
            if (m_TGroupEntry.m_TInternalNumberEnum == null)
            {
                m_TGroupEntry.m_TInternalNumberEnum = new WSGroup.TInternalNumberEnum();
                m_TGroupEntry.m_TInternalNumberEnum.InternalNumbersEntries = new WSGroup.TInternalNumberEnum.TInternalNumberEntry[0];
                m_TGroupEntry.m_TInternalNumberEnum.InternalNumbersDeletedEntries = new WSGroup.TInternalNumberEnum.TInternalNumberEntry[0];

            }
            if (InternalNumberEntryCollection != null)
            {
                InternalNumberEntryCollection.Dispose();
            }
            m_InternalNumberEntryCollection = new InternalNumberEntryCollection((GroupEntry)this, m_GroupEnum, m_TGroupEntry.m_TInternalNumberEnum.InternalNumbersEntries);
            // The same guard, for the substituted-number enumeration.
            if (m_TGroupEntry.m_TSubstitutedNumberEnum == null)
            {
                m_TGroupEntry.m_TSubstitutedNumberEnum = new WSGroup.TSubstitutedNumberEnum();
                m_TGroupEntry.m_TSubstitutedNumberEnum.SubstitutedNumbersEntries = new WSGroup.TSubstitutedNumberEnum.TSubstitutedNumberEntry[0];
                m_TGroupEntry.m_TSubstitutedNumberEnum.SubstitutedNumbersDeletedEntries = new WSGroup.TSubstitutedNumberEnum.TSubstitutedNumberEntry[0];

            }
            if (SubstitutedNumberEntryCollection != null)
            {
                SubstitutedNumberEntryCollection.Dispose();
            }
            m_SubstitutedNumberEntryCollection = new SubstitutedNumberEntryCollection((GroupEntry)this, m_GroupEnum, m_TGroupEntry.m_TSubstitutedNumberEnum.SubstitutedNumbersEntries);
        }

        /// <summary>
        /// Updates the Entry in the wrapped enumeration and invokes Update for this enumeration (which updates the enumeration server-side).
        /// </summary>
        public override void Update(bool validateAndSave)
        {
            // The lock is held for the whole update, including the round trip through
            // m_GroupEnum.Update, so other members on this entry wait until it finishes.
            var mutex = MonitorEnter("Update");
            try
            {
                // Validation runs before anything is written. A missing required member throws
                // here and leaves the record's nested enumerations unchanged.
                if (validateAndSave)
                {
                    ValidateNotNullMembers();
                }

                // Packs the wrappers' current state back into the record. This happens before the
                // enumeration check below, so even a detached entry that then throws has a
                // refreshed record.
                m_TGroupEntry.m_TMembershipEnum = this.MembershipEntryCollection.asTEntryEnum();
                m_TGroupEntry.m_TInternalNumberEnum = this.InternalNumberEntryCollection.asTEntryEnum();
                m_TGroupEntry.m_TSubstitutedNumberEnum = this.SubstitutedNumberEntryCollection.asTEntryEnum();


                // Entries from the parameterless constructor end up here unless something later
                // gives them an owning enumeration.
                if (m_GroupEnum == null)
                {
                    throw new SBaseException(
                        "EntryObject is not part of an EnumObject.");
                }
                // If the validating save throws, the same entry is passed again with
                // validateAndSave false before the exception is rethrown. If that second call also
                // throws, its exception is the one that propagates.
                try
                {
                    m_GroupEnum.Update((GroupEntry)this, validateAndSave);
                }
                catch (Exception)
                {
                    // With validateAndSave false there is no second attempt; the failure is simply
                    // rethrown.
                    if (validateAndSave)
                    {
                        m_GroupEnum.Update((GroupEntry)this, false);
                    }

                    // A bare `throw` keeps the original stack trace.
                    throw; // rethrow the original exception
                }
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Raises only the flag; m_Comment keeps its last text, which the getter still returns.
        /// </summary>
        public virtual void SetCommentNull()
        {
            var mutex = MonitorEnter("SetCommentNull");
            try
            {
                m_TGroupEntry.m_Comment_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Same flag-only behavior for InternalName. Later reads must go through
        /// IsInternalNameNull.
        /// </summary>
        public virtual void SetInternalNameNull()
        {
            var mutex = MonitorEnter("SetInternalNameNull");
            try
            {
                m_TGroupEntry.m_InternalName_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Puts IsEveryoneGroup back into the unset state; the stored bool keeps its value.
        /// </summary>
        public virtual void SetIsEveryoneGroupNull()
        {
            var mutex = MonitorEnter("SetIsEveryoneGroupNull");
            try
            {
                m_TGroupEntry.m_IsEveryoneGroup_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Flag-only. Verbose prints EMailAddr as DBNULL afterwards even though the string is still
        /// held.
        /// </summary>
        public virtual void SetEMailAddrNull()
        {
            var mutex = MonitorEnter("SetEMailAddrNull");
            try
            {
                m_TGroupEntry.m_EMailAddr_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Flag-only. After this call Verbose no longer prints the hash text, but
        /// m_RemoteInquiryPinHash still holds it.
        /// </summary>
        public virtual void SetRemoteInquiryPinHashNull()
        {
            var mutex = MonitorEnter("SetRemoteInquiryPinHashNull");
            try
            {
                m_TGroupEntry.m_RemoteInquiryPinHash_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Flag-only, matching SetRemoteInquiryPinHashNull.
        /// </summary>
        public virtual void SetSaltNull()
        {
            var mutex = MonitorEnter("SetSaltNull");
            try
            {
                m_TGroupEntry.m_Salt_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Assigns through the public setter, which takes the same lock again (reentrant) and
        /// clears the null flag.
        /// </summary>
        public virtual void SetPlayAnnouncementDefaultValue()
        {
            var mutex = MonitorEnter("SetPlayAnnouncementDefaultValue");
            try
            {
                PlayAnnouncement = false;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Same pattern as SetPlayAnnouncementDefaultValue, giving false with the flag cleared.
        /// </summary>
        public virtual void SetRecordVoiceMessageDefaultValue()
        {
            var mutex = MonitorEnter("SetRecordVoiceMessageDefaultValue");
            try
            {
                RecordVoiceMessage = false;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Flag-only; the file name string stays in m_AnnouncementFile.
        /// </summary>
        public virtual void SetAnnouncementFileNull()
        {
            var mutex = MonitorEnter("SetAnnouncementFileNull");
            try
            {
                m_TGroupEntry.m_AnnouncementFile_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public virtual void SetMaxVoiceRecLenDefaultValue()
        {
            var mutex = MonitorEnter("SetMaxVoiceRecLenDefaultValue");
            try
            {
                // The default applied on construction. Because the setter is used,
                // IsMaxVoiceRecLenNull reads false afterwards.
                MaxVoiceRecLen = 180;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Undoes the constructor default. MaxVoiceRecLen is not a required member, so Update(true)
        /// still passes.
        /// </summary>
        public virtual void SetMaxVoiceRecLenNull()
        {
            var mutex = MonitorEnter("SetMaxVoiceRecLenNull");
            try
            {
                m_TGroupEntry.m_MaxVoiceRecLen_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public virtual void SetRecordingCodecDefaultValue()
        {
            var mutex = MonitorEnter("SetRecordingCodecDefaultValue");
            try
            {
                // Goes through the setter, so the enum value is narrowed to a byte in the same way
                // as a caller-assigned codec.
                RecordingCodec = RecordingCodec.SRecCodecDefault;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Flag-only; the stored byte remains.
        /// </summary>
        public virtual void SetRecordingCodecNull()
        {
            var mutex = MonitorEnter("SetRecordingCodecNull");
            try
            {
                m_TGroupEntry.m_RecordingCodec_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// The last of the five defaults SetDefaultValues applies.
        /// </summary>
        public virtual void SetVoiceTranscriptionEnabledDefaultValue()
        {
            var mutex = MonitorEnter("SetVoiceTranscriptionEnabledDefaultValue");
            try
            {
                VoiceTranscriptionEnabled = false;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Copies every value and null flag except GroupID and m_DataRowId, so this entry keeps its
        /// identity. It then replaces the contents of the three collections with the source's. Only
        /// this entry's lock is held. The source's scalar fields are read directly, while its
        /// collection getters lock the source's own enumeration.
        /// </summary>
        public virtual void ApplyData(GroupEntry entry)
        {
            var mutex = MonitorEnter("ApplyData");
            try
            {
                // Each flag is copied together with its value, so a source field marked null stays
                // null here even if the source still holds an old value behind the flag.
                m_TGroupEntry.m_Name_Is_Null = entry.m_TGroupEntry.m_Name_Is_Null;
                m_TGroupEntry.m_Name = entry.m_TGroupEntry.m_Name;
                m_TGroupEntry.m_Comment_Is_Null = entry.m_TGroupEntry.m_Comment_Is_Null;
                m_TGroupEntry.m_Comment = entry.m_TGroupEntry.m_Comment;
                m_TGroupEntry.m_InternalName_Is_Null = entry.m_TGroupEntry.m_InternalName_Is_Null;
                m_TGroupEntry.m_InternalName = entry.m_TGroupEntry.m_InternalName;
                m_TGroupEntry.m_IsEveryoneGroup_Is_Null = entry.m_TGroupEntry.m_IsEveryoneGroup_Is_Null;
                m_TGroupEntry.m_IsEveryoneGroup = entry.m_TGroupEntry.m_IsEveryoneGroup;
                m_TGroupEntry.m_CallingType_Is_Null = entry.m_TGroupEntry.m_CallingType_Is_Null;
                m_TGroupEntry.m_CallingType = entry.m_TGroupEntry.m_CallingType;
                m_TGroupEntry.m_CallingTimeout_Is_Null = entry.m_TGroupEntry.m_CallingTimeout_Is_Null;
                m_TGroupEntry.m_CallingTimeout = entry.m_TGroupEntry.m_CallingTimeout;
                m_TGroupEntry.m_LastCalledPosition_Is_Null = entry.m_TGroupEntry.m_LastCalledPosition_Is_Null;
                m_TGroupEntry.m_LastCalledPosition = entry.m_TGroupEntry.m_LastCalledPosition;
                m_TGroupEntry.m_AllowMemCalls_Is_Null = entry.m_TGroupEntry.m_AllowMemCalls_Is_Null;
                m_TGroupEntry.m_AllowMemCalls = entry.m_TGroupEntry.m_AllowMemCalls;
                m_TGroupEntry.m_EMailAddr_Is_Null = entry.m_TGroupEntry.m_EMailAddr_Is_Null;
                m_TGroupEntry.m_EMailAddr = entry.m_TGroupEntry.m_EMailAddr;
                m_TGroupEntry.m_RemoteInquiryPinHash_Is_Null = entry.m_TGroupEntry.m_RemoteInquiryPinHash_Is_Null;
                m_TGroupEntry.m_RemoteInquiryPinHash = entry.m_TGroupEntry.m_RemoteInquiryPinHash;
                m_TGroupEntry.m_Salt_Is_Null = entry.m_TGroupEntry.m_Salt_Is_Null;
                m_TGroupEntry.m_Salt = entry.m_TGroupEntry.m_Salt;
                m_TGroupEntry.m_PlayAnnouncement_Is_Null = entry.m_TGroupEntry.m_PlayAnnouncement_Is_Null;
                m_TGroupEntry.m_PlayAnnouncement = entry.m_TGroupEntry.m_PlayAnnouncement;
                m_TGroupEntry.m_RecordVoiceMessage_Is_Null = entry.m_TGroupEntry.m_RecordVoiceMessage_Is_Null;
                m_TGroupEntry.m_RecordVoiceMessage = entry.m_TGroupEntry.m_RecordVoiceMessage;
                m_TGroupEntry.m_AnnouncementFile_Is_Null = entry.m_TGroupEntry.m_AnnouncementFile_Is_Null;
                m_TGroupEntry.m_AnnouncementFile = entry.m_TGroupEntry.m_AnnouncementFile;
                m_TGroupEntry.m_MaxVoiceRecLen_Is_Null = entry.m_TGroupEntry.m_MaxVoiceRecLen_Is_Null;
                m_TGroupEntry.m_MaxVoiceRecLen = entry.m_TGroupEntry.m_MaxVoiceRecLen;
                m_TGroupEntry.m_RecordingCodec_Is_Null = entry.m_TGroupEntry.m_RecordingCodec_Is_Null;
                m_TGroupEntry.m_RecordingCodec = entry.m_TGroupEntry.m_RecordingCodec;
                m_TGroupEntry.m_RemoteInquiryEnabled_Is_Null = entry.m_TGroupEntry.m_RemoteInquiryEnabled_Is_Null;
                m_TGroupEntry.m_RemoteInquiryEnabled = entry.m_TGroupEntry.m_RemoteInquiryEnabled;
                m_TGroupEntry.m_VoiceTranscriptionEnabled_Is_Null = entry.m_TGroupEntry.m_VoiceTranscriptionEnabled_Is_Null;
                m_TGroupEntry.m_VoiceTranscriptionEnabled = entry.m_TGroupEntry.m_VoiceTranscriptionEnabled;
                m_TGroupEntry.m_ProfileID_Is_Null = entry.m_TGroupEntry.m_ProfileID_Is_Null;
                m_TGroupEntry.m_ProfileID = entry.m_TGroupEntry.m_ProfileID;
                m_TGroupEntry.m_LocationID_Is_Null = entry.m_TGroupEntry.m_LocationID_Is_Null;
                m_TGroupEntry.m_LocationID = entry.m_TGroupEntry.m_LocationID;

                // Done after the scalar fields. If one CopyFrom throws, the scalars and any
                // earlier collections have already been overwritten.
                this.MembershipEntryCollection.CopyFrom(entry.MembershipEntryCollection);
                this.InternalNumberEntryCollection.CopyFrom(entry.InternalNumberEntryCollection);
                this.SubstitutedNumberEntryCollection.CopyFrom(entry.SubstitutedNumberEntryCollection);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Checks eleven members in a fixed order and throws SConfigDataException naming the first
        /// one still null. On a fresh entry with only Name set, CallingType is reported; once
        /// CallingType is set, CallingTimeout is next. The members it checks are Name, CallingType,
        /// CallingTimeout, LastCalledPosition, AllowMemCalls, PlayAnnouncement, RecordVoiceMessage,
        /// RemoteInquiryEnabled, VoiceTranscriptionEnabled, ProfileID and LocationID.
        /// </summary>
        public virtual void ValidateNotNullMembers()
        {
            var mutex = MonitorEnter("ValidateNotNullMembers");
            try
            {
                // Looks only at the null flag. An empty Name string passes.
                if (m_TGroupEntry.m_Name_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.SNotNullProertyIsNull, new object[] { nameof(Name) });
                }

                if (m_TGroupEntry.m_CallingType_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.SNotNullProertyIsNull, new object[] { nameof(CallingType) });
                }

                if (m_TGroupEntry.m_CallingTimeout_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.SNotNullProertyIsNull, new object[] { nameof(CallingTimeout) });
                }

                if (m_TGroupEntry.m_LastCalledPosition_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.SNotNullProertyIsNull,
                        new object[] { nameof(LastCalledPosition) });
                }

                if (m_TGroupEntry.m_AllowMemCalls_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.SNotNullProertyIsNull, new object[] { nameof(AllowMemCalls) });
                }

                if (m_TGroupEntry.m_PlayAnnouncement_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.SNotNullProertyIsNull, new object[] { nameof(PlayAnnouncement) });
                }

                if (m_TGroupEntry.m_RecordVoiceMessage_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.SNotNullProertyIsNull,
                        new object[] { nameof(RecordVoiceMessage) });
                }

                if (m_TGroupEntry.m_RemoteInquiryEnabled_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.SNotNullProertyIsNull,
                        new object[] { nameof(RemoteInquiryEnabled) });
                }

                if (m_TGroupEntry.m_VoiceTranscriptionEnabled_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.SNotNullProertyIsNull,
                        new object[] { nameof(VoiceTranscriptionEnabled) });
                }

                if (m_TGroupEntry.m_ProfileID_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.SNotNullProertyIsNull, new object[] { nameof(ProfileID) });
                }

                if (m_TGroupEntry.m_LocationID_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.SNotNullProertyIsNull, new object[] { nameof(LocationID) });
                }
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Static and lock-free counterpart to the packing step in Update. The caller must make
        /// sure the entry's collections are not changing concurrently.
        /// </summary>
        internal static void fillTransportObjectsCollections(TGroupEntry tEntry, GroupEntry Entry)
        {
            tEntry.m_TMembershipEnum = Entry.MembershipEntryCollection.asTEntryEnum();
            tEntry.m_TInternalNumberEnum = Entry.InternalNumberEntryCollection.asTEntryEnum();
            tEntry.m_TSubstitutedNumberEnum = Entry.SubstitutedNumberEntryCollection.asTEntryEnum();
        }

        /// <summary>
        /// Nested lock acquisitions happen here: this method, each SetXDefaultValue and each
        /// property setter all enter the same monitor. This works because Monitor is reentrant for
        /// the owning thread.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            var mutex = MonitorEnter("SetDefaultValues");
            try
            {
                SetPlayAnnouncementDefaultValue();
                SetRecordVoiceMessageDefaultValue();
                SetMaxVoiceRecLenDefaultValue();
                SetRecordingCodecDefaultValue();
                SetVoiceTranscriptionEnabledDefaultValue();
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Gives only the ID. For example, GroupID 42 produces "42", while an entry with no ID
        /// falls back to SObjectID's string.
        /// </summary>
        public override string ToString()
        {
            var mutex = MonitorEnter("ToString");
            try
            {
                String result = "";

                if (m_TGroupEntry.m_GroupID_Is_Null)
                {
                    // Used when the record has no GroupID, as on an entry built with the
                    // parameterless constructor.
                    result = result + SObjectID.ToString();
                }
                else
                {
                    result = result + m_TGroupEntry.m_GroupID.ToString();
                }

                return result;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Builds a new GroupEntry and copies every field and null flag, including GroupID, then
        /// copies all three collections. m_DataRowId and m_GroupEnum are not copied by these lines.
        /// </summary>
        public virtual GroupEntry Clone()
        {
            var mutex = MonitorEnter("Clone");
            try
            {
                // The clone's own constructor prepares its record and collections. The copies
                // below overwrite whatever defaults that constructor applied.
                GroupEntry clone = new GroupEntry();
                // Unlike ApplyData, GroupID and its flag are copied, so the clone carries the same
                // ID.
                clone.m_TGroupEntry.m_GroupID_Is_Null = m_TGroupEntry.m_GroupID_Is_Null;
                clone.m_TGroupEntry.m_GroupID = m_TGroupEntry.m_GroupID;
                clone.m_TGroupEntry.m_Name_Is_Null = m_TGroupEntry.m_Name_Is_Null;
                clone.m_TGroupEntry.m_Name = m_TGroupEntry.m_Name;
                clone.m_TGroupEntry.m_Comment_Is_Null = m_TGroupEntry.m_Comment_Is_Null;
                clone.m_TGroupEntry.m_Comment = m_TGroupEntry.m_Comment;
                clone.m_TGroupEntry.m_InternalName_Is_Null = m_TGroupEntry.m_InternalName_Is_Null;
                clone.m_TGroupEntry.m_InternalName = m_TGroupEntry.m_InternalName;
                clone.m_TGroupEntry.m_IsEveryoneGroup_Is_Null = m_TGroupEntry.m_IsEveryoneGroup_Is_Null;
                clone.m_TGroupEntry.m_IsEveryoneGroup = m_TGroupEntry.m_IsEveryoneGroup;
                clone.m_TGroupEntry.m_CallingType_Is_Null = m_TGroupEntry.m_CallingType_Is_Null;
                clone.m_TGroupEntry.m_CallingType = m_TGroupEntry.m_CallingType;
                clone.m_TGroupEntry.m_CallingTimeout_Is_Null = m_TGroupEntry.m_CallingTimeout_Is_Null;
                clone.m_TGroupEntry.m_CallingTimeout = m_TGroupEntry.m_CallingTimeout;
                clone.m_TGroupEntry.m_LastCalledPosition_Is_Null = m_TGroupEntry.m_LastCalledPosition_Is_Null;
                clone.m_TGroupEntry.m_LastCalledPosition = m_TGroupEntry.m_LastCalledPosition;
                clone.m_TGroupEntry.m_AllowMemCalls_Is_Null = m_TGroupEntry.m_AllowMemCalls_Is_Null;
                clone.m_TGroupEntry.m_AllowMemCalls = m_TGroupEntry.m_AllowMemCalls;
                clone.m_TGroupEntry.m_EMailAddr_Is_Null = m_TGroupEntry.m_EMailAddr_Is_Null;
                clone.m_TGroupEntry.m_EMailAddr = m_TGroupEntry.m_EMailAddr;
                clone.m_TGroupEntry.m_RemoteInquiryPinHash_Is_Null = m_TGroupEntry.m_RemoteInquiryPinHash_Is_Null;
                clone.m_TGroupEntry.m_RemoteInquiryPinHash = m_TGroupEntry.m_RemoteInquiryPinHash;
                clone.m_TGroupEntry.m_Salt_Is_Null = m_TGroupEntry.m_Salt_Is_Null;
                clone.m_TGroupEntry.m_Salt = m_TGroupEntry.m_Salt;
                clone.m_TGroupEntry.m_PlayAnnouncement_Is_Null = m_TGroupEntry.m_PlayAnnouncement_Is_Null;
                clone.m_TGroupEntry.m_PlayAnnouncement = m_TGroupEntry.m_PlayAnnouncement;
                clone.m_TGroupEntry.m_RecordVoiceMessage_Is_Null = m_TGroupEntry.m_RecordVoiceMessage_Is_Null;
                clone.m_TGroupEntry.m_RecordVoiceMessage = m_TGroupEntry.m_RecordVoiceMessage;
                clone.m_TGroupEntry.m_AnnouncementFile_Is_Null = m_TGroupEntry.m_AnnouncementFile_Is_Null;
                clone.m_TGroupEntry.m_AnnouncementFile = m_TGroupEntry.m_AnnouncementFile;
                clone.m_TGroupEntry.m_MaxVoiceRecLen_Is_Null = m_TGroupEntry.m_MaxVoiceRecLen_Is_Null;
                clone.m_TGroupEntry.m_MaxVoiceRecLen = m_TGroupEntry.m_MaxVoiceRecLen;
                clone.m_TGroupEntry.m_RecordingCodec_Is_Null = m_TGroupEntry.m_RecordingCodec_Is_Null;
                clone.m_TGroupEntry.m_RecordingCodec = m_TGroupEntry.m_RecordingCodec;
                clone.m_TGroupEntry.m_RemoteInquiryEnabled_Is_Null = m_TGroupEntry.m_RemoteInquiryEnabled_Is_Null;
                clone.m_TGroupEntry.m_RemoteInquiryEnabled = m_TGroupEntry.m_RemoteInquiryEnabled;
                clone.m_TGroupEntry.m_VoiceTranscriptionEnabled_Is_Null = m_TGroupEntry.m_VoiceTranscriptionEnabled_Is_Null;
                clone.m_TGroupEntry.m_VoiceTranscriptionEnabled = m_TGroupEntry.m_VoiceTranscriptionEnabled;
                clone.m_TGroupEntry.m_ProfileID_Is_Null = m_TGroupEntry.m_ProfileID_Is_Null;
                clone.m_TGroupEntry.m_ProfileID = m_TGroupEntry.m_ProfileID;
                clone.m_TGroupEntry.m_LocationID_Is_Null = m_TGroupEntry.m_LocationID_Is_Null;
                clone.m_TGroupEntry.m_LocationID = m_TGroupEntry.m_LocationID;
                
                // The clone's collection getters lock the clone's enumeration, if it has one,
                // while this entry's lock is still held.
                clone.MembershipEntryCollection.CopyFrom(this.MembershipEntryCollection);
                clone.InternalNumberEntryCollection.CopyFrom(this.InternalNumberEntryCollection);
                clone.SubstitutedNumberEntryCollection.CopyFrom(this.SubstitutedNumberEntryCollection);

                return clone;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Produces one "Name: value" line per field in record order, with "DBNULL" wherever the
        /// null flag is set. The text a SetXNull call leaves behind in a field is therefore not
        /// shown.
        /// </summary>
        public virtual String Verbose()
        {
            var mutex = MonitorEnter("Verbose");
            try
            {
                var sb = new StringBuilder();

                if (m_TGroupEntry.m_GroupID_Is_Null)
                {
                    // Checks the flag first, so the value is never formatted for a field marked
                    // null.
                    sb.AppendLine("GroupID: DBNULL");
                }
                else
                {
                    sb.AppendLine("GroupID: " + m_TGroupEntry.m_GroupID.ToString());
                }

                if (m_TGroupEntry.m_Name_Is_Null)
                {
                    sb.AppendLine("Name: DBNULL");
                }
                else
                {
                    // Calls ToString on the stored string. A flag cleared while the string is null
                    // would throw NullReferenceException here; the setters prevent that case, but
                    // copied records are not checked.
                    sb.AppendLine("Name: " + m_TGroupEntry.m_Name.ToString());
                }

                if (m_TGroupEntry.m_Comment_Is_Null)
                {
                    sb.AppendLine("Comment: DBNULL");
                }
                else
                {
                    sb.AppendLine("Comment: " + m_TGroupEntry.m_Comment.ToString());
                }

                if (m_TGroupEntry.m_InternalName_Is_Null)
                {
                    sb.AppendLine("InternalName: DBNULL");
                }
                else
                {
                    sb.AppendLine("InternalName: " + m_TGroupEntry.m_InternalName.ToString());
                }

                if (m_TGroupEntry.m_IsEveryoneGroup_Is_Null)
                {
                    sb.AppendLine("IsEveryoneGroup: DBNULL");
                }
                else
                {
                    sb.AppendLine("IsEveryoneGroup: " + m_TGroupEntry.m_IsEveryoneGroup.ToString());
                }

                if (m_TGroupEntry.m_CallingType_Is_Null)
                {
                    sb.AppendLine("CallingType: DBNULL");
                }
                else
                {
                    // Prints the raw Int32, not the GroupCallingType name.
                    sb.AppendLine("CallingType: " + m_TGroupEntry.m_CallingType.ToString());
                }

                if (m_TGroupEntry.m_CallingTimeout_Is_Null)
                {
                    sb.AppendLine("CallingTimeout: DBNULL");
                }
                else
                {
                    sb.AppendLine("CallingTimeout: " + m_TGroupEntry.m_CallingTimeout.ToString());
                }

                if (m_TGroupEntry.m_LastCalledPosition_Is_Null)
                {
                    sb.AppendLine("LastCalledPosition: DBNULL");
                }
                else
                {
                    sb.AppendLine("LastCalledPosition: " + m_TGroupEntry.m_LastCalledPosition.ToString());
                }

                if (m_TGroupEntry.m_AllowMemCalls_Is_Null)
                {
                    sb.AppendLine("AllowMemCalls: DBNULL");
                }
                else
                {
                    sb.AppendLine("AllowMemCalls: " + m_TGroupEntry.m_AllowMemCalls.ToString());
                }

                if (m_TGroupEntry.m_EMailAddr_Is_Null)
                {
                    sb.AppendLine("EMailAddr: DBNULL");
                }
                else
                {
                    sb.AppendLine("EMailAddr: " + m_TGroupEntry.m_EMailAddr.ToString());
                }

                if (m_TGroupEntry.m_RemoteInquiryPinHash_Is_Null)
                {
                    sb.AppendLine("RemoteInquiryPinHash: DBNULL");
                }
                else
                {
                    sb.AppendLine("RemoteInquiryPinHash: " + m_TGroupEntry.m_RemoteInquiryPinHash.ToString());
                }

                if (m_TGroupEntry.m_Salt_Is_Null)
                {
                    sb.AppendLine("Salt: DBNULL");
                }
                else
                {
                    sb.AppendLine("Salt: " + m_TGroupEntry.m_Salt.ToString());
                }

                if (m_TGroupEntry.m_PlayAnnouncement_Is_Null)
                {
                    sb.AppendLine("PlayAnnouncement: DBNULL");
                }
                else
                {
                    sb.AppendLine("PlayAnnouncement: " + m_TGroupEntry.m_PlayAnnouncement.ToString());
                }

                if (m_TGroupEntry.m_RecordVoiceMessage_Is_Null)
                {
                    sb.AppendLine("RecordVoiceMessage: DBNULL");
                }
                else
                {
                    sb.AppendLine("RecordVoiceMessage: " + m_TGroupEntry.m_RecordVoiceMessage.ToString());
                }

                if (m_TGroupEntry.m_AnnouncementFile_Is_Null)
                {
                    sb.AppendLine("AnnouncementFile: DBNULL");
                }
                else
                {
                    sb.AppendLine("AnnouncementFile: " + m_TGroupEntry.m_AnnouncementFile.ToString());
                }

                if (m_TGroupEntry.m_MaxVoiceRecLen_Is_Null)
                {
                    sb.AppendLine("MaxVoiceRecLen: DBNULL");
                }
                else
                {
                    sb.AppendLine("MaxVoiceRecLen: " + m_TGroupEntry.m_MaxVoiceRecLen.ToString());
                }

                if (m_TGroupEntry.m_RecordingCodec_Is_Null)
                {
                    sb.AppendLine("RecordingCodec: DBNULL");
                }
                else
                {
                    // Prints the stored byte as a number, for example "RecordingCodec: 3", not the
                    // enum member name.
                    sb.AppendLine("RecordingCodec: " + m_TGroupEntry.m_RecordingCodec.ToString());
                }

                if (m_TGroupEntry.m_RemoteInquiryEnabled_Is_Null)
                {
                    sb.AppendLine("RemoteInquiryEnabled: DBNULL");
                }
                else
                {
                    sb.AppendLine("RemoteInquiryEnabled: " + m_TGroupEntry.m_RemoteInquiryEnabled.ToString());
                }

                if (m_TGroupEntry.m_VoiceTranscriptionEnabled_Is_Null)
                {
                    sb.AppendLine("VoiceTranscriptionEnabled: DBNULL");
                }
                else
                {
                    sb.AppendLine("VoiceTranscriptionEnabled: " + m_TGroupEntry.m_VoiceTranscriptionEnabled.ToString());
                }

                if (m_TGroupEntry.m_ProfileID_Is_Null)
                {
                    sb.AppendLine("ProfileID: DBNULL");
                }
                else
                {
                    sb.AppendLine("ProfileID: " + m_TGroupEntry.m_ProfileID.ToString());
                }

                if (m_TGroupEntry.m_LocationID_Is_Null)
                {
                    sb.AppendLine("LocationID: DBNULL");
                }
                else
                {
                    sb.AppendLine("LocationID: " + m_TGroupEntry.m_LocationID.ToString());
                }

                // Each AppendLine ends with Environment.NewLine, so the result ends with a line
                // break.
                return sb.ToString();
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Detaches the entry from its enumeration, resets the row key and disposes all three
        /// collection wrappers. The entry is not reattached afterwards, and later members run
        /// unlocked.
        /// </summary>
        public virtual void Dispose()
        {
            // The local `mutex` keeps the enumeration reference, so the matching MonitorExit still
            // releases the right object after m_GroupEnum is cleared.
            var mutex = MonitorEnter("Dispose");
            try
            {
                // Done before the collection getters below run. From here on MonitorEnter sees no
                // enumeration.
                m_GroupEnum = null;
                // Must come before the collection getters. With m_GroupEnum already null, a
                // remaining row key would make their MonitorEnter calls throw
                // SSystemCodeException.
                m_TGroupEntry.m_DataRowId = Guid.Empty;

                // The wrappers are disposed but not set to null. The getters still return them,
                // and a later SetTransportObject would dispose them again.
                MembershipEntryCollection.Dispose();
                InternalNumberEntryCollection.Dispose();
                SubstitutedNumberEntryCollection.Dispose();
            }
            finally
            {
                // Releases the lock taken at the start on the enumeration; for a detached entry it
                // does nothing.
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Locks on the owning enumeration, so all entries of one enumeration share one monitor and
        /// exclude each other. With no enumeration it returns null (no lock) for an entry whose row
        /// key is Guid.Empty and throws for any other entry. The methodName argument does not
        /// affect the result.
        /// </summary>
        internal virtual object MonitorEnter(string methodName)
        {
            object mutex = m_GroupEnum;
            if (mutex == null)
            {
                // Uses the row key to tell a detached entry from one that had an enumeration and
                // lost it.
                if (m_TGroupEntry.m_DataRowId != Guid.Empty)
                {
                    throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");
                }
                // The null result tells MonitorExit to do nothing, so detached entries need no
                // special handling at the call sites.
                return null;
            }
            // Blocks until the monitor is free. The same thread can enter again, which the nested
            // setter and getter calls in this class rely on.
            Monitor.Enter(mutex);
            return mutex;
        }

        /// <summary>
        /// Receives exactly what MonitorEnter returned; null means no lock was taken. Passing an
        /// object this thread does not hold makes Monitor.Exit throw SynchronizationLockException.
        /// </summary>
        internal virtual void MonitorExit(object mutex)
        {
            if (mutex == null)
            {
                return;
            }
            Monitor.Exit(mutex);
        }

        /// <summary>
        /// One trace descriptor shared by all instances, registered under the SConfigData module
        /// with GroupEntry as its type.
        /// </summary>
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.SConfigData, typeof(GroupEntry));

        /// <summary>
        /// Owned by this entry. They are created in SetTransportObject, disposed there when
        /// replaced, and disposed again by Dispose.
        /// </summary>
        private MembershipEntryCollection m_MembershipEntryCollection;
        private InternalNumberEntryCollection m_InternalNumberEntryCollection;
        private SubstitutedNumberEntryCollection m_SubstitutedNumberEntryCollection;

        /// <summary>
        /// The record every property reads and writes. It is replaced only by SetTransportObject,
        /// and the object given there is used directly, not copied.
        /// </summary>
        internal TGroupEntry m_TGroupEntry;
        /// <summary>
        /// The enumeration that saves this entry and whose monitor guards it. It stays null for
        /// detached entries and is cleared by Dispose.
        /// </summary>
        internal GroupEnum m_GroupEnum = null;
    }
}
