/*
 * Holds one user's phone settings in a transport record in which every value carries its own "is
 * null" flag, so an unset setting can be told apart from a zero, false or empty one. Every
 * accessor reads or writes the same backing m_TUserEntry. A setter stores the value and clears its
 * flag, a Set…Null method raises the flag without touching the value, and the Is…Null properties
 * report the flag. A new entry starts with every flag raised. ApplyData and Clone copy values and
 * flags between instances, ValidateNotNullMembers enforces the members that must be set, and
 * Verbose and ToString render the state as text. Two encrypted byte-array members are filled
 * through write-only string properties that encrypt the string before storing it.
 */
using System;

using static TorveRia.WSPhoneClientFacade.TUserEnum;
using TorveRia.Proxies.ComplexDataTypes;

using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorroTia.Security;
using System.ServiceModel;

namespace TorveRia.Proxies.PhoneClient
{
    /// <summary>
    /// Every getter in this class returns the stored field as it stands, even while its null flag
    /// is raised, so callers that need to know whether a member is set must check the matching
    /// Is…Null property rather than the value.
    /// </summary>
    public class UserEntry : SObject, IDisposable
    {
        /// <summary>
        /// The single backing transport object behind every accessor here. It is internal rather
        /// than private, so ApplyData and Clone can read and write the field of another UserEntry
        /// directly.
        /// </summary>
        internal TorveRia.WSPhoneClientFacade.TUserEnum.TUserEntry m_TUserEntry;

