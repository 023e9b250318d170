/*
 * Keeps the server-wide settings record on the client as a wrapper around a transport object, in
 * which each value travels with an unset flag that this class keeps in step with its setters. Each
 * transport value except EntryID is one of two kinds. Required values are checked by
 * ValidateNotNullMembers and have no Set...Null method, while optional values are not checked and
 * do have one. The public constructor raises every flag and then calls SetDefaultValues. ApplyData
 * copies another record's transport values into this one, Clone builds a new record, and Verbose
 * prints every value. A few CDR values and the media encryption type are kept in fields of the
 * wrapper itself, and only OnClone carries them across.
 */
#region

using System;
using System.Text;
using IpPbx.Cloud.Configuration.Model;
using static TorveRia.WSIppbxServerFacade.TGlobalConfigEnum;
using TorroTia;
using ServerMediaEncryptionType = TorveRia.Proxies.GlobalConfig.ServerMediaEncryptionType;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using IppbxServerConfig = TorroTia.IppbxServerConfig;

#endregion

namespace TorveRia.Proxies.IppbxServer
{
    /// <summary>
    /// Client-side wrapper over the transport record for the server's global settings. Every value
    /// has an unset flag beside it, and a setter clears that flag. String and byte-array setters
    /// reject null and throw SBaseException, so a value can only be unset through its Set...Null
    /// method. Those methods raise the flag and leave the stored value in place.
    /// </summary>
    public class GlobalConfigEntry : SObject, IDisposable
    {
        /// <summary>
        /// These CDR fields and the media encryption type are held in this class, not in the
        /// transport object. For that reason ApplyData, Verbose and ValidateNotNullMembers do not
        /// see them.
        /// </summary>
        private bool _CDRDBConn_Is_Null = true;
        /// <summary>
        /// Starts raised and is lowered only when CDRFileFolder gets a non-null string.
        /// SetCDRFileFolderNull raises it again but leaves the text in _CDRFileFolder, so this flag
        /// can be true while the string still holds a folder. Code that reads the folder must test
        /// the flag, not whether the string is null.
        /// </summary>
        private bool _CDRFileFolder_Is_Null = true;
        /// <summary>
        /// Changed only in the CDRDBConn setter, always together with _CDRDBConn_Is_Null, and this
        /// class has no SetCDRDBConnNull method. So a null string and a raised flag always go
        /// together here, starting from the initial null with the flag true. OnClone relies on this
        /// when it copies the value through the getter and setter alone.
        /// </summary>
        private string _CDRDBConn;
        private string _CDRFileFolder;
        /// <summary>
        /// Starts true and is cleared by the first assignment to MediaEncryptionType. Nothing in
        /// this class sets it back to true, so a record keeps reporting the value as present after
        /// its first assignment.
        /// </summary>
        private bool _isMediaEncryptionTypeNull = true;
        /// <summary>
        /// Until something is assigned, this holds the enum's default value, and the getter returns
        /// that default even while IsMediaEncryptionTypeNull still reports the value as unset.
        /// </summary>
        private ServerMediaEncryptionType _mediaEncryptionType;
        /// <summary>
        /// Has no companion flag: a null nullable is the unset state. As a result
        /// SetMaxCDRFileSizeNull discards the number itself, unlike the string Set...Null methods,
        /// which keep their text, and IsMaxCDRFileSizeNull is computed from HasValue instead of
        /// being stored.
        /// </summary>
        private int? _MaxCDRFileSize = null;
        /// <summary>
        /// Every transport-backed property, IsXNull check and Set...Null method reads and writes
        /// this object directly, with no local copy. Replacing it through SetTransportObject
        /// therefore switches all of them at once. ApplyData on another instance of this class
        /// reads the same field of its argument.
        /// </summary>
        internal TGlobalConfigEntry m_TGlobalConfigEntry;

        /// <summary>
        /// A new record starts with every transport value flagged unset, so that only values
        /// assigned afterwards count as present. This holds for validation, the Verbose dump and
        /// ApplyData.
        /// </summary>
        public GlobalConfigEntry()
        {
            /*
             * Constructor
             */

            // Creating transport object
            SetTransportObject(new TGlobalConfigEntry());

            // The flags are listed in the same order that ApplyData, Clone and Verbose use, from
            // NumberRangeStart to LastCDRFileId. A new transport value needs a flag line here and
            // matching lines in each of those methods. Without one here, a fresh record would
            // report that value as present before any assignment.
            m_TGlobalConfigEntry.m_NumberRangeStart_Is_Null = true;
            m_TGlobalConfigEntry.m_NumberRangeEnd_Is_Null = true;
            m_TGlobalConfigEntry.m_DefaultVoiceMailFile_Is_Null = true;
            m_TGlobalConfigEntry.m_DefaultRedialListLen_Is_Null = true;
            m_TGlobalConfigEntry.m_DefaultPhoneCallListLen_Is_Null = true;
            m_TGlobalConfigEntry.m_MailServer_Is_Null = true;
            m_TGlobalConfigEntry.m_SMTPUser_Is_Null = true;
            m_TGlobalConfigEntry.m_SMTPPassword_Is_Null = true;
            m_TGlobalConfigEntry.m_UseSMTPAuthentication_Is_Null = true;
            m_TGlobalConfigEntry.m_VoiceMailSenderAddress_Is_Null = true;
            m_TGlobalConfigEntry.m_HoldMusicFile_Is_Null = true;
            m_TGlobalConfigEntry.m_LogCDRMode_Is_Null = true;
            m_TGlobalConfigEntry.m_DefaultSkinFileName_Is_Null = true;
            m_TGlobalConfigEntry.m_FTPServerName_Is_Null = true;
            m_TGlobalConfigEntry.m_FTPUserName_Is_Null = true;
            m_TGlobalConfigEntry.m_FTPPassword_Is_Null = true;
            m_TGlobalConfigEntry.m_FTPFirmwarePath_Is_Null = true;
            m_TGlobalConfigEntry.m_FirmwareUpdateEnabled_Is_Null = true;
            m_TGlobalConfigEntry.m_ChargingUnitValue_Is_Null = true;
            m_TGlobalConfigEntry.m_ChargingUnitCurrency_Is_Null = true;
            m_TGlobalConfigEntry.m_VoicemailRetrievalDefaultSSL_Is_Null = true;
            m_TGlobalConfigEntry.m_HoldmusicVolume_Is_Null = true;
            m_TGlobalConfigEntry.m_SIPAuthMode_Is_Null = true;
            m_TGlobalConfigEntry.m_LoginDeviceType_Is_Null = true;
            m_TGlobalConfigEntry.m_HiddenCDRNumberDigits_Is_Null = true;
            // EntryID is raised here as well, and no setter exists for it. A record built by this
            // constructor therefore keeps IsEntryIDNull true until Clone copies an id over it or
            // the transport object is replaced. ToString falls back to the base object id in the
            // meantime, and ValidateNotNullMembers does not check this flag.
            m_TGlobalConfigEntry.m_EntryID_Is_Null = true;
            m_TGlobalConfigEntry.m_SmtpWithTls_Is_Null = true;
            m_TGlobalConfigEntry.m_SmtpPort_Is_Null = true;
            m_TGlobalConfigEntry.m_RecDirections_Is_Null = true;
            m_TGlobalConfigEntry.m_RecAutoNumbers_Is_Null = true;
            m_TGlobalConfigEntry.m_RecAll_Is_Null = true;
            m_TGlobalConfigEntry.m_RecDTMFOff_Is_Null = true;
            m_TGlobalConfigEntry.m_RecDTMFOn_Is_Null = true;
            m_TGlobalConfigEntry.m_RecCodec_Is_Null = true;
            m_TGlobalConfigEntry.m_RecFolder_Is_Null = true;
            m_TGlobalConfigEntry.m_RecEnabled_Is_Null = true;
            m_TGlobalConfigEntry.m_DefaultSIPRealm_Is_Null = true;
            m_TGlobalConfigEntry.m_VoiceMailRecCodec_Is_Null = true;
            m_TGlobalConfigEntry.m_DefaultConversationRecordingPath_Is_Null = true;
            m_TGlobalConfigEntry.m_StunServer_Is_Null = true;
            m_TGlobalConfigEntry.m_StunServerPort_Is_Null = true;
            m_TGlobalConfigEntry.m_TransparentCodecModeDisabled_Is_Null = true;
            m_TGlobalConfigEntry.m_Default_CodecG711_Is_Null = true;
            m_TGlobalConfigEntry.m_Default_CodecG711_A_law_Is_Null = true;
            m_TGlobalConfigEntry.m_Default_CodecG722_Is_Null = true;
            m_TGlobalConfigEntry.m_Default_CodecG729_Is_Null = true;
            m_TGlobalConfigEntry.m_Default_CodecT38_Is_Null = true;
            m_TGlobalConfigEntry.m_Default_CodecTransparentMode_Is_Null = true;
            m_TGlobalConfigEntry.m_DefaultPasswordPolicyEnabled_Is_Null = true;
            m_TGlobalConfigEntry.m_DefaultInitialPasswordExpiration_Is_Null = true;
            m_TGlobalConfigEntry.m_MaxFailedLoginAttempts_Is_Null = true;
            // TenantID is one of the values ValidateNotNullMembers requires. A record built here
            // fails validation until TenantID and the other required values are assigned, either
            // by the caller or by an override of SetDefaultValues.
            m_TGlobalConfigEntry.m_TenantID_Is_Null = true;
            // LastCDRFileId is the last value in the shared order. It has a Set...Null method and
            // is not checked by ValidateNotNullMembers, so it may stay unset in a valid record.
            m_TGlobalConfigEntry.m_LastCDRFileId_Is_Null = true;
            // An empty data row id marks the transport object as not tied to any row. Dispose sets
            // the same value.
            m_TGlobalConfigEntry.m_DataRowId = Guid.Empty;
            // Runs after the flags are raised, so any default that an override assigns through a
            // setter clears its own flag.
            SetDefaultValues();
        }

        /// <summary>
        /// Wraps an existing transport object as it is, without resetting its flags. The object is
        /// shared, not copied, so changes made through this record are visible to any other holder
        /// of it.
        /// </summary>
        internal GlobalConfigEntry(TGlobalConfigEntry TEntry)
        {
            /*
                Constructor
            */
            SetTransportObject(TEntry);
        }

        /// <summary>
        /// This setter has no matching Set...Null method. Once assigned, the value stays marked as
        /// set for the life of the record.
        /// </summary>
        public ServerMediaEncryptionType MediaEncryptionType
        {
            // Returns the stored enum value whether or not the flag is raised. Callers that need
            // to tell "never assigned" from the enum's default must check
            // IsMediaEncryptionTypeNull first.
            get { return _mediaEncryptionType; }
            set
            {
                // The flag records only that an assignment happened, not that the value differs
                // from before. Assigning the enum's default value still clears it, so
                // IsMediaEncryptionTypeNull turns false.
                _mediaEncryptionType = value;
                _isMediaEncryptionTypeNull = false;
            }
        }

        /// <summary>
        /// Read-only view of the flag. OnClone does not consult it, which is why a clone of an
        /// unassigned record reports the value as set.
        /// </summary>
        public bool IsMediaEncryptionTypeNull
        {
            get { return _isMediaEncryptionTypeNull; }
        }

        public virtual string CDRFileFolder
        {
            // Returns the field without looking at the flag. After SetCDRFileFolderNull, the old
            // folder text still comes back from this getter.
            get { return _CDRFileFolder; }
            set
            {
                // Unlike the transport-backed string properties, a null here does not throw. It
                // clears the value and marks it unset in one step.
                if (value == null)
                {
                    _CDRFileFolder = null;
                    _CDRFileFolder_Is_Null = true;
                    return;
                }
                // Only null means unset here. An empty string is stored as a real value and clears
                // the flag, so "" makes IsCDRFileFolderNull false.
                _CDRFileFolder = value;
                _CDRFileFolder_Is_Null = false;
            }
        }

        public virtual bool IsCDRFileFolderNull
        {
            get { return _CDRFileFolder_Is_Null; }
        }

        /// <summary>
        /// Backed by a nullable int. Reading it before a value is assigned throws
        /// InvalidOperationException, so callers check IsMaxCDRFileSizeNull first.
        /// </summary>
        public virtual int MaxCDRFileSize
        {
            // Setting MaxCDRFileSize to 0 gives HasValue true, so this returns 0 and
            // IsMaxCDRFileSizeNull is false. A never-assigned record has no value to return.
            get { return _MaxCDRFileSize.Value; }
            // Any int is accepted, including 0 and negative numbers, with no range check. The
            // assignment alone makes the value count as present.
            set { _MaxCDRFileSize = value; }
        }

        public virtual bool IsMaxCDRFileSizeNull
        {
            // Derived from the nullable instead of a stored flag, so it cannot drift from the
            // value. It turns true again only through SetMaxCDRFileSizeNull.
            get { return (_MaxCDRFileSize.HasValue == false); }
        }

        public virtual string CDRDBConn
        {
            // Like CDRFileFolder, this returns the field directly. Because the setter is the only
            // writer and null always travels with a raised flag, a null result here means the same
            // as IsCDRDBConnNull being true.
            get { return _CDRDBConn; }
            set
            {
                // A null clears the connection string and marks it unset, rather than throwing.
                if (value == null)
                {
                    _CDRDBConn = null;
                    _CDRDBConn_Is_Null = true;
                    return;
                }
                // As with the folder, an empty string counts as a value: assigning "" stores it
                // and clears the flag.
                _CDRDBConn = value;
                _CDRDBConn_Is_Null = false;
            }
        }

        public virtual bool IsCDRDBConnNull
        {
            get { return _CDRDBConn_Is_Null; }
        }

        /// <summary>
        /// Only raises the unset flag. The previous folder string stays in the field and is still
        /// returned by the getter.
        /// </summary>
        public virtual void SetCDRFileFolderNull()
        {
            _CDRFileFolder_Is_Null = true;
        }

        public virtual void SetMaxCDRFileSizeNull()
        {
            // Unlike SetCDRFileFolderNull, this drops the number itself. A later read of
            // MaxCDRFileSize does not return the old size; the caller has to check
            // IsMaxCDRFileSizeNull first, as OnClone does.
            _MaxCDRFileSize = null;
        }