        /// <summary>
        /// Builds an entry in the fully unset state, so that no member reads as deliberately set
        /// until one of its setters runs.
        /// </summary>
        public UserEntry()
        {
            // The transport object is installed before the flags are touched, because every
            // following assignment writes into whatever m_TUserEntry currently holds.
            SetTransportObject(new TUserEntry());

            // Raising a flag leaves the value already in the transport object unchanged; it only
            // marks that value as not set.
            m_TUserEntry.m_bDefaultFwd_Is_Null = true;
            m_TUserEntry.m_bSuppressOwnNumber_Is_Null = true;
            m_TUserEntry.m_bSecondaryCallEnabled_Is_Null = true;
            m_TUserEntry.m_bForwardSecondaryCall_Is_Null = true;
            m_TUserEntry.m_bEnablePhoneCallList_Is_Null = true;
            m_TUserEntry.m_bRedialImmediately_Is_Null = true;
            m_TUserEntry.m_DefaultFwdNumber_Is_Null = true;
            m_TUserEntry.m_MaxRedialListLen_Is_Null = true;
            m_TUserEntry.m_MaxPhoneCallListLen_Is_Null = true;
            m_TUserEntry.m_EMailAddress_Is_Null = true;
            m_TUserEntry.m_ObleRoPin_Is_Null = true;
            m_TUserEntry.m_bAutoLogin_Is_Null = true;
            m_TUserEntry.m_bFwdOnBusy_Is_Null = true;
            m_TUserEntry.m_bFwdOnNoAnswer_Is_Null = true;
            m_TUserEntry.m_FwdOnBusyNumber_Is_Null = true;
            m_TUserEntry.m_FwdOnNoAnswerNumber_Is_Null = true;
            m_TUserEntry.m_FwdOnNoAnswerTimeout_Is_Null = true;
            m_TUserEntry.m_VoiceMailFile_Is_Null = true;
            m_TUserEntry.m_MaxVoiceMailRecLen_Is_Null = true;
            m_TUserEntry.m_NewVoicemail_Is_Null = true;
            m_TUserEntry.m_LastFailedPINAuth_Is_Null = true;
            m_TUserEntry.m_NumFailedPINAuth_Is_Null = true;
            m_TUserEntry.m_CodecG711_Is_Null = true;
            m_TUserEntry.m_CodecG729_Is_Null = true;
            m_TUserEntry.m_CodecT38_Is_Null = true;
            m_TUserEntry.m_RecordingCodec_Is_Null = true;
            m_TUserEntry.m_UserID_Is_Null = true;
            m_TUserEntry.m_LoginDeviceType_Is_Null = true;
            m_TUserEntry.m_RIEnabled_Is_Null = true;
            m_TUserEntry.m_RIServername_Is_Null = true;
            m_TUserEntry.m_RIUsername_Is_Null = true;
            m_TUserEntry.m_RIPassword_Is_Null = true;
            m_TUserEntry.m_RIFolder_Is_Null = true;
            m_TUserEntry.m_RIUseSSL_Is_Null = true;
            m_TUserEntry.m_RIUsePIN_Is_Null = true;
            m_TUserEntry.m_RIPIN_Is_Null = true;
            m_TUserEntry.m_RIUseFromAddress_Is_Null = true;
            m_TUserEntry.m_EnableParallelCalls_Is_Null = true;
            m_TUserEntry.m_MobileExtensionEnabled_Is_Null = true;
            m_TUserEntry.m_NumberMobilePhone_Is_Null = true;
            m_TUserEntry.m_IpPbxPassword_Is_Null = true;
            m_TUserEntry.m_CodecG722_Is_Null = true;
            m_TUserEntry.m_UserMediaEncryptionType_Is_Null = true;
            m_TUserEntry.m_RecordingWizard_Is_Null = true;
            m_TUserEntry.m_VoiceMessageQuotaHandling_Is_Null = true;
            m_TUserEntry.m_VoiceTranscriptionEnabled_Is_Null = true;
            // DataRowId has no null flag. It gets the same Guid.Empty that Dispose writes back,
            // and neither ApplyData nor Clone copies it.
            m_TUserEntry.m_DataRowId = Guid.Empty;

            // Called after the flags are raised, so any value it assigns is not overwritten by
            // them. Because it is virtual, an override in a derived class runs here before that
            // class's own constructor body. The body here is empty, so a plain UserEntry leaves
            // the constructor with every flag raised.
            SetDefaultValues();
        }
        /// <summary>
        /// Adopts a transport object that already holds data. It becomes the backing object as is:
        /// no flag is reset and SetDefaultValues is not called, so nulls and values, including
        /// UserID, which has no setter, are exactly those of TEntry.
        /// </summary>
        internal UserEntry(TorveRia.WSPhoneClientFacade.TUserEnum.TUserEntry TEntry)
        {
            SetTransportObject(TEntry);
        }
        /// <summary>
        /// Returns the backing object without checking anything. ValidateNotNullMembers has to be
        /// called separately if the required members must be confirmed before the object is used
        /// elsewhere.
        /// </summary>
        internal virtual TorveRia.WSPhoneClientFacade.TUserEnum.TUserEntry TUsersEntry
        {
            get { return m_TUserEntry; }
        }
        /// <summary>
        /// Fixed at 0 in this class. Because it is protected and virtual, only a derived class can
        /// read it or return something else.
        /// </summary>
        protected virtual long ProxyNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// All settable value members follow the same pattern: the setter writes the value and then
        /// clears the matching _Is_Null flag, so assigning any value, including 0, marks the member
        /// as set. The type here is Int16, so a wider number needs a cast by the caller.
        /// </summary>
        public virtual System.Int16 bDefaultFwd
        {
            get { return m_TUserEntry.m_bDefaultFwd; }
            set
            {
                m_TUserEntry.m_bDefaultFwd = value;
                m_TUserEntry.m_bDefaultFwd_Is_Null = false;
            }
        }
        /// <summary>
        /// Reports only the flag. After SetbDefaultFwdNull the previous number is still in the
        /// field and is still returned by bDefaultFwd, so this property is the only reliable test
        /// for "unset".
        /// </summary>
        public virtual bool IsbDefaultFwdNull { get { return m_TUserEntry.m_bDefaultFwd_Is_Null; } }
        public virtual System.Int16 bSuppressOwnNumber
        {
            get { return m_TUserEntry.m_bSuppressOwnNumber; }
            set
            {
                m_TUserEntry.m_bSuppressOwnNumber = value;
                m_TUserEntry.m_bSuppressOwnNumber_Is_Null = false;
            }
        }
        public virtual bool IsbSuppressOwnNumberNull { get { return m_TUserEntry.m_bSuppressOwnNumber_Is_Null; } }
        public virtual System.Int16 bSecondaryCallEnabled
        {
            get { return m_TUserEntry.m_bSecondaryCallEnabled; }
            set
            {
                m_TUserEntry.m_bSecondaryCallEnabled = value;
                m_TUserEntry.m_bSecondaryCallEnabled_Is_Null = false;
            }
        }
        public virtual bool IsbSecondaryCallEnabledNull { get { return m_TUserEntry.m_bSecondaryCallEnabled_Is_Null; } }
        public virtual System.Int16 bForwardSecondaryCall
        {
            get { return m_TUserEntry.m_bForwardSecondaryCall; }
            set
            {
                m_TUserEntry.m_bForwardSecondaryCall = value;
                m_TUserEntry.m_bForwardSecondaryCall_Is_Null = false;
            }
        }
        public virtual bool IsbForwardSecondaryCallNull { get { return m_TUserEntry.m_bForwardSecondaryCall_Is_Null; } }
        public virtual System.Int16 bEnablePhoneCallList
        {
            get { return m_TUserEntry.m_bEnablePhoneCallList; }
            set
            {
                m_TUserEntry.m_bEnablePhoneCallList = value;
                m_TUserEntry.m_bEnablePhoneCallList_Is_Null = false;
            }
        }
        public virtual bool IsbEnablePhoneCallListNull { get { return m_TUserEntry.m_bEnablePhoneCallList_Is_Null; } }
        public virtual System.Int16 bRedialImmediately
        {
            get { return m_TUserEntry.m_bRedialImmediately; }
            set
            {
                m_TUserEntry.m_bRedialImmediately = value;
                m_TUserEntry.m_bRedialImmediately_Is_Null = false;
            }
        }
        public virtual bool IsbRedialImmediatelyNull { get { return m_TUserEntry.m_bRedialImmediately_Is_Null; } }
        /// <summary>
        /// No format check is made on the number string; any non-null text is stored as it is.
        /// </summary>
        public virtual System.String DefaultFwdNumber
        {
            get { return m_TUserEntry.m_DefaultFwdNumber; }
            set
            {
                // Null is refused rather than taken as "unset", because unset is expressed by the
                // flag. SetDefaultFwdNumberNull clears the member and keeps the last string in the
                // field. An empty string passes this check and counts as set.
                if (value == null)
                    throw new SBaseException("Use SetNull() Method");
                m_TUserEntry.m_DefaultFwdNumber = value;
                m_TUserEntry.m_DefaultFwdNumber_Is_Null = false;
            }
        }
        public virtual bool IsDefaultFwdNumberNull { get { return m_TUserEntry.m_DefaultFwdNumber_Is_Null; } }
        /// <summary>
        /// No range check is made: zero and negative numbers are stored and clear the null flag
        /// like any other value.
        /// </summary>
        public virtual System.Int32 MaxRedialListLen
        {
            get { return m_TUserEntry.m_MaxRedialListLen; }
            set
            {
                m_TUserEntry.m_MaxRedialListLen = value;
                m_TUserEntry.m_MaxRedialListLen_Is_Null = false;
            }
        }
        public virtual bool IsMaxRedialListLenNull { get { return m_TUserEntry.m_MaxRedialListLen_Is_Null; } }
        public virtual System.Int32 MaxPhoneCallListLen
        {
            get { return m_TUserEntry.m_MaxPhoneCallListLen; }
            set
            {
                m_TUserEntry.m_MaxPhoneCallListLen = value;
                m_TUserEntry.m_MaxPhoneCallListLen_Is_Null = false;
            }
        }
        public virtual bool IsMaxPhoneCallListLenNull { get { return m_TUserEntry.m_MaxPhoneCallListLen_Is_Null; } }
        /// <summary>
        /// Stored without any check of its content; only null is refused.
        /// </summary>
        public virtual System.String EMailAddress
        {
            get { return m_TUserEntry.m_EMailAddress; }
            set
            {
                if (value == null)
                    throw new SBaseException("Use SetNull() Method");
                m_TUserEntry.m_EMailAddress = value;
                m_TUserEntry.m_EMailAddress_Is_Null = false;
            }
        }
        public virtual bool IsEMailAddressNull { get { return m_TUserEntry.m_EMailAddress_Is_Null; } }
        /// <summary>
        /// Stored and returned as plain text like the other string members. Verbose prints "***" in
        /// place of its value whenever it is set.
        /// </summary>
        public virtual System.String ObleRoPin
        {
            get { return m_TUserEntry.m_ObleRoPin; }
            set
            {
                if (value == null)
                    throw new SBaseException("Use SetNull() Method");
                m_TUserEntry.m_ObleRoPin = value;
                m_TUserEntry.m_ObleRoPin_Is_Null = false;
            }
        }
        public virtual bool IsObleRoPinNull { get { return m_TUserEntry.m_ObleRoPin_Is_Null; } }
        /// <summary>
        /// One of the nine members with no Set…Null method, so once assigned it cannot be unset
        /// through this class, and ValidateNotNullMembers throws while it is still null. The others
        /// are NewVoicemail, CodecG711, CodecG729, CodecT38, LoginDeviceType,
        /// MobileExtensionEnabled, VoiceMessageQuotaHandling and VoiceTranscriptionEnabled.
        /// </summary>
        public virtual System.Boolean bAutoLogin
        {
            get { return m_TUserEntry.m_bAutoLogin; }
            set
            {
                m_TUserEntry.m_bAutoLogin = value;
                m_TUserEntry.m_bAutoLogin_Is_Null = false;
            }
        }
        public virtual bool IsbAutoLoginNull { get { return m_TUserEntry.m_bAutoLogin_Is_Null; } }
        /// <summary>
        /// The busy flag and FwdOnBusyNumber are separate members. Setting this Int16 to a nonzero
        /// value does not require the number to be set, and nothing here checks the two against
        /// each other.
        /// </summary>
        public virtual System.Int16 bFwdOnBusy
        {
            get { return m_TUserEntry.m_bFwdOnBusy; }
            set
            {
                m_TUserEntry.m_bFwdOnBusy = value;
                m_TUserEntry.m_bFwdOnBusy_Is_Null = false;
            }
        }
        public virtual bool IsbFwdOnBusyNull { get { return m_TUserEntry.m_bFwdOnBusy_Is_Null; } }
        /// <summary>
        /// Likewise independent of FwdOnNoAnswerNumber and FwdOnNoAnswerTimeout: each of the three
        /// has its own flag and can be set or cleared on its own.
        /// </summary>
        public virtual System.Int16 bFwdOnNoAnswer
        {
            get { return m_TUserEntry.m_bFwdOnNoAnswer; }
            set
            {
                m_TUserEntry.m_bFwdOnNoAnswer = value;
                m_TUserEntry.m_bFwdOnNoAnswer_Is_Null = false;
            }
        }
        public virtual bool IsbFwdOnNoAnswerNull { get { return m_TUserEntry.m_bFwdOnNoAnswer_Is_Null; } }
        public virtual System.String FwdOnBusyNumber
        {
            get { return m_TUserEntry.m_FwdOnBusyNumber; }
            set
            {
                if (value == null)
                    throw new SBaseException("Use SetNull() Method");
                m_TUserEntry.m_FwdOnBusyNumber = value;
                m_TUserEntry.m_FwdOnBusyNumber_Is_Null = false;
            }
        }
        public virtual bool IsFwdOnBusyNumberNull { get { return m_TUserEntry.m_FwdOnBusyNumber_Is_Null; } }
        public virtual System.String FwdOnNoAnswerNumber
        {
            get { return m_TUserEntry.m_FwdOnNoAnswerNumber; }
            set
            {
                if (value == null)
                    throw new SBaseException("Use SetNull() Method");
                m_TUserEntry.m_FwdOnNoAnswerNumber = value;
                m_TUserEntry.m_FwdOnNoAnswerNumber_Is_Null = false;
            }
        }
        public virtual bool IsFwdOnNoAnswerNumberNull { get { return m_TUserEntry.m_FwdOnNoAnswerNumber_Is_Null; } }
        /// <summary>
        /// An Int32 with no range check, so zero or a negative timeout is stored as given.
        /// </summary>
        public virtual System.Int32 FwdOnNoAnswerTimeout
        {
            get { return m_TUserEntry.m_FwdOnNoAnswerTimeout; }
            set
            {
                m_TUserEntry.m_FwdOnNoAnswerTimeout = value;
                m_TUserEntry.m_FwdOnNoAnswerTimeout_Is_Null = false;
            }
        }
        public virtual bool IsFwdOnNoAnswerTimeoutNull { get { return m_TUserEntry.m_FwdOnNoAnswerTimeout_Is_Null; } }
        /// <summary>
        /// The string is stored as given; nothing in this class inspects or resolves it.
        /// </summary>
        public virtual System.String VoiceMailFile
        {
            get { return m_TUserEntry.m_VoiceMailFile; }
            set
            {
                if (value == null)
                    throw new SBaseException("Use SetNull() Method");
                m_TUserEntry.m_VoiceMailFile = value;
                m_TUserEntry.m_VoiceMailFile_Is_Null = false;
            }
        }
        public virtual bool IsVoiceMailFileNull { get { return m_TUserEntry.m_VoiceMailFile_Is_Null; } }
        public virtual System.Int32 MaxVoiceMailRecLen
        {
            get { return m_TUserEntry.m_MaxVoiceMailRecLen; }
            set
            {
                m_TUserEntry.m_MaxVoiceMailRecLen = value;
                m_TUserEntry.m_MaxVoiceMailRecLen_Is_Null = false;
            }
        }
        public virtual bool IsMaxVoiceMailRecLenNull { get { return m_TUserEntry.m_MaxVoiceMailRecLen_Is_Null; } }
        /// <summary>
        /// A required member stored as an Int32. ValidateNotNullMembers tests only its flag, so any
        /// assigned value, including 0, satisfies the check.
        /// </summary>
        public virtual System.Int32 NewVoicemail
        {
            get { return m_TUserEntry.m_NewVoicemail; }
            set
            {
                m_TUserEntry.m_NewVoicemail = value;
                m_TUserEntry.m_NewVoicemail_Is_Null = false;
            }
        }
        public virtual bool IsNewVoicemailNull { get { return m_TUserEntry.m_NewVoicemail_Is_Null; } }
        /// <summary>
        /// Reads and writes the stored time without conversion. The getter wraps it in a new
        /// SDateTime on each call and does not look at the null flag. The setter stores
        /// value.DateTime as passed, with no ToUniversalTime step, so a local time assigned here is
        /// kept as it is.
        /// </summary>
        public virtual TorveRia.Proxies.ComplexDataTypes.SDateTime LastFailedPINAuthUTC
        {
            get { return new TorveRia.Proxies.ComplexDataTypes.SDateTime(m_TUserEntry.m_LastFailedPINAuth); }
            set
            {
                if (value == null)
                    throw new SBaseException("Use SetNull() Method");
                m_TUserEntry.m_LastFailedPINAuth = value.DateTime;
                m_TUserEntry.m_LastFailedPINAuth_Is_Null = false;
            }
        }
        /// <summary>
        /// Shares the one stored field with LastFailedPINAuthUTC. The getter converts with
        /// DateTime.ToLocalTime, which leaves a value of Kind Local unchanged and otherwise treats
        /// it as UTC. For example, a stored 12:00 of Kind Utc reads as 14:00 in a UTC+2 zone.
        /// </summary>
        public virtual TorveRia.Proxies.ComplexDataTypes.SDateTime LastFailedPINAuthLocal
        {
            get { return new TorveRia.Proxies.ComplexDataTypes.SDateTime(m_TUserEntry.m_LastFailedPINAuth.ToLocalTime()); }
            set
            {
                if (value == null)
                    throw new SBaseException("Use SetNull() Method");
                m_TUserEntry.m_LastFailedPINAuth = value.DateTime;
                m_TUserEntry.m_LastFailedPINAuth_Is_Null = false;
                // The conversion runs after the value is stored, so the field ends up in UTC.
                // ToUniversalTime treats Kind Local or Unspecified as local time, so a local 14:00
                // in a UTC+2 zone is stored as 12:00, while a value already of Kind Utc is kept as
                // it is.
                m_TUserEntry.m_LastFailedPINAuth = m_TUserEntry.m_LastFailedPINAuth.ToUniversalTime();
            }
        }
        /// <summary>
        /// One flag serves both the UTC and the Local view, since they share one field.
        /// </summary>
        public virtual bool IsLastFailedPINAuthNull { get { return m_TUserEntry.m_LastFailedPINAuth_Is_Null; } }
        public virtual System.Int32 NumFailedPINAuth
        {
            get { return m_TUserEntry.m_NumFailedPINAuth; }
            set
            {
                m_TUserEntry.m_NumFailedPINAuth = value;
                m_TUserEntry.m_NumFailedPINAuth_Is_Null = false;
            }
        }
        public virtual bool IsNumFailedPINAuthNull { get { return m_TUserEntry.m_NumFailedPINAuth_Is_Null; } }
        /// <summary>
        /// CodecG711, CodecG729 and CodecT38 are required by ValidateNotNullMembers. CodecG722
        /// further down has a Set…Null method and may stay unset.
        /// </summary>
        public virtual System.Boolean CodecG711
        {
            get { return m_TUserEntry.m_CodecG711; }
            set
            {
                m_TUserEntry.m_CodecG711 = value;
                m_TUserEntry.m_CodecG711_Is_Null = false;
            }
        }
        public virtual bool IsCodecG711Null { get { return m_TUserEntry.m_CodecG711_Is_Null; } }
        public virtual System.Boolean CodecG729
        {
            get { return m_TUserEntry.m_CodecG729; }
            set
            {
                m_TUserEntry.m_CodecG729 = value;
                m_TUserEntry.m_CodecG729_Is_Null = false;
            }
        }
        public virtual bool IsCodecG729Null { get { return m_TUserEntry.m_CodecG729_Is_Null; } }
        public virtual System.Boolean CodecT38
        {
            get { return m_TUserEntry.m_CodecT38; }
            set
            {
                m_TUserEntry.m_CodecT38 = value;
                m_TUserEntry.m_CodecT38_Is_Null = false;
            }
        }
        public virtual bool IsCodecT38Null { get { return m_TUserEntry.m_CodecT38_Is_Null; } }
        /// <summary>
        /// The enum is narrowed to a byte when set and cast back when read, so only enum values
        /// whose number fits 0..255 survive a round trip. A stored byte with no matching enum
        /// member comes back as an unnamed enum value, not an error.
        /// </summary>
        public virtual TorveRia.Proxies.PhoneClient.RecordingCodec  RecordingCodec
        {
            get { return (RecordingCodec)m_TUserEntry.m_RecordingCodec; }
            set
            {
                m_TUserEntry.m_RecordingCodec = (System.Byte)value;
                m_TUserEntry.m_RecordingCodec_Is_Null = false;
            }
        }
        public virtual bool IsRecordingCodecNull { get { return m_TUserEntry.m_RecordingCodec_Is_Null; } }
        /// <summary>
        /// Read-only here. The number arrives only with a transport object handed to the internal
        /// constructor, or through Clone, and ApplyData leaves it untouched. When its flag is
        /// raised, ToString falls back to SObjectID.
        /// </summary>
        public virtual System.Int32 UserID
        {
            get { return m_TUserEntry.m_UserID; }
        }
        public virtual bool IsUserIDNull { get { return m_TUserEntry.m_UserID_Is_Null; } }
        /// <summary>
        /// A required enum stored as a byte, with the same 0..255 narrowing as RecordingCodec, and
        /// no Set…Null method.
        /// </summary>
        public virtual TorveRia.Proxies.PhoneClient.LoginDeviceType  LoginDeviceType
        {
            get { return (LoginDeviceType)m_TUserEntry.m_LoginDeviceType; }
            set
            {
                m_TUserEntry.m_LoginDeviceType = (System.Byte)value;
                m_TUserEntry.m_LoginDeviceType_Is_Null = false;
            }
        }
        public virtual bool IsLoginDeviceTypeNull { get { return m_TUserEntry.m_LoginDeviceType_Is_Null; } }
        /// <summary>
        /// Nothing ties this flag to the other RI members. Enabling it does not require
        /// RIServername, RIUsername, RIFolder or a password to be set, and ValidateNotNullMembers
        /// checks none of them.
        /// </summary>
        public virtual System.Boolean RIEnabled
        {
            get { return m_TUserEntry.m_RIEnabled; }
            set
            {
                m_TUserEntry.m_RIEnabled = value;
                m_TUserEntry.m_RIEnabled_Is_Null = false;
            }
        }
        public virtual bool IsRIEnabledNull { get { return m_TUserEntry.m_RIEnabled_Is_Null; } }
        public virtual System.String RIServername
        {
            get { return m_TUserEntry.m_RIServername; }
            set
            {
                if (value == null)
                    throw new SBaseException("Use SetNull() Method");
                m_TUserEntry.m_RIServername = value;
                m_TUserEntry.m_RIServername_Is_Null = false;
            }
        }
        public virtual bool IsRIServernameNull { get { return m_TUserEntry.m_RIServername_Is_Null; } }
        public virtual System.String RIUsername
        {
            get { return m_TUserEntry.m_RIUsername; }
            set
            {
                if (value == null)
                    throw new SBaseException("Use SetNull() Method");
                m_TUserEntry.m_RIUsername = value;
                m_TUserEntry.m_RIUsername_Is_Null = false;
            }
        }
        public virtual bool IsRIUsernameNull { get { return m_TUserEntry.m_RIUsername_Is_Null; } }
        /// <summary>
        /// Protected, so outside code fills it only through RIPasswordDecrypted, which encrypts a
        /// string first. The getter returns the stored array itself, so changing its elements
        /// changes the entry.
        /// </summary>
        protected virtual System.Byte[] RIPassword
        {
            get { return m_TUserEntry.m_RIPassword; }
            set
            {
                if (value == null)
                    throw new SBaseException("Use SetNull() Method");
                m_TUserEntry.m_RIPassword = value;
                m_TUserEntry.m_RIPassword_Is_Null = false;
            }
        }
        /// <summary>
        /// Public although the value is protected, so callers can test whether a password is
        /// present without reading it.
        /// </summary>
        public virtual bool IsRIPasswordNull { get { return m_TUserEntry.m_RIPassword_Is_Null; } }
        public virtual System.String RIFolder
        {
            get { return m_TUserEntry.m_RIFolder; }
            set
            {
                if (value == null)
                    throw new SBaseException("Use SetNull() Method");
                m_TUserEntry.m_RIFolder = value;
                m_TUserEntry.m_RIFolder_Is_Null = false;
            }
        }
        public virtual bool IsRIFolderNull { get { return m_TUserEntry.m_RIFolder_Is_Null; } }
        public virtual System.Boolean RIUseSSL
        {
            get { return m_TUserEntry.m_RIUseSSL; }
            set
            {
                m_TUserEntry.m_RIUseSSL = value;
                m_TUserEntry.m_RIUseSSL_Is_Null = false;
            }
        }
        public virtual bool IsRIUseSSLNull { get { return m_TUserEntry.m_RIUseSSL_Is_Null; } }
        /// <summary>
        /// Independent of RIPIN. Setting it to true does not require a PIN to be present, and
        /// nothing here compares the two.
        /// </summary>
        public virtual System.Boolean RIUsePIN
        {
            get { return m_TUserEntry.m_RIUsePIN; }
            set
            {
                m_TUserEntry.m_RIUsePIN = value;
                m_TUserEntry.m_RIUsePIN_Is_Null = false;
            }
        }
        public virtual bool IsRIUsePINNull { get { return m_TUserEntry.m_RIUsePIN_Is_Null; } }
        /// <summary>
        /// Unlike RIPassword, this array is public in both directions, so bytes can also be
        /// assigned directly without going through RIPINDecrypted. The setter refuses only null and
        /// keeps the reference it is given.
        /// </summary>
        public virtual System.Byte[] RIPIN
        {
            get { return m_TUserEntry.m_RIPIN; }
            set
            {
                if (value == null)
                    throw new SBaseException("Use SetNull() Method");
                m_TUserEntry.m_RIPIN = value;
                m_TUserEntry.m_RIPIN_Is_Null = false;
            }
        }
        public virtual bool IsRIPINNull { get { return m_TUserEntry.m_RIPIN_Is_Null; } }
        public virtual System.Boolean RIUseFromAddress
        {
            get { return m_TUserEntry.m_RIUseFromAddress; }
            set
            {
                m_TUserEntry.m_RIUseFromAddress = value;
                m_TUserEntry.m_RIUseFromAddress_Is_Null = false;
            }
        }
        public virtual bool IsRIUseFromAddressNull { get { return m_TUserEntry.m_RIUseFromAddress_Is_Null; } }
        public virtual System.Boolean EnableParallelCalls
        {
            get { return m_TUserEntry.m_EnableParallelCalls; }
            set
            {
                m_TUserEntry.m_EnableParallelCalls = value;
                m_TUserEntry.m_EnableParallelCalls_Is_Null = false;
            }
        }
        public virtual bool IsEnableParallelCallsNull { get { return m_TUserEntry.m_EnableParallelCalls_Is_Null; } }
        /// <summary>
        /// A required member, but independent of NumberMobilePhone, which may stay null while this
        /// is true.
        /// </summary>
        public virtual System.Boolean MobileExtensionEnabled
        {
            get { return m_TUserEntry.m_MobileExtensionEnabled; }
            set
            {
                m_TUserEntry.m_MobileExtensionEnabled = value;
                m_TUserEntry.m_MobileExtensionEnabled_Is_Null = false;
            }
        }
        public virtual bool IsMobileExtensionEnabledNull { get { return m_TUserEntry.m_MobileExtensionEnabled_Is_Null; } }
        public virtual System.String NumberMobilePhone
        {
            get { return m_TUserEntry.m_NumberMobilePhone; }
            set
            {
                if (value == null)
                    throw new SBaseException("Use SetNull() Method");
                m_TUserEntry.m_NumberMobilePhone = value;
                m_TUserEntry.m_NumberMobilePhone_Is_Null = false;
            }
        }
        public virtual bool IsNumberMobilePhoneNull { get { return m_TUserEntry.m_NumberMobilePhone_Is_Null; } }
        /// <summary>
        /// Protected like RIPassword, but no string property in this class encrypts into it; only
        /// its flag and its Set…Null method are public.
        /// </summary>
        protected virtual System.Byte[] IpPbxPassword
        {
            get { return m_TUserEntry.m_IpPbxPassword; }
            set
            {
                if (value == null)
                    throw new SBaseException("Use SetNull() Method");
                m_TUserEntry.m_IpPbxPassword = value;
                m_TUserEntry.m_IpPbxPassword_Is_Null = false;
            }
        }
        public virtual bool IsIpPbxPasswordNull { get { return m_TUserEntry.m_IpPbxPassword_Is_Null; } }
        public virtual System.Boolean CodecG722
        {
            get { return m_TUserEntry.m_CodecG722; }
            set
            {
                m_TUserEntry.m_CodecG722 = value;
                m_TUserEntry.m_CodecG722_Is_Null = false;
            }
        }
        public virtual bool IsCodecG722Null { get { return m_TUserEntry.m_CodecG722_Is_Null; } }
        /// <summary>
        /// Stored as a raw Int16 with no enum and no range check, unlike the enum-typed members.
        /// </summary>
        public virtual System.Int16 UserMediaEncryptionType
        {
            get { return m_TUserEntry.m_UserMediaEncryptionType; }
            set
            {
                m_TUserEntry.m_UserMediaEncryptionType = value;
                m_TUserEntry.m_UserMediaEncryptionType_Is_Null = false;
            }
        }
        public virtual bool IsUserMediaEncryptionTypeNull { get { return m_TUserEntry.m_UserMediaEncryptionType_Is_Null; } }
        public virtual System.Boolean RecordingWizard
        {
            get { return m_TUserEntry.m_RecordingWizard; }
            set
            {
                m_TUserEntry.m_RecordingWizard = value;
                m_TUserEntry.m_RecordingWizard_Is_Null = false;
            }
        }
        public virtual bool IsRecordingWizardNull { get { return m_TUserEntry.m_RecordingWizard_Is_Null; } }
        /// <summary>
        /// A required enum stored as an Int32, so every enum value fits without narrowing. A number
        /// read back is cast to the enum without checking that it is defined.
        /// </summary>
        public virtual TorveRia.Proxies.PhoneClient.VoiceMessageQuotaHandling  VoiceMessageQuotaHandling
        {
            get { return (VoiceMessageQuotaHandling)m_TUserEntry.m_VoiceMessageQuotaHandling; }
            set
            {
                m_TUserEntry.m_VoiceMessageQuotaHandling = (System.Int32)value;
                m_TUserEntry.m_VoiceMessageQuotaHandling_Is_Null = false;
            }
        }
        public virtual bool IsVoiceMessageQuotaHandlingNull { get { return m_TUserEntry.m_VoiceMessageQuotaHandling_Is_Null; } }
        /// <summary>
        /// Uses the same Int32 storage and the same required-member check as
        /// VoiceMessageQuotaHandling.
        /// </summary>
        public virtual TorveRia.Proxies.PhoneClient.VoiceTranscriptionEnabled  VoiceTranscriptionEnabled
        {
            get { return (VoiceTranscriptionEnabled)m_TUserEntry.m_VoiceTranscriptionEnabled; }
            set
            {
                m_TUserEntry.m_VoiceTranscriptionEnabled = (System.Int32)value;
                m_TUserEntry.m_VoiceTranscriptionEnabled_Is_Null = false;
            }
        }
        public virtual bool IsVoiceTranscriptionEnabledNull { get { return m_TUserEntry.m_VoiceTranscriptionEnabled_Is_Null; } }

        /// <summary>
        /// Replaces the object that every accessor works on. The previous one is simply dropped
        /// from this instance, not reset. Both constructors install their object through here, so
        /// an override also runs during construction.
        /// </summary>
        internal virtual void SetTransportObject(TorveRia.WSPhoneClientFacade.TUserEnum.TUserEntry TEntry)
        {
            m_TUserEntry = TEntry;
        }
        /// <summary>
        /// Each Set…Null method raises only its flag. The stored value stays in place: the getter
        /// still returns it, ApplyData and Clone still copy it, and Verbose prints DBNULL in its
        /// place.
        /// </summary>
        public virtual void SetbDefaultFwdNull()
        {
            m_TUserEntry.m_bDefaultFwd_Is_Null = true;
        }
        public virtual void SetbSuppressOwnNumberNull()
        {
            m_TUserEntry.m_bSuppressOwnNumber_Is_Null = true;
        }
        public virtual void SetbSecondaryCallEnabledNull()
        {
            m_TUserEntry.m_bSecondaryCallEnabled_Is_Null = true;
        }
        public virtual void SetbForwardSecondaryCallNull()
        {
            m_TUserEntry.m_bForwardSecondaryCall_Is_Null = true;
        }
        public virtual void SetbEnablePhoneCallListNull()
        {
            m_TUserEntry.m_bEnablePhoneCallList_Is_Null = true;
        }
        public virtual void SetbRedialImmediatelyNull()
        {
            m_TUserEntry.m_bRedialImmediately_Is_Null = true;
        }
        public virtual void SetDefaultFwdNumberNull()
        {
            m_TUserEntry.m_DefaultFwdNumber_Is_Null = true;
        }
        public virtual void SetMaxRedialListLenNull()
        {
            m_TUserEntry.m_MaxRedialListLen_Is_Null = true;
        }
        public virtual void SetMaxPhoneCallListLenNull()
        {
            m_TUserEntry.m_MaxPhoneCallListLen_Is_Null = true;
        }
        public virtual void SetEMailAddressNull()
        {
            m_TUserEntry.m_EMailAddress_Is_Null = true;
        }
        public virtual void SetObleRoPinNull()
        {
            m_TUserEntry.m_ObleRoPin_Is_Null = true;
        }
        public virtual void SetbFwdOnBusyNull()
        {
            m_TUserEntry.m_bFwdOnBusy_Is_Null = true;
        }
        public virtual void SetbFwdOnNoAnswerNull()
        {
            m_TUserEntry.m_bFwdOnNoAnswer_Is_Null = true;
        }
        public virtual void SetFwdOnBusyNumberNull()
        {
            m_TUserEntry.m_FwdOnBusyNumber_Is_Null = true;
        }
        public virtual void SetFwdOnNoAnswerNumberNull()
        {
            m_TUserEntry.m_FwdOnNoAnswerNumber_Is_Null = true;
        }
        public virtual void SetFwdOnNoAnswerTimeoutNull()
        {
            m_TUserEntry.m_FwdOnNoAnswerTimeout_Is_Null = true;
        }
        public virtual void SetVoiceMailFileNull()
        {
            m_TUserEntry.m_VoiceMailFile_Is_Null = true;
        }
        public virtual void SetMaxVoiceMailRecLenNull()
        {
            m_TUserEntry.m_MaxVoiceMailRecLen_Is_Null = true;
        }
        /// <summary>
        /// Clears the UTC and Local views at once, because they share one field and one flag.
        /// </summary>
        public virtual void SetLastFailedPINAuthNull()
        {
            m_TUserEntry.m_LastFailedPINAuth_Is_Null = true;
        }
        public virtual void SetNumFailedPINAuthNull()
        {
            m_TUserEntry.m_NumFailedPINAuth_Is_Null = true;
        }
        public virtual void SetRecordingCodecNull()
        {
            m_TUserEntry.m_RecordingCodec_Is_Null = true;
        }
        public virtual void SetRIEnabledNull()
        {
            m_TUserEntry.m_RIEnabled_Is_Null = true;
        }
        public virtual void SetRIServernameNull()
        {
            m_TUserEntry.m_RIServername_Is_Null = true;
        }
        public virtual void SetRIUsernameNull()
        {
            m_TUserEntry.m_RIUsername_Is_Null = true;
        }
        /// <summary>
        /// Also reached from RIPasswordDecrypted when it is given null, which is how outside code
        /// clears the protected password.
        /// </summary>
        public virtual void SetRIPasswordNull()
        {
            m_TUserEntry.m_RIPassword_Is_Null = true;
        }
        public virtual void SetRIFolderNull()
        {
            m_TUserEntry.m_RIFolder_Is_Null = true;
        }
        public virtual void SetRIUseSSLNull()
        {
            m_TUserEntry.m_RIUseSSL_Is_Null = true;
        }
        public virtual void SetRIUsePINNull()
        {
            m_TUserEntry.m_RIUsePIN_Is_Null = true;
        }
        /// <summary>
        /// Likewise the target of RIPINDecrypted when it receives null.
        /// </summary>
        public virtual void SetRIPINNull()
        {
            m_TUserEntry.m_RIPIN_Is_Null = true;
        }
        public virtual void SetRIUseFromAddressNull()
        {
            m_TUserEntry.m_RIUseFromAddress_Is_Null = true;
        }
        public virtual void SetEnableParallelCallsNull()
        {
            m_TUserEntry.m_EnableParallelCalls_Is_Null = true;
        }
        public virtual void SetNumberMobilePhoneNull()
        {
            m_TUserEntry.m_NumberMobilePhone_Is_Null = true;
        }
        public virtual void SetIpPbxPasswordNull()
        {
            m_TUserEntry.m_IpPbxPassword_Is_Null = true;
        }
        public virtual void SetCodecG722Null()
        {
            m_TUserEntry.m_CodecG722_Is_Null = true;
        }
        public virtual void SetUserMediaEncryptionTypeNull()
        {
            m_TUserEntry.m_UserMediaEncryptionType_Is_Null = true;
        }
        public virtual void SetRecordingWizardNull()
        {
            m_TUserEntry.m_RecordingWizard_Is_Null = true;
        }