        /// <summary>
        /// Carries over the values held outside the transport object. The CDR strings go through
        /// their setters, so a null source value marks the clone's value unset. MediaEncryptionType
        /// always goes through its setter, so the clone reports it as set.
        /// </summary>
        private void OnClone(GlobalConfigEntry clonedEntry)
        {
            clonedEntry.MediaEncryptionType = MediaEncryptionType;
            // Because CDRDBConn's value and flag always change together, passing the getter's
            // result straight into the clone's setter reproduces the flag. A null source gives an
            // unset clone value, and any string, even "", gives a set one.
            clonedEntry.CDRDBConn = CDRDBConn;
            // The flag is tested first because SetCDRFileFolderNull can leave text behind a raised
            // flag. For example, a source folder "X" that was later marked unset reaches the clone
            // as null, so the clone's IsCDRFileFolderNull is true instead of the clone holding "X"
            // as a set value.
            clonedEntry.CDRFileFolder = IsCDRFileFolderNull ? null : CDRFileFolder;
            // Reading MaxCDRFileSize while it is unset would throw, so the unset state is copied
            // through SetMaxCDRFileSizeNull instead.
            if (IsMaxCDRFileSizeNull)
                clonedEntry.SetMaxCDRFileSizeNull();
            else
                clonedEntry.MaxCDRFileSize = MaxCDRFileSize;
        }

        /// <summary>
        /// Returns the live transport object, not a copy. Writes made through it go around the
        /// setters' null checks and flag updates, and ApplyData and Clone copy from this same
        /// object.
        /// </summary>
        internal virtual TGlobalConfigEntry TGlobalConfigEntry
        {
            get { return m_TGlobalConfigEntry; }
        }