        /// <summary>
        /// Overwrites this entry's members with those of entry, copying each flag together with its
        /// value. An unset member therefore stays unset here, and the value behind its flag is
        /// carried over as well. UserID and DataRowId are not copied, so this entry keeps its own
        /// identity while taking on the other entry's settings. Nothing is validated. A null
        /// argument throws NullReferenceException on the first read, and passing this entry itself
        /// leaves everything as it was.
        /// </summary>
        public virtual void ApplyData(UserEntry entry)
        {
            m_TUserEntry.m_bDefaultFwd_Is_Null = entry.m_TUserEntry.m_bDefaultFwd_Is_Null;
            m_TUserEntry.m_bDefaultFwd = entry.m_TUserEntry.m_bDefaultFwd;
            m_TUserEntry.m_bSuppressOwnNumber_Is_Null = entry.m_TUserEntry.m_bSuppressOwnNumber_Is_Null;
            m_TUserEntry.m_bSuppressOwnNumber = entry.m_TUserEntry.m_bSuppressOwnNumber;
            m_TUserEntry.m_bSecondaryCallEnabled_Is_Null = entry.m_TUserEntry.m_bSecondaryCallEnabled_Is_Null;
            m_TUserEntry.m_bSecondaryCallEnabled = entry.m_TUserEntry.m_bSecondaryCallEnabled;
            m_TUserEntry.m_bForwardSecondaryCall_Is_Null = entry.m_TUserEntry.m_bForwardSecondaryCall_Is_Null;
            m_TUserEntry.m_bForwardSecondaryCall = entry.m_TUserEntry.m_bForwardSecondaryCall;
            m_TUserEntry.m_bEnablePhoneCallList_Is_Null = entry.m_TUserEntry.m_bEnablePhoneCallList_Is_Null;
            m_TUserEntry.m_bEnablePhoneCallList = entry.m_TUserEntry.m_bEnablePhoneCallList;
            m_TUserEntry.m_bRedialImmediately_Is_Null = entry.m_TUserEntry.m_bRedialImmediately_Is_Null;
            m_TUserEntry.m_bRedialImmediately = entry.m_TUserEntry.m_bRedialImmediately;
            m_TUserEntry.m_DefaultFwdNumber_Is_Null = entry.m_TUserEntry.m_DefaultFwdNumber_Is_Null;
            m_TUserEntry.m_DefaultFwdNumber = entry.m_TUserEntry.m_DefaultFwdNumber;
            m_TUserEntry.m_MaxRedialListLen_Is_Null = entry.m_TUserEntry.m_MaxRedialListLen_Is_Null;
            m_TUserEntry.m_MaxRedialListLen = entry.m_TUserEntry.m_MaxRedialListLen;
            m_TUserEntry.m_MaxPhoneCallListLen_Is_Null = entry.m_TUserEntry.m_MaxPhoneCallListLen_Is_Null;
            m_TUserEntry.m_MaxPhoneCallListLen = entry.m_TUserEntry.m_MaxPhoneCallListLen;
            m_TUserEntry.m_EMailAddress_Is_Null = entry.m_TUserEntry.m_EMailAddress_Is_Null;
            m_TUserEntry.m_EMailAddress = entry.m_TUserEntry.m_EMailAddress;
            m_TUserEntry.m_ObleRoPin_Is_Null = entry.m_TUserEntry.m_ObleRoPin_Is_Null;
            m_TUserEntry.m_ObleRoPin = entry.m_TUserEntry.m_ObleRoPin;
            m_TUserEntry.m_bAutoLogin_Is_Null = entry.m_TUserEntry.m_bAutoLogin_Is_Null;
            m_TUserEntry.m_bAutoLogin = entry.m_TUserEntry.m_bAutoLogin;
            m_TUserEntry.m_bFwdOnBusy_Is_Null = entry.m_TUserEntry.m_bFwdOnBusy_Is_Null;
            m_TUserEntry.m_bFwdOnBusy = entry.m_TUserEntry.m_bFwdOnBusy;
            m_TUserEntry.m_bFwdOnNoAnswer_Is_Null = entry.m_TUserEntry.m_bFwdOnNoAnswer_Is_Null;
            m_TUserEntry.m_bFwdOnNoAnswer = entry.m_TUserEntry.m_bFwdOnNoAnswer;
            m_TUserEntry.m_FwdOnBusyNumber_Is_Null = entry.m_TUserEntry.m_FwdOnBusyNumber_Is_Null;
            m_TUserEntry.m_FwdOnBusyNumber = entry.m_TUserEntry.m_FwdOnBusyNumber;
            m_TUserEntry.m_FwdOnNoAnswerNumber_Is_Null = entry.m_TUserEntry.m_FwdOnNoAnswerNumber_Is_Null;
            m_TUserEntry.m_FwdOnNoAnswerNumber = entry.m_TUserEntry.m_FwdOnNoAnswerNumber;
            m_TUserEntry.m_FwdOnNoAnswerTimeout_Is_Null = entry.m_TUserEntry.m_FwdOnNoAnswerTimeout_Is_Null;
            m_TUserEntry.m_FwdOnNoAnswerTimeout = entry.m_TUserEntry.m_FwdOnNoAnswerTimeout;
            m_TUserEntry.m_VoiceMailFile_Is_Null = entry.m_TUserEntry.m_VoiceMailFile_Is_Null;
            m_TUserEntry.m_VoiceMailFile = entry.m_TUserEntry.m_VoiceMailFile;
            m_TUserEntry.m_MaxVoiceMailRecLen_Is_Null = entry.m_TUserEntry.m_MaxVoiceMailRecLen_Is_Null;
            m_TUserEntry.m_MaxVoiceMailRecLen = entry.m_TUserEntry.m_MaxVoiceMailRecLen;
            m_TUserEntry.m_NewVoicemail_Is_Null = entry.m_TUserEntry.m_NewVoicemail_Is_Null;
            m_TUserEntry.m_NewVoicemail = entry.m_TUserEntry.m_NewVoicemail;
            m_TUserEntry.m_LastFailedPINAuth_Is_Null = entry.m_TUserEntry.m_LastFailedPINAuth_Is_Null;
            // The time is copied as the raw DateTime with its Kind, so no UTC or local conversion
            // happens between entries.
            m_TUserEntry.m_LastFailedPINAuth = entry.m_TUserEntry.m_LastFailedPINAuth;
            m_TUserEntry.m_NumFailedPINAuth_Is_Null = entry.m_TUserEntry.m_NumFailedPINAuth_Is_Null;
            m_TUserEntry.m_NumFailedPINAuth = entry.m_TUserEntry.m_NumFailedPINAuth;
            m_TUserEntry.m_CodecG711_Is_Null = entry.m_TUserEntry.m_CodecG711_Is_Null;
            m_TUserEntry.m_CodecG711 = entry.m_TUserEntry.m_CodecG711;
            m_TUserEntry.m_CodecG729_Is_Null = entry.m_TUserEntry.m_CodecG729_Is_Null;
            m_TUserEntry.m_CodecG729 = entry.m_TUserEntry.m_CodecG729;
            m_TUserEntry.m_CodecT38_Is_Null = entry.m_TUserEntry.m_CodecT38_Is_Null;
            m_TUserEntry.m_CodecT38 = entry.m_TUserEntry.m_CodecT38;
            m_TUserEntry.m_RecordingCodec_Is_Null = entry.m_TUserEntry.m_RecordingCodec_Is_Null;
            m_TUserEntry.m_RecordingCodec = entry.m_TUserEntry.m_RecordingCodec;
            m_TUserEntry.m_LoginDeviceType_Is_Null = entry.m_TUserEntry.m_LoginDeviceType_Is_Null;
            m_TUserEntry.m_LoginDeviceType = entry.m_TUserEntry.m_LoginDeviceType;
            m_TUserEntry.m_RIEnabled_Is_Null = entry.m_TUserEntry.m_RIEnabled_Is_Null;
            m_TUserEntry.m_RIEnabled = entry.m_TUserEntry.m_RIEnabled;
            m_TUserEntry.m_RIServername_Is_Null = entry.m_TUserEntry.m_RIServername_Is_Null;
            m_TUserEntry.m_RIServername = entry.m_TUserEntry.m_RIServername;
            m_TUserEntry.m_RIUsername_Is_Null = entry.m_TUserEntry.m_RIUsername_Is_Null;
            m_TUserEntry.m_RIUsername = entry.m_TUserEntry.m_RIUsername;
            m_TUserEntry.m_RIPassword_Is_Null = entry.m_TUserEntry.m_RIPassword_Is_Null;
            // Byte arrays are assigned by reference, so after this both entries point at the same
            // password array, and changing its elements through one shows in the other. The same
            // holds for RIPIN and IpPbxPassword below.
            m_TUserEntry.m_RIPassword = entry.m_TUserEntry.m_RIPassword;
            m_TUserEntry.m_RIFolder_Is_Null = entry.m_TUserEntry.m_RIFolder_Is_Null;
            m_TUserEntry.m_RIFolder = entry.m_TUserEntry.m_RIFolder;
            m_TUserEntry.m_RIUseSSL_Is_Null = entry.m_TUserEntry.m_RIUseSSL_Is_Null;
            m_TUserEntry.m_RIUseSSL = entry.m_TUserEntry.m_RIUseSSL;
            m_TUserEntry.m_RIUsePIN_Is_Null = entry.m_TUserEntry.m_RIUsePIN_Is_Null;
            m_TUserEntry.m_RIUsePIN = entry.m_TUserEntry.m_RIUsePIN;
            m_TUserEntry.m_RIPIN_Is_Null = entry.m_TUserEntry.m_RIPIN_Is_Null;
            m_TUserEntry.m_RIPIN = entry.m_TUserEntry.m_RIPIN;
            m_TUserEntry.m_RIUseFromAddress_Is_Null = entry.m_TUserEntry.m_RIUseFromAddress_Is_Null;
            m_TUserEntry.m_RIUseFromAddress = entry.m_TUserEntry.m_RIUseFromAddress;
            m_TUserEntry.m_EnableParallelCalls_Is_Null = entry.m_TUserEntry.m_EnableParallelCalls_Is_Null;
            m_TUserEntry.m_EnableParallelCalls = entry.m_TUserEntry.m_EnableParallelCalls;
            m_TUserEntry.m_MobileExtensionEnabled_Is_Null = entry.m_TUserEntry.m_MobileExtensionEnabled_Is_Null;
            m_TUserEntry.m_MobileExtensionEnabled = entry.m_TUserEntry.m_MobileExtensionEnabled;
            m_TUserEntry.m_NumberMobilePhone_Is_Null = entry.m_TUserEntry.m_NumberMobilePhone_Is_Null;
            m_TUserEntry.m_NumberMobilePhone = entry.m_TUserEntry.m_NumberMobilePhone;
            m_TUserEntry.m_IpPbxPassword_Is_Null = entry.m_TUserEntry.m_IpPbxPassword_Is_Null;
            m_TUserEntry.m_IpPbxPassword = entry.m_TUserEntry.m_IpPbxPassword;
            m_TUserEntry.m_CodecG722_Is_Null = entry.m_TUserEntry.m_CodecG722_Is_Null;
            m_TUserEntry.m_CodecG722 = entry.m_TUserEntry.m_CodecG722;
            m_TUserEntry.m_UserMediaEncryptionType_Is_Null = entry.m_TUserEntry.m_UserMediaEncryptionType_Is_Null;
            m_TUserEntry.m_UserMediaEncryptionType = entry.m_TUserEntry.m_UserMediaEncryptionType;
            m_TUserEntry.m_RecordingWizard_Is_Null = entry.m_TUserEntry.m_RecordingWizard_Is_Null;
            m_TUserEntry.m_RecordingWizard = entry.m_TUserEntry.m_RecordingWizard;
            m_TUserEntry.m_VoiceMessageQuotaHandling_Is_Null = entry.m_TUserEntry.m_VoiceMessageQuotaHandling_Is_Null;
            m_TUserEntry.m_VoiceMessageQuotaHandling = entry.m_TUserEntry.m_VoiceMessageQuotaHandling;
            m_TUserEntry.m_VoiceTranscriptionEnabled_Is_Null = entry.m_TUserEntry.m_VoiceTranscriptionEnabled_Is_Null;
            m_TUserEntry.m_VoiceTranscriptionEnabled = entry.m_TUserEntry.m_VoiceTranscriptionEnabled;
        }
        /// <summary>
        /// Checks the nine members that have no Set…Null method, in this fixed order, and throws
        /// SConfigDataException naming the first one still null, so each call reports only one
        /// missing member. For example, a new entry on which only bAutoLogin has been set fails
        /// with "NewVoicemail". Only flags are tested, never values, and UserID is not required
        /// here.
        /// </summary>
        public virtual void ValidateNotNullMembers()
        {
            if (m_TUserEntry.m_bAutoLogin_Is_Null)
                throw new SConfigDataException(SMessageResources.VALIDATEFAILED_MEMBERISNULL, "bAutoLogin");
            if (m_TUserEntry.m_NewVoicemail_Is_Null)
                throw new SConfigDataException(SMessageResources.VALIDATEFAILED_MEMBERISNULL, "NewVoicemail");
            if (m_TUserEntry.m_CodecG711_Is_Null)
                throw new SConfigDataException(SMessageResources.VALIDATEFAILED_MEMBERISNULL, "CodecG711");
            if (m_TUserEntry.m_CodecG729_Is_Null)
                throw new SConfigDataException(SMessageResources.VALIDATEFAILED_MEMBERISNULL, "CodecG729");
            if (m_TUserEntry.m_CodecT38_Is_Null)
                throw new SConfigDataException(SMessageResources.VALIDATEFAILED_MEMBERISNULL, "CodecT38");
            if (m_TUserEntry.m_LoginDeviceType_Is_Null)
                throw new SConfigDataException(SMessageResources.VALIDATEFAILED_MEMBERISNULL, "LoginDeviceType");
            if (m_TUserEntry.m_MobileExtensionEnabled_Is_Null)
                throw new SConfigDataException(SMessageResources.VALIDATEFAILED_MEMBERISNULL, "MobileExtensionEnabled");
            if (m_TUserEntry.m_VoiceMessageQuotaHandling_Is_Null)
                throw new SConfigDataException(SMessageResources.VALIDATEFAILED_MEMBERISNULL, "VoiceMessageQuotaHandling");
            if (m_TUserEntry.m_VoiceTranscriptionEnabled_Is_Null)
                throw new SConfigDataException(SMessageResources.VALIDATEFAILED_MEMBERISNULL, "VoiceTranscriptionEnabled");
        }
        /// <summary>
        /// Empty in this class. The default constructor calls it after raising every flag, and
        /// Clone reaches it through that constructor. An override that assigns through the property
        /// setters clears the flags of the members it sets.
        /// </summary>
        public virtual void SetDefaultValues()
        {
        }
        /// <summary>
        /// Returns the user number when its flag is clear, for example "42" for UserID 42.
        /// Otherwise it falls back to the inherited SObjectID, so an entry without a UserID still
        /// gets a label.
        /// </summary>
        public override string ToString()
        {
            string ret = "";
            if (m_TUserEntry.m_UserID_Is_Null )
                ret += SObjectID.ToString();
            else
                ret += m_TUserEntry.m_UserID.ToString ();
            return ret;
        }
        /// <summary>
        /// Builds the copy on a fresh plain UserEntry, so the constructor first raises every flag
        /// and calls SetDefaultValues, and then every value and flag is copied over. DataRowId
        /// keeps the Guid.Empty given by the constructor. Because new UserEntry() is used, calling
        /// this on a derived instance that does not override it yields a base UserEntry. Byte
        /// arrays end up shared with the source, as in ApplyData.
        /// </summary>
        public virtual UserEntry Clone()
        {
            UserEntry Result = new UserEntry();
            Result.m_TUserEntry.m_bDefaultFwd_Is_Null = m_TUserEntry.m_bDefaultFwd_Is_Null;
            Result.m_TUserEntry.m_bDefaultFwd = m_TUserEntry.m_bDefaultFwd;
            Result.m_TUserEntry.m_bSuppressOwnNumber_Is_Null = m_TUserEntry.m_bSuppressOwnNumber_Is_Null;
            Result.m_TUserEntry.m_bSuppressOwnNumber = m_TUserEntry.m_bSuppressOwnNumber;
            Result.m_TUserEntry.m_bSecondaryCallEnabled_Is_Null = m_TUserEntry.m_bSecondaryCallEnabled_Is_Null;
            Result.m_TUserEntry.m_bSecondaryCallEnabled = m_TUserEntry.m_bSecondaryCallEnabled;
            Result.m_TUserEntry.m_bForwardSecondaryCall_Is_Null = m_TUserEntry.m_bForwardSecondaryCall_Is_Null;
            Result.m_TUserEntry.m_bForwardSecondaryCall = m_TUserEntry.m_bForwardSecondaryCall;
            Result.m_TUserEntry.m_bEnablePhoneCallList_Is_Null = m_TUserEntry.m_bEnablePhoneCallList_Is_Null;
            Result.m_TUserEntry.m_bEnablePhoneCallList = m_TUserEntry.m_bEnablePhoneCallList;
            Result.m_TUserEntry.m_bRedialImmediately_Is_Null = m_TUserEntry.m_bRedialImmediately_Is_Null;
            Result.m_TUserEntry.m_bRedialImmediately = m_TUserEntry.m_bRedialImmediately;
            Result.m_TUserEntry.m_DefaultFwdNumber_Is_Null = m_TUserEntry.m_DefaultFwdNumber_Is_Null;
            Result.m_TUserEntry.m_DefaultFwdNumber = m_TUserEntry.m_DefaultFwdNumber;
            Result.m_TUserEntry.m_MaxRedialListLen_Is_Null = m_TUserEntry.m_MaxRedialListLen_Is_Null;
            Result.m_TUserEntry.m_MaxRedialListLen = m_TUserEntry.m_MaxRedialListLen;
            Result.m_TUserEntry.m_MaxPhoneCallListLen_Is_Null = m_TUserEntry.m_MaxPhoneCallListLen_Is_Null;
            Result.m_TUserEntry.m_MaxPhoneCallListLen = m_TUserEntry.m_MaxPhoneCallListLen;
            Result.m_TUserEntry.m_EMailAddress_Is_Null = m_TUserEntry.m_EMailAddress_Is_Null;
            Result.m_TUserEntry.m_EMailAddress = m_TUserEntry.m_EMailAddress;
            Result.m_TUserEntry.m_ObleRoPin_Is_Null = m_TUserEntry.m_ObleRoPin_Is_Null;
            Result.m_TUserEntry.m_ObleRoPin = m_TUserEntry.m_ObleRoPin;
            Result.m_TUserEntry.m_bAutoLogin_Is_Null = m_TUserEntry.m_bAutoLogin_Is_Null;
            Result.m_TUserEntry.m_bAutoLogin = m_TUserEntry.m_bAutoLogin;
            Result.m_TUserEntry.m_bFwdOnBusy_Is_Null = m_TUserEntry.m_bFwdOnBusy_Is_Null;
            Result.m_TUserEntry.m_bFwdOnBusy = m_TUserEntry.m_bFwdOnBusy;
            Result.m_TUserEntry.m_bFwdOnNoAnswer_Is_Null = m_TUserEntry.m_bFwdOnNoAnswer_Is_Null;
            Result.m_TUserEntry.m_bFwdOnNoAnswer = m_TUserEntry.m_bFwdOnNoAnswer;
            Result.m_TUserEntry.m_FwdOnBusyNumber_Is_Null = m_TUserEntry.m_FwdOnBusyNumber_Is_Null;
            Result.m_TUserEntry.m_FwdOnBusyNumber = m_TUserEntry.m_FwdOnBusyNumber;
            Result.m_TUserEntry.m_FwdOnNoAnswerNumber_Is_Null = m_TUserEntry.m_FwdOnNoAnswerNumber_Is_Null;
            Result.m_TUserEntry.m_FwdOnNoAnswerNumber = m_TUserEntry.m_FwdOnNoAnswerNumber;
            Result.m_TUserEntry.m_FwdOnNoAnswerTimeout_Is_Null = m_TUserEntry.m_FwdOnNoAnswerTimeout_Is_Null;
            Result.m_TUserEntry.m_FwdOnNoAnswerTimeout = m_TUserEntry.m_FwdOnNoAnswerTimeout;
            Result.m_TUserEntry.m_VoiceMailFile_Is_Null = m_TUserEntry.m_VoiceMailFile_Is_Null;
            Result.m_TUserEntry.m_VoiceMailFile = m_TUserEntry.m_VoiceMailFile;
            Result.m_TUserEntry.m_MaxVoiceMailRecLen_Is_Null = m_TUserEntry.m_MaxVoiceMailRecLen_Is_Null;
            Result.m_TUserEntry.m_MaxVoiceMailRecLen = m_TUserEntry.m_MaxVoiceMailRecLen;
            Result.m_TUserEntry.m_NewVoicemail_Is_Null = m_TUserEntry.m_NewVoicemail_Is_Null;
            Result.m_TUserEntry.m_NewVoicemail = m_TUserEntry.m_NewVoicemail;
            Result.m_TUserEntry.m_LastFailedPINAuth_Is_Null = m_TUserEntry.m_LastFailedPINAuth_Is_Null;
            Result.m_TUserEntry.m_LastFailedPINAuth = m_TUserEntry.m_LastFailedPINAuth;
            Result.m_TUserEntry.m_NumFailedPINAuth_Is_Null = m_TUserEntry.m_NumFailedPINAuth_Is_Null;
            Result.m_TUserEntry.m_NumFailedPINAuth = m_TUserEntry.m_NumFailedPINAuth;
            Result.m_TUserEntry.m_CodecG711_Is_Null = m_TUserEntry.m_CodecG711_Is_Null;
            Result.m_TUserEntry.m_CodecG711 = m_TUserEntry.m_CodecG711;
            Result.m_TUserEntry.m_CodecG729_Is_Null = m_TUserEntry.m_CodecG729_Is_Null;
            Result.m_TUserEntry.m_CodecG729 = m_TUserEntry.m_CodecG729;
            Result.m_TUserEntry.m_CodecT38_Is_Null = m_TUserEntry.m_CodecT38_Is_Null;
            Result.m_TUserEntry.m_CodecT38 = m_TUserEntry.m_CodecT38;
            Result.m_TUserEntry.m_RecordingCodec_Is_Null = m_TUserEntry.m_RecordingCodec_Is_Null;
            Result.m_TUserEntry.m_RecordingCodec = m_TUserEntry.m_RecordingCodec;
            // The one member that Clone copies and ApplyData does not, so a copy whose source has
            // a UserID gives the same ToString result.
            Result.m_TUserEntry.m_UserID_Is_Null = m_TUserEntry.m_UserID_Is_Null;
            Result.m_TUserEntry.m_UserID = m_TUserEntry.m_UserID;
            Result.m_TUserEntry.m_LoginDeviceType_Is_Null = m_TUserEntry.m_LoginDeviceType_Is_Null;
            Result.m_TUserEntry.m_LoginDeviceType = m_TUserEntry.m_LoginDeviceType;
            Result.m_TUserEntry.m_RIEnabled_Is_Null = m_TUserEntry.m_RIEnabled_Is_Null;
            Result.m_TUserEntry.m_RIEnabled = m_TUserEntry.m_RIEnabled;
            Result.m_TUserEntry.m_RIServername_Is_Null = m_TUserEntry.m_RIServername_Is_Null;
            Result.m_TUserEntry.m_RIServername = m_TUserEntry.m_RIServername;
            Result.m_TUserEntry.m_RIUsername_Is_Null = m_TUserEntry.m_RIUsername_Is_Null;
            Result.m_TUserEntry.m_RIUsername = m_TUserEntry.m_RIUsername;
            Result.m_TUserEntry.m_RIPassword_Is_Null = m_TUserEntry.m_RIPassword_Is_Null;
            Result.m_TUserEntry.m_RIPassword = m_TUserEntry.m_RIPassword;
            Result.m_TUserEntry.m_RIFolder_Is_Null = m_TUserEntry.m_RIFolder_Is_Null;
            Result.m_TUserEntry.m_RIFolder = m_TUserEntry.m_RIFolder;
            Result.m_TUserEntry.m_RIUseSSL_Is_Null = m_TUserEntry.m_RIUseSSL_Is_Null;
            Result.m_TUserEntry.m_RIUseSSL = m_TUserEntry.m_RIUseSSL;
            Result.m_TUserEntry.m_RIUsePIN_Is_Null = m_TUserEntry.m_RIUsePIN_Is_Null;
            Result.m_TUserEntry.m_RIUsePIN = m_TUserEntry.m_RIUsePIN;
            Result.m_TUserEntry.m_RIPIN_Is_Null = m_TUserEntry.m_RIPIN_Is_Null;
            Result.m_TUserEntry.m_RIPIN = m_TUserEntry.m_RIPIN;
            Result.m_TUserEntry.m_RIUseFromAddress_Is_Null = m_TUserEntry.m_RIUseFromAddress_Is_Null;
            Result.m_TUserEntry.m_RIUseFromAddress = m_TUserEntry.m_RIUseFromAddress;
            Result.m_TUserEntry.m_EnableParallelCalls_Is_Null = m_TUserEntry.m_EnableParallelCalls_Is_Null;
            Result.m_TUserEntry.m_EnableParallelCalls = m_TUserEntry.m_EnableParallelCalls;
            Result.m_TUserEntry.m_MobileExtensionEnabled_Is_Null = m_TUserEntry.m_MobileExtensionEnabled_Is_Null;
            Result.m_TUserEntry.m_MobileExtensionEnabled = m_TUserEntry.m_MobileExtensionEnabled;
            Result.m_TUserEntry.m_NumberMobilePhone_Is_Null = m_TUserEntry.m_NumberMobilePhone_Is_Null;
            Result.m_TUserEntry.m_NumberMobilePhone = m_TUserEntry.m_NumberMobilePhone;
            Result.m_TUserEntry.m_IpPbxPassword_Is_Null = m_TUserEntry.m_IpPbxPassword_Is_Null;
            Result.m_TUserEntry.m_IpPbxPassword = m_TUserEntry.m_IpPbxPassword;
            Result.m_TUserEntry.m_CodecG722_Is_Null = m_TUserEntry.m_CodecG722_Is_Null;
            Result.m_TUserEntry.m_CodecG722 = m_TUserEntry.m_CodecG722;
            Result.m_TUserEntry.m_UserMediaEncryptionType_Is_Null = m_TUserEntry.m_UserMediaEncryptionType_Is_Null;
            Result.m_TUserEntry.m_UserMediaEncryptionType = m_TUserEntry.m_UserMediaEncryptionType;
            Result.m_TUserEntry.m_RecordingWizard_Is_Null = m_TUserEntry.m_RecordingWizard_Is_Null;
            Result.m_TUserEntry.m_RecordingWizard = m_TUserEntry.m_RecordingWizard;
            Result.m_TUserEntry.m_VoiceMessageQuotaHandling_Is_Null = m_TUserEntry.m_VoiceMessageQuotaHandling_Is_Null;
            Result.m_TUserEntry.m_VoiceMessageQuotaHandling = m_TUserEntry.m_VoiceMessageQuotaHandling;
            Result.m_TUserEntry.m_VoiceTranscriptionEnabled_Is_Null = m_TUserEntry.m_VoiceTranscriptionEnabled_Is_Null;
            Result.m_TUserEntry.m_VoiceTranscriptionEnabled = m_TUserEntry.m_VoiceTranscriptionEnabled;
        return Result;
        }
        /// <summary>
        /// Produces one line per member in declaration order: "name: value", or "name: DBNULL" when
        /// the flag is raised. The value is read from the raw field, so enum members appear as
        /// their stored number rather than their enum name.
        /// </summary>
        public virtual string Verbose()
        {
            System.Text.StringBuilder verbose = new System.Text.StringBuilder();

            if (m_TUserEntry.m_bDefaultFwd_Is_Null )
                verbose.AppendLine("bDefaultFwd: DBNULL");
            else
                verbose.AppendLine("bDefaultFwd: " + m_TUserEntry.m_bDefaultFwd.ToString());

            if (m_TUserEntry.m_bSuppressOwnNumber_Is_Null )
                verbose.AppendLine("bSuppressOwnNumber: DBNULL");
            else
                verbose.AppendLine("bSuppressOwnNumber: " + m_TUserEntry.m_bSuppressOwnNumber.ToString());

            if (m_TUserEntry.m_bSecondaryCallEnabled_Is_Null )
                verbose.AppendLine("bSecondaryCallEnabled: DBNULL");
            else
                verbose.AppendLine("bSecondaryCallEnabled: " + m_TUserEntry.m_bSecondaryCallEnabled.ToString());

            if (m_TUserEntry.m_bForwardSecondaryCall_Is_Null )
                verbose.AppendLine("bForwardSecondaryCall: DBNULL");
            else
                verbose.AppendLine("bForwardSecondaryCall: " + m_TUserEntry.m_bForwardSecondaryCall.ToString());

            if (m_TUserEntry.m_bEnablePhoneCallList_Is_Null )
                verbose.AppendLine("bEnablePhoneCallList: DBNULL");
            else
                verbose.AppendLine("bEnablePhoneCallList: " + m_TUserEntry.m_bEnablePhoneCallList.ToString());

            if (m_TUserEntry.m_bRedialImmediately_Is_Null )
                verbose.AppendLine("bRedialImmediately: DBNULL");
            else
                verbose.AppendLine("bRedialImmediately: " + m_TUserEntry.m_bRedialImmediately.ToString());

            if (m_TUserEntry.m_DefaultFwdNumber_Is_Null )
                verbose.AppendLine("DefaultFwdNumber: DBNULL");
            else
                verbose.AppendLine("DefaultFwdNumber: " + m_TUserEntry.m_DefaultFwdNumber.ToString());

            if (m_TUserEntry.m_MaxRedialListLen_Is_Null )
                verbose.AppendLine("MaxRedialListLen: DBNULL");
            else
                verbose.AppendLine("MaxRedialListLen: " + m_TUserEntry.m_MaxRedialListLen.ToString());

            if (m_TUserEntry.m_MaxPhoneCallListLen_Is_Null )
                verbose.AppendLine("MaxPhoneCallListLen: DBNULL");
            else
                verbose.AppendLine("MaxPhoneCallListLen: " + m_TUserEntry.m_MaxPhoneCallListLen.ToString());

            if (m_TUserEntry.m_EMailAddress_Is_Null )
                verbose.AppendLine("EMailAddress: DBNULL");
            else
                verbose.AppendLine("EMailAddress: " + m_TUserEntry.m_EMailAddress.ToString());

            // The PIN itself is never written out: a set PIN shows only "***", while an unset one
            // still shows DBNULL.
            if (m_TUserEntry.m_ObleRoPin_Is_Null )
                verbose.AppendLine("ObleRoPin: DBNULL");
            else
                verbose.AppendLine("ObleRoPin: ***");

            if (m_TUserEntry.m_bAutoLogin_Is_Null )
                verbose.AppendLine("bAutoLogin: DBNULL");
            else
                verbose.AppendLine("bAutoLogin: " + m_TUserEntry.m_bAutoLogin.ToString());

            if (m_TUserEntry.m_bFwdOnBusy_Is_Null )
                verbose.AppendLine("bFwdOnBusy: DBNULL");
            else
                verbose.AppendLine("bFwdOnBusy: " + m_TUserEntry.m_bFwdOnBusy.ToString());

            if (m_TUserEntry.m_bFwdOnNoAnswer_Is_Null )
                verbose.AppendLine("bFwdOnNoAnswer: DBNULL");
            else
                verbose.AppendLine("bFwdOnNoAnswer: " + m_TUserEntry.m_bFwdOnNoAnswer.ToString());

            if (m_TUserEntry.m_FwdOnBusyNumber_Is_Null )
                verbose.AppendLine("FwdOnBusyNumber: DBNULL");
            else
                verbose.AppendLine("FwdOnBusyNumber: " + m_TUserEntry.m_FwdOnBusyNumber.ToString());

            if (m_TUserEntry.m_FwdOnNoAnswerNumber_Is_Null )
                verbose.AppendLine("FwdOnNoAnswerNumber: DBNULL");
            else
                verbose.AppendLine("FwdOnNoAnswerNumber: " + m_TUserEntry.m_FwdOnNoAnswerNumber.ToString());

            if (m_TUserEntry.m_FwdOnNoAnswerTimeout_Is_Null )
                verbose.AppendLine("FwdOnNoAnswerTimeout: DBNULL");
            else
                verbose.AppendLine("FwdOnNoAnswerTimeout: " + m_TUserEntry.m_FwdOnNoAnswerTimeout.ToString());

            if (m_TUserEntry.m_VoiceMailFile_Is_Null )
                verbose.AppendLine("VoiceMailFile: DBNULL");
            else
                verbose.AppendLine("VoiceMailFile: " + m_TUserEntry.m_VoiceMailFile.ToString());

            if (m_TUserEntry.m_MaxVoiceMailRecLen_Is_Null )
                verbose.AppendLine("MaxVoiceMailRecLen: DBNULL");
            else
                verbose.AppendLine("MaxVoiceMailRecLen: " + m_TUserEntry.m_MaxVoiceMailRecLen.ToString());

            if (m_TUserEntry.m_NewVoicemail_Is_Null )
                verbose.AppendLine("NewVoicemail: DBNULL");
            else
                verbose.AppendLine("NewVoicemail: " + m_TUserEntry.m_NewVoicemail.ToString());

            // Printed from the stored field with DateTime.ToString in the current culture, that
            // is, the UTC-side value, not the LastFailedPINAuthLocal conversion.
            if (m_TUserEntry.m_LastFailedPINAuth_Is_Null )
                verbose.AppendLine("LastFailedPINAuth: DBNULL");
            else
                verbose.AppendLine("LastFailedPINAuth: " + m_TUserEntry.m_LastFailedPINAuth.ToString());

            if (m_TUserEntry.m_NumFailedPINAuth_Is_Null )
                verbose.AppendLine("NumFailedPINAuth: DBNULL");
            else
                verbose.AppendLine("NumFailedPINAuth: " + m_TUserEntry.m_NumFailedPINAuth.ToString());

            if (m_TUserEntry.m_CodecG711_Is_Null )
                verbose.AppendLine("CodecG711: DBNULL");
            else
                verbose.AppendLine("CodecG711: " + m_TUserEntry.m_CodecG711.ToString());

            if (m_TUserEntry.m_CodecG729_Is_Null )
                verbose.AppendLine("CodecG729: DBNULL");
            else
                verbose.AppendLine("CodecG729: " + m_TUserEntry.m_CodecG729.ToString());

            if (m_TUserEntry.m_CodecT38_Is_Null )
                verbose.AppendLine("CodecT38: DBNULL");
            else
                verbose.AppendLine("CodecT38: " + m_TUserEntry.m_CodecT38.ToString());

            // Prints the stored byte as a number, not the RecordingCodec name, because the raw
            // field is used rather than the property.
            if (m_TUserEntry.m_RecordingCodec_Is_Null )
                verbose.AppendLine("RecordingCodec: DBNULL");
            else
                verbose.AppendLine("RecordingCodec: " + m_TUserEntry.m_RecordingCodec.ToString());

            // UserID is listed even though it is read-only, so the output also identifies the
            // entry.
            if (m_TUserEntry.m_UserID_Is_Null )
                verbose.AppendLine("UserID: DBNULL");
            else
                verbose.AppendLine("UserID: " + m_TUserEntry.m_UserID.ToString());

            if (m_TUserEntry.m_LoginDeviceType_Is_Null )
                verbose.AppendLine("LoginDeviceType: DBNULL");
            else
                verbose.AppendLine("LoginDeviceType: " + m_TUserEntry.m_LoginDeviceType.ToString());

            if (m_TUserEntry.m_RIEnabled_Is_Null )
                verbose.AppendLine("RIEnabled: DBNULL");
            else
                verbose.AppendLine("RIEnabled: " + m_TUserEntry.m_RIEnabled.ToString());

            if (m_TUserEntry.m_RIServername_Is_Null )
                verbose.AppendLine("RIServername: DBNULL");
            else
                verbose.AppendLine("RIServername: " + m_TUserEntry.m_RIServername.ToString());

            if (m_TUserEntry.m_RIUsername_Is_Null )
                verbose.AppendLine("RIUsername: DBNULL");
            else
                verbose.AppendLine("RIUsername: " + m_TUserEntry.m_RIUsername.ToString());

            if (m_TUserEntry.m_RIPassword_Is_Null )
                verbose.AppendLine("RIPassword: DBNULL");
            else
                verbose.AppendLine("RIPassword: " + m_TUserEntry.m_RIPassword.ToString());

            if (m_TUserEntry.m_RIFolder_Is_Null )
                verbose.AppendLine("RIFolder: DBNULL");
            else
                verbose.AppendLine("RIFolder: " + m_TUserEntry.m_RIFolder.ToString());

            if (m_TUserEntry.m_RIUseSSL_Is_Null )
                verbose.AppendLine("RIUseSSL: DBNULL");
            else
                verbose.AppendLine("RIUseSSL: " + m_TUserEntry.m_RIUseSSL.ToString());

            if (m_TUserEntry.m_RIUsePIN_Is_Null )
                verbose.AppendLine("RIUsePIN: DBNULL");
            else
                verbose.AppendLine("RIUsePIN: " + m_TUserEntry.m_RIUsePIN.ToString());

            if (m_TUserEntry.m_RIPIN_Is_Null )
                verbose.AppendLine("RIPIN: DBNULL");
            else
                verbose.AppendLine("RIPIN: " + m_TUserEntry.m_RIPIN.ToString());

            if (m_TUserEntry.m_RIUseFromAddress_Is_Null )
                verbose.AppendLine("RIUseFromAddress: DBNULL");
            else
                verbose.AppendLine("RIUseFromAddress: " + m_TUserEntry.m_RIUseFromAddress.ToString());

            if (m_TUserEntry.m_EnableParallelCalls_Is_Null )
                verbose.AppendLine("EnableParallelCalls: DBNULL");
            else
                verbose.AppendLine("EnableParallelCalls: " + m_TUserEntry.m_EnableParallelCalls.ToString());

            if (m_TUserEntry.m_MobileExtensionEnabled_Is_Null )
                verbose.AppendLine("MobileExtensionEnabled: DBNULL");
            else
                verbose.AppendLine("MobileExtensionEnabled: " + m_TUserEntry.m_MobileExtensionEnabled.ToString());

            if (m_TUserEntry.m_NumberMobilePhone_Is_Null )
                verbose.AppendLine("NumberMobilePhone: DBNULL");
            else
                verbose.AppendLine("NumberMobilePhone: " + m_TUserEntry.m_NumberMobilePhone.ToString());

            if (m_TUserEntry.m_IpPbxPassword_Is_Null )
                verbose.AppendLine("IpPbxPassword: DBNULL");
            else
                verbose.AppendLine("IpPbxPassword: " + m_TUserEntry.m_IpPbxPassword.ToString());

            if (m_TUserEntry.m_CodecG722_Is_Null )
                verbose.AppendLine("CodecG722: DBNULL");
            else
                verbose.AppendLine("CodecG722: " + m_TUserEntry.m_CodecG722.ToString());

            if (m_TUserEntry.m_UserMediaEncryptionType_Is_Null )
                verbose.AppendLine("UserMediaEncryptionType: DBNULL");
            else
                verbose.AppendLine("UserMediaEncryptionType: " + m_TUserEntry.m_UserMediaEncryptionType.ToString());

            if (m_TUserEntry.m_RecordingWizard_Is_Null )
                verbose.AppendLine("RecordingWizard: DBNULL");
            else
                verbose.AppendLine("RecordingWizard: " + m_TUserEntry.m_RecordingWizard.ToString());

            if (m_TUserEntry.m_VoiceMessageQuotaHandling_Is_Null )
                verbose.AppendLine("VoiceMessageQuotaHandling: DBNULL");
            else
                verbose.AppendLine("VoiceMessageQuotaHandling: " + m_TUserEntry.m_VoiceMessageQuotaHandling.ToString());

            if (m_TUserEntry.m_VoiceTranscriptionEnabled_Is_Null )
                verbose.AppendLine("VoiceTranscriptionEnabled: DBNULL");
            else
                verbose.AppendLine("VoiceTranscriptionEnabled: " + m_TUserEntry.m_VoiceTranscriptionEnabled.ToString());

        return verbose.ToString();
        }
        /// <summary>
        /// Resets only DataRowId, to the same Guid.Empty the default constructor sets. Values,
        /// flags and the backing object stay in place, so the entry can still be read after
        /// Dispose.
        /// </summary>
        public virtual void Dispose()
        {
            m_TUserEntry.m_DataRowId = Guid.Empty;
        }
        /// <summary>
        /// Write-only: there is no getter, so the plain string cannot be read back through this
        /// class. Null clears the member via SetRIPasswordNull and returns early. Any other string
        /// is passed to SCrypt.EncryptDES and the returned bytes are stored.
        /// </summary>
        public string RIPasswordDecrypted
        {
            set
            {
                if (value == null)
                {
                    SetRIPasswordNull();
                    return;
                }
                SCrypt Crypt = new SCrypt();
                // Assigns through the protected RIPassword setter rather than the field, so the
                // null flag is cleared in the same step and a null result is refused with
                // SBaseException.
                this.RIPassword = Crypt.EncryptDES(value);
            }
        }
        /// <summary>
        /// Uses the same scheme for RIPIN: null clears the member via SetRIPINNull, and any other
        /// string is encrypted with SCrypt.EncryptDES and stored through the public RIPIN setter.
        /// Unlike the password, the encrypted bytes can then be read back through RIPIN.
        /// </summary>
        public string RIPINDecrypted
        {
            set
            {
                if (value == null)
                {
                    SetRIPINNull();
                    return;
                }
                SCrypt Crypt = new SCrypt();
                this.RIPIN = Crypt.EncryptDES(value);
            }
        }

        /// <summary>
        /// One static trace descriptor shared by every UserEntry instance, created once when the
        /// type is initialized and tagged with TraceModules.CDSCLIENT and this type. It is
        /// protected, so derived classes use the same descriptor.
        /// </summary>
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.CDSCLIENT, typeof(UserEntry));
    }
}