        /// <summary>
        /// Always zero in this class. It is virtual so that a derived type can supply its own
        /// number.
        /// </summary>
        protected virtual long ProxyNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// A required value: ValidateNotNullMembers checks it first, and this class has no
        /// Set...Null method for it. Once assigned, its flag stays cleared unless ApplyData copies
        /// an unset flag from another record or the transport object is replaced.
        /// </summary>
        public virtual string NumberRangeStart
        {
            get { return m_TGlobalConfigEntry.m_NumberRangeStart; }
            set
            {
                // A null is rejected instead of being stored, so that "no value" is always shown
                // by the flag rather than by a null string.
                if (value == null)
                {
                    // The throw comes before any write, so a rejected null leaves both the
                    // previous value and its flag as they were.
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TGlobalConfigEntry.m_NumberRangeStart = value;
                m_TGlobalConfigEntry.m_NumberRangeStart_Is_Null = false;
            }
        }

        public virtual bool IsNumberRangeStartNull
        {
            get { return m_TGlobalConfigEntry.m_NumberRangeStart_Is_Null; }
        }

        /// <summary>
        /// Required like NumberRangeStart. Both are plain strings, so nothing here compares the end
        /// with the start or checks that either holds digits.
        /// </summary>
        public virtual string NumberRangeEnd
        {
            get { return m_TGlobalConfigEntry.m_NumberRangeEnd; }
            set
            {
                if (value == null)
                {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TGlobalConfigEntry.m_NumberRangeEnd = value;
                m_TGlobalConfigEntry.m_NumberRangeEnd_Is_Null = false;
            }
        }

        public virtual bool IsNumberRangeEndNull
        {
            get { return m_TGlobalConfigEntry.m_NumberRangeEnd_Is_Null; }
        }

        /// <summary>
        /// An optional value: ValidateNotNullMembers does not check it, and
        /// SetDefaultVoiceMailFileNull can mark it unset again.
        /// </summary>
        public virtual string DefaultVoiceMailFile
        {
            get { return m_TGlobalConfigEntry.m_DefaultVoiceMailFile; }
            set
            {
                if (value == null)
                {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TGlobalConfigEntry.m_DefaultVoiceMailFile = value;
                m_TGlobalConfigEntry.m_DefaultVoiceMailFile_Is_Null = false;
            }
        }

        public virtual bool IsDefaultVoiceMailFileNull
        {
            get { return m_TGlobalConfigEntry.m_DefaultVoiceMailFile_Is_Null; }
        }

        /// <summary>
        /// Any int is accepted, including 0 and negative numbers; there is no range check here or
        /// in ValidateNotNullMembers. The value is optional and can be unset through
        /// SetDefaultRedialListLenNull.
        /// </summary>
        public virtual int DefaultRedialListLen
        {
            get { return m_TGlobalConfigEntry.m_DefaultRedialListLen; }
            set
            {
                m_TGlobalConfigEntry.m_DefaultRedialListLen = value;
                m_TGlobalConfigEntry.m_DefaultRedialListLen_Is_Null = false;
            }
        }

        public virtual bool IsDefaultRedialListLenNull
        {
            get { return m_TGlobalConfigEntry.m_DefaultRedialListLen_Is_Null; }
        }

        /// <summary>
        /// Optional and unchecked in the same way as DefaultRedialListLen. Any int, including 0 or
        /// a negative number, is stored as given.
        /// </summary>
        public virtual int DefaultPhoneCallListLen
        {
            get { return m_TGlobalConfigEntry.m_DefaultPhoneCallListLen; }
            set
            {
                m_TGlobalConfigEntry.m_DefaultPhoneCallListLen = value;
                m_TGlobalConfigEntry.m_DefaultPhoneCallListLen_Is_Null = false;
            }
        }

        public virtual bool IsDefaultPhoneCallListLenNull
        {
            get { return m_TGlobalConfigEntry.m_DefaultPhoneCallListLen_Is_Null; }
        }

        /// <summary>
        /// Optional, with no format check. An empty string is stored as a set value, because only
        /// null is rejected.
        /// </summary>
        public virtual string MailServer
        {
            get { return m_TGlobalConfigEntry.m_MailServer; }
            set
            {
                if (value == null)
                {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TGlobalConfigEntry.m_MailServer = value;
                m_TGlobalConfigEntry.m_MailServer_Is_Null = false;
            }
        }

        public virtual bool IsMailServerNull
        {
            get { return m_TGlobalConfigEntry.m_MailServer_Is_Null; }
        }

        /// <summary>
        /// Optional. ValidateNotNullMembers does not require it even when UseSMTPAuthentication is
        /// true, and no code here compares the two.
        /// </summary>
        public virtual string SMTPUser
        {
            get { return m_TGlobalConfigEntry.m_SMTPUser; }
            set
            {
                if (value == null)
                {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TGlobalConfigEntry.m_SMTPUser = value;
                m_TGlobalConfigEntry.m_SMTPUser_Is_Null = false;
            }
        }

        public virtual bool IsSMTPUserNull
        {
            get { return m_TGlobalConfigEntry.m_SMTPUser_Is_Null; }
        }

        /// <summary>
        /// Protected, so the password bytes are readable and writable only from this class and
        /// derived types. Its unset flag and SetSMTPPasswordNull are public.
        /// </summary>
        protected virtual byte[] SMTPPassword
        {
            // Returns the stored array itself. A derived type that changes the bytes of the
            // returned array changes the bytes held by the transport object.
            get { return m_TGlobalConfigEntry.m_SMTPPassword; }
            set
            {
                if (value == null)
                {
                    throw new SBaseException("Use SetNull() Method");
                }
                // Stores the caller's array reference, not a copy. Later changes to that array
                // show up in the record, and ApplyData and Clone pass the same reference on to
                // other records.
                m_TGlobalConfigEntry.m_SMTPPassword = value;
                m_TGlobalConfigEntry.m_SMTPPassword_Is_Null = false;
            }
        }

        public virtual bool IsSMTPPasswordNull
        {
            get { return m_TGlobalConfigEntry.m_SMTPPassword_Is_Null; }
        }

        /// <summary>
        /// Required, and this class has no Set...Null method for it. After the first assignment it
        /// can return to unset only through ApplyData from a record where it is unset.
        /// </summary>
        public virtual bool UseSMTPAuthentication
        {
            get { return m_TGlobalConfigEntry.m_UseSMTPAuthentication; }
            set
            {
                m_TGlobalConfigEntry.m_UseSMTPAuthentication = value;
                m_TGlobalConfigEntry.m_UseSMTPAuthentication_Is_Null = false;
            }
        }

        public virtual bool IsUseSMTPAuthenticationNull
        {
            get { return m_TGlobalConfigEntry.m_UseSMTPAuthentication_Is_Null; }
        }

        /// <summary>
        /// Optional. The string is stored without any check of its form; only null is rejected.
        /// </summary>
        public virtual string VoiceMailSenderAddress
        {
            get { return m_TGlobalConfigEntry.m_VoiceMailSenderAddress; }
            set
            {
                if (value == null)
                {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TGlobalConfigEntry.m_VoiceMailSenderAddress = value;
                m_TGlobalConfigEntry.m_VoiceMailSenderAddress_Is_Null = false;
            }
        }

        public virtual bool IsVoiceMailSenderAddressNull
        {
            get { return m_TGlobalConfigEntry.m_VoiceMailSenderAddress_Is_Null; }
        }

        /// <summary>
        /// Optional. Only null is rejected, and the name is stored as given.
        /// </summary>
        public virtual string HoldMusicFile
        {
            get { return m_TGlobalConfigEntry.m_HoldMusicFile; }
            set
            {
                if (value == null)
                {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TGlobalConfigEntry.m_HoldMusicFile = value;
                m_TGlobalConfigEntry.m_HoldMusicFile_Is_Null = false;
            }
        }

        public virtual bool IsHoldMusicFileNull
        {
            get { return m_TGlobalConfigEntry.m_HoldMusicFile_Is_Null; }
        }

        /// <summary>
        /// Required, with no Set...Null method. Any byte from 0 to 255 is accepted as given.
        /// Verbose prints it as a number.
        /// </summary>
        public virtual byte LogCDRMode
        {
            get { return m_TGlobalConfigEntry.m_LogCDRMode; }
            set
            {
                m_TGlobalConfigEntry.m_LogCDRMode = value;
                m_TGlobalConfigEntry.m_LogCDRMode_Is_Null = false;
            }
        }

        public virtual bool IsLogCDRModeNull
        {
            get { return m_TGlobalConfigEntry.m_LogCDRMode_Is_Null; }
        }

        /// <summary>
        /// Optional, and can be marked unset through SetDefaultSkinFileNameNull. Only null is
        /// rejected.
        /// </summary>
        public virtual string DefaultSkinFileName
        {
            get { return m_TGlobalConfigEntry.m_DefaultSkinFileName; }
            set
            {
                if (value == null)
                {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TGlobalConfigEntry.m_DefaultSkinFileName = value;
                m_TGlobalConfigEntry.m_DefaultSkinFileName_Is_Null = false;
            }
        }

        public virtual bool IsDefaultSkinFileNameNull
        {
            get { return m_TGlobalConfigEntry.m_DefaultSkinFileName_Is_Null; }
        }

        /// <summary>
        /// Optional. The FTP values are stored independently; ValidateNotNullMembers does not
        /// require any of them, even together.
        /// </summary>
        public virtual string FTPServerName
        {
            get { return m_TGlobalConfigEntry.m_FTPServerName; }
            set
            {
                if (value == null)
                {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TGlobalConfigEntry.m_FTPServerName = value;
                m_TGlobalConfigEntry.m_FTPServerName_Is_Null = false;
            }
        }

        public virtual bool IsFTPServerNameNull
        {
            get { return m_TGlobalConfigEntry.m_FTPServerName_Is_Null; }
        }

        public virtual string FTPUserName
        {
            get { return m_TGlobalConfigEntry.m_FTPUserName; }
            set
            {
                if (value == null)
                {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TGlobalConfigEntry.m_FTPUserName = value;
                m_TGlobalConfigEntry.m_FTPUserName_Is_Null = false;
            }
        }

        public virtual bool IsFTPUserNameNull
        {
            get { return m_TGlobalConfigEntry.m_FTPUserName_Is_Null; }
        }

        /// <summary>
        /// Protected in the same way as SMTPPassword. Only its unset flag and SetFTPPasswordNull
        /// are public.
        /// </summary>
        protected virtual byte[] FTPPassword
        {
            get { return m_TGlobalConfigEntry.m_FTPPassword; }
            set
            {
                if (value == null)
                {
                    throw new SBaseException("Use SetNull() Method");
                }
                // Stores the caller's array reference, not a copy. ApplyData and Clone share this
                // same array with the records they write.
                m_TGlobalConfigEntry.m_FTPPassword = value;
                m_TGlobalConfigEntry.m_FTPPassword_Is_Null = false;
            }
        }

        public virtual bool IsFTPPasswordNull
        {
            get { return m_TGlobalConfigEntry.m_FTPPassword_Is_Null; }
        }

        public virtual string FTPFirmwarePath
        {
            get { return m_TGlobalConfigEntry.m_FTPFirmwarePath; }
            set
            {
                if (value == null)
                {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TGlobalConfigEntry.m_FTPFirmwarePath = value;
                m_TGlobalConfigEntry.m_FTPFirmwarePath_Is_Null = false;
            }
        }

        public virtual bool IsFTPFirmwarePathNull
        {
            get { return m_TGlobalConfigEntry.m_FTPFirmwarePath_Is_Null; }
        }

        /// <summary>
        /// Required, with no Set...Null method. Nothing here requires the FTP values to be set when
        /// this is true.
        /// </summary>
        public virtual bool FirmwareUpdateEnabled
        {
            get { return m_TGlobalConfigEntry.m_FirmwareUpdateEnabled; }
            set
            {
                m_TGlobalConfigEntry.m_FirmwareUpdateEnabled = value;
                m_TGlobalConfigEntry.m_FirmwareUpdateEnabled_Is_Null = false;
            }
        }

        public virtual bool IsFirmwareUpdateEnabledNull
        {
            get { return m_TGlobalConfigEntry.m_FirmwareUpdateEnabled_Is_Null; }
        }

        /// <summary>
        /// Optional. Verbose prints it through string concatenation, which formats the float with
        /// the current culture, so 0.5 can appear as "0,5" under a culture that uses a decimal
        /// comma.
        /// </summary>
        public virtual float ChargingUnitValue
        {
            get { return m_TGlobalConfigEntry.m_ChargingUnitValue; }
            set
            {
                m_TGlobalConfigEntry.m_ChargingUnitValue = value;
                m_TGlobalConfigEntry.m_ChargingUnitValue_Is_Null = false;
            }
        }

        public virtual bool IsChargingUnitValueNull
        {
            get { return m_TGlobalConfigEntry.m_ChargingUnitValue_Is_Null; }
        }

        /// <summary>
        /// Optional. Stored as free text; nothing checks that it matches any list of currency
        /// codes.
        /// </summary>
        public virtual string ChargingUnitCurrency
        {
            get { return m_TGlobalConfigEntry.m_ChargingUnitCurrency; }
            set
            {
                if (value == null)
                {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TGlobalConfigEntry.m_ChargingUnitCurrency = value;
                m_TGlobalConfigEntry.m_ChargingUnitCurrency_Is_Null = false;
            }
        }

        public virtual bool IsChargingUnitCurrencyNull
        {
            get { return m_TGlobalConfigEntry.m_ChargingUnitCurrency_Is_Null; }
        }

        /// <summary>
        /// Required, with no Set...Null method in this class.
        /// </summary>
        public virtual bool VoicemailRetrievalDefaultSSL
        {
            get { return m_TGlobalConfigEntry.m_VoicemailRetrievalDefaultSSL; }
            set
            {
                m_TGlobalConfigEntry.m_VoicemailRetrievalDefaultSSL = value;
                m_TGlobalConfigEntry.m_VoicemailRetrievalDefaultSSL_Is_Null = false;
            }
        }

        public virtual bool IsVoicemailRetrievalDefaultSSLNull
        {
            get { return m_TGlobalConfigEntry.m_VoicemailRetrievalDefaultSSL_Is_Null; }
        }

        /// <summary>
        /// Optional, with no range check, so any short value, including a negative one, is stored.
        /// It can be marked unset through SetHoldmusicVolumeNull.
        /// </summary>
        public virtual short HoldmusicVolume
        {
            get { return m_TGlobalConfigEntry.m_HoldmusicVolume; }
            set
            {
                m_TGlobalConfigEntry.m_HoldmusicVolume = value;
                m_TGlobalConfigEntry.m_HoldmusicVolume_Is_Null = false;
            }
        }

        public virtual bool IsHoldmusicVolumeNull
        {
            get { return m_TGlobalConfigEntry.m_HoldmusicVolume_Is_Null; }
        }

        /// <summary>
        /// Stored as a byte in the transport object. Values outside the byte range are truncated by
        /// the cast, and the getter casts the byte back without checking that it names a defined
        /// member.
        /// </summary>
        public virtual SIPAuthMode SIPAuthMode
        {
            // Required, with no Set...Null method. Verbose prints the raw byte instead of the enum
            // name, so a stored 2 appears as "SIPAuthMode: 2".
            get { return (SIPAuthMode) m_TGlobalConfigEntry.m_SIPAuthMode; }
            set
            {
                m_TGlobalConfigEntry.m_SIPAuthMode = (byte) value;
                m_TGlobalConfigEntry.m_SIPAuthMode_Is_Null = false;
            }
        }

        public virtual bool IsSIPAuthModeNull
        {
            get { return m_TGlobalConfigEntry.m_SIPAuthMode_Is_Null; }
        }

        /// <summary>
        /// Stored as a byte in the same way, truncated on write and cast back unchecked on read.
        /// </summary>
        public virtual LoginDeviceType LoginDeviceType
        {
            // Required, with no Set...Null method. Verbose prints the stored byte, not the member
            // name.
            get { return (LoginDeviceType) m_TGlobalConfigEntry.m_LoginDeviceType; }
            set
            {
                m_TGlobalConfigEntry.m_LoginDeviceType = (byte) value;
                m_TGlobalConfigEntry.m_LoginDeviceType_Is_Null = false;
            }
        }

        public virtual bool IsLoginDeviceTypeNull
        {
            get { return m_TGlobalConfigEntry.m_LoginDeviceType_Is_Null; }
        }

        /// <summary>
        /// Required. Any byte from 0 to 255 is accepted, and nothing compares it with the length of
        /// any number.
        /// </summary>
        public virtual byte HiddenCDRNumberDigits
        {
            get { return m_TGlobalConfigEntry.m_HiddenCDRNumberDigits; }
            set
            {
                m_TGlobalConfigEntry.m_HiddenCDRNumberDigits = value;
                m_TGlobalConfigEntry.m_HiddenCDRNumberDigits_Is_Null = false;
            }
        }

        public virtual bool IsHiddenCDRNumberDigitsNull
        {
            get { return m_TGlobalConfigEntry.m_HiddenCDRNumberDigits_Is_Null; }
        }

        /// <summary>
        /// Read-only here. It is set only from the transport object itself or copied by Clone.
        /// </summary>
        public virtual int EntryID
        {
            // Returns the stored number even while IsEntryIDNull is true. ToString checks the flag
            // before using the number, so other callers should check it too.
            get { return m_TGlobalConfigEntry.m_EntryID; }
        }

        public virtual bool IsEntryIDNull
        {
            get { return m_TGlobalConfigEntry.m_EntryID_Is_Null; }
        }

        /// <summary>
        /// Required, with no Set...Null method. It is stored independently of UseSMTPAuthentication
        /// and SmtpPort.
        /// </summary>
        public virtual bool SmtpWithTls
        {
            get { return m_TGlobalConfigEntry.m_SmtpWithTls; }
            set
            {
                m_TGlobalConfigEntry.m_SmtpWithTls = value;
                m_TGlobalConfigEntry.m_SmtpWithTls_Is_Null = false;
            }
        }

        public virtual bool IsSmtpWithTlsNull
        {
            get { return m_TGlobalConfigEntry.m_SmtpWithTls_Is_Null; }
        }

        /// <summary>
        /// Required, with no range check: 0, negative numbers and values above 65535 are stored as
        /// given. ValidateNotNullMembers checks only that a value was assigned.
        /// </summary>
        public virtual int SmtpPort
        {
            get { return m_TGlobalConfigEntry.m_SmtpPort; }
            set
            {
                m_TGlobalConfigEntry.m_SmtpPort = value;
                m_TGlobalConfigEntry.m_SmtpPort_Is_Null = false;
            }
        }

        public virtual bool IsSmtpPortNull
        {
            get { return m_TGlobalConfigEntry.m_SmtpPort_Is_Null; }
        }

        /// <summary>
        /// Stored as a byte, truncated on write and cast back unchecked on read.
        /// </summary>
        public virtual SRecDirection RecDirections
        {
            // Optional, unlike the other byte-backed enums SIPAuthMode and LoginDeviceType, and
            // can be marked unset through SetRecDirectionsNull.
            get { return (SRecDirection) m_TGlobalConfigEntry.m_RecDirections; }
            set
            {
                m_TGlobalConfigEntry.m_RecDirections = (byte) value;
                m_TGlobalConfigEntry.m_RecDirections_Is_Null = false;
            }
        }

        public virtual bool IsRecDirectionsNull
        {
            get { return m_TGlobalConfigEntry.m_RecDirections_Is_Null; }
        }

        /// <summary>
        /// Optional. The string is stored without being parsed or split.
        /// </summary>
        public virtual string RecAutoNumbers
        {
            get { return m_TGlobalConfigEntry.m_RecAutoNumbers; }
            set
            {
                if (value == null)
                {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TGlobalConfigEntry.m_RecAutoNumbers = value;
                m_TGlobalConfigEntry.m_RecAutoNumbers_Is_Null = false;
            }
        }

        public virtual bool IsRecAutoNumbersNull
        {
            get { return m_TGlobalConfigEntry.m_RecAutoNumbers_Is_Null; }
        }

        /// <summary>
        /// Optional. It is stored independently of RecEnabled and RecAutoNumbers, and nothing here
        /// relates them.
        /// </summary>
        public virtual bool RecAll
        {
            get { return m_TGlobalConfigEntry.m_RecAll; }
            set
            {
                m_TGlobalConfigEntry.m_RecAll = value;
                m_TGlobalConfigEntry.m_RecAll_Is_Null = false;
            }
        }

        public virtual bool IsRecAllNull
        {
            get { return m_TGlobalConfigEntry.m_RecAll_Is_Null; }
        }

        /// <summary>
        /// Optional. Stored as free text; only null is rejected.
        /// </summary>
        public virtual string RecDTMFOff
        {
            get { return m_TGlobalConfigEntry.m_RecDTMFOff; }
            set
            {
                if (value == null)
                {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TGlobalConfigEntry.m_RecDTMFOff = value;
                m_TGlobalConfigEntry.m_RecDTMFOff_Is_Null = false;
            }
        }

        public virtual bool IsRecDTMFOffNull
        {
            get { return m_TGlobalConfigEntry.m_RecDTMFOff_Is_Null; }
        }

        /// <summary>
        /// Optional, stored like RecDTMFOff with no check that the two differ.
        /// </summary>
        public virtual string RecDTMFOn
        {
            get { return m_TGlobalConfigEntry.m_RecDTMFOn; }
            set
            {
                if (value == null)
                {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TGlobalConfigEntry.m_RecDTMFOn = value;
                m_TGlobalConfigEntry.m_RecDTMFOn_Is_Null = false;
            }
        }

        public virtual bool IsRecDTMFOnNull
        {
            get { return m_TGlobalConfigEntry.m_RecDTMFOn_Is_Null; }
        }

        /// <summary>
        /// Stored as a byte, truncated on write and cast back unchecked on read.
        /// </summary>
        public virtual RecordingCodec RecCodec
        {
            // Optional. Verbose prints the stored byte, not the codec name.
            get { return (RecordingCodec) m_TGlobalConfigEntry.m_RecCodec; }
            set
            {
                m_TGlobalConfigEntry.m_RecCodec = (byte) value;
                m_TGlobalConfigEntry.m_RecCodec_Is_Null = false;
            }
        }

        public virtual bool IsRecCodecNull
        {
            get { return m_TGlobalConfigEntry.m_RecCodec_Is_Null; }
        }

        /// <summary>
        /// Optional. Nothing checks that the folder exists or that it is set when RecEnabled is
        /// true.
        /// </summary>
        public virtual string RecFolder
        {
            get { return m_TGlobalConfigEntry.m_RecFolder; }
            set
            {
                if (value == null)
                {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TGlobalConfigEntry.m_RecFolder = value;
                m_TGlobalConfigEntry.m_RecFolder_Is_Null = false;
            }
        }

        public virtual bool IsRecFolderNull
        {
            get { return m_TGlobalConfigEntry.m_RecFolder_Is_Null; }
        }

        /// <summary>
        /// Optional. Setting it to true does not require RecFolder, RecCodec or any other recording
        /// value to be set.
        /// </summary>
        public virtual bool RecEnabled
        {
            get { return m_TGlobalConfigEntry.m_RecEnabled; }
            set
            {
                m_TGlobalConfigEntry.m_RecEnabled = value;
                m_TGlobalConfigEntry.m_RecEnabled_Is_Null = false;
            }
        }

        public virtual bool IsRecEnabledNull
        {
            get { return m_TGlobalConfigEntry.m_RecEnabled_Is_Null; }
        }

        /// <summary>
        /// Optional. Only null is rejected, so an empty realm is stored as a set value.
        /// </summary>
        public virtual string DefaultSIPRealm
        {
            get { return m_TGlobalConfigEntry.m_DefaultSIPRealm; }
            set
            {
                if (value == null)
                {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TGlobalConfigEntry.m_DefaultSIPRealm = value;
                m_TGlobalConfigEntry.m_DefaultSIPRealm_Is_Null = false;
            }
        }

        public virtual bool IsDefaultSIPRealmNull
        {
            get { return m_TGlobalConfigEntry.m_DefaultSIPRealm_Is_Null; }
        }

        /// <summary>
        /// A plain byte, unlike RecCodec, which is cast to an enum. Optional, and can be marked
        /// unset through SetVoiceMailRecCodecNull.
        /// </summary>
        public virtual byte VoiceMailRecCodec
        {
            get { return m_TGlobalConfigEntry.m_VoiceMailRecCodec; }
            set
            {
                m_TGlobalConfigEntry.m_VoiceMailRecCodec = value;
                m_TGlobalConfigEntry.m_VoiceMailRecCodec_Is_Null = false;
            }
        }

        public virtual bool IsVoiceMailRecCodecNull
        {
            get { return m_TGlobalConfigEntry.m_VoiceMailRecCodec_Is_Null; }
        }

        /// <summary>
        /// Optional. Stored as given, and separate from RecFolder.
        /// </summary>
        public virtual string DefaultConversationRecordingPath
        {
            get { return m_TGlobalConfigEntry.m_DefaultConversationRecordingPath; }
            set
            {
                if (value == null)
                {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TGlobalConfigEntry.m_DefaultConversationRecordingPath = value;
                m_TGlobalConfigEntry.m_DefaultConversationRecordingPath_Is_Null = false;
            }
        }

        public virtual bool IsDefaultConversationRecordingPathNull
        {
            get { return m_TGlobalConfigEntry.m_DefaultConversationRecordingPath_Is_Null; }
        }

        /// <summary>
        /// Optional. Nothing checks that StunServerPort is set when this is.
        /// </summary>
        public virtual string StunServer
        {
            get { return m_TGlobalConfigEntry.m_StunServer; }
            set
            {
                if (value == null)
                {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TGlobalConfigEntry.m_StunServer = value;
                m_TGlobalConfigEntry.m_StunServer_Is_Null = false;
            }
        }

        public virtual bool IsStunServerNull
        {
            get { return m_TGlobalConfigEntry.m_StunServer_Is_Null; }
        }

        /// <summary>
        /// A short, so only 0 through 32767 fit as positive ports, and the value is stored without
        /// a range check. It is optional.
        /// </summary>
        public virtual short StunServerPort
        {
            get { return m_TGlobalConfigEntry.m_StunServerPort; }
            set
            {
                m_TGlobalConfigEntry.m_StunServerPort = value;
                m_TGlobalConfigEntry.m_StunServerPort_Is_Null = false;
            }
        }

        public virtual bool IsStunServerPortNull
        {
            get { return m_TGlobalConfigEntry.m_StunServerPort_Is_Null; }
        }

        /// <summary>
        /// Required, with no Set...Null method. It is stored independently of
        /// Default_CodecTransparentMode.
        /// </summary>
        public virtual bool TransparentCodecModeDisabled
        {
            get { return m_TGlobalConfigEntry.m_TransparentCodecModeDisabled; }
            set
            {
                m_TGlobalConfigEntry.m_TransparentCodecModeDisabled = value;
                m_TGlobalConfigEntry.m_TransparentCodecModeDisabled_Is_Null = false;
            }
        }

        public virtual bool IsTransparentCodecModeDisabledNull
        {
            get { return m_TGlobalConfigEntry.m_TransparentCodecModeDisabled_Is_Null; }
        }

        /// <summary>
        /// Each of the six default codec flags is required on its own by ValidateNotNullMembers.
        /// Nothing checks that at least one of them is true, so all false passes.
        /// </summary>
        public virtual bool Default_CodecG711
        {
            get { return m_TGlobalConfigEntry.m_Default_CodecG711; }
            set
            {
                m_TGlobalConfigEntry.m_Default_CodecG711 = value;
                m_TGlobalConfigEntry.m_Default_CodecG711_Is_Null = false;
            }
        }

        public virtual bool IsDefault_CodecG711Null
        {
            get { return m_TGlobalConfigEntry.m_Default_CodecG711_Is_Null; }
        }

        public virtual bool Default_CodecG711_A_law
        {
            get { return m_TGlobalConfigEntry.m_Default_CodecG711_A_law; }
            set
            {
                m_TGlobalConfigEntry.m_Default_CodecG711_A_law = value;
                m_TGlobalConfigEntry.m_Default_CodecG711_A_law_Is_Null = false;
            }
        }

        public virtual bool IsDefault_CodecG711_A_lawNull
        {
            get { return m_TGlobalConfigEntry.m_Default_CodecG711_A_law_Is_Null; }
        }

        public virtual bool Default_CodecG722
        {
            get { return m_TGlobalConfigEntry.m_Default_CodecG722; }
            set
            {
                m_TGlobalConfigEntry.m_Default_CodecG722 = value;
                m_TGlobalConfigEntry.m_Default_CodecG722_Is_Null = false;
            }
        }

        public virtual bool IsDefault_CodecG722Null
        {
            get { return m_TGlobalConfigEntry.m_Default_CodecG722_Is_Null; }
        }

        public virtual bool Default_CodecG729
        {
            get { return m_TGlobalConfigEntry.m_Default_CodecG729; }
            set
            {
                m_TGlobalConfigEntry.m_Default_CodecG729 = value;
                m_TGlobalConfigEntry.m_Default_CodecG729_Is_Null = false;
            }
        }

        public virtual bool IsDefault_CodecG729Null
        {
            get { return m_TGlobalConfigEntry.m_Default_CodecG729_Is_Null; }
        }

        public virtual bool Default_CodecT38
        {
            get { return m_TGlobalConfigEntry.m_Default_CodecT38; }
            set
            {
                m_TGlobalConfigEntry.m_Default_CodecT38 = value;
                m_TGlobalConfigEntry.m_Default_CodecT38_Is_Null = false;
            }
        }

        public virtual bool IsDefault_CodecT38Null
        {
            get { return m_TGlobalConfigEntry.m_Default_CodecT38_Is_Null; }
        }

        public virtual bool Default_CodecTransparentMode
        {
            get { return m_TGlobalConfigEntry.m_Default_CodecTransparentMode; }
            set
            {
                m_TGlobalConfigEntry.m_Default_CodecTransparentMode = value;
                m_TGlobalConfigEntry.m_Default_CodecTransparentMode_Is_Null = false;
            }
        }

        public virtual bool IsDefault_CodecTransparentModeNull
        {
            get { return m_TGlobalConfigEntry.m_Default_CodecTransparentMode_Is_Null; }
        }

        /// <summary>
        /// Stored as a byte, truncated on write and cast back unchecked on read.
        /// </summary>
        public virtual DefaultPasswordPolicyEnabled DefaultPasswordPolicyEnabled
        {
            // An enum stored as a byte, not a bool. It is required and has no Set...Null method.
            get { return (DefaultPasswordPolicyEnabled) m_TGlobalConfigEntry.m_DefaultPasswordPolicyEnabled; }
            set
            {
                m_TGlobalConfigEntry.m_DefaultPasswordPolicyEnabled = (byte) value;
                m_TGlobalConfigEntry.m_DefaultPasswordPolicyEnabled_Is_Null = false;
            }
        }

        public virtual bool IsDefaultPasswordPolicyEnabledNull
        {
            get { return m_TGlobalConfigEntry.m_DefaultPasswordPolicyEnabled_Is_Null; }
        }

        /// <summary>
        /// Required. Any byte from 0 to 255 is accepted, with no range check.
        /// </summary>
        public virtual byte DefaultInitialPasswordExpiration
        {
            get { return m_TGlobalConfigEntry.m_DefaultInitialPasswordExpiration; }
            set
            {
                m_TGlobalConfigEntry.m_DefaultInitialPasswordExpiration = value;
                m_TGlobalConfigEntry.m_DefaultInitialPasswordExpiration_Is_Null = false;
            }
        }

        public virtual bool IsDefaultInitialPasswordExpirationNull
        {
            get { return m_TGlobalConfigEntry.m_DefaultInitialPasswordExpiration_Is_Null; }
        }

        /// <summary>
        /// Required. Any short is accepted, including 0 and negative numbers.
        /// </summary>
        public virtual short MaxFailedLoginAttempts
        {
            get { return m_TGlobalConfigEntry.m_MaxFailedLoginAttempts; }
            set
            {
                m_TGlobalConfigEntry.m_MaxFailedLoginAttempts = value;
                m_TGlobalConfigEntry.m_MaxFailedLoginAttempts_Is_Null = false;
            }
        }

        public virtual bool IsMaxFailedLoginAttemptsNull
        {
            get { return m_TGlobalConfigEntry.m_MaxFailedLoginAttempts_Is_Null; }
        }

        /// <summary>
        /// Required, and the last value that ValidateNotNullMembers checks. ApplyData copies it, so
        /// applying another record's data also takes over that record's TenantID.
        /// </summary>
        public virtual int TenantID
        {
            get { return m_TGlobalConfigEntry.m_TenantID; }
            set
            {
                m_TGlobalConfigEntry.m_TenantID = value;
                m_TGlobalConfigEntry.m_TenantID_Is_Null = false;
            }
        }

        public virtual bool IsTenantIDNull
        {
            get { return m_TGlobalConfigEntry.m_TenantID_Is_Null; }
        }

        /// <summary>
        /// Optional, with SetLastCDRFileIdNull. Unlike EntryID it has a public setter and is copied
        /// by ApplyData.
        /// </summary>
        public virtual int LastCDRFileId
        {
            get { return m_TGlobalConfigEntry.m_LastCDRFileId; }
            set
            {
                m_TGlobalConfigEntry.m_LastCDRFileId = value;
                m_TGlobalConfigEntry.m_LastCDRFileId_Is_Null = false;
            }
        }

        public virtual bool IsLastCDRFileIdNull
        {
            get { return m_TGlobalConfigEntry.m_LastCDRFileId_Is_Null; }
        }

        /// <summary>
        /// Replaces the wrapped transport object without copying it. Values held outside it, such
        /// as the CDR fields, are not changed.
        /// </summary>
        internal virtual void SetTransportObject(TGlobalConfigEntry TEntry)
        {
            // Virtual and called by both constructors, so a derived override runs before the
            // derived constructor body. A null argument is not rejected, and every
            // transport-backed member would then fail with NullReferenceException on its next use.
            m_TGlobalConfigEntry = TEntry;
        }

        /// <summary>
        /// Like the other Set...Null methods below, this raises only the flag. The old value stays
        /// in the transport object and is still sent along with it.
        /// </summary>
        public virtual void SetDefaultVoiceMailFileNull()
        {
            m_TGlobalConfigEntry.m_DefaultVoiceMailFile_Is_Null = true;
        }

        /// <summary>
        /// For number values the old number stays as well. For example, a DefaultRedialListLen of
        /// 10 followed by this call still reads 10 from the getter, while
        /// IsDefaultRedialListLenNull is true and Verbose prints DBNULL.
        /// </summary>
        public virtual void SetDefaultRedialListLenNull()
        {
            m_TGlobalConfigEntry.m_DefaultRedialListLen_Is_Null = true;
        }

        public virtual void SetDefaultPhoneCallListLenNull()
        {
            m_TGlobalConfigEntry.m_DefaultPhoneCallListLen_Is_Null = true;
        }

        public virtual void SetMailServerNull()
        {
            m_TGlobalConfigEntry.m_MailServer_Is_Null = true;
        }

        public virtual void SetSMTPUserNull()
        {
            m_TGlobalConfigEntry.m_SMTPUser_Is_Null = true;
        }

        /// <summary>
        /// The array stays referenced by the transport object after this call. Only the flag marks
        /// it absent, and Verbose then prints DBNULL in place of it.
        /// </summary>
        public virtual void SetSMTPPasswordNull()
        {
            m_TGlobalConfigEntry.m_SMTPPassword_Is_Null = true;
        }

        public virtual void SetVoiceMailSenderAddressNull()
        {
            m_TGlobalConfigEntry.m_VoiceMailSenderAddress_Is_Null = true;
        }

        public virtual void SetHoldMusicFileNull()
        {
            m_TGlobalConfigEntry.m_HoldMusicFile_Is_Null = true;
        }

        public virtual void SetDefaultSkinFileNameNull()
        {
            m_TGlobalConfigEntry.m_DefaultSkinFileName_Is_Null = true;
        }

        public virtual void SetFTPServerNameNull()
        {
            m_TGlobalConfigEntry.m_FTPServerName_Is_Null = true;
        }

        public virtual void SetFTPUserNameNull()
        {
            m_TGlobalConfigEntry.m_FTPUserName_Is_Null = true;
        }

        /// <summary>
        /// As with the SMTP password, the array reference stays in the transport object, and only
        /// the flag marks it unset.
        /// </summary>
        public virtual void SetFTPPasswordNull()
        {
            m_TGlobalConfigEntry.m_FTPPassword_Is_Null = true;
        }

        public virtual void SetFTPFirmwarePathNull()
        {
            m_TGlobalConfigEntry.m_FTPFirmwarePath_Is_Null = true;
        }

        /// <summary>
        /// The float stays in the transport object. Only IsChargingUnitValueNull changes, to true.
        /// </summary>
        public virtual void SetChargingUnitValueNull()
        {
            m_TGlobalConfigEntry.m_ChargingUnitValue_Is_Null = true;
        }

        public virtual void SetChargingUnitCurrencyNull()
        {
            m_TGlobalConfigEntry.m_ChargingUnitCurrency_Is_Null = true;
        }

        public virtual void SetHoldmusicVolumeNull()
        {
            m_TGlobalConfigEntry.m_HoldmusicVolume_Is_Null = true;
        }

        public virtual void SetRecDirectionsNull()
        {
            m_TGlobalConfigEntry.m_RecDirections_Is_Null = true;
        }

        public virtual void SetRecAutoNumbersNull()
        {
            m_TGlobalConfigEntry.m_RecAutoNumbers_Is_Null = true;
        }

        public virtual void SetRecAllNull()
        {
            m_TGlobalConfigEntry.m_RecAll_Is_Null = true;
        }

        public virtual void SetRecDTMFOffNull()
        {
            m_TGlobalConfigEntry.m_RecDTMFOff_Is_Null = true;
        }

        public virtual void SetRecDTMFOnNull()
        {
            m_TGlobalConfigEntry.m_RecDTMFOn_Is_Null = true;
        }

        public virtual void SetRecCodecNull()
        {
            m_TGlobalConfigEntry.m_RecCodec_Is_Null = true;
        }

        public virtual void SetRecFolderNull()
        {
            m_TGlobalConfigEntry.m_RecFolder_Is_Null = true;
        }

        public virtual void SetRecEnabledNull()
        {
            m_TGlobalConfigEntry.m_RecEnabled_Is_Null = true;
        }

        public virtual void SetDefaultSIPRealmNull()
        {
            m_TGlobalConfigEntry.m_DefaultSIPRealm_Is_Null = true;
        }

        public virtual void SetVoiceMailRecCodecNull()
        {
            m_TGlobalConfigEntry.m_VoiceMailRecCodec_Is_Null = true;
        }

        public virtual void SetDefaultConversationRecordingPathNull()
        {
            m_TGlobalConfigEntry.m_DefaultConversationRecordingPath_Is_Null = true;
        }

        public virtual void SetStunServerNull()
        {
            m_TGlobalConfigEntry.m_StunServer_Is_Null = true;
        }

        public virtual void SetStunServerPortNull()
        {
            m_TGlobalConfigEntry.m_StunServerPort_Is_Null = true;
        }

        /// <summary>
        /// The last Set...Null method. None of the required values has one, which is why they
        /// cannot be unset through this class once they are assigned.
        /// </summary>
        public virtual void SetLastCDRFileIdNull()
        {
            m_TGlobalConfigEntry.m_LastCDRFileId_Is_Null = true;
        }

        /// <summary>
        /// Copies every value and its unset flag from the given record into this record's transport
        /// object. EntryID is not copied, so this record keeps its own identity. The CDR folder,
        /// CDR connection, maximum CDR file size and media encryption type are not copied either,
        /// because they live in fields outside the transport object. A null entry throws when its
        /// transport object is first read, before anything has been changed.
        /// </summary>
        public virtual void ApplyData(GlobalConfigEntry entry)
        {
            // Values and flags are written straight into the transport object, bypassing the
            // setters. An unset flag in the source therefore unsets the value here, even for
            // required values with no Set...Null method, and any old text held behind that flag
            // comes across too.
            m_TGlobalConfigEntry.m_NumberRangeStart_Is_Null = entry.m_TGlobalConfigEntry.m_NumberRangeStart_Is_Null;
            m_TGlobalConfigEntry.m_NumberRangeStart = entry.m_TGlobalConfigEntry.m_NumberRangeStart;
            m_TGlobalConfigEntry.m_NumberRangeEnd_Is_Null = entry.m_TGlobalConfigEntry.m_NumberRangeEnd_Is_Null;
            m_TGlobalConfigEntry.m_NumberRangeEnd = entry.m_TGlobalConfigEntry.m_NumberRangeEnd;
            m_TGlobalConfigEntry.m_DefaultVoiceMailFile_Is_Null = entry.m_TGlobalConfigEntry.m_DefaultVoiceMailFile_Is_Null;
            m_TGlobalConfigEntry.m_DefaultVoiceMailFile = entry.m_TGlobalConfigEntry.m_DefaultVoiceMailFile;
            m_TGlobalConfigEntry.m_DefaultRedialListLen_Is_Null = entry.m_TGlobalConfigEntry.m_DefaultRedialListLen_Is_Null;
            m_TGlobalConfigEntry.m_DefaultRedialListLen = entry.m_TGlobalConfigEntry.m_DefaultRedialListLen;
            m_TGlobalConfigEntry.m_DefaultPhoneCallListLen_Is_Null = entry.m_TGlobalConfigEntry.m_DefaultPhoneCallListLen_Is_Null;
            m_TGlobalConfigEntry.m_DefaultPhoneCallListLen = entry.m_TGlobalConfigEntry.m_DefaultPhoneCallListLen;
            m_TGlobalConfigEntry.m_MailServer_Is_Null = entry.m_TGlobalConfigEntry.m_MailServer_Is_Null;
            m_TGlobalConfigEntry.m_MailServer = entry.m_TGlobalConfigEntry.m_MailServer;
            m_TGlobalConfigEntry.m_SMTPUser_Is_Null = entry.m_TGlobalConfigEntry.m_SMTPUser_Is_Null;
            m_TGlobalConfigEntry.m_SMTPUser = entry.m_TGlobalConfigEntry.m_SMTPUser;
            m_TGlobalConfigEntry.m_SMTPPassword_Is_Null = entry.m_TGlobalConfigEntry.m_SMTPPassword_Is_Null;
            // The array reference is shared, not duplicated. After this, both records point to the
            // same password bytes.
            m_TGlobalConfigEntry.m_SMTPPassword = entry.m_TGlobalConfigEntry.m_SMTPPassword;
            m_TGlobalConfigEntry.m_UseSMTPAuthentication_Is_Null = entry.m_TGlobalConfigEntry.m_UseSMTPAuthentication_Is_Null;
            m_TGlobalConfigEntry.m_UseSMTPAuthentication = entry.m_TGlobalConfigEntry.m_UseSMTPAuthentication;
            m_TGlobalConfigEntry.m_VoiceMailSenderAddress_Is_Null = entry.m_TGlobalConfigEntry.m_VoiceMailSenderAddress_Is_Null;
            m_TGlobalConfigEntry.m_VoiceMailSenderAddress = entry.m_TGlobalConfigEntry.m_VoiceMailSenderAddress;
            m_TGlobalConfigEntry.m_HoldMusicFile_Is_Null = entry.m_TGlobalConfigEntry.m_HoldMusicFile_Is_Null;
            m_TGlobalConfigEntry.m_HoldMusicFile = entry.m_TGlobalConfigEntry.m_HoldMusicFile;
            m_TGlobalConfigEntry.m_LogCDRMode_Is_Null = entry.m_TGlobalConfigEntry.m_LogCDRMode_Is_Null;
            m_TGlobalConfigEntry.m_LogCDRMode = entry.m_TGlobalConfigEntry.m_LogCDRMode;
            m_TGlobalConfigEntry.m_DefaultSkinFileName_Is_Null = entry.m_TGlobalConfigEntry.m_DefaultSkinFileName_Is_Null;
            m_TGlobalConfigEntry.m_DefaultSkinFileName = entry.m_TGlobalConfigEntry.m_DefaultSkinFileName;
            m_TGlobalConfigEntry.m_FTPServerName_Is_Null = entry.m_TGlobalConfigEntry.m_FTPServerName_Is_Null;
            m_TGlobalConfigEntry.m_FTPServerName = entry.m_TGlobalConfigEntry.m_FTPServerName;
            m_TGlobalConfigEntry.m_FTPUserName_Is_Null = entry.m_TGlobalConfigEntry.m_FTPUserName_Is_Null;
            m_TGlobalConfigEntry.m_FTPUserName = entry.m_TGlobalConfigEntry.m_FTPUserName;
            m_TGlobalConfigEntry.m_FTPPassword_Is_Null = entry.m_TGlobalConfigEntry.m_FTPPassword_Is_Null;
            // Shared by reference in the same way as the SMTP password.
            m_TGlobalConfigEntry.m_FTPPassword = entry.m_TGlobalConfigEntry.m_FTPPassword;
            m_TGlobalConfigEntry.m_FTPFirmwarePath_Is_Null = entry.m_TGlobalConfigEntry.m_FTPFirmwarePath_Is_Null;
            m_TGlobalConfigEntry.m_FTPFirmwarePath = entry.m_TGlobalConfigEntry.m_FTPFirmwarePath;
            m_TGlobalConfigEntry.m_FirmwareUpdateEnabled_Is_Null = entry.m_TGlobalConfigEntry.m_FirmwareUpdateEnabled_Is_Null;
            m_TGlobalConfigEntry.m_FirmwareUpdateEnabled = entry.m_TGlobalConfigEntry.m_FirmwareUpdateEnabled;
            m_TGlobalConfigEntry.m_ChargingUnitValue_Is_Null = entry.m_TGlobalConfigEntry.m_ChargingUnitValue_Is_Null;
            m_TGlobalConfigEntry.m_ChargingUnitValue = entry.m_TGlobalConfigEntry.m_ChargingUnitValue;
            m_TGlobalConfigEntry.m_ChargingUnitCurrency_Is_Null = entry.m_TGlobalConfigEntry.m_ChargingUnitCurrency_Is_Null;
            m_TGlobalConfigEntry.m_ChargingUnitCurrency = entry.m_TGlobalConfigEntry.m_ChargingUnitCurrency;
            m_TGlobalConfigEntry.m_VoicemailRetrievalDefaultSSL_Is_Null = entry.m_TGlobalConfigEntry.m_VoicemailRetrievalDefaultSSL_Is_Null;
            m_TGlobalConfigEntry.m_VoicemailRetrievalDefaultSSL = entry.m_TGlobalConfigEntry.m_VoicemailRetrievalDefaultSSL;
            m_TGlobalConfigEntry.m_HoldmusicVolume_Is_Null = entry.m_TGlobalConfigEntry.m_HoldmusicVolume_Is_Null;
            m_TGlobalConfigEntry.m_HoldmusicVolume = entry.m_TGlobalConfigEntry.m_HoldmusicVolume;
            m_TGlobalConfigEntry.m_SIPAuthMode_Is_Null = entry.m_TGlobalConfigEntry.m_SIPAuthMode_Is_Null;
            m_TGlobalConfigEntry.m_SIPAuthMode = entry.m_TGlobalConfigEntry.m_SIPAuthMode;
            m_TGlobalConfigEntry.m_LoginDeviceType_Is_Null = entry.m_TGlobalConfigEntry.m_LoginDeviceType_Is_Null;
            m_TGlobalConfigEntry.m_LoginDeviceType = entry.m_TGlobalConfigEntry.m_LoginDeviceType;
            m_TGlobalConfigEntry.m_HiddenCDRNumberDigits_Is_Null = entry.m_TGlobalConfigEntry.m_HiddenCDRNumberDigits_Is_Null;
            m_TGlobalConfigEntry.m_HiddenCDRNumberDigits = entry.m_TGlobalConfigEntry.m_HiddenCDRNumberDigits;
            m_TGlobalConfigEntry.m_SmtpWithTls_Is_Null = entry.m_TGlobalConfigEntry.m_SmtpWithTls_Is_Null;
            m_TGlobalConfigEntry.m_SmtpWithTls = entry.m_TGlobalConfigEntry.m_SmtpWithTls;
            m_TGlobalConfigEntry.m_SmtpPort_Is_Null = entry.m_TGlobalConfigEntry.m_SmtpPort_Is_Null;
            m_TGlobalConfigEntry.m_SmtpPort = entry.m_TGlobalConfigEntry.m_SmtpPort;
            m_TGlobalConfigEntry.m_RecDirections_Is_Null = entry.m_TGlobalConfigEntry.m_RecDirections_Is_Null;
            m_TGlobalConfigEntry.m_RecDirections = entry.m_TGlobalConfigEntry.m_RecDirections;
            m_TGlobalConfigEntry.m_RecAutoNumbers_Is_Null = entry.m_TGlobalConfigEntry.m_RecAutoNumbers_Is_Null;
            m_TGlobalConfigEntry.m_RecAutoNumbers = entry.m_TGlobalConfigEntry.m_RecAutoNumbers;
            m_TGlobalConfigEntry.m_RecAll_Is_Null = entry.m_TGlobalConfigEntry.m_RecAll_Is_Null;
            m_TGlobalConfigEntry.m_RecAll = entry.m_TGlobalConfigEntry.m_RecAll;
            m_TGlobalConfigEntry.m_RecDTMFOff_Is_Null = entry.m_TGlobalConfigEntry.m_RecDTMFOff_Is_Null;
            m_TGlobalConfigEntry.m_RecDTMFOff = entry.m_TGlobalConfigEntry.m_RecDTMFOff;
            m_TGlobalConfigEntry.m_RecDTMFOn_Is_Null = entry.m_TGlobalConfigEntry.m_RecDTMFOn_Is_Null;
            m_TGlobalConfigEntry.m_RecDTMFOn = entry.m_TGlobalConfigEntry.m_RecDTMFOn;
            m_TGlobalConfigEntry.m_RecCodec_Is_Null = entry.m_TGlobalConfigEntry.m_RecCodec_Is_Null;
            m_TGlobalConfigEntry.m_RecCodec = entry.m_TGlobalConfigEntry.m_RecCodec;
            m_TGlobalConfigEntry.m_RecFolder_Is_Null = entry.m_TGlobalConfigEntry.m_RecFolder_Is_Null;
            m_TGlobalConfigEntry.m_RecFolder = entry.m_TGlobalConfigEntry.m_RecFolder;
            m_TGlobalConfigEntry.m_RecEnabled_Is_Null = entry.m_TGlobalConfigEntry.m_RecEnabled_Is_Null;
            m_TGlobalConfigEntry.m_RecEnabled = entry.m_TGlobalConfigEntry.m_RecEnabled;
            m_TGlobalConfigEntry.m_DefaultSIPRealm_Is_Null = entry.m_TGlobalConfigEntry.m_DefaultSIPRealm_Is_Null;
            m_TGlobalConfigEntry.m_DefaultSIPRealm = entry.m_TGlobalConfigEntry.m_DefaultSIPRealm;
            m_TGlobalConfigEntry.m_VoiceMailRecCodec_Is_Null = entry.m_TGlobalConfigEntry.m_VoiceMailRecCodec_Is_Null;
            m_TGlobalConfigEntry.m_VoiceMailRecCodec = entry.m_TGlobalConfigEntry.m_VoiceMailRecCodec;
            m_TGlobalConfigEntry.m_DefaultConversationRecordingPath_Is_Null = entry.m_TGlobalConfigEntry.m_DefaultConversationRecordingPath_Is_Null;
            m_TGlobalConfigEntry.m_DefaultConversationRecordingPath = entry.m_TGlobalConfigEntry.m_DefaultConversationRecordingPath;
            m_TGlobalConfigEntry.m_StunServer_Is_Null = entry.m_TGlobalConfigEntry.m_StunServer_Is_Null;
            m_TGlobalConfigEntry.m_StunServer = entry.m_TGlobalConfigEntry.m_StunServer;
            m_TGlobalConfigEntry.m_StunServerPort_Is_Null = entry.m_TGlobalConfigEntry.m_StunServerPort_Is_Null;
            m_TGlobalConfigEntry.m_StunServerPort = entry.m_TGlobalConfigEntry.m_StunServerPort;
            m_TGlobalConfigEntry.m_TransparentCodecModeDisabled_Is_Null = entry.m_TGlobalConfigEntry.m_TransparentCodecModeDisabled_Is_Null;
            m_TGlobalConfigEntry.m_TransparentCodecModeDisabled = entry.m_TGlobalConfigEntry.m_TransparentCodecModeDisabled;
            m_TGlobalConfigEntry.m_Default_CodecG711_Is_Null = entry.m_TGlobalConfigEntry.m_Default_CodecG711_Is_Null;
            m_TGlobalConfigEntry.m_Default_CodecG711 = entry.m_TGlobalConfigEntry.m_Default_CodecG711;
            m_TGlobalConfigEntry.m_Default_CodecG711_A_law_Is_Null = entry.m_TGlobalConfigEntry.m_Default_CodecG711_A_law_Is_Null;
            m_TGlobalConfigEntry.m_Default_CodecG711_A_law = entry.m_TGlobalConfigEntry.m_Default_CodecG711_A_law;
            m_TGlobalConfigEntry.m_Default_CodecG722_Is_Null = entry.m_TGlobalConfigEntry.m_Default_CodecG722_Is_Null;
            m_TGlobalConfigEntry.m_Default_CodecG722 = entry.m_TGlobalConfigEntry.m_Default_CodecG722;
            m_TGlobalConfigEntry.m_Default_CodecG729_Is_Null = entry.m_TGlobalConfigEntry.m_Default_CodecG729_Is_Null;
            m_TGlobalConfigEntry.m_Default_CodecG729 = entry.m_TGlobalConfigEntry.m_Default_CodecG729;
            m_TGlobalConfigEntry.m_Default_CodecT38_Is_Null = entry.m_TGlobalConfigEntry.m_Default_CodecT38_Is_Null;
            m_TGlobalConfigEntry.m_Default_CodecT38 = entry.m_TGlobalConfigEntry.m_Default_CodecT38;
            m_TGlobalConfigEntry.m_Default_CodecTransparentMode_Is_Null = entry.m_TGlobalConfigEntry.m_Default_CodecTransparentMode_Is_Null;
            m_TGlobalConfigEntry.m_Default_CodecTransparentMode = entry.m_TGlobalConfigEntry.m_Default_CodecTransparentMode;
            m_TGlobalConfigEntry.m_DefaultPasswordPolicyEnabled_Is_Null = entry.m_TGlobalConfigEntry.m_DefaultPasswordPolicyEnabled_Is_Null;
            m_TGlobalConfigEntry.m_DefaultPasswordPolicyEnabled = entry.m_TGlobalConfigEntry.m_DefaultPasswordPolicyEnabled;
            m_TGlobalConfigEntry.m_DefaultInitialPasswordExpiration_Is_Null = entry.m_TGlobalConfigEntry.m_DefaultInitialPasswordExpiration_Is_Null;
            m_TGlobalConfigEntry.m_DefaultInitialPasswordExpiration = entry.m_TGlobalConfigEntry.m_DefaultInitialPasswordExpiration;
            m_TGlobalConfigEntry.m_MaxFailedLoginAttempts_Is_Null = entry.m_TGlobalConfigEntry.m_MaxFailedLoginAttempts_Is_Null;
            m_TGlobalConfigEntry.m_MaxFailedLoginAttempts = entry.m_TGlobalConfigEntry.m_MaxFailedLoginAttempts;
            // TenantID is taken from the source, so this record ends up with the source's tenant.
            m_TGlobalConfigEntry.m_TenantID_Is_Null = entry.m_TGlobalConfigEntry.m_TenantID_Is_Null;
            m_TGlobalConfigEntry.m_TenantID = entry.m_TGlobalConfigEntry.m_TenantID;
            m_TGlobalConfigEntry.m_LastCDRFileId_Is_Null = entry.m_TGlobalConfigEntry.m_LastCDRFileId_Is_Null;
            // The data row id is not copied either, so this record stays tied to its own row while
            // holding the source's values.
            m_TGlobalConfigEntry.m_LastCDRFileId = entry.m_TGlobalConfigEntry.m_LastCDRFileId;
        }

        /// <summary>
        /// Throws SConfigDataException for the first required value that is unset, checking them in
        /// the order below. Only that one name is reported, even when several values are missing.
        /// Optional values such as the mail server, the FTP settings and the recording settings are
        /// not checked here.
        /// </summary>
        public virtual void ValidateNotNullMembers()
        {
            // Only flags are tested, never content, so an empty NumberRangeStart passes. For
            // example, a new record with only NumberRangeStart assigned fails here with
            // "NumberRangeEnd", the next value in the order.
            if (m_TGlobalConfigEntry.m_NumberRangeStart_Is_Null)
            {
                throw new SConfigDataException(SMessageResources.DmParMissing, "NumberRangeStart");
            }
            if (m_TGlobalConfigEntry.m_NumberRangeEnd_Is_Null)
            {
                throw new SConfigDataException(SMessageResources.DmParMissing, "NumberRangeEnd");
            }
            // Only the presence of this flag is checked. A value of true passes even when
            // SMTPUser, SMTPPassword and MailServer are all unset.
            if (m_TGlobalConfigEntry.m_UseSMTPAuthentication_Is_Null)
            {
                throw new SConfigDataException(SMessageResources.DmParMissing, "UseSMTPAuthentication");
            }
            if (m_TGlobalConfigEntry.m_LogCDRMode_Is_Null)
            {
                throw new SConfigDataException(SMessageResources.DmParMissing, "LogCDRMode");
            }
            if (m_TGlobalConfigEntry.m_FirmwareUpdateEnabled_Is_Null)
            {
                throw new SConfigDataException(SMessageResources.DmParMissing, "FirmwareUpdateEnabled");
            }
            if (m_TGlobalConfigEntry.m_VoicemailRetrievalDefaultSSL_Is_Null)
            {
                throw new SConfigDataException(SMessageResources.DmParMissing, "VoicemailRetrievalDefaultSSL");
            }
            // Presence only: a stored byte that names no member of the enum still passes.
            if (m_TGlobalConfigEntry.m_SIPAuthMode_Is_Null)
            {
                throw new SConfigDataException(SMessageResources.DmParMissing, "SIPAuthMode");
            }
            if (m_TGlobalConfigEntry.m_LoginDeviceType_Is_Null)
            {
                throw new SConfigDataException(SMessageResources.DmParMissing, "LoginDeviceType");
            }
            if (m_TGlobalConfigEntry.m_HiddenCDRNumberDigits_Is_Null)
            {
                throw new SConfigDataException(SMessageResources.DmParMissing, "HiddenCDRNumberDigits");
            }
            if (m_TGlobalConfigEntry.m_SmtpWithTls_Is_Null)
            {
                throw new SConfigDataException(SMessageResources.DmParMissing, "SmtpWithTls");
            }
            // A port of 0 or a negative port passes, because only the flag is tested.
            if (m_TGlobalConfigEntry.m_SmtpPort_Is_Null)
            {
                throw new SConfigDataException(SMessageResources.DmParMissing, "SmtpPort");
            }
            if (m_TGlobalConfigEntry.m_TransparentCodecModeDisabled_Is_Null)
            {
                throw new SConfigDataException(SMessageResources.DmParMissing, "TransparentCodecModeDisabled");
            }
            // Each codec flag is required by itself. A record where all six codec values are false
            // passes this check.
            if (m_TGlobalConfigEntry.m_Default_CodecG711_Is_Null)
            {
                throw new SConfigDataException(SMessageResources.DmParMissing, "Default_CodecG711");
            }
            if (m_TGlobalConfigEntry.m_Default_CodecG711_A_law_Is_Null)
            {
                throw new SConfigDataException(SMessageResources.DmParMissing, "Default_CodecG711_A_law");
            }
            if (m_TGlobalConfigEntry.m_Default_CodecG722_Is_Null)
            {
                throw new SConfigDataException(SMessageResources.DmParMissing, "Default_CodecG722");
            }
            if (m_TGlobalConfigEntry.m_Default_CodecG729_Is_Null)
            {
                throw new SConfigDataException(SMessageResources.DmParMissing, "Default_CodecG729");
            }
            if (m_TGlobalConfigEntry.m_Default_CodecT38_Is_Null)
            {
                throw new SConfigDataException(SMessageResources.DmParMissing, "Default_CodecT38");
            }
            if (m_TGlobalConfigEntry.m_Default_CodecTransparentMode_Is_Null)
            {
                throw new SConfigDataException(SMessageResources.DmParMissing, "Default_CodecTransparentMode");
            }
            if (m_TGlobalConfigEntry.m_DefaultPasswordPolicyEnabled_Is_Null)
            {
                throw new SConfigDataException(SMessageResources.DmParMissing, "DefaultPasswordPolicyEnabled");
            }
            if (m_TGlobalConfigEntry.m_DefaultInitialPasswordExpiration_Is_Null)
            {
                throw new SConfigDataException(SMessageResources.DmParMissing, "DefaultInitialPasswordExpiration");
            }
            if (m_TGlobalConfigEntry.m_MaxFailedLoginAttempts_Is_Null)
            {
                throw new SConfigDataException(SMessageResources.DmParMissing, "MaxFailedLoginAttempts");
            }
            // TenantID is tested last. A record with every other required value set and TenantID
            // unset fails with "TenantID" as the missing name.
            if (m_TGlobalConfigEntry.m_TenantID_Is_Null)
            {
                throw new SConfigDataException(SMessageResources.DmParMissing, "TenantID");
            }
        }

        /// <summary>
        /// Empty here. The public constructor calls it last, which lets a derived type preset
        /// values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
        }

        /// <summary>
        /// Prints EntryID when it is set. Otherwise it prints the base object id, so a record not
        /// yet stored still gets a printable identity.
        /// </summary>
        public override string ToString()
        {
            // For a record whose EntryID is 42 and flagged set, the result is "42". For a new
            // record, EntryID is flagged unset and the base object id is used.
            var retVal = "";
            if (m_TGlobalConfigEntry.m_EntryID_Is_Null)
            {
                // Uses the id from the SObject base class, so two records without an EntryID can
                // still be told apart in logs.
                retVal += base.SObjectID.ToString();
            }
            else
            {
                retVal += m_TGlobalConfigEntry.m_EntryID.ToString();
            }
            return retVal;
        }

        /// <summary>
        /// Builds an independent record by starting from a fresh instance, whose flags are all
        /// unset, and then overwriting every transport value and flag. Unlike ApplyData, this also
        /// copies EntryID, so the clone reports the same identity in ToString. Arrays and other
        /// reference values are shared with the source, not duplicated.
        /// </summary>
        public virtual GlobalConfigEntry Clone()
        {
            // Always creates the base type, even when Clone is called on a derived instance. That
            // instance runs the base SetDefaultValues, and its data row id stays empty because the
            // source's row id is never copied.
            var retObj = new GlobalConfigEntry();
            retObj.m_TGlobalConfigEntry.m_NumberRangeStart_Is_Null = m_TGlobalConfigEntry.m_NumberRangeStart_Is_Null;
            retObj.m_TGlobalConfigEntry.m_NumberRangeStart = m_TGlobalConfigEntry.m_NumberRangeStart;
            retObj.m_TGlobalConfigEntry.m_NumberRangeEnd_Is_Null = m_TGlobalConfigEntry.m_NumberRangeEnd_Is_Null;
            retObj.m_TGlobalConfigEntry.m_NumberRangeEnd = m_TGlobalConfigEntry.m_NumberRangeEnd;
            retObj.m_TGlobalConfigEntry.m_DefaultVoiceMailFile_Is_Null = m_TGlobalConfigEntry.m_DefaultVoiceMailFile_Is_Null;
            retObj.m_TGlobalConfigEntry.m_DefaultVoiceMailFile = m_TGlobalConfigEntry.m_DefaultVoiceMailFile;
            retObj.m_TGlobalConfigEntry.m_DefaultRedialListLen_Is_Null = m_TGlobalConfigEntry.m_DefaultRedialListLen_Is_Null;
            retObj.m_TGlobalConfigEntry.m_DefaultRedialListLen = m_TGlobalConfigEntry.m_DefaultRedialListLen;
            retObj.m_TGlobalConfigEntry.m_DefaultPhoneCallListLen_Is_Null = m_TGlobalConfigEntry.m_DefaultPhoneCallListLen_Is_Null;
            retObj.m_TGlobalConfigEntry.m_DefaultPhoneCallListLen = m_TGlobalConfigEntry.m_DefaultPhoneCallListLen;
            retObj.m_TGlobalConfigEntry.m_MailServer_Is_Null = m_TGlobalConfigEntry.m_MailServer_Is_Null;
            retObj.m_TGlobalConfigEntry.m_MailServer = m_TGlobalConfigEntry.m_MailServer;
            retObj.m_TGlobalConfigEntry.m_SMTPUser_Is_Null = m_TGlobalConfigEntry.m_SMTPUser_Is_Null;
            retObj.m_TGlobalConfigEntry.m_SMTPUser = m_TGlobalConfigEntry.m_SMTPUser;
            retObj.m_TGlobalConfigEntry.m_SMTPPassword_Is_Null = m_TGlobalConfigEntry.m_SMTPPassword_Is_Null;
            retObj.m_TGlobalConfigEntry.m_SMTPPassword = m_TGlobalConfigEntry.m_SMTPPassword;
            retObj.m_TGlobalConfigEntry.m_UseSMTPAuthentication_Is_Null = m_TGlobalConfigEntry.m_UseSMTPAuthentication_Is_Null;
            retObj.m_TGlobalConfigEntry.m_UseSMTPAuthentication = m_TGlobalConfigEntry.m_UseSMTPAuthentication;
            retObj.m_TGlobalConfigEntry.m_VoiceMailSenderAddress_Is_Null = m_TGlobalConfigEntry.m_VoiceMailSenderAddress_Is_Null;
            retObj.m_TGlobalConfigEntry.m_VoiceMailSenderAddress = m_TGlobalConfigEntry.m_VoiceMailSenderAddress;
            retObj.m_TGlobalConfigEntry.m_HoldMusicFile_Is_Null = m_TGlobalConfigEntry.m_HoldMusicFile_Is_Null;
            retObj.m_TGlobalConfigEntry.m_HoldMusicFile = m_TGlobalConfigEntry.m_HoldMusicFile;
            retObj.m_TGlobalConfigEntry.m_LogCDRMode_Is_Null = m_TGlobalConfigEntry.m_LogCDRMode_Is_Null;
            retObj.m_TGlobalConfigEntry.m_LogCDRMode = m_TGlobalConfigEntry.m_LogCDRMode;
            retObj.m_TGlobalConfigEntry.m_DefaultSkinFileName_Is_Null = m_TGlobalConfigEntry.m_DefaultSkinFileName_Is_Null;
            retObj.m_TGlobalConfigEntry.m_DefaultSkinFileName = m_TGlobalConfigEntry.m_DefaultSkinFileName;
            retObj.m_TGlobalConfigEntry.m_FTPServerName_Is_Null = m_TGlobalConfigEntry.m_FTPServerName_Is_Null;
            retObj.m_TGlobalConfigEntry.m_FTPServerName = m_TGlobalConfigEntry.m_FTPServerName;
            retObj.m_TGlobalConfigEntry.m_FTPUserName_Is_Null = m_TGlobalConfigEntry.m_FTPUserName_Is_Null;
            retObj.m_TGlobalConfigEntry.m_FTPUserName = m_TGlobalConfigEntry.m_FTPUserName;
            retObj.m_TGlobalConfigEntry.m_FTPPassword_Is_Null = m_TGlobalConfigEntry.m_FTPPassword_Is_Null;
            retObj.m_TGlobalConfigEntry.m_FTPPassword = m_TGlobalConfigEntry.m_FTPPassword;
            retObj.m_TGlobalConfigEntry.m_FTPFirmwarePath_Is_Null = m_TGlobalConfigEntry.m_FTPFirmwarePath_Is_Null;
            retObj.m_TGlobalConfigEntry.m_FTPFirmwarePath = m_TGlobalConfigEntry.m_FTPFirmwarePath;
            retObj.m_TGlobalConfigEntry.m_FirmwareUpdateEnabled_Is_Null = m_TGlobalConfigEntry.m_FirmwareUpdateEnabled_Is_Null;
            retObj.m_TGlobalConfigEntry.m_FirmwareUpdateEnabled = m_TGlobalConfigEntry.m_FirmwareUpdateEnabled;
            retObj.m_TGlobalConfigEntry.m_ChargingUnitValue_Is_Null = m_TGlobalConfigEntry.m_ChargingUnitValue_Is_Null;
            retObj.m_TGlobalConfigEntry.m_ChargingUnitValue = m_TGlobalConfigEntry.m_ChargingUnitValue;
            retObj.m_TGlobalConfigEntry.m_ChargingUnitCurrency_Is_Null = m_TGlobalConfigEntry.m_ChargingUnitCurrency_Is_Null;
            retObj.m_TGlobalConfigEntry.m_ChargingUnitCurrency = m_TGlobalConfigEntry.m_ChargingUnitCurrency;
            retObj.m_TGlobalConfigEntry.m_VoicemailRetrievalDefaultSSL_Is_Null = m_TGlobalConfigEntry.m_VoicemailRetrievalDefaultSSL_Is_Null;
            retObj.m_TGlobalConfigEntry.m_VoicemailRetrievalDefaultSSL = m_TGlobalConfigEntry.m_VoicemailRetrievalDefaultSSL;
            retObj.m_TGlobalConfigEntry.m_HoldmusicVolume_Is_Null = m_TGlobalConfigEntry.m_HoldmusicVolume_Is_Null;
            retObj.m_TGlobalConfigEntry.m_HoldmusicVolume = m_TGlobalConfigEntry.m_HoldmusicVolume;
            retObj.m_TGlobalConfigEntry.m_SIPAuthMode_Is_Null = m_TGlobalConfigEntry.m_SIPAuthMode_Is_Null;
            retObj.m_TGlobalConfigEntry.m_SIPAuthMode = m_TGlobalConfigEntry.m_SIPAuthMode;
            retObj.m_TGlobalConfigEntry.m_LoginDeviceType_Is_Null = m_TGlobalConfigEntry.m_LoginDeviceType_Is_Null;
            retObj.m_TGlobalConfigEntry.m_LoginDeviceType = m_TGlobalConfigEntry.m_LoginDeviceType;
            retObj.m_TGlobalConfigEntry.m_HiddenCDRNumberDigits_Is_Null = m_TGlobalConfigEntry.m_HiddenCDRNumberDigits_Is_Null;
            retObj.m_TGlobalConfigEntry.m_HiddenCDRNumberDigits = m_TGlobalConfigEntry.m_HiddenCDRNumberDigits;
            retObj.m_TGlobalConfigEntry.m_EntryID_Is_Null = m_TGlobalConfigEntry.m_EntryID_Is_Null;
            retObj.m_TGlobalConfigEntry.m_EntryID = m_TGlobalConfigEntry.m_EntryID;
            retObj.m_TGlobalConfigEntry.m_SmtpWithTls_Is_Null = m_TGlobalConfigEntry.m_SmtpWithTls_Is_Null;
            retObj.m_TGlobalConfigEntry.m_SmtpWithTls = m_TGlobalConfigEntry.m_SmtpWithTls;
            retObj.m_TGlobalConfigEntry.m_SmtpPort_Is_Null = m_TGlobalConfigEntry.m_SmtpPort_Is_Null;
            retObj.m_TGlobalConfigEntry.m_SmtpPort = m_TGlobalConfigEntry.m_SmtpPort;
            retObj.m_TGlobalConfigEntry.m_RecDirections_Is_Null = m_TGlobalConfigEntry.m_RecDirections_Is_Null;
            retObj.m_TGlobalConfigEntry.m_RecDirections = m_TGlobalConfigEntry.m_RecDirections;
            retObj.m_TGlobalConfigEntry.m_RecAutoNumbers_Is_Null = m_TGlobalConfigEntry.m_RecAutoNumbers_Is_Null;
            retObj.m_TGlobalConfigEntry.m_RecAutoNumbers = m_TGlobalConfigEntry.m_RecAutoNumbers;
            retObj.m_TGlobalConfigEntry.m_RecAll_Is_Null = m_TGlobalConfigEntry.m_RecAll_Is_Null;
            retObj.m_TGlobalConfigEntry.m_RecAll = m_TGlobalConfigEntry.m_RecAll;
            retObj.m_TGlobalConfigEntry.m_RecDTMFOff_Is_Null = m_TGlobalConfigEntry.m_RecDTMFOff_Is_Null;
            retObj.m_TGlobalConfigEntry.m_RecDTMFOff = m_TGlobalConfigEntry.m_RecDTMFOff;
            retObj.m_TGlobalConfigEntry.m_RecDTMFOn_Is_Null = m_TGlobalConfigEntry.m_RecDTMFOn_Is_Null;
            retObj.m_TGlobalConfigEntry.m_RecDTMFOn = m_TGlobalConfigEntry.m_RecDTMFOn;
            retObj.m_TGlobalConfigEntry.m_RecCodec_Is_Null = m_TGlobalConfigEntry.m_RecCodec_Is_Null;
            retObj.m_TGlobalConfigEntry.m_RecCodec = m_TGlobalConfigEntry.m_RecCodec;
            retObj.m_TGlobalConfigEntry.m_RecFolder_Is_Null = m_TGlobalConfigEntry.m_RecFolder_Is_Null;
            retObj.m_TGlobalConfigEntry.m_RecFolder = m_TGlobalConfigEntry.m_RecFolder;
            retObj.m_TGlobalConfigEntry.m_RecEnabled_Is_Null = m_TGlobalConfigEntry.m_RecEnabled_Is_Null;
            retObj.m_TGlobalConfigEntry.m_RecEnabled = m_TGlobalConfigEntry.m_RecEnabled;
            retObj.m_TGlobalConfigEntry.m_DefaultSIPRealm_Is_Null = m_TGlobalConfigEntry.m_DefaultSIPRealm_Is_Null;
            retObj.m_TGlobalConfigEntry.m_DefaultSIPRealm = m_TGlobalConfigEntry.m_DefaultSIPRealm;
            retObj.m_TGlobalConfigEntry.m_VoiceMailRecCodec_Is_Null = m_TGlobalConfigEntry.m_VoiceMailRecCodec_Is_Null;
            retObj.m_TGlobalConfigEntry.m_VoiceMailRecCodec = m_TGlobalConfigEntry.m_VoiceMailRecCodec;
            retObj.m_TGlobalConfigEntry.m_DefaultConversationRecordingPath_Is_Null = m_TGlobalConfigEntry.m_DefaultConversationRecordingPath_Is_Null;
            retObj.m_TGlobalConfigEntry.m_DefaultConversationRecordingPath = m_TGlobalConfigEntry.m_DefaultConversationRecordingPath;
            retObj.m_TGlobalConfigEntry.m_StunServer_Is_Null = m_TGlobalConfigEntry.m_StunServer_Is_Null;
            retObj.m_TGlobalConfigEntry.m_StunServer = m_TGlobalConfigEntry.m_StunServer;
            retObj.m_TGlobalConfigEntry.m_StunServerPort_Is_Null = m_TGlobalConfigEntry.m_StunServerPort_Is_Null;
            retObj.m_TGlobalConfigEntry.m_StunServerPort = m_TGlobalConfigEntry.m_StunServerPort;
            retObj.m_TGlobalConfigEntry.m_TransparentCodecModeDisabled_Is_Null = m_TGlobalConfigEntry.m_TransparentCodecModeDisabled_Is_Null;
            retObj.m_TGlobalConfigEntry.m_TransparentCodecModeDisabled = m_TGlobalConfigEntry.m_TransparentCodecModeDisabled;
            retObj.m_TGlobalConfigEntry.m_Default_CodecG711_Is_Null = m_TGlobalConfigEntry.m_Default_CodecG711_Is_Null;
            retObj.m_TGlobalConfigEntry.m_Default_CodecG711 = m_TGlobalConfigEntry.m_Default_CodecG711;
            retObj.m_TGlobalConfigEntry.m_Default_CodecG711_A_law_Is_Null = m_TGlobalConfigEntry.m_Default_CodecG711_A_law_Is_Null;
            retObj.m_TGlobalConfigEntry.m_Default_CodecG711_A_law = m_TGlobalConfigEntry.m_Default_CodecG711_A_law;
            retObj.m_TGlobalConfigEntry.m_Default_CodecG722_Is_Null = m_TGlobalConfigEntry.m_Default_CodecG722_Is_Null;
            retObj.m_TGlobalConfigEntry.m_Default_CodecG722 = m_TGlobalConfigEntry.m_Default_CodecG722;
            retObj.m_TGlobalConfigEntry.m_Default_CodecG729_Is_Null = m_TGlobalConfigEntry.m_Default_CodecG729_Is_Null;
            retObj.m_TGlobalConfigEntry.m_Default_CodecG729 = m_TGlobalConfigEntry.m_Default_CodecG729;
            retObj.m_TGlobalConfigEntry.m_Default_CodecT38_Is_Null = m_TGlobalConfigEntry.m_Default_CodecT38_Is_Null;
            retObj.m_TGlobalConfigEntry.m_Default_CodecT38 = m_TGlobalConfigEntry.m_Default_CodecT38;
            retObj.m_TGlobalConfigEntry.m_Default_CodecTransparentMode_Is_Null = m_TGlobalConfigEntry.m_Default_CodecTransparentMode_Is_Null;
            retObj.m_TGlobalConfigEntry.m_Default_CodecTransparentMode = m_TGlobalConfigEntry.m_Default_CodecTransparentMode;
            retObj.m_TGlobalConfigEntry.m_DefaultPasswordPolicyEnabled_Is_Null = m_TGlobalConfigEntry.m_DefaultPasswordPolicyEnabled_Is_Null;
            retObj.m_TGlobalConfigEntry.m_DefaultPasswordPolicyEnabled = m_TGlobalConfigEntry.m_DefaultPasswordPolicyEnabled;
            retObj.m_TGlobalConfigEntry.m_DefaultInitialPasswordExpiration_Is_Null = m_TGlobalConfigEntry.m_DefaultInitialPasswordExpiration_Is_Null;
            retObj.m_TGlobalConfigEntry.m_DefaultInitialPasswordExpiration = m_TGlobalConfigEntry.m_DefaultInitialPasswordExpiration;
            retObj.m_TGlobalConfigEntry.m_MaxFailedLoginAttempts_Is_Null = m_TGlobalConfigEntry.m_MaxFailedLoginAttempts_Is_Null;
            retObj.m_TGlobalConfigEntry.m_MaxFailedLoginAttempts = m_TGlobalConfigEntry.m_MaxFailedLoginAttempts;
            retObj.m_TGlobalConfigEntry.m_TenantID_Is_Null = m_TGlobalConfigEntry.m_TenantID_Is_Null;
            retObj.m_TGlobalConfigEntry.m_TenantID = m_TGlobalConfigEntry.m_TenantID;
            retObj.m_TGlobalConfigEntry.m_LastCDRFileId_Is_Null = m_TGlobalConfigEntry.m_LastCDRFileId_Is_Null;
            retObj.m_TGlobalConfigEntry.m_LastCDRFileId = m_TGlobalConfigEntry.m_LastCDRFileId;
            // The transport copy above skips the fields held outside the transport object. OnClone
            // must run last so those fields are carried over as well.
            OnClone(retObj);
            // The returned record shares arrays and strings with the source but has its own
            // transport object. Later assignments through either record do not change the other.
            return (retObj);
        }

        /// <summary>
        /// Prints one line per transport value in a fixed order, showing DBNULL for each unset
        /// value. The CDR fields and the media encryption type held outside the transport object
        /// are not included.
        /// </summary>
        public virtual string Verbose()
        {
            // Each AppendLine ends its entry with the environment's newline, so the text has one
            // line per transport value, in the shared order, each with its name.
            var sb = new StringBuilder();
            if (m_TGlobalConfigEntry.m_NumberRangeStart_Is_Null)
            {
                sb.AppendLine("NumberRangeStart: DBNULL");
            }
            else
            {
                sb.AppendLine("NumberRangeStart: " + m_TGlobalConfigEntry.m_NumberRangeStart.ToString());
            }
            if (m_TGlobalConfigEntry.m_NumberRangeEnd_Is_Null)
            {
                sb.AppendLine("NumberRangeEnd: DBNULL");
            }
            else
            {
                sb.AppendLine("NumberRangeEnd: " + m_TGlobalConfigEntry.m_NumberRangeEnd.ToString());
            }
            if (m_TGlobalConfigEntry.m_DefaultVoiceMailFile_Is_Null)
            {
                sb.AppendLine("DefaultVoiceMailFile: DBNULL");
            }
            else
            {
                sb.AppendLine("DefaultVoiceMailFile: " + m_TGlobalConfigEntry.m_DefaultVoiceMailFile.ToString());
            }
            if (m_TGlobalConfigEntry.m_DefaultRedialListLen_Is_Null)
            {
                sb.AppendLine("DefaultRedialListLen: DBNULL");
            }
            else
            {
                sb.AppendLine("DefaultRedialListLen: " + m_TGlobalConfigEntry.m_DefaultRedialListLen.ToString());
            }
            if (m_TGlobalConfigEntry.m_DefaultPhoneCallListLen_Is_Null)
            {
                sb.AppendLine("DefaultPhoneCallListLen: DBNULL");
            }
            else
            {
                sb.AppendLine("DefaultPhoneCallListLen: " + m_TGlobalConfigEntry.m_DefaultPhoneCallListLen.ToString());
            }
            if (m_TGlobalConfigEntry.m_MailServer_Is_Null)
            {
                sb.AppendLine("MailServer: DBNULL");
            }
            else
            {
                sb.AppendLine("MailServer: " + m_TGlobalConfigEntry.m_MailServer.ToString());
            }
            if (m_TGlobalConfigEntry.m_SMTPUser_Is_Null)
            {
                sb.AppendLine("SMTPUser: DBNULL");
            }
            else
            {
                sb.AppendLine("SMTPUser: " + m_TGlobalConfigEntry.m_SMTPUser.ToString());
            }
            if (m_TGlobalConfigEntry.m_SMTPPassword_Is_Null)
            {
                sb.AppendLine("SMTPPassword: DBNULL");
            }
            else
            {
                // The array is turned into text with ToString, which for a byte array gives the
                // type name, "System.Byte[]", not its contents. The same holds for FTPPassword.
                sb.AppendLine("SMTPPassword: " + m_TGlobalConfigEntry.m_SMTPPassword.ToString());
            }
            if (m_TGlobalConfigEntry.m_UseSMTPAuthentication_Is_Null)
            {
                sb.AppendLine("UseSMTPAuthentication: DBNULL");
            }
            else
            {
                // A bool is added by concatenation, so it prints as "True" or "False".
                sb.AppendLine("UseSMTPAuthentication: " + m_TGlobalConfigEntry.m_UseSMTPAuthentication);
            }
            if (m_TGlobalConfigEntry.m_VoiceMailSenderAddress_Is_Null)
            {
                sb.AppendLine("VoiceMailSenderAddress: DBNULL");
            }
            else
            {
                sb.AppendLine("VoiceMailSenderAddress: " + m_TGlobalConfigEntry.m_VoiceMailSenderAddress.ToString());
            }
            if (m_TGlobalConfigEntry.m_HoldMusicFile_Is_Null)
            {
                sb.AppendLine("HoldMusicFile: DBNULL");
            }
            else
            {
                sb.AppendLine("HoldMusicFile: " + m_TGlobalConfigEntry.m_HoldMusicFile.ToString());
            }
            if (m_TGlobalConfigEntry.m_LogCDRMode_Is_Null)
            {
                sb.AppendLine("LogCDRMode: DBNULL");
            }
            else
            {
                // A byte value prints as a plain number, for example "LogCDRMode: 3".
                sb.AppendLine("LogCDRMode: " + m_TGlobalConfigEntry.m_LogCDRMode);
            }
            if (m_TGlobalConfigEntry.m_DefaultSkinFileName_Is_Null)
            {
                sb.AppendLine("DefaultSkinFileName: DBNULL");
            }
            else
            {
                sb.AppendLine("DefaultSkinFileName: " + m_TGlobalConfigEntry.m_DefaultSkinFileName.ToString());
            }
            if (m_TGlobalConfigEntry.m_FTPServerName_Is_Null)
            {
                sb.AppendLine("FTPServerName: DBNULL");
            }
            else
            {
                sb.AppendLine("FTPServerName: " + m_TGlobalConfigEntry.m_FTPServerName.ToString());
            }
            if (m_TGlobalConfigEntry.m_FTPUserName_Is_Null)
            {
                sb.AppendLine("FTPUserName: DBNULL");
            }
            else
            {
                sb.AppendLine("FTPUserName: " + m_TGlobalConfigEntry.m_FTPUserName.ToString());
            }
            if (m_TGlobalConfigEntry.m_FTPPassword_Is_Null)
            {
                sb.AppendLine("FTPPassword: DBNULL");
            }
            else
            {
                sb.AppendLine("FTPPassword: " + m_TGlobalConfigEntry.m_FTPPassword.ToString());
            }
            if (m_TGlobalConfigEntry.m_FTPFirmwarePath_Is_Null)
            {
                sb.AppendLine("FTPFirmwarePath: DBNULL");
            }
            else
            {
                sb.AppendLine("FTPFirmwarePath: " + m_TGlobalConfigEntry.m_FTPFirmwarePath.ToString());
            }
            if (m_TGlobalConfigEntry.m_FirmwareUpdateEnabled_Is_Null)
            {
                sb.AppendLine("FirmwareUpdateEnabled: DBNULL");
            }
            else
            {
                sb.AppendLine("FirmwareUpdateEnabled: " + m_TGlobalConfigEntry.m_FirmwareUpdateEnabled);
            }
            if (m_TGlobalConfigEntry.m_ChargingUnitValue_Is_Null)
            {
                sb.AppendLine("ChargingUnitValue: DBNULL");
            }
            else
            {
                // The float is formatted with the current culture here, the same as any string
                // concatenation.
                sb.AppendLine("ChargingUnitValue: " + m_TGlobalConfigEntry.m_ChargingUnitValue);
            }
            if (m_TGlobalConfigEntry.m_ChargingUnitCurrency_Is_Null)
            {
                sb.AppendLine("ChargingUnitCurrency: DBNULL");
            }
            else
            {
                sb.AppendLine("ChargingUnitCurrency: " + m_TGlobalConfigEntry.m_ChargingUnitCurrency.ToString());
            }
            if (m_TGlobalConfigEntry.m_VoicemailRetrievalDefaultSSL_Is_Null)
            {
                sb.AppendLine("VoicemailRetrievalDefaultSSL: DBNULL");
            }
            else
            {
                sb.AppendLine("VoicemailRetrievalDefaultSSL: " + m_TGlobalConfigEntry.m_VoicemailRetrievalDefaultSSL);
            }
            if (m_TGlobalConfigEntry.m_HoldmusicVolume_Is_Null)
            {
                sb.AppendLine("HoldmusicVolume: DBNULL");
            }
            else
            {
                sb.AppendLine("HoldmusicVolume: " + m_TGlobalConfigEntry.m_HoldmusicVolume);
            }
            if (m_TGlobalConfigEntry.m_SIPAuthMode_Is_Null)
            {
                sb.AppendLine("SIPAuthMode: DBNULL");
            }
            else
            {
                // The stored byte is printed, not the enum name, so the same value gives the same
                // text whatever the enum defines.
                sb.AppendLine("SIPAuthMode: " + m_TGlobalConfigEntry.m_SIPAuthMode);
            }
            if (m_TGlobalConfigEntry.m_LoginDeviceType_Is_Null)
            {
                sb.AppendLine("LoginDeviceType: DBNULL");
            }
            else
            {
                sb.AppendLine("LoginDeviceType: " + m_TGlobalConfigEntry.m_LoginDeviceType);
            }
            if (m_TGlobalConfigEntry.m_HiddenCDRNumberDigits_Is_Null)
            {
                sb.AppendLine("HiddenCDRNumberDigits: DBNULL");
            }
            else
            {
                sb.AppendLine("HiddenCDRNumberDigits: " + m_TGlobalConfigEntry.m_HiddenCDRNumberDigits);
            }
            // EntryID is included here, unlike in ApplyData, so the dump shows the row identity as
            // well.
            if (m_TGlobalConfigEntry.m_EntryID_Is_Null)
            {
                sb.AppendLine("EntryID: DBNULL");
            }
            else
            {
                sb.AppendLine("EntryID: " + m_TGlobalConfigEntry.m_EntryID.ToString());
            }
            if (m_TGlobalConfigEntry.m_SmtpWithTls_Is_Null)
            {
                sb.AppendLine("SmtpWithTls: DBNULL");
            }
            else
            {
                sb.AppendLine("SmtpWithTls: " + m_TGlobalConfigEntry.m_SmtpWithTls);
            }
            if (m_TGlobalConfigEntry.m_SmtpPort_Is_Null)
            {
                sb.AppendLine("SmtpPort: DBNULL");
            }
            else
            {
                sb.AppendLine("SmtpPort: " + m_TGlobalConfigEntry.m_SmtpPort.ToString());
            }
            if (m_TGlobalConfigEntry.m_RecDirections_Is_Null)
            {
                sb.AppendLine("RecDirections: DBNULL");
            }
            else
            {
                sb.AppendLine("RecDirections: " + m_TGlobalConfigEntry.m_RecDirections);
            }
            if (m_TGlobalConfigEntry.m_RecAutoNumbers_Is_Null)
            {
                sb.AppendLine("RecAutoNumbers: DBNULL");
            }
            else
            {
                sb.AppendLine("RecAutoNumbers: " + m_TGlobalConfigEntry.m_RecAutoNumbers.ToString());
            }
            if (m_TGlobalConfigEntry.m_RecAll_Is_Null)
            {
                sb.AppendLine("RecAll: DBNULL");
            }
            else
            {
                sb.AppendLine("RecAll: " + m_TGlobalConfigEntry.m_RecAll);
            }
            if (m_TGlobalConfigEntry.m_RecDTMFOff_Is_Null)
            {
                sb.AppendLine("RecDTMFOff: DBNULL");
            }
            else
            {
                sb.AppendLine("RecDTMFOff: " + m_TGlobalConfigEntry.m_RecDTMFOff.ToString());
            }
            if (m_TGlobalConfigEntry.m_RecDTMFOn_Is_Null)
            {
                sb.AppendLine("RecDTMFOn: DBNULL");
            }
            else
            {
                sb.AppendLine("RecDTMFOn: " + m_TGlobalConfigEntry.m_RecDTMFOn.ToString());
            }
            if (m_TGlobalConfigEntry.m_RecCodec_Is_Null)
            {
                sb.AppendLine("RecCodec: DBNULL");
            }
            else
            {
                sb.AppendLine("RecCodec: " + m_TGlobalConfigEntry.m_RecCodec);
            }
            if (m_TGlobalConfigEntry.m_RecFolder_Is_Null)
            {
                sb.AppendLine("RecFolder: DBNULL");
            }
            else
            {
                sb.AppendLine("RecFolder: " + m_TGlobalConfigEntry.m_RecFolder.ToString());
            }
            if (m_TGlobalConfigEntry.m_RecEnabled_Is_Null)
            {
                sb.AppendLine("RecEnabled: DBNULL");
            }
            else
            {
                sb.AppendLine("RecEnabled: " + m_TGlobalConfigEntry.m_RecEnabled);
            }
            if (m_TGlobalConfigEntry.m_DefaultSIPRealm_Is_Null)
            {
                sb.AppendLine("DefaultSIPRealm: DBNULL");
            }
            else
            {
                sb.AppendLine("DefaultSIPRealm: " + m_TGlobalConfigEntry.m_DefaultSIPRealm.ToString());
            }
            if (m_TGlobalConfigEntry.m_VoiceMailRecCodec_Is_Null)
            {
                sb.AppendLine("VoiceMailRecCodec: DBNULL");
            }
            else
            {
                sb.AppendLine("VoiceMailRecCodec: " + m_TGlobalConfigEntry.m_VoiceMailRecCodec);
            }
            if (m_TGlobalConfigEntry.m_DefaultConversationRecordingPath_Is_Null)
            {
                sb.AppendLine("DefaultConversationRecordingPath: DBNULL");
            }
            else
            {
                sb.AppendLine("DefaultConversationRecordingPath: " + m_TGlobalConfigEntry.m_DefaultConversationRecordingPath.ToString());
            }
            if (m_TGlobalConfigEntry.m_StunServer_Is_Null)
            {
                sb.AppendLine("StunServer: DBNULL");
            }
            else
            {
                sb.AppendLine("StunServer: " + m_TGlobalConfigEntry.m_StunServer.ToString());
            }
            if (m_TGlobalConfigEntry.m_StunServerPort_Is_Null)
            {
                sb.AppendLine("StunServerPort: DBNULL");
            }
            else
            {
                sb.AppendLine("StunServerPort: " + m_TGlobalConfigEntry.m_StunServerPort);
            }
            if (m_TGlobalConfigEntry.m_TransparentCodecModeDisabled_Is_Null)
            {
                sb.AppendLine("TransparentCodecModeDisabled: DBNULL");
            }
            else
            {
                sb.AppendLine("TransparentCodecModeDisabled: " + m_TGlobalConfigEntry.m_TransparentCodecModeDisabled);
            }
            if (m_TGlobalConfigEntry.m_Default_CodecG711_Is_Null)
            {
                sb.AppendLine("Default_CodecG711: DBNULL");
            }
            else
            {
                sb.AppendLine("Default_CodecG711: " + m_TGlobalConfigEntry.m_Default_CodecG711);
            }
            if (m_TGlobalConfigEntry.m_Default_CodecG711_A_law_Is_Null)
            {
                sb.AppendLine("Default_CodecG711_A_law: DBNULL");
            }
            else
            {
                sb.AppendLine("Default_CodecG711_A_law: " + m_TGlobalConfigEntry.m_Default_CodecG711_A_law);
            }
            if (m_TGlobalConfigEntry.m_Default_CodecG722_Is_Null)
            {
                sb.AppendLine("Default_CodecG722: DBNULL");
            }
            else
            {
                sb.AppendLine("Default_CodecG722: " + m_TGlobalConfigEntry.m_Default_CodecG722);
            }
            if (m_TGlobalConfigEntry.m_Default_CodecG729_Is_Null)
            {
                sb.AppendLine("Default_CodecG729: DBNULL");
            }
            else
            {
                sb.AppendLine("Default_CodecG729: " + m_TGlobalConfigEntry.m_Default_CodecG729);
            }
            if (m_TGlobalConfigEntry.m_Default_CodecT38_Is_Null)
            {
                sb.AppendLine("Default_CodecT38: DBNULL");
            }
            else
            {
                sb.AppendLine("Default_CodecT38: " + m_TGlobalConfigEntry.m_Default_CodecT38);
            }
            if (m_TGlobalConfigEntry.m_Default_CodecTransparentMode_Is_Null)
            {
                sb.AppendLine("Default_CodecTransparentMode: DBNULL");
            }
            else
            {
                sb.AppendLine("Default_CodecTransparentMode: " + m_TGlobalConfigEntry.m_Default_CodecTransparentMode);
            }
            if (m_TGlobalConfigEntry.m_DefaultPasswordPolicyEnabled_Is_Null)
            {
                sb.AppendLine("DefaultPasswordPolicyEnabled: DBNULL");
            }
            else
            {
                sb.AppendLine("DefaultPasswordPolicyEnabled: " + m_TGlobalConfigEntry.m_DefaultPasswordPolicyEnabled);
            }
            if (m_TGlobalConfigEntry.m_DefaultInitialPasswordExpiration_Is_Null)
            {
                sb.AppendLine("DefaultInitialPasswordExpiration: DBNULL");
            }
            else
            {
                sb.AppendLine("DefaultInitialPasswordExpiration: " + m_TGlobalConfigEntry.m_DefaultInitialPasswordExpiration);
            }
            if (m_TGlobalConfigEntry.m_MaxFailedLoginAttempts_Is_Null)
            {
                sb.AppendLine("MaxFailedLoginAttempts: DBNULL");
            }
            else
            {
                sb.AppendLine("MaxFailedLoginAttempts: " + m_TGlobalConfigEntry.m_MaxFailedLoginAttempts);
            }
            if (m_TGlobalConfigEntry.m_TenantID_Is_Null)
            {
                sb.AppendLine("TenantID: DBNULL");
            }
            else
            {
                sb.AppendLine("TenantID: " + m_TGlobalConfigEntry.m_TenantID.ToString());
            }
            if (m_TGlobalConfigEntry.m_LastCDRFileId_Is_Null)
            {
                sb.AppendLine("LastCDRFileId: DBNULL");
            }
            else
            {
                sb.AppendLine("LastCDRFileId: " + m_TGlobalConfigEntry.m_LastCDRFileId.ToString());
            }
            // An unset string value prints as DBNULL even when its old text is still stored,
            // because each branch tests the flag before the value.
            return sb.ToString();
        }

        /// <summary>
        /// Only detaches the transport object from its data row by resetting the row id. Values and
        /// flags are left as they are.
        /// </summary>
        public virtual void Dispose()
        {
            // Calling this twice writes the same empty id again. The record stays usable
            // afterwards, since nothing else is released.
            m_TGlobalConfigEntry.m_DataRowId = Guid.Empty;
        }
        #region Trace

        /// <summary>
        /// Trace context shared by all instances and tagged with the server-config trace module.
        /// </summary>
        protected static STraceInfo ClassTrace =
            new STraceInfo(TraceModules.IppbxServerConfigTM, typeof (GlobalConfigEntry));

        #endregion
    }
}
