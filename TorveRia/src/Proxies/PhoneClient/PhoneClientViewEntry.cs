/*
 * Wraps one row of phone-client data, held in a TPhoneClientViewEntry transport object, behind
 * typed properties that keep a separate null flag beside every column value. The public
 * constructor creates a fresh transport object, flags every column null and then applies defaults,
 * while the internal constructor adopts an existing transport object without touching it. Setters
 * write the value and clear its flag, and the SetXNull methods only raise the flag, so getters
 * keep returning the old value and callers must consult the matching IsXNull property first.
 * ApplyData, Clone, ValidateNotNullMembers and Verbose walk the columns in one fixed order to
 * copy, check or print them. GetUTCBias and RIPINDecrypted derive values from the stored columns.
 */
using System;
using System.Text;

using static TorveRia.WSPhoneClientFacade.TPhoneClientViewEnum;
using TorveRia.Proxies.ComplexDataTypes;
using TorveRia.WSPhoneClientFacade;
using TorroTia.Security;
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TPhoneClientViewEntry = TorveRia.WSPhoneClientFacade.TPhoneClientViewEnum.TPhoneClientViewEntry;

namespace TorveRia.Proxies.PhoneClient
{
	//** **************************************************
	//**
	//**	Represents PhoneClientViewEntry_Bm table's entity proxy.
	//**
	//** **************************************************
    [Serializable]

    public class PhoneClientViewEntry : SObject, IDisposable
    {
		#region Members
	    /// <summary>
	    /// The transport object that holds every column value together with its _Is_Null flag. All
	    /// properties, ApplyData, Clone, Verbose and ValidateNotNullMembers read and write through
	    /// this one field, and SetTransportObject replaces it as a whole.
	    /// </summary>
	    internal TPhoneClientViewEntry m_TPhoneClientViewEntry;
		/// <summary>
		/// A single trace descriptor shared by all instances and subclasses. It is built once, when
		/// the type is first used, from TraceModules.CONFIGENTITYWSPROXIESMODULE and this class's
		/// type.
		/// </summary>
		protected static STraceInfo ClassTrace = 
        new STraceInfo(TraceModules.CONFIGENTITYWSPROXIESMODULE, typeof(PhoneClientViewEntry));
        #endregion // Members

        #region Constructors
        /// <summary>
        /// Builds an empty entry in four steps: a new transport object, every exposed column
        /// flagged null, DataRowId reset, then defaults applied. In this class only
        /// PasswordPolicyEnabled ends up non-null, holding 0, so ValidateNotNullMembers still
        /// throws on a fresh entry, and it throws first on Name.
        /// </summary>
        public PhoneClientViewEntry()
        {
			// This has to come first because every following line writes into the object installed
			// here. SetTransportObject is virtual, so a subclass override runs at this point,
			// before that subclass's own constructor body.
			SetTransportObject(new TPhoneClientViewEntry());
			// Each flag is raised explicitly instead of relying on whatever state the new
			// transport object starts with. As a result every column reads as null until a setter,
			// ApplyData or Clone clears its flag.
			this.m_TPhoneClientViewEntry.m_UserID_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_Name_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_bDefaultFwd_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_bSuppressOwnNumber_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_bSecondaryCallEnabled_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_bForwardSecondaryCall_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_bEnablePhoneCallList_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_bRedialImmediately_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_DefaultFwdNumber_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_MaxRedialListLen_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_MaxPhoneCallListLen_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_EMailAddress_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_ShortName_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_ObleRoPin_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_bLocked_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_bAutoLogin_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_AutoLoginPhone_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_AutoLoginEndpoint_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_bFwdOnBusy_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_bFwdOnNoAnswer_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_FwdOnBusyNumber_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_FwdOnNoAnswerNumber_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_FwdOnNoAnswerTimeout_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_VoiceMailFile_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_H323Alias_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_MaxVoiceMailRecLen_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_bH323LoginAllowed_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_NewVoicemail_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_LastFailedPINAuth_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_NumFailedPINAuth_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_CodecG711_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_CodecG729_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_CodecT38_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_bConferenceUser_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_RecordingCodec_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_SIPAuthMode_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_LoginDeviceType_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_LongDistCallPrefix_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_InternationalCallPrefix_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_CountryCode_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_AreaCode_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_TimeZoneDelta_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_DayLightSavingTimeDelta_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_DefaultPublicAccessPrefix_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_PublicAccessPrefixes_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_DefaultVoiceMailFile_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_DefaultVoiceMailRecCodec_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_VoiceMailSenderAddress_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_VoiceMailServer_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_DefaultHoldMusicFile_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_DefaultSkinFileName_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_DefaultHoldmusicVolume_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_DefaultLoginDeviceType_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_DefaultSIPAuthMode_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_DefaultSIPRealm_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_DefaultConversationRecordingPath_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_StunServer_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_StunServerPort_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_IntrusionNumbers_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_BeginDayLightSavingTime_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_EndDayLightSavingTime_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_bWindowsLoginAllowed_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_RIEnabled_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_RIUsePIN_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_RIPIN_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_EnableParallelCalls_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_MobileExtensionEnabled_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_NumberMobilePhone_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_IpPbxLoginAllowed_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_CodecG722_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_UserMediaEncryptionType_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_ServerMediaEncryptionType_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_CodecTransparent_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_SupportsFaxmethod3_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_CodecG711_A_law_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_CodecPreferenceMode_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_IsAway_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_AwayText_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_iLocalSiteID_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_DoNotDisturb_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_RecordingWizard_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_LocationID_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_PasswordExpired_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_PasswordPolicyEnabled_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_CertificateThumbprint_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_CertificateAvailable_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_CallAccessProfileID_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_CallAccessProfileName_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_AdminProfileID_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_AdminProfileName_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_UserEmailAddress_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_Comment_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_SIPLoginAllowed_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_IsPasswordPolicyDefault_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_Login_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_LocationName_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_TenantDomain_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_MessagingSystem_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_ExtendedCallJournal_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_bFederatedLoginAllowed_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_VoiceMessageQuotaHandling_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_AppMode_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_VoiceTranscriptionEnabled_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_ServerDefaultVoiceTranscriptionEnabled_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_EntraIdUniquePrincipalName_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_NumberRangeStartsForExtensions_Is_Null = true;
			this.m_TPhoneClientViewEntry.m_NumberRangeEndsForExtensions_Is_Null = true;
			// The row id starts as Guid.Empty. Dispose writes the same value back, and Clone
			// leaves its copy at this value because it never copies m_DataRowId.
			this.m_TPhoneClientViewEntry.m_DataRowId = Guid.Empty;
			// This runs after all the null flags on purpose. SetDefaultValues writes
			// PasswordPolicyEnabled through its setter, which clears that flag; if it ran earlier,
			// the flag assignments above would null the column again.
			SetDefaultValues();
        }

		/// <summary>
		/// Adopts an existing transport object as it is. No flags are reset, DataRowId is left
		/// alone and SetDefaultValues is not called, so every column, PasswordPolicyEnabled
		/// included, keeps whatever state TEntry already carries.
		/// </summary>
		internal PhoneClientViewEntry(TPhoneClientViewEntry TEntry) 
        {
			SetTransportObject(TEntry);
		}
		#endregion // Constructors

		#region Access
		/// <summary>
		/// Gives assembly-internal code the transport object behind this entry. It is the same
		/// object the properties read and SetTransportObject replaces.
		/// </summary>
		internal virtual TPhoneClientViewEntry TPhoneClientViewEntry
		{
			get {
				return m_TPhoneClientViewEntry;
			}
		}

        /// <summary>
        /// Returns 0 in this class. It is protected and virtual, so a subclass can supply its own
        /// number.
        /// </summary>
        protected virtual long ProxyNumber
        {
            get 
            {
				return 0;
            }
        }

        // ** UserID
		
		public virtual int UserID
		{
			// This column has no setter and no SetNull method, and ApplyData leaves it untouched.
			// Its value therefore comes from the transport object, for example one passed to the
			// internal constructor, or from Clone, which does copy it.
			get
			{
				return m_TPhoneClientViewEntry.m_UserID;
			}
		}

		
		/// <summary>
		/// On an entry made by the public constructor this reports true. That makes ToString fall
		/// back to SObjectID instead of printing a user id.
		/// </summary>
		public virtual bool IsUserIDNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_UserID_Is_Null;
			}
		}

        // ** Name
		
		public virtual string Name
		{
			// Returns the stored string even when IsNameNull is true. On a fresh entry that is
			// whatever the new transport object holds, so check the flag before trusting the
			// value; every other getter here behaves the same way.
			get
			{
				return m_TPhoneClientViewEntry.m_Name;
			}
			// Null is rejected with SBaseException before anything is written, so a failed call
			// leaves both value and flag unchanged. An empty string is accepted and clears the
			// flag. Name is required by ValidateNotNullMembers and has no SetNull method, so once
			// set its flag stays clear unless ApplyData copies a null flag from another entry.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_Name = value;
				m_TPhoneClientViewEntry.m_Name_Is_Null = false;
			}
		}

		
		public virtual bool IsNameNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_Name_Is_Null;
			}
		}

        // ** bDefaultFwd
		
		public virtual short bDefaultFwd
		{
			// Returns the stored short whether or not the flag is raised. After SetbDefaultFwdNull
			// the previous value is still returned here, so read IsbDefaultFwdNull first.
			get
			{
				return m_TPhoneClientViewEntry.m_bDefaultFwd;
			}
			// Stores any short from -32768 to 32767 without a range check and clears the flag. The
			// column is optional: it has SetbDefaultFwdNull, and ValidateNotNullMembers does not
			// check it, so an entry can leave it null and still validate.
			set
			{
				m_TPhoneClientViewEntry.m_bDefaultFwd = value;
				m_TPhoneClientViewEntry.m_bDefaultFwd_Is_Null = false;
			}
		}

		
		public virtual bool IsbDefaultFwdNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_bDefaultFwd_Is_Null;
			}
		}

        // ** bSuppressOwnNumber
		
		public virtual short bSuppressOwnNumber
		{
			get
			{
				return m_TPhoneClientViewEntry.m_bSuppressOwnNumber;
			}
			// Like bDefaultFwd, this stores an unchecked short and clears the flag. It is optional
			// and can be nulled again through SetbSuppressOwnNumberNull.
			set
			{
				m_TPhoneClientViewEntry.m_bSuppressOwnNumber = value;
				m_TPhoneClientViewEntry.m_bSuppressOwnNumber_Is_Null = false;
			}
		}

		
		public virtual bool IsbSuppressOwnNumberNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_bSuppressOwnNumber_Is_Null;
			}
		}

        // ** bSecondaryCallEnabled
		
		public virtual short bSecondaryCallEnabled
		{
			get
			{
				return m_TPhoneClientViewEntry.m_bSecondaryCallEnabled;
			}
			// Stores the short unchecked and clears the flag. The column is optional:
			// SetbSecondaryCallEnabledNull restores the null flag, and validation ignores it.
			set
			{
				m_TPhoneClientViewEntry.m_bSecondaryCallEnabled = value;
				m_TPhoneClientViewEntry.m_bSecondaryCallEnabled_Is_Null = false;
			}
		}

		
		public virtual bool IsbSecondaryCallEnabledNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_bSecondaryCallEnabled_Is_Null;
			}
		}

        // ** bForwardSecondaryCall
		
		public virtual short bForwardSecondaryCall
		{
			get
			{
				return m_TPhoneClientViewEntry.m_bForwardSecondaryCall;
			}
			// Stores the short unchecked and clears the flag. It is optional and can be nulled
			// again through SetbForwardSecondaryCallNull.
			set
			{
				m_TPhoneClientViewEntry.m_bForwardSecondaryCall = value;
				m_TPhoneClientViewEntry.m_bForwardSecondaryCall_Is_Null = false;
			}
		}

		
		public virtual bool IsbForwardSecondaryCallNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_bForwardSecondaryCall_Is_Null;
			}
		}

        // ** bEnablePhoneCallList
		
		public virtual short bEnablePhoneCallList
		{
			get
			{
				return m_TPhoneClientViewEntry.m_bEnablePhoneCallList;
			}
			// Stores the short unchecked and clears the flag. It is optional and can be nulled
			// again through SetbEnablePhoneCallListNull.
			set
			{
				m_TPhoneClientViewEntry.m_bEnablePhoneCallList = value;
				m_TPhoneClientViewEntry.m_bEnablePhoneCallList_Is_Null = false;
			}
		}

		
		public virtual bool IsbEnablePhoneCallListNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_bEnablePhoneCallList_Is_Null;
			}
		}

        // ** bRedialImmediately
		
		public virtual short bRedialImmediately
		{
			get
			{
				return m_TPhoneClientViewEntry.m_bRedialImmediately;
			}
			// Stores the short unchecked and clears the flag. It is optional and can be nulled
			// again through SetbRedialImmediatelyNull.
			set
			{
				m_TPhoneClientViewEntry.m_bRedialImmediately = value;
				m_TPhoneClientViewEntry.m_bRedialImmediately_Is_Null = false;
			}
		}

		
		public virtual bool IsbRedialImmediatelyNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_bRedialImmediately_Is_Null;
			}
		}

        // ** DefaultFwdNumber
		
		public virtual string DefaultFwdNumber
		{
			get
			{
				return m_TPhoneClientViewEntry.m_DefaultFwdNumber;
			}
			// Rejects null with SBaseException; to clear this column, use SetDefaultFwdNumberNull,
			// which exists for it. The string is stored without any format check, so an empty
			// string or non-digit text is accepted and marks the column non-null.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_DefaultFwdNumber = value;
				m_TPhoneClientViewEntry.m_DefaultFwdNumber_Is_Null = false;
			}
		}

		
		public virtual bool IsDefaultFwdNumberNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_DefaultFwdNumber_Is_Null;
			}
		}

        // ** MaxRedialListLen
		
		public virtual int MaxRedialListLen
		{
			get
			{
				return m_TPhoneClientViewEntry.m_MaxRedialListLen;
			}
			// Stores any int, including zero and negative values, with no range check, and clears
			// the flag. It is optional and can be nulled again through SetMaxRedialListLenNull.
			set
			{
				m_TPhoneClientViewEntry.m_MaxRedialListLen = value;
				m_TPhoneClientViewEntry.m_MaxRedialListLen_Is_Null = false;
			}
		}

		
		public virtual bool IsMaxRedialListLenNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_MaxRedialListLen_Is_Null;
			}
		}

        // ** MaxPhoneCallListLen
		
		public virtual int MaxPhoneCallListLen
		{
			get
			{
				return m_TPhoneClientViewEntry.m_MaxPhoneCallListLen;
			}
			// Stores any int unchecked and clears the flag. It is optional, with
			// SetMaxPhoneCallListLenNull to null it again.
			set
			{
				m_TPhoneClientViewEntry.m_MaxPhoneCallListLen = value;
				m_TPhoneClientViewEntry.m_MaxPhoneCallListLen_Is_Null = false;
			}
		}

		
		public virtual bool IsMaxPhoneCallListLenNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_MaxPhoneCallListLen_Is_Null;
			}
		}

        // ** EMailAddress
		
		public virtual string EMailAddress
		{
			get
			{
				return m_TPhoneClientViewEntry.m_EMailAddress;
			}
			// Any non-null string is accepted, with no address format check, and the flag is
			// cleared. Null throws SBaseException; SetEMailAddressNull clears the column. This
			// column is settable, unlike UserEmailAddress further down.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_EMailAddress = value;
				m_TPhoneClientViewEntry.m_EMailAddress_Is_Null = false;
			}
		}

		
		public virtual bool IsEMailAddressNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_EMailAddress_Is_Null;
			}
		}

        // ** ShortName
		
		public virtual string ShortName
		{
			get
			{
				return m_TPhoneClientViewEntry.m_ShortName;
			}
			// Any non-null string is stored and the flag cleared. Null throws, and
			// SetShortNameNull is the way to null the column.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_ShortName = value;
				m_TPhoneClientViewEntry.m_ShortName_Is_Null = false;
			}
		}

		
		public virtual bool IsShortNameNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_ShortName_Is_Null;
			}
		}

        // ** ObleRoPin
		
		public virtual string ObleRoPin
		{
			// Returns the stored string as is. Verbose never prints this value: it writes three
			// asterisks once the flag is clear.
			get
			{
				return m_TPhoneClientViewEntry.m_ObleRoPin;
			}
			// Any non-null string is stored and the flag cleared. Null throws SBaseException, and
			// SetObleRoPinNull nulls the column.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_ObleRoPin = value;
				m_TPhoneClientViewEntry.m_ObleRoPin_Is_Null = false;
			}
		}

		
		public virtual bool IsObleRoPinNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_ObleRoPin_Is_Null;
			}
		}

        // ** bLocked
		
		public virtual bool bLocked
		{
			get
			{
				return m_TPhoneClientViewEntry.m_bLocked;
			}
			// Stores the bool and clears the flag. bLocked is required by ValidateNotNullMembers
			// and has no SetNull method, so once written it stays non-null.
			set
			{
				m_TPhoneClientViewEntry.m_bLocked = value;
				m_TPhoneClientViewEntry.m_bLocked_Is_Null = false;
			}
		}

		
		public virtual bool IsbLockedNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_bLocked_Is_Null;
			}
		}

        // ** bAutoLogin
		
		public virtual bool bAutoLogin
		{
			get
			{
				return m_TPhoneClientViewEntry.m_bAutoLogin;
			}
			// Stores the bool and clears the flag. The column is required and has no SetNull
			// method; a fresh entry fails validation on it as soon as Name is set.
			set
			{
				m_TPhoneClientViewEntry.m_bAutoLogin = value;
				m_TPhoneClientViewEntry.m_bAutoLogin_Is_Null = false;
			}
		}

		
		public virtual bool IsbAutoLoginNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_bAutoLogin_Is_Null;
			}
		}

        // ** AutoLoginPhone
		
		public virtual string AutoLoginPhone
		{
			get
			{
				return m_TPhoneClientViewEntry.m_AutoLoginPhone;
			}
			// Any non-null string is stored and the flag cleared. SetAutoLoginPhoneNull is
			// available, and the column is optional.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_AutoLoginPhone = value;
				m_TPhoneClientViewEntry.m_AutoLoginPhone_Is_Null = false;
			}
		}

		
		public virtual bool IsAutoLoginPhoneNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_AutoLoginPhone_Is_Null;
			}
		}

        // ** AutoLoginEndpoint
		
		public virtual byte AutoLoginEndpoint
		{
			get
			{
				return m_TPhoneClientViewEntry.m_AutoLoginEndpoint;
			}
			// A byte holds only 0 to 255. A caller that casts a larger int, for example (byte)300
			// in an unchecked context, stores 44. The column is optional, with
			// SetAutoLoginEndpointNull.
			set
			{
				m_TPhoneClientViewEntry.m_AutoLoginEndpoint = value;
				m_TPhoneClientViewEntry.m_AutoLoginEndpoint_Is_Null = false;
			}
		}

		
		public virtual bool IsAutoLoginEndpointNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_AutoLoginEndpoint_Is_Null;
			}
		}

        // ** bFwdOnBusy
		
		public virtual short bFwdOnBusy
		{
			get
			{
				return m_TPhoneClientViewEntry.m_bFwdOnBusy;
			}
			// Stores the short unchecked and clears the flag. It is optional, with
			// SetbFwdOnBusyNull.
			set
			{
				m_TPhoneClientViewEntry.m_bFwdOnBusy = value;
				m_TPhoneClientViewEntry.m_bFwdOnBusy_Is_Null = false;
			}
		}

		
		public virtual bool IsbFwdOnBusyNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_bFwdOnBusy_Is_Null;
			}
		}

        // ** bFwdOnNoAnswer
		
		public virtual short bFwdOnNoAnswer
		{
			get
			{
				return m_TPhoneClientViewEntry.m_bFwdOnNoAnswer;
			}
			// Stores the short unchecked and clears the flag. It is optional, with
			// SetbFwdOnNoAnswerNull.
			set
			{
				m_TPhoneClientViewEntry.m_bFwdOnNoAnswer = value;
				m_TPhoneClientViewEntry.m_bFwdOnNoAnswer_Is_Null = false;
			}
		}

		
		public virtual bool IsbFwdOnNoAnswerNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_bFwdOnNoAnswer_Is_Null;
			}
		}

        // ** FwdOnBusyNumber
		
		public virtual string FwdOnBusyNumber
		{
			get
			{
				return m_TPhoneClientViewEntry.m_FwdOnBusyNumber;
			}
			// Any non-null string is stored without number validation and the flag cleared.
			// SetFwdOnBusyNumberNull nulls it again.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_FwdOnBusyNumber = value;
				m_TPhoneClientViewEntry.m_FwdOnBusyNumber_Is_Null = false;
			}
		}

		
		public virtual bool IsFwdOnBusyNumberNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_FwdOnBusyNumber_Is_Null;
			}
		}

        // ** FwdOnNoAnswerNumber
		
		public virtual string FwdOnNoAnswerNumber
		{
			get
			{
				return m_TPhoneClientViewEntry.m_FwdOnNoAnswerNumber;
			}
			// Any non-null string is stored and the flag cleared. SetFwdOnNoAnswerNumberNull nulls
			// it again, and the column is optional.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_FwdOnNoAnswerNumber = value;
				m_TPhoneClientViewEntry.m_FwdOnNoAnswerNumber_Is_Null = false;
			}
		}

		
		public virtual bool IsFwdOnNoAnswerNumberNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_FwdOnNoAnswerNumber_Is_Null;
			}
		}

        // ** FwdOnNoAnswerTimeout
		
		public virtual int FwdOnNoAnswerTimeout
		{
			get
			{
				return m_TPhoneClientViewEntry.m_FwdOnNoAnswerTimeout;
			}
			// Stores any int, negative values included, with no range check. It is optional, with
			// SetFwdOnNoAnswerTimeoutNull.
			set
			{
				m_TPhoneClientViewEntry.m_FwdOnNoAnswerTimeout = value;
				m_TPhoneClientViewEntry.m_FwdOnNoAnswerTimeout_Is_Null = false;
			}
		}

		
		public virtual bool IsFwdOnNoAnswerTimeoutNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_FwdOnNoAnswerTimeout_Is_Null;
			}
		}

        // ** VoiceMailFile
		
		public virtual string VoiceMailFile
		{
			get
			{
				return m_TPhoneClientViewEntry.m_VoiceMailFile;
			}
			// Any non-null string is stored and the flag cleared. The text is not checked against
			// the file system here, and SetVoiceMailFileNull nulls the column.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_VoiceMailFile = value;
				m_TPhoneClientViewEntry.m_VoiceMailFile_Is_Null = false;
			}
		}

		
		public virtual bool IsVoiceMailFileNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_VoiceMailFile_Is_Null;
			}
		}

        // ** H323Alias
		
		public virtual string H323Alias
		{
			get
			{
				return m_TPhoneClientViewEntry.m_H323Alias;
			}
			// Any non-null string is stored and the flag cleared. It is optional, with
			// SetH323AliasNull.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_H323Alias = value;
				m_TPhoneClientViewEntry.m_H323Alias_Is_Null = false;
			}
		}

		
		public virtual bool IsH323AliasNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_H323Alias_Is_Null;
			}
		}

        // ** MaxVoiceMailRecLen
		
		public virtual int MaxVoiceMailRecLen
		{
			get
			{
				return m_TPhoneClientViewEntry.m_MaxVoiceMailRecLen;
			}
			// Stores any int unchecked and clears the flag. It is optional, with
			// SetMaxVoiceMailRecLenNull.
			set
			{
				m_TPhoneClientViewEntry.m_MaxVoiceMailRecLen = value;
				m_TPhoneClientViewEntry.m_MaxVoiceMailRecLen_Is_Null = false;
			}
		}

		
		public virtual bool IsMaxVoiceMailRecLenNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_MaxVoiceMailRecLen_Is_Null;
			}
		}

        // ** bH323LoginAllowed
		
		public virtual bool bH323LoginAllowed
		{
			get
			{
				return m_TPhoneClientViewEntry.m_bH323LoginAllowed;
			}
			// Stores the bool and clears the flag. The column is required by
			// ValidateNotNullMembers and has no SetNull method.
			set
			{
				m_TPhoneClientViewEntry.m_bH323LoginAllowed = value;
				m_TPhoneClientViewEntry.m_bH323LoginAllowed_Is_Null = false;
			}
		}

		
		public virtual bool IsbH323LoginAllowedNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_bH323LoginAllowed_Is_Null;
			}
		}

        // ** NewVoicemail
		
		public virtual int NewVoicemail
		{
			get
			{
				return m_TPhoneClientViewEntry.m_NewVoicemail;
			}
			// Stores any int and clears the flag. It is required and has no SetNull method, so a
			// fresh entry must have this set before it validates.
			set
			{
				m_TPhoneClientViewEntry.m_NewVoicemail = value;
				m_TPhoneClientViewEntry.m_NewVoicemail_Is_Null = false;
			}
		}

		
		public virtual bool IsNewVoicemailNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_NewVoicemail_Is_Null;
			}
		}

        // ** LastFailedPINAuth
		
		public virtual SDateTime LastFailedPINAuthUTC
		{
			// Wraps the stored DateTime in a new SDateTime on every call, without any time-zone
			// conversion. Changing the returned object therefore does not change the column.
			get
			{
				return new SDateTime(m_TPhoneClientViewEntry.m_LastFailedPINAuth);
			}
			// Stores the DateTime carried by the SDateTime exactly as given, with no conversion;
			// the caller must already pass UTC. A null SDateTime throws SBaseException, and
			// SetLastFailedPINAuthNull is the way to clear the column.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_LastFailedPINAuth = value.DateTime;
				m_TPhoneClientViewEntry.m_LastFailedPINAuth_Is_Null = false;
			}
		}

		/// <summary>
		/// A second view of the same column. The getter converts the stored value with
		/// DateTime.ToLocalTime, so a stored 08:00 UTC reads as 10:00 on a machine at UTC+2, while
		/// a value whose Kind is already Local comes back unchanged.
		/// </summary>
		public virtual SDateTime LastFailedPINAuthLocal
		{
			get
			{
				return new SDateTime(m_TPhoneClientViewEntry.m_LastFailedPINAuth.ToLocalTime());
			}
			// Writes the value, clears the flag, then converts the stored value in place with
			// ToUniversalTime. On a machine at UTC+2, a Local or Unspecified 10:00 is stored as
			// 08:00, while a value whose Kind is Utc is stored unchanged.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_LastFailedPINAuth = value.DateTime;
				m_TPhoneClientViewEntry.m_LastFailedPINAuth_Is_Null = false;
				m_TPhoneClientViewEntry.m_LastFailedPINAuth = m_TPhoneClientViewEntry.m_LastFailedPINAuth.ToUniversalTime();
			}
		}

		
		/// <summary>
		/// The UTC and Local properties share this one flag, so setting either view clears it, and
		/// SetLastFailedPINAuthNull raises it for both.
		/// </summary>
		public virtual bool IsLastFailedPINAuthNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_LastFailedPINAuth_Is_Null;
			}
		}

        // ** NumFailedPINAuth
		
		public virtual int NumFailedPINAuth
		{
			get
			{
				return m_TPhoneClientViewEntry.m_NumFailedPINAuth;
			}
			// Stores any int, negative values included, with no check, and clears the flag. It is
			// optional, with SetNumFailedPINAuthNull; nothing here changes it when
			// LastFailedPINAuth is set.
			set
			{
				m_TPhoneClientViewEntry.m_NumFailedPINAuth = value;
				m_TPhoneClientViewEntry.m_NumFailedPINAuth_Is_Null = false;
			}
		}

		
		public virtual bool IsNumFailedPINAuthNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_NumFailedPINAuth_Is_Null;
			}
		}

        // ** CodecG711
		
		public virtual bool CodecG711
		{
			get
			{
				return m_TPhoneClientViewEntry.m_CodecG711;
			}
			// Stores the bool and clears the flag. CodecG711 is required and has no SetNull
			// method.
			set
			{
				m_TPhoneClientViewEntry.m_CodecG711 = value;
				m_TPhoneClientViewEntry.m_CodecG711_Is_Null = false;
			}
		}

		
		public virtual bool IsCodecG711Null
		{
			get
			{
				return m_TPhoneClientViewEntry.m_CodecG711_Is_Null;
			}
		}

        // ** CodecG729
		
		public virtual bool CodecG729
		{
			get
			{
				return m_TPhoneClientViewEntry.m_CodecG729;
			}
			// Stores the bool and clears the flag. The column is required by
			// ValidateNotNullMembers, with no SetNull method.
			set
			{
				m_TPhoneClientViewEntry.m_CodecG729 = value;
				m_TPhoneClientViewEntry.m_CodecG729_Is_Null = false;
			}
		}

		
		public virtual bool IsCodecG729Null
		{
			get
			{
				return m_TPhoneClientViewEntry.m_CodecG729_Is_Null;
			}
		}

        // ** CodecT38
		
		public virtual bool CodecT38
		{
			get
			{
				return m_TPhoneClientViewEntry.m_CodecT38;
			}
			// Stores the bool and clears the flag. It is required and has no SetNull method.
			set
			{
				m_TPhoneClientViewEntry.m_CodecT38 = value;
				m_TPhoneClientViewEntry.m_CodecT38_Is_Null = false;
			}
		}

		
		public virtual bool IsCodecT38Null
		{
			get
			{
				return m_TPhoneClientViewEntry.m_CodecT38_Is_Null;
			}
		}

        // ** bConferenceUser
		
		public virtual bool bConferenceUser
		{
			get
			{
				return m_TPhoneClientViewEntry.m_bConferenceUser;
			}
			// Stores the bool and clears the flag. It is required and has no SetNull method.
			set
			{
				m_TPhoneClientViewEntry.m_bConferenceUser = value;
				m_TPhoneClientViewEntry.m_bConferenceUser_Is_Null = false;
			}
		}

		
		public virtual bool IsbConferenceUserNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_bConferenceUser_Is_Null;
			}
		}

        // ** RecordingCodec
		
		public virtual byte RecordingCodec
		{
			get
			{
				return m_TPhoneClientViewEntry.m_RecordingCodec;
			}
			// Stores any byte from 0 to 255 and clears the flag. Unlike the neighbouring
			// SIPAuthMode, this column is optional and has SetRecordingCodecNull.
			set
			{
				m_TPhoneClientViewEntry.m_RecordingCodec = value;
				m_TPhoneClientViewEntry.m_RecordingCodec_Is_Null = false;
			}
		}

		
		public virtual bool IsRecordingCodecNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_RecordingCodec_Is_Null;
			}
		}

        // ** SIPAuthMode
		
		public virtual byte SIPAuthMode
		{
			get
			{
				return m_TPhoneClientViewEntry.m_SIPAuthMode;
			}
			// Stores any byte from 0 to 255 and clears the flag. It is required by
			// ValidateNotNullMembers and has no SetNull method.
			set
			{
				m_TPhoneClientViewEntry.m_SIPAuthMode = value;
				m_TPhoneClientViewEntry.m_SIPAuthMode_Is_Null = false;
			}
		}

		
		public virtual bool IsSIPAuthModeNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_SIPAuthMode_Is_Null;
			}
		}

        // ** LoginDeviceType
		
		public virtual byte LoginDeviceType
		{
			get
			{
				return m_TPhoneClientViewEntry.m_LoginDeviceType;
			}
			// Stores any byte and clears the flag. It is required and has no SetNull method;
			// DefaultLoginDeviceType is a separate required column.
			set
			{
				m_TPhoneClientViewEntry.m_LoginDeviceType = value;
				m_TPhoneClientViewEntry.m_LoginDeviceType_Is_Null = false;
			}
		}

		
		public virtual bool IsLoginDeviceTypeNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_LoginDeviceType_Is_Null;
			}
		}

        // ** LongDistCallPrefix
		
		public virtual string LongDistCallPrefix
		{
			get
			{
				return m_TPhoneClientViewEntry.m_LongDistCallPrefix;
			}
			// Any non-null string is stored and the flag cleared. The column is required, and
			// although the exception text mentions SetNull, this class offers no SetNull method
			// for it.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_LongDistCallPrefix = value;
				m_TPhoneClientViewEntry.m_LongDistCallPrefix_Is_Null = false;
			}
		}

		
		public virtual bool IsLongDistCallPrefixNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_LongDistCallPrefix_Is_Null;
			}
		}

        // ** InternationalCallPrefix
		
		public virtual string InternationalCallPrefix
		{
			get
			{
				return m_TPhoneClientViewEntry.m_InternationalCallPrefix;
			}
			// Any non-null string, the empty string included, is stored and the flag cleared. It
			// is required by ValidateNotNullMembers, which looks only at the flag, so "" passes.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_InternationalCallPrefix = value;
				m_TPhoneClientViewEntry.m_InternationalCallPrefix_Is_Null = false;
			}
		}

		
		public virtual bool IsInternationalCallPrefixNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_InternationalCallPrefix_Is_Null;
			}
		}

        // ** CountryCode
		
		public virtual string CountryCode
		{
			get
			{
				return m_TPhoneClientViewEntry.m_CountryCode;
			}
			// Stores any non-null string without a format check. It is required, and only the null
			// flag is validated.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_CountryCode = value;
				m_TPhoneClientViewEntry.m_CountryCode_Is_Null = false;
			}
		}

		
		public virtual bool IsCountryCodeNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_CountryCode_Is_Null;
			}
		}

        // ** AreaCode
		
		public virtual string AreaCode
		{
			get
			{
				return m_TPhoneClientViewEntry.m_AreaCode;
			}
			// Stores any non-null string and clears the flag. It is required and validated only by
			// its null flag.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_AreaCode = value;
				m_TPhoneClientViewEntry.m_AreaCode_Is_Null = false;
			}
		}

		
		public virtual bool IsAreaCodeNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_AreaCode_Is_Null;
			}
		}

        // ** TimeZoneDelta
		
		public virtual int TimeZoneDelta
		{
			get
			{
				return m_TPhoneClientViewEntry.m_TimeZoneDelta;
			}
			// Any int is stored and the flag cleared. GetUTCBias treats this value as minutes:
			// with 60 it adds one hour to the current UTC time and returns at least 60. It is
			// required and has no SetNull method.
			set
			{
				m_TPhoneClientViewEntry.m_TimeZoneDelta = value;
				m_TPhoneClientViewEntry.m_TimeZoneDelta_Is_Null = false;
			}
		}

		
		public virtual bool IsTimeZoneDeltaNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_TimeZoneDelta_Is_Null;
			}
		}

        // ** DayLightSavingTimeDelta
		
		public virtual int DayLightSavingTimeDelta
		{
			get
			{
				return m_TPhoneClientViewEntry.m_DayLightSavingTimeDelta;
			}
			// Stores any int and clears the flag. GetUTCBias adds this value to TimeZoneDelta
			// inside the daylight-saving window. The column is optional with
			// SetDayLightSavingTimeDeltaNull, and GetUTCBias reads the value whatever the flag
			// says.
			set
			{
				m_TPhoneClientViewEntry.m_DayLightSavingTimeDelta = value;
				m_TPhoneClientViewEntry.m_DayLightSavingTimeDelta_Is_Null = false;
			}
		}

		
		public virtual bool IsDayLightSavingTimeDeltaNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_DayLightSavingTimeDelta_Is_Null;
			}
		}

        // ** DefaultPublicAccessPrefix
		
		public virtual string DefaultPublicAccessPrefix
		{
			get
			{
				return m_TPhoneClientViewEntry.m_DefaultPublicAccessPrefix;
			}
			// Any non-null string is stored and the flag cleared. It is required and has no
			// SetNull method; the plural PublicAccessPrefixes column is read-only.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_DefaultPublicAccessPrefix = value;
				m_TPhoneClientViewEntry.m_DefaultPublicAccessPrefix_Is_Null = false;
			}
		}

		
		public virtual bool IsDefaultPublicAccessPrefixNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_DefaultPublicAccessPrefix_Is_Null;
			}
		}

        // ** PublicAccessPrefixes
		
		public virtual string PublicAccessPrefixes
		{
			// A read-only column: no setter, no SetNull, and ApplyData skips it, while Clone and
			// Verbose include it.
			get
			{
				return m_TPhoneClientViewEntry.m_PublicAccessPrefixes;
			}
		}

		
		public virtual bool IsPublicAccessPrefixesNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_PublicAccessPrefixes_Is_Null;
			}
		}

        // ** DefaultVoiceMailFile
		
		public virtual string DefaultVoiceMailFile
		{
			get
			{
				return m_TPhoneClientViewEntry.m_DefaultVoiceMailFile;
			}
			// Any non-null string is stored and the flag cleared. It is optional, with
			// SetDefaultVoiceMailFileNull.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_DefaultVoiceMailFile = value;
				m_TPhoneClientViewEntry.m_DefaultVoiceMailFile_Is_Null = false;
			}
		}

		
		public virtual bool IsDefaultVoiceMailFileNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_DefaultVoiceMailFile_Is_Null;
			}
		}

        // ** DefaultVoiceMailRecCodec
		
		public virtual byte DefaultVoiceMailRecCodec
		{
			get
			{
				return m_TPhoneClientViewEntry.m_DefaultVoiceMailRecCodec;
			}
			// Stores any byte and clears the flag. It is optional, with
			// SetDefaultVoiceMailRecCodecNull.
			set
			{
				m_TPhoneClientViewEntry.m_DefaultVoiceMailRecCodec = value;
				m_TPhoneClientViewEntry.m_DefaultVoiceMailRecCodec_Is_Null = false;
			}
		}

		
		public virtual bool IsDefaultVoiceMailRecCodecNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_DefaultVoiceMailRecCodec_Is_Null;
			}
		}

        // ** VoiceMailSenderAddress
		
		public virtual string VoiceMailSenderAddress
		{
			get
			{
				return m_TPhoneClientViewEntry.m_VoiceMailSenderAddress;
			}
			// Any non-null string is stored without an address check and the flag cleared. It is
			// optional, with SetVoiceMailSenderAddressNull.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_VoiceMailSenderAddress = value;
				m_TPhoneClientViewEntry.m_VoiceMailSenderAddress_Is_Null = false;
			}
		}

		
		public virtual bool IsVoiceMailSenderAddressNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_VoiceMailSenderAddress_Is_Null;
			}
		}

        // ** VoiceMailServer
		
		public virtual string VoiceMailServer
		{
			get
			{
				return m_TPhoneClientViewEntry.m_VoiceMailServer;
			}
			// Any non-null string is stored and the flag cleared. It is optional, with
			// SetVoiceMailServerNull.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_VoiceMailServer = value;
				m_TPhoneClientViewEntry.m_VoiceMailServer_Is_Null = false;
			}
		}

		
		public virtual bool IsVoiceMailServerNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_VoiceMailServer_Is_Null;
			}
		}

        // ** DefaultHoldMusicFile
		
		public virtual string DefaultHoldMusicFile
		{
			get
			{
				return m_TPhoneClientViewEntry.m_DefaultHoldMusicFile;
			}
			// Any non-null string is stored and the flag cleared. It is optional, with
			// SetDefaultHoldMusicFileNull.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_DefaultHoldMusicFile = value;
				m_TPhoneClientViewEntry.m_DefaultHoldMusicFile_Is_Null = false;
			}
		}

		
		public virtual bool IsDefaultHoldMusicFileNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_DefaultHoldMusicFile_Is_Null;
			}
		}

        // ** DefaultSkinFileName
		
		public virtual string DefaultSkinFileName
		{
			get
			{
				return m_TPhoneClientViewEntry.m_DefaultSkinFileName;
			}
			// Any non-null string is stored and the flag cleared. It is optional, with
			// SetDefaultSkinFileNameNull.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_DefaultSkinFileName = value;
				m_TPhoneClientViewEntry.m_DefaultSkinFileName_Is_Null = false;
			}
		}

		
		public virtual bool IsDefaultSkinFileNameNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_DefaultSkinFileName_Is_Null;
			}
		}

        // ** DefaultHoldmusicVolume
		
		public virtual short DefaultHoldmusicVolume
		{
			get
			{
				return m_TPhoneClientViewEntry.m_DefaultHoldmusicVolume;
			}
			// Stores any short, including negative values, with no volume range check. It is
			// optional, with SetDefaultHoldmusicVolumeNull.
			set
			{
				m_TPhoneClientViewEntry.m_DefaultHoldmusicVolume = value;
				m_TPhoneClientViewEntry.m_DefaultHoldmusicVolume_Is_Null = false;
			}
		}

		
		public virtual bool IsDefaultHoldmusicVolumeNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_DefaultHoldmusicVolume_Is_Null;
			}
		}

        // ** DefaultLoginDeviceType
		
		public virtual byte DefaultLoginDeviceType
		{
			get
			{
				return m_TPhoneClientViewEntry.m_DefaultLoginDeviceType;
			}
			// Stores any byte and clears the flag. It is required and has no SetNull method.
			set
			{
				m_TPhoneClientViewEntry.m_DefaultLoginDeviceType = value;
				m_TPhoneClientViewEntry.m_DefaultLoginDeviceType_Is_Null = false;
			}
		}

		
		public virtual bool IsDefaultLoginDeviceTypeNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_DefaultLoginDeviceType_Is_Null;
			}
		}

        // ** DefaultSIPAuthMode
		
		public virtual byte DefaultSIPAuthMode
		{
			get
			{
				return m_TPhoneClientViewEntry.m_DefaultSIPAuthMode;
			}
			// Stores any byte and clears the flag. It is required and has no SetNull method, like
			// SIPAuthMode.
			set
			{
				m_TPhoneClientViewEntry.m_DefaultSIPAuthMode = value;
				m_TPhoneClientViewEntry.m_DefaultSIPAuthMode_Is_Null = false;
			}
		}

		
		public virtual bool IsDefaultSIPAuthModeNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_DefaultSIPAuthMode_Is_Null;
			}
		}

        // ** DefaultSIPRealm
		
		public virtual string DefaultSIPRealm
		{
			get
			{
				return m_TPhoneClientViewEntry.m_DefaultSIPRealm;
			}
			// Any non-null string is stored and the flag cleared. It is optional, with
			// SetDefaultSIPRealmNull.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_DefaultSIPRealm = value;
				m_TPhoneClientViewEntry.m_DefaultSIPRealm_Is_Null = false;
			}
		}

		
		public virtual bool IsDefaultSIPRealmNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_DefaultSIPRealm_Is_Null;
			}
		}

        // ** DefaultConversationRecordingPath
		
		public virtual string DefaultConversationRecordingPath
		{
			get
			{
				return m_TPhoneClientViewEntry.m_DefaultConversationRecordingPath;
			}
			// Any non-null string is stored as given, not checked as a path. It is optional, with
			// SetDefaultConversationRecordingPathNull.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_DefaultConversationRecordingPath = value;
				m_TPhoneClientViewEntry.m_DefaultConversationRecordingPath_Is_Null = false;
			}
		}

		
		public virtual bool IsDefaultConversationRecordingPathNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_DefaultConversationRecordingPath_Is_Null;
			}
		}

        // ** StunServer
		
		public virtual string StunServer
		{
			get
			{
				return m_TPhoneClientViewEntry.m_StunServer;
			}
			// Any non-null string is stored and the flag cleared. It is optional, with
			// SetStunServerNull; the port lives in the separate StunServerPort column.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_StunServer = value;
				m_TPhoneClientViewEntry.m_StunServer_Is_Null = false;
			}
		}

		
		public virtual bool IsStunServerNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_StunServer_Is_Null;
			}
		}

        // ** StunServerPort
		
		public virtual short StunServerPort
		{
			get
			{
				return m_TPhoneClientViewEntry.m_StunServerPort;
			}
			// The column is a short, so only 0 to 32767 fit as positive ports. A caller casting
			// 40000 in an unchecked context stores -25536. It is optional, with
			// SetStunServerPortNull.
			set
			{
				m_TPhoneClientViewEntry.m_StunServerPort = value;
				m_TPhoneClientViewEntry.m_StunServerPort_Is_Null = false;
			}
		}

		
		public virtual bool IsStunServerPortNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_StunServerPort_Is_Null;
			}
		}

        // ** IntrusionNumbers
		
		public virtual string IntrusionNumbers
		{
			// A read-only column. ApplyData does not copy it, while Clone and Verbose do.
			get
			{
				return m_TPhoneClientViewEntry.m_IntrusionNumbers;
			}
		}

		
		public virtual bool IsIntrusionNumbersNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_IntrusionNumbers_Is_Null;
			}
		}

        // ** BeginDayLightSavingTime
		
		public virtual SDateTime BeginDayLightSavingTimeUTC
		{
			// Wraps the stored DateTime in a new SDateTime with no conversion. GetUTCBias compares
			// the phone's local time against this value, reading it even when
			// IsBeginDayLightSavingTimeNull is true.
			get
			{
				return new SDateTime(m_TPhoneClientViewEntry.m_BeginDayLightSavingTime);
			}
			// Stores the DateTime as given, with no conversion, and clears the flag. A null
			// SDateTime throws SBaseException.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_BeginDayLightSavingTime = value.DateTime;
				m_TPhoneClientViewEntry.m_BeginDayLightSavingTime_Is_Null = false;
			}
		}

		/// <summary>
		/// Converts the stored value with ToLocalTime on each read. A Utc-kind 01:00 on a machine
		/// at UTC+1 reads as 02:00.
		/// </summary>
		public virtual SDateTime BeginDayLightSavingTimeLocal
		{
			get
			{
				return new SDateTime(m_TPhoneClientViewEntry.m_BeginDayLightSavingTime.ToLocalTime());
			}
			// Stores the value, clears the flag, then converts the stored value in place with
			// ToUniversalTime. A Local 02:00 on a UTC+1 machine ends up as 01:00; a Utc-kind value
			// is left as is.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_BeginDayLightSavingTime = value.DateTime;
				m_TPhoneClientViewEntry.m_BeginDayLightSavingTime_Is_Null = false;
				m_TPhoneClientViewEntry.m_BeginDayLightSavingTime = m_TPhoneClientViewEntry.m_BeginDayLightSavingTime.ToUniversalTime();
			}
		}

		
		/// <summary>
		/// Both the UTC and Local views of the window start share this flag.
		/// SetBeginDayLightSavingTimeNull raises it, but the stored value remains.
		/// </summary>
		public virtual bool IsBeginDayLightSavingTimeNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_BeginDayLightSavingTime_Is_Null;
			}
		}

        // ** EndDayLightSavingTime
		
		public virtual SDateTime EndDayLightSavingTimeUTC
		{
			// Wraps the stored value with no conversion. GetUTCBias treats the time strictly after
			// this as outside daylight saving.
			get
			{
				return new SDateTime(m_TPhoneClientViewEntry.m_EndDayLightSavingTime);
			}
			// Stores the DateTime unchanged and clears the flag. Null throws SBaseException.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_EndDayLightSavingTime = value.DateTime;
				m_TPhoneClientViewEntry.m_EndDayLightSavingTime_Is_Null = false;
			}
		}

		/// <summary>
		/// The getter converts the stored value with ToLocalTime, so it depends on the machine's
		/// time zone, not on TimeZoneDelta.
		/// </summary>
		public virtual SDateTime EndDayLightSavingTimeLocal
		{
			get
			{
				return new SDateTime(m_TPhoneClientViewEntry.m_EndDayLightSavingTime.ToLocalTime());
			}
			// Stores, clears the flag, then converts the stored value to UTC in place, following
			// the same three steps as the Begin setter.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_EndDayLightSavingTime = value.DateTime;
				m_TPhoneClientViewEntry.m_EndDayLightSavingTime_Is_Null = false;
				m_TPhoneClientViewEntry.m_EndDayLightSavingTime = m_TPhoneClientViewEntry.m_EndDayLightSavingTime.ToUniversalTime();
			}
		}

		
		/// <summary>
		/// The End column has its own flag, independent of the Begin flag. GetUTCBias checks
		/// neither.
		/// </summary>
		public virtual bool IsEndDayLightSavingTimeNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_EndDayLightSavingTime_Is_Null;
			}
		}

        // ** bWindowsLoginAllowed
		
		public virtual bool bWindowsLoginAllowed
		{
			get
			{
				return m_TPhoneClientViewEntry.m_bWindowsLoginAllowed;
			}
			// Stores the bool and clears the flag. It is required and has no SetNull method.
			set
			{
				m_TPhoneClientViewEntry.m_bWindowsLoginAllowed = value;
				m_TPhoneClientViewEntry.m_bWindowsLoginAllowed_Is_Null = false;
			}
		}

		
		public virtual bool IsbWindowsLoginAllowedNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_bWindowsLoginAllowed_Is_Null;
			}
		}

        // ** RIEnabled
		
		public virtual bool RIEnabled
		{
			get
			{
				return m_TPhoneClientViewEntry.m_RIEnabled;
			}
			// Stores the bool and clears the flag. It is optional, with SetRIEnabledNull.
			set
			{
				m_TPhoneClientViewEntry.m_RIEnabled = value;
				m_TPhoneClientViewEntry.m_RIEnabled_Is_Null = false;
			}
		}

		
		public virtual bool IsRIEnabledNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_RIEnabled_Is_Null;
			}
		}

        // ** RIUsePIN
		
		public virtual bool RIUsePIN
		{
			get
			{
				return m_TPhoneClientViewEntry.m_RIUsePIN;
			}
			// Stores the bool and clears the flag. It is optional, with SetRIUsePINNull.
			set
			{
				m_TPhoneClientViewEntry.m_RIUsePIN = value;
				m_TPhoneClientViewEntry.m_RIUsePIN_Is_Null = false;
			}
		}

		
		public virtual bool IsRIUsePINNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_RIUsePIN_Is_Null;
			}
		}

        // ** RIPIN
		
		public virtual byte[] RIPIN
		{
			// Returns the stored array itself, not a copy, so writing to its elements changes the
			// bytes that RIPINDecrypted later hands to SCrypt.
			get
			{
				return m_TPhoneClientViewEntry.m_RIPIN;
			}
			// Null throws SBaseException; an empty array is accepted and clears the flag. The
			// caller's array is stored by reference, so the caller's later edits to it show
			// through, and SetRIPINNull clears the column.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_RIPIN = value;
				m_TPhoneClientViewEntry.m_RIPIN_Is_Null = false;
			}
		}

		
		public virtual bool IsRIPINNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_RIPIN_Is_Null;
			}
		}

        // ** EnableParallelCalls
		
		public virtual bool EnableParallelCalls
		{
			get
			{
				return m_TPhoneClientViewEntry.m_EnableParallelCalls;
			}
			// Stores the bool and clears the flag. It is optional, with
			// SetEnableParallelCallsNull.
			set
			{
				m_TPhoneClientViewEntry.m_EnableParallelCalls = value;
				m_TPhoneClientViewEntry.m_EnableParallelCalls_Is_Null = false;
			}
		}

		
		public virtual bool IsEnableParallelCallsNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_EnableParallelCalls_Is_Null;
			}
		}

        // ** MobileExtensionEnabled
		
		public virtual bool MobileExtensionEnabled
		{
			get
			{
				return m_TPhoneClientViewEntry.m_MobileExtensionEnabled;
			}
			// Stores the bool and clears the flag. It is required by ValidateNotNullMembers and
			// has no SetNull, while the related NumberMobilePhone is optional.
			set
			{
				m_TPhoneClientViewEntry.m_MobileExtensionEnabled = value;
				m_TPhoneClientViewEntry.m_MobileExtensionEnabled_Is_Null = false;
			}
		}

		
		public virtual bool IsMobileExtensionEnabledNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_MobileExtensionEnabled_Is_Null;
			}
		}

        // ** NumberMobilePhone
		
		public virtual string NumberMobilePhone
		{
			get
			{
				return m_TPhoneClientViewEntry.m_NumberMobilePhone;
			}
			// Any non-null string is stored and the flag cleared. It is optional, with
			// SetNumberMobilePhoneNull; nothing ties it to MobileExtensionEnabled here.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_NumberMobilePhone = value;
				m_TPhoneClientViewEntry.m_NumberMobilePhone_Is_Null = false;
			}
		}

		
		public virtual bool IsNumberMobilePhoneNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_NumberMobilePhone_Is_Null;
			}
		}

        // ** IpPbxLoginAllowed
		
		public virtual bool IpPbxLoginAllowed
		{
			get
			{
				return m_TPhoneClientViewEntry.m_IpPbxLoginAllowed;
			}
			// Stores the bool and clears the flag. It is required and has no SetNull method.
			set
			{
				m_TPhoneClientViewEntry.m_IpPbxLoginAllowed = value;
				m_TPhoneClientViewEntry.m_IpPbxLoginAllowed_Is_Null = false;
			}
		}

		
		public virtual bool IsIpPbxLoginAllowedNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_IpPbxLoginAllowed_Is_Null;
			}
		}

        // ** CodecG722
		
		public virtual bool CodecG722
		{
			get
			{
				return m_TPhoneClientViewEntry.m_CodecG722;
			}
			// Stores the bool and clears the flag. It is required, like the other codec switches.
			set
			{
				m_TPhoneClientViewEntry.m_CodecG722 = value;
				m_TPhoneClientViewEntry.m_CodecG722_Is_Null = false;
			}
		}

		
		public virtual bool IsCodecG722Null
		{
			get
			{
				return m_TPhoneClientViewEntry.m_CodecG722_Is_Null;
			}
		}

        // ** UserMediaEncryptionType
		
		public virtual short UserMediaEncryptionType
		{
			get
			{
				return m_TPhoneClientViewEntry.m_UserMediaEncryptionType;
			}
			// Stores any short and clears the flag. It is required and has no SetNull method.
			set
			{
				m_TPhoneClientViewEntry.m_UserMediaEncryptionType = value;
				m_TPhoneClientViewEntry.m_UserMediaEncryptionType_Is_Null = false;
			}
		}

		
		public virtual bool IsUserMediaEncryptionTypeNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_UserMediaEncryptionType_Is_Null;
			}
		}

        // ** ServerMediaEncryptionType
		
		public virtual short ServerMediaEncryptionType
		{
			get
			{
				return m_TPhoneClientViewEntry.m_ServerMediaEncryptionType;
			}
			// Stores any short and clears the flag. It is required and independent of
			// UserMediaEncryptionType in this class.
			set
			{
				m_TPhoneClientViewEntry.m_ServerMediaEncryptionType = value;
				m_TPhoneClientViewEntry.m_ServerMediaEncryptionType_Is_Null = false;
			}
		}

		
		public virtual bool IsServerMediaEncryptionTypeNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_ServerMediaEncryptionType_Is_Null;
			}
		}

        // ** CodecTransparent
		
		public virtual bool CodecTransparent
		{
			get
			{
				return m_TPhoneClientViewEntry.m_CodecTransparent;
			}
			// Stores the bool and clears the flag. It is required and has no SetNull method.
			set
			{
				m_TPhoneClientViewEntry.m_CodecTransparent = value;
				m_TPhoneClientViewEntry.m_CodecTransparent_Is_Null = false;
			}
		}

		
		public virtual bool IsCodecTransparentNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_CodecTransparent_Is_Null;
			}
		}

        // ** NoSupportOfInitialInvitesWithG711AndT38
		
		public virtual bool NoSupportOfInitialInvitesWithG711AndT38
		{
			get
			{
				return m_TPhoneClientViewEntry.m_NoSupportOfInitialInvitesWithG711AndT38;
			}
			// Stores the bool and clears the flag. It is required and has no SetNull method;
			// nothing here links it to CodecG711 or CodecT38.
			set
			{
				m_TPhoneClientViewEntry.m_NoSupportOfInitialInvitesWithG711AndT38 = value;
				m_TPhoneClientViewEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null = false;
			}
		}

		
		public virtual bool IsNoSupportOfInitialInvitesWithG711AndT38Null
		{
			get
			{
				return m_TPhoneClientViewEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null;
			}
		}

        // ** SupportsFaxmethod3
		
		public virtual bool SupportsFaxmethod3
		{
			get
			{
				return m_TPhoneClientViewEntry.m_SupportsFaxmethod3;
			}
			// Stores the bool and clears the flag. It is required and has no SetNull method.
			set
			{
				m_TPhoneClientViewEntry.m_SupportsFaxmethod3 = value;
				m_TPhoneClientViewEntry.m_SupportsFaxmethod3_Is_Null = false;
			}
		}

		
		public virtual bool IsSupportsFaxmethod3Null
		{
			get
			{
				return m_TPhoneClientViewEntry.m_SupportsFaxmethod3_Is_Null;
			}
		}

        // ** CodecG711_A_law
		
		public virtual bool CodecG711_A_law
		{
			get
			{
				return m_TPhoneClientViewEntry.m_CodecG711_A_law;
			}
			// Stores the bool and clears the flag. It is required and kept separately from
			// CodecG711.
			set
			{
				m_TPhoneClientViewEntry.m_CodecG711_A_law = value;
				m_TPhoneClientViewEntry.m_CodecG711_A_law_Is_Null = false;
			}
		}

		
		public virtual bool IsCodecG711_A_lawNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_CodecG711_A_law_Is_Null;
			}
		}

        // ** CodecPreferenceMode
		
		public virtual short CodecPreferenceMode
		{
			get
			{
				return m_TPhoneClientViewEntry.m_CodecPreferenceMode;
			}
			// Stores any short and clears the flag. It is required and has no SetNull method.
			set
			{
				m_TPhoneClientViewEntry.m_CodecPreferenceMode = value;
				m_TPhoneClientViewEntry.m_CodecPreferenceMode_Is_Null = false;
			}
		}

		
		public virtual bool IsCodecPreferenceModeNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_CodecPreferenceMode_Is_Null;
			}
		}

        // ** IsAway
		
		public virtual bool IsAway
		{
			get
			{
				return m_TPhoneClientViewEntry.m_IsAway;
			}
			// Stores the bool and clears the flag. It is optional, with SetIsAwayNull; AwayText is
			// kept separately.
			set
			{
				m_TPhoneClientViewEntry.m_IsAway = value;
				m_TPhoneClientViewEntry.m_IsAway_Is_Null = false;
			}
		}

		
		/// <summary>
		/// Reports the null flag of the IsAway column, not the away state itself. IsAway's getter
		/// returns the stored bool either way.
		/// </summary>
		public virtual bool IsIsAwayNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_IsAway_Is_Null;
			}
		}

        // ** AwayText
		
		public virtual string AwayText
		{
			get
			{
				return m_TPhoneClientViewEntry.m_AwayText;
			}
			// Any non-null string is stored and the flag cleared. It is optional, with
			// SetAwayTextNull, and may be set while IsAway is false.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_AwayText = value;
				m_TPhoneClientViewEntry.m_AwayText_Is_Null = false;
			}
		}

		
		public virtual bool IsAwayTextNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_AwayText_Is_Null;
			}
		}

        // ** iLocalSiteID
		
		public virtual int iLocalSiteID
		{
			// A read-only column. ApplyData does not copy it, while Clone and Verbose do.
			get
			{
				return m_TPhoneClientViewEntry.m_iLocalSiteID;
			}
		}

		
		public virtual bool IsiLocalSiteIDNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_iLocalSiteID_Is_Null;
			}
		}

        // ** DoNotDisturb
		
		public virtual bool DoNotDisturb
		{
			// A read-only column. ApplyData skips it, so applying another entry never changes it.
			get
			{
				return m_TPhoneClientViewEntry.m_DoNotDisturb;
			}
		}

		
		public virtual bool IsDoNotDisturbNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_DoNotDisturb_Is_Null;
			}
		}

        // ** RecordingWizard
		
		public virtual bool RecordingWizard
		{
			get
			{
				return m_TPhoneClientViewEntry.m_RecordingWizard;
			}
			// Stores the bool and clears the flag. It is required and has no SetNull method.
			set
			{
				m_TPhoneClientViewEntry.m_RecordingWizard = value;
				m_TPhoneClientViewEntry.m_RecordingWizard_Is_Null = false;
			}
		}

		
		public virtual bool IsRecordingWizardNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_RecordingWizard_Is_Null;
			}
		}

        // ** LocationID
		
		public virtual int LocationID
		{
			// A read-only id, whereas LocationName below is settable and required. ApplyData
			// copies only the name.
			get
			{
				return m_TPhoneClientViewEntry.m_LocationID;
			}
		}

		
		public virtual bool IsLocationIDNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_LocationID_Is_Null;
			}
		}

        // ** PasswordExpired
		
		public virtual bool PasswordExpired
		{
			get
			{
				return m_TPhoneClientViewEntry.m_PasswordExpired;
			}
			// Stores the bool and clears the flag. It is required and has no SetNull method.
			set
			{
				m_TPhoneClientViewEntry.m_PasswordExpired = value;
				m_TPhoneClientViewEntry.m_PasswordExpired_Is_Null = false;
			}
		}

		
		public virtual bool IsPasswordExpiredNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_PasswordExpired_Is_Null;
			}
		}

        // ** PasswordPolicyEnabled
		
		public virtual byte PasswordPolicyEnabled
		{
			get
			{
				return m_TPhoneClientViewEntry.m_PasswordPolicyEnabled;
			}
			// Stores any byte and clears the flag. The public constructor sets it to 0 through
			// SetDefaultValues, so this is the one required column a fresh entry already
			// satisfies.
			set
			{
				m_TPhoneClientViewEntry.m_PasswordPolicyEnabled = value;
				m_TPhoneClientViewEntry.m_PasswordPolicyEnabled_Is_Null = false;
			}
		}

		
		public virtual bool IsPasswordPolicyEnabledNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_PasswordPolicyEnabled_Is_Null;
			}
		}

        // ** CertificateThumbprint
		
		public virtual string CertificateThumbprint
		{
			get
			{
				return m_TPhoneClientViewEntry.m_CertificateThumbprint;
			}
			// Any non-null string is stored without format checks and the flag cleared. It is
			// optional, with SetCertificateThumbprintNull; CertificateAvailable is read-only and
			// set independently.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_CertificateThumbprint = value;
				m_TPhoneClientViewEntry.m_CertificateThumbprint_Is_Null = false;
			}
		}

		
		public virtual bool IsCertificateThumbprintNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_CertificateThumbprint_Is_Null;
			}
		}

        // ** CertificateAvailable
		
		public virtual bool CertificateAvailable
		{
			// A read-only column; setting CertificateThumbprint does not change it.
			get
			{
				return m_TPhoneClientViewEntry.m_CertificateAvailable;
			}
		}

		
		public virtual bool IsCertificateAvailableNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_CertificateAvailable_Is_Null;
			}
		}

        // ** CallAccessProfileID
		
		public virtual int CallAccessProfileID
		{
			// A read-only column. ApplyData skips it, while Clone copies it.
			get
			{
				return m_TPhoneClientViewEntry.m_CallAccessProfileID;
			}
		}

		
		public virtual bool IsCallAccessProfileIDNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_CallAccessProfileID_Is_Null;
			}
		}

        // ** CallAccessProfileName
		
		public virtual string CallAccessProfileName
		{
			// A read-only column, copied only by Clone.
			get
			{
				return m_TPhoneClientViewEntry.m_CallAccessProfileName;
			}
		}

		
		public virtual bool IsCallAccessProfileNameNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_CallAccessProfileName_Is_Null;
			}
		}

        // ** AdminProfileID
		
		public virtual int AdminProfileID
		{
			// A read-only column. ApplyData skips it, while Clone copies it.
			get
			{
				return m_TPhoneClientViewEntry.m_AdminProfileID;
			}
		}

		
		public virtual bool IsAdminProfileIDNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_AdminProfileID_Is_Null;
			}
		}

        // ** AdminProfileName
		
		public virtual string AdminProfileName
		{
			// A read-only column, copied only by Clone.
			get
			{
				return m_TPhoneClientViewEntry.m_AdminProfileName;
			}
		}

		
		public virtual bool IsAdminProfileNameNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_AdminProfileName_Is_Null;
			}
		}

        // ** UserEmailAddress
		
		public virtual string UserEmailAddress
		{
			// A read-only column, separate from the settable EMailAddress. ApplyData does not copy
			// it.
			get
			{
				return m_TPhoneClientViewEntry.m_UserEmailAddress;
			}
		}

		
		public virtual bool IsUserEmailAddressNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_UserEmailAddress_Is_Null;
			}
		}

        // ** Comment
		
		public virtual string Comment
		{
			// A read-only column. ApplyData skips it, while Clone and Verbose include it.
			get
			{
				return m_TPhoneClientViewEntry.m_Comment;
			}
		}

		
		public virtual bool IsCommentNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_Comment_Is_Null;
			}
		}

        // ** SIPLoginAllowed
		
		public virtual bool SIPLoginAllowed
		{
			get
			{
				return m_TPhoneClientViewEntry.m_SIPLoginAllowed;
			}
			// Stores the bool and clears the flag. It is required and has no SetNull method.
			set
			{
				m_TPhoneClientViewEntry.m_SIPLoginAllowed = value;
				m_TPhoneClientViewEntry.m_SIPLoginAllowed_Is_Null = false;
			}
		}

		
		public virtual bool IsSIPLoginAllowedNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_SIPLoginAllowed_Is_Null;
			}
		}

        // ** IsPasswordPolicyDefault
		
		public virtual bool IsPasswordPolicyDefault
		{
			get
			{
				return m_TPhoneClientViewEntry.m_IsPasswordPolicyDefault;
			}
			// Stores the bool and clears the flag. It is optional, with
			// SetIsPasswordPolicyDefaultNull.
			set
			{
				m_TPhoneClientViewEntry.m_IsPasswordPolicyDefault = value;
				m_TPhoneClientViewEntry.m_IsPasswordPolicyDefault_Is_Null = false;
			}
		}

		
		/// <summary>
		/// Reports only whether the IsPasswordPolicyDefault column is null, not its value.
		/// </summary>
		public virtual bool IsIsPasswordPolicyDefaultNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_IsPasswordPolicyDefault_Is_Null;
			}
		}

        // ** Login
		
		public virtual string Login
		{
			get
			{
				return m_TPhoneClientViewEntry.m_Login;
			}
			// Any non-null string is stored and the flag cleared. It is optional, with
			// SetLoginNull.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_Login = value;
				m_TPhoneClientViewEntry.m_Login_Is_Null = false;
			}
		}

		
		public virtual bool IsLoginNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_Login_Is_Null;
			}
		}

        // ** LocationName
		
		public virtual string LocationName
		{
			get
			{
				return m_TPhoneClientViewEntry.m_LocationName;
			}
			// Any non-null string is stored and the flag cleared. It is required and has no
			// SetNull method, even though the LocationID it accompanies is read-only.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_LocationName = value;
				m_TPhoneClientViewEntry.m_LocationName_Is_Null = false;
			}
		}

		
		public virtual bool IsLocationNameNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_LocationName_Is_Null;
			}
		}

        // ** TenantDomain
		
		public virtual string TenantDomain
		{
			get
			{
				return m_TPhoneClientViewEntry.m_TenantDomain;
			}
			// Any non-null string is stored and the flag cleared. It is optional, with
			// SetTenantDomainNull.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_TenantDomain = value;
				m_TPhoneClientViewEntry.m_TenantDomain_Is_Null = false;
			}
		}

		
		public virtual bool IsTenantDomainNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_TenantDomain_Is_Null;
			}
		}

        // ** MessagingSystem
		
		public virtual int MessagingSystem
		{
			get
			{
				return m_TPhoneClientViewEntry.m_MessagingSystem;
			}
			// Stores any int and clears the flag. It is required and has no SetNull method.
			set
			{
				m_TPhoneClientViewEntry.m_MessagingSystem = value;
				m_TPhoneClientViewEntry.m_MessagingSystem_Is_Null = false;
			}
		}

		
		public virtual bool IsMessagingSystemNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_MessagingSystem_Is_Null;
			}
		}

        // ** ExtendedCallJournal
		
		public virtual bool ExtendedCallJournal
		{
			get
			{
				return m_TPhoneClientViewEntry.m_ExtendedCallJournal;
			}
			// Stores the bool and clears the flag. It is required and has no SetNull method.
			set
			{
				m_TPhoneClientViewEntry.m_ExtendedCallJournal = value;
				m_TPhoneClientViewEntry.m_ExtendedCallJournal_Is_Null = false;
			}
		}

		
		public virtual bool IsExtendedCallJournalNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_ExtendedCallJournal_Is_Null;
			}
		}

        // ** bFederatedLoginAllowed
		
		public virtual bool bFederatedLoginAllowed
		{
			get
			{
				return m_TPhoneClientViewEntry.m_bFederatedLoginAllowed;
			}
			// Stores the bool and clears the flag. It is required and has no SetNull method.
			set
			{
				m_TPhoneClientViewEntry.m_bFederatedLoginAllowed = value;
				m_TPhoneClientViewEntry.m_bFederatedLoginAllowed_Is_Null = false;
			}
		}

		
		public virtual bool IsbFederatedLoginAllowedNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_bFederatedLoginAllowed_Is_Null;
			}
		}

        // ** VoiceMessageQuotaHandling
		
		public virtual int VoiceMessageQuotaHandling
		{
			get
			{
				return m_TPhoneClientViewEntry.m_VoiceMessageQuotaHandling;
			}
			// Stores any int and clears the flag. It is required and has no SetNull method.
			set
			{
				m_TPhoneClientViewEntry.m_VoiceMessageQuotaHandling = value;
				m_TPhoneClientViewEntry.m_VoiceMessageQuotaHandling_Is_Null = false;
			}
		}

		
		public virtual bool IsVoiceMessageQuotaHandlingNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_VoiceMessageQuotaHandling_Is_Null;
			}
		}

        // ** AppMode
		
		public virtual int AppMode
		{
			// A read-only int column. ApplyData does not copy it.
			get
			{
				return m_TPhoneClientViewEntry.m_AppMode;
			}
		}

		
		public virtual bool IsAppModeNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_AppMode_Is_Null;
			}
		}

        // ** VoiceTranscriptionEnabled
		
		public virtual int VoiceTranscriptionEnabled
		{
			// A read-only column, whereas ServerDefaultVoiceTranscriptionEnabled below is
			// settable. Nothing here combines the two.
			get
			{
				return m_TPhoneClientViewEntry.m_VoiceTranscriptionEnabled;
			}
		}

		
		public virtual bool IsVoiceTranscriptionEnabledNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_VoiceTranscriptionEnabled_Is_Null;
			}
		}

        // ** ServerDefaultVoiceTranscriptionEnabled
		
		public virtual int ServerDefaultVoiceTranscriptionEnabled
		{
			get
			{
				return m_TPhoneClientViewEntry.m_ServerDefaultVoiceTranscriptionEnabled;
			}
			// Stores any int and clears the flag. It is required and has no SetNull method.
			set
			{
				m_TPhoneClientViewEntry.m_ServerDefaultVoiceTranscriptionEnabled = value;
				m_TPhoneClientViewEntry.m_ServerDefaultVoiceTranscriptionEnabled_Is_Null = false;
			}
		}

		
		public virtual bool IsServerDefaultVoiceTranscriptionEnabledNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_ServerDefaultVoiceTranscriptionEnabled_Is_Null;
			}
		}

        // ** EntraIdUniquePrincipalName
		
		public virtual string EntraIdUniquePrincipalName
		{
			get
			{
				return m_TPhoneClientViewEntry.m_EntraIdUniquePrincipalName;
			}
			// Any non-null string is stored and the flag cleared. It is optional, with
			// SetEntraIdUniquePrincipalNameNull.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_EntraIdUniquePrincipalName = value;
				m_TPhoneClientViewEntry.m_EntraIdUniquePrincipalName_Is_Null = false;
			}
		}

		
		public virtual bool IsEntraIdUniquePrincipalNameNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_EntraIdUniquePrincipalName_Is_Null;
			}
		}

        // ** NumberRangeStartsForExtensions
		
		public virtual string NumberRangeStartsForExtensions
		{
			get
			{
				return m_TPhoneClientViewEntry.m_NumberRangeStartsForExtensions;
			}
			// The range start is kept as a string with no numeric or ordering check against
			// NumberRangeEndsForExtensions, so a start above the end is accepted. It is required
			// and has no SetNull method.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_NumberRangeStartsForExtensions = value;
				m_TPhoneClientViewEntry.m_NumberRangeStartsForExtensions_Is_Null = false;
			}
		}

		
		public virtual bool IsNumberRangeStartsForExtensionsNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_NumberRangeStartsForExtensions_Is_Null;
			}
		}

        // ** NumberRangeEndsForExtensions
		
		public virtual string NumberRangeEndsForExtensions
		{
			get
			{
				return m_TPhoneClientViewEntry.m_NumberRangeEndsForExtensions;
			}
			// Any non-null string is stored and the flag cleared. It is required, and it is the
			// last column ValidateNotNullMembers checks.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPhoneClientViewEntry.m_NumberRangeEndsForExtensions = value;
				m_TPhoneClientViewEntry.m_NumberRangeEndsForExtensions_Is_Null = false;
			}
		}

		
		public virtual bool IsNumberRangeEndsForExtensionsNull
		{
			get
			{
				return m_TPhoneClientViewEntry.m_NumberRangeEndsForExtensions_Is_Null;
			}
		}


        #endregion // Access
		
		#region Modification		
		/// <summary>
		/// Replaces the transport object reference without resetting flags or applying defaults.
		/// The properties then read only the new object's state; both constructors route through
		/// here.
		/// </summary>
		internal virtual void SetTransportObject(TPhoneClientViewEntry TEntry) 
		{
			m_TPhoneClientViewEntry = TEntry;
		}
		
		/// <summary>
		/// Raises the flag but leaves the stored value, so bDefaultFwd still returns the old
		/// number. Verbose prints DBNULL for the column, and ApplyData and Clone carry both the
		/// raised flag and the old value.
		/// </summary>
		public virtual void SetbDefaultFwdNull()
		{
			m_TPhoneClientViewEntry.m_bDefaultFwd_Is_Null = true;
		}
		
		/// <summary>
		/// Flag only; the stored short stays in place, and the getter keeps returning it.
		/// </summary>
		public virtual void SetbSuppressOwnNumberNull()
		{
			m_TPhoneClientViewEntry.m_bSuppressOwnNumber_Is_Null = true;
		}
		
		public virtual void SetbSecondaryCallEnabledNull()
		{
			m_TPhoneClientViewEntry.m_bSecondaryCallEnabled_Is_Null = true;
		}
		
		public virtual void SetbForwardSecondaryCallNull()
		{
			m_TPhoneClientViewEntry.m_bForwardSecondaryCall_Is_Null = true;
		}
		
		public virtual void SetbEnablePhoneCallListNull()
		{
			m_TPhoneClientViewEntry.m_bEnablePhoneCallList_Is_Null = true;
		}
		
		public virtual void SetbRedialImmediatelyNull()
		{
			m_TPhoneClientViewEntry.m_bRedialImmediately_Is_Null = true;
		}
		
		/// <summary>
		/// Raises the flag and keeps the old string, so the DefaultFwdNumber getter still returns
		/// it.
		/// </summary>
		public virtual void SetDefaultFwdNumberNull()
		{
			m_TPhoneClientViewEntry.m_DefaultFwdNumber_Is_Null = true;
		}
		
		public virtual void SetMaxRedialListLenNull()
		{
			m_TPhoneClientViewEntry.m_MaxRedialListLen_Is_Null = true;
		}
		
		public virtual void SetMaxPhoneCallListLenNull()
		{
			m_TPhoneClientViewEntry.m_MaxPhoneCallListLen_Is_Null = true;
		}
		
		public virtual void SetEMailAddressNull()
		{
			m_TPhoneClientViewEntry.m_EMailAddress_Is_Null = true;
		}
		
		public virtual void SetShortNameNull()
		{
			m_TPhoneClientViewEntry.m_ShortName_Is_Null = true;
		}
		
		/// <summary>
		/// Raises the flag; Verbose then prints DBNULL instead of the masked marker.
		/// </summary>
		public virtual void SetObleRoPinNull()
		{
			m_TPhoneClientViewEntry.m_ObleRoPin_Is_Null = true;
		}
		
		public virtual void SetAutoLoginPhoneNull()
		{
			m_TPhoneClientViewEntry.m_AutoLoginPhone_Is_Null = true;
		}
		
		/// <summary>
		/// Flag only; the stored byte remains and is still returned by the getter.
		/// </summary>
		public virtual void SetAutoLoginEndpointNull()
		{
			m_TPhoneClientViewEntry.m_AutoLoginEndpoint_Is_Null = true;
		}
		
		public virtual void SetbFwdOnBusyNull()
		{
			m_TPhoneClientViewEntry.m_bFwdOnBusy_Is_Null = true;
		}
		
		public virtual void SetbFwdOnNoAnswerNull()
		{
			m_TPhoneClientViewEntry.m_bFwdOnNoAnswer_Is_Null = true;
		}
		
		public virtual void SetFwdOnBusyNumberNull()
		{
			m_TPhoneClientViewEntry.m_FwdOnBusyNumber_Is_Null = true;
		}
		
		public virtual void SetFwdOnNoAnswerNumberNull()
		{
			m_TPhoneClientViewEntry.m_FwdOnNoAnswerNumber_Is_Null = true;
		}
		
		public virtual void SetFwdOnNoAnswerTimeoutNull()
		{
			m_TPhoneClientViewEntry.m_FwdOnNoAnswerTimeout_Is_Null = true;
		}
		
		public virtual void SetVoiceMailFileNull()
		{
			m_TPhoneClientViewEntry.m_VoiceMailFile_Is_Null = true;
		}
		
		public virtual void SetH323AliasNull()
		{
			m_TPhoneClientViewEntry.m_H323Alias_Is_Null = true;
		}
		
		public virtual void SetMaxVoiceMailRecLenNull()
		{
			m_TPhoneClientViewEntry.m_MaxVoiceMailRecLen_Is_Null = true;
		}
		
		/// <summary>
		/// One flag backs both LastFailedPINAuthUTC and LastFailedPINAuthLocal, so this nulls both
		/// views. NumFailedPINAuth keeps its own state.
		/// </summary>
		public virtual void SetLastFailedPINAuthNull()
		{
			m_TPhoneClientViewEntry.m_LastFailedPINAuth_Is_Null = true;
		}
		
		public virtual void SetNumFailedPINAuthNull()
		{
			m_TPhoneClientViewEntry.m_NumFailedPINAuth_Is_Null = true;
		}
		
		public virtual void SetRecordingCodecNull()
		{
			m_TPhoneClientViewEntry.m_RecordingCodec_Is_Null = true;
		}
		
		/// <summary>
		/// Only the flag changes. GetUTCBias reads DayLightSavingTimeDelta regardless, so it keeps
		/// adding the old value inside the window.
		/// </summary>
		public virtual void SetDayLightSavingTimeDeltaNull()
		{
			m_TPhoneClientViewEntry.m_DayLightSavingTimeDelta_Is_Null = true;
		}
		
		public virtual void SetDefaultVoiceMailFileNull()
		{
			m_TPhoneClientViewEntry.m_DefaultVoiceMailFile_Is_Null = true;
		}
		
		public virtual void SetDefaultVoiceMailRecCodecNull()
		{
			m_TPhoneClientViewEntry.m_DefaultVoiceMailRecCodec_Is_Null = true;
		}
		
		public virtual void SetVoiceMailSenderAddressNull()
		{
			m_TPhoneClientViewEntry.m_VoiceMailSenderAddress_Is_Null = true;
		}
		
		public virtual void SetVoiceMailServerNull()
		{
			m_TPhoneClientViewEntry.m_VoiceMailServer_Is_Null = true;
		}
		
		public virtual void SetDefaultHoldMusicFileNull()
		{
			m_TPhoneClientViewEntry.m_DefaultHoldMusicFile_Is_Null = true;
		}
		
		public virtual void SetDefaultSkinFileNameNull()
		{
			m_TPhoneClientViewEntry.m_DefaultSkinFileName_Is_Null = true;
		}
		
		public virtual void SetDefaultHoldmusicVolumeNull()
		{
			m_TPhoneClientViewEntry.m_DefaultHoldmusicVolume_Is_Null = true;
		}
		
		public virtual void SetDefaultSIPRealmNull()
		{
			m_TPhoneClientViewEntry.m_DefaultSIPRealm_Is_Null = true;
		}
		
		public virtual void SetDefaultConversationRecordingPathNull()
		{
			m_TPhoneClientViewEntry.m_DefaultConversationRecordingPath_Is_Null = true;
		}
		
		public virtual void SetStunServerNull()
		{
			m_TPhoneClientViewEntry.m_StunServer_Is_Null = true;
		}
		
		/// <summary>
		/// Flag only; the stored short stays and the getter keeps returning it.
		/// </summary>
		public virtual void SetStunServerPortNull()
		{
			m_TPhoneClientViewEntry.m_StunServerPort_Is_Null = true;
		}

		/// <summary>
		/// Only the flag changes. GetUTCBias still compares against the stored start value.
		/// </summary>
		public virtual void SetBeginDayLightSavingTimeNull()
		{
			m_TPhoneClientViewEntry.m_BeginDayLightSavingTime_Is_Null = true;
		}

		/// <summary>
		/// Only the flag changes. GetUTCBias still compares against the stored end value.
		/// </summary>
		public virtual void SetEndDayLightSavingTimeNull()
		{
			m_TPhoneClientViewEntry.m_EndDayLightSavingTime_Is_Null = true;
		}
		
		public virtual void SetRIEnabledNull()
		{
			m_TPhoneClientViewEntry.m_RIEnabled_Is_Null = true;
		}
		
		public virtual void SetRIUsePINNull()
		{
			m_TPhoneClientViewEntry.m_RIUsePIN_Is_Null = true;
		}
		
		/// <summary>
		/// After this call, RIPINDecrypted throws SArgumentException even though the old bytes are
		/// still held.
		/// </summary>
		public virtual void SetRIPINNull()
		{
			m_TPhoneClientViewEntry.m_RIPIN_Is_Null = true;
		}
		
		public virtual void SetEnableParallelCallsNull()
		{
			m_TPhoneClientViewEntry.m_EnableParallelCalls_Is_Null = true;
		}
		
		public virtual void SetNumberMobilePhoneNull()
		{
			m_TPhoneClientViewEntry.m_NumberMobilePhone_Is_Null = true;
		}
		
		/// <summary>
		/// Raises the flag of IsAway; IsIsAwayNull reports it.
		/// </summary>
		public virtual void SetIsAwayNull()
		{
			m_TPhoneClientViewEntry.m_IsAway_Is_Null = true;
		}
		
		public virtual void SetAwayTextNull()
		{
			m_TPhoneClientViewEntry.m_AwayText_Is_Null = true;
		}
		
		/// <summary>
		/// Writes 0 through the property, which also clears the null flag. It is virtual, so a
		/// subclass override changes what SetDefaultValues and the public constructor leave behind.
		/// </summary>
		public virtual void SetPasswordPolicyEnabledDefaultValue()
		{
			this.PasswordPolicyEnabled = 0;
		}
		
		public virtual void SetCertificateThumbprintNull()
		{
			m_TPhoneClientViewEntry.m_CertificateThumbprint_Is_Null = true;
		}
		
		public virtual void SetIsPasswordPolicyDefaultNull()
		{
			m_TPhoneClientViewEntry.m_IsPasswordPolicyDefault_Is_Null = true;
		}
		
		/// <summary>
		/// Flag only; the old login text stays and the Login getter still returns it.
		/// </summary>
		public virtual void SetLoginNull()
		{
			m_TPhoneClientViewEntry.m_Login_Is_Null = true;
		}
		
		public virtual void SetTenantDomainNull()
		{
			m_TPhoneClientViewEntry.m_TenantDomain_Is_Null = true;
		}
		
		public virtual void SetEntraIdUniquePrincipalNameNull()
		{
			m_TPhoneClientViewEntry.m_EntraIdUniquePrincipalName_Is_Null = true;
		}
		#endregion // Modification
		
		#region Logic
		/// <summary>
		/// Copies the settable columns of entry into this entry's transport object, flag and value
		/// for each. The read-only columns (UserID, PublicAccessPrefixes, IntrusionNumbers,
		/// iLocalSiteID, DoNotDisturb, LocationID, CertificateAvailable, the profile ids and names,
		/// UserEmailAddress, Comment, AppMode, VoiceTranscriptionEnabled) and m_DataRowId are left
		/// as they are. A null entry throws NullReferenceException on the first line.
		/// </summary>
		public virtual void ApplyData(PhoneClientViewEntry entry)
		{
			// The flag and the value travel together. A column that is null in entry becomes null
			// here, and entry's stale value behind that flag is copied too.
			this.m_TPhoneClientViewEntry.m_Name_Is_Null = entry.m_TPhoneClientViewEntry.m_Name_Is_Null;
			this.m_TPhoneClientViewEntry.m_Name = entry.m_TPhoneClientViewEntry.m_Name;
			this.m_TPhoneClientViewEntry.m_bDefaultFwd_Is_Null = entry.m_TPhoneClientViewEntry.m_bDefaultFwd_Is_Null;
			this.m_TPhoneClientViewEntry.m_bDefaultFwd = entry.m_TPhoneClientViewEntry.m_bDefaultFwd;
			this.m_TPhoneClientViewEntry.m_bSuppressOwnNumber_Is_Null = entry.m_TPhoneClientViewEntry.m_bSuppressOwnNumber_Is_Null;
			this.m_TPhoneClientViewEntry.m_bSuppressOwnNumber = entry.m_TPhoneClientViewEntry.m_bSuppressOwnNumber;
			this.m_TPhoneClientViewEntry.m_bSecondaryCallEnabled_Is_Null = entry.m_TPhoneClientViewEntry.m_bSecondaryCallEnabled_Is_Null;
			this.m_TPhoneClientViewEntry.m_bSecondaryCallEnabled = entry.m_TPhoneClientViewEntry.m_bSecondaryCallEnabled;
			this.m_TPhoneClientViewEntry.m_bForwardSecondaryCall_Is_Null = entry.m_TPhoneClientViewEntry.m_bForwardSecondaryCall_Is_Null;
			this.m_TPhoneClientViewEntry.m_bForwardSecondaryCall = entry.m_TPhoneClientViewEntry.m_bForwardSecondaryCall;
			this.m_TPhoneClientViewEntry.m_bEnablePhoneCallList_Is_Null = entry.m_TPhoneClientViewEntry.m_bEnablePhoneCallList_Is_Null;
			this.m_TPhoneClientViewEntry.m_bEnablePhoneCallList = entry.m_TPhoneClientViewEntry.m_bEnablePhoneCallList;
			this.m_TPhoneClientViewEntry.m_bRedialImmediately_Is_Null = entry.m_TPhoneClientViewEntry.m_bRedialImmediately_Is_Null;
			this.m_TPhoneClientViewEntry.m_bRedialImmediately = entry.m_TPhoneClientViewEntry.m_bRedialImmediately;
			this.m_TPhoneClientViewEntry.m_DefaultFwdNumber_Is_Null = entry.m_TPhoneClientViewEntry.m_DefaultFwdNumber_Is_Null;
			this.m_TPhoneClientViewEntry.m_DefaultFwdNumber = entry.m_TPhoneClientViewEntry.m_DefaultFwdNumber;
			this.m_TPhoneClientViewEntry.m_MaxRedialListLen_Is_Null = entry.m_TPhoneClientViewEntry.m_MaxRedialListLen_Is_Null;
			this.m_TPhoneClientViewEntry.m_MaxRedialListLen = entry.m_TPhoneClientViewEntry.m_MaxRedialListLen;
			this.m_TPhoneClientViewEntry.m_MaxPhoneCallListLen_Is_Null = entry.m_TPhoneClientViewEntry.m_MaxPhoneCallListLen_Is_Null;
			this.m_TPhoneClientViewEntry.m_MaxPhoneCallListLen = entry.m_TPhoneClientViewEntry.m_MaxPhoneCallListLen;
			this.m_TPhoneClientViewEntry.m_EMailAddress_Is_Null = entry.m_TPhoneClientViewEntry.m_EMailAddress_Is_Null;
			this.m_TPhoneClientViewEntry.m_EMailAddress = entry.m_TPhoneClientViewEntry.m_EMailAddress;
			this.m_TPhoneClientViewEntry.m_ShortName_Is_Null = entry.m_TPhoneClientViewEntry.m_ShortName_Is_Null;
			this.m_TPhoneClientViewEntry.m_ShortName = entry.m_TPhoneClientViewEntry.m_ShortName;
			this.m_TPhoneClientViewEntry.m_ObleRoPin_Is_Null = entry.m_TPhoneClientViewEntry.m_ObleRoPin_Is_Null;
			this.m_TPhoneClientViewEntry.m_ObleRoPin = entry.m_TPhoneClientViewEntry.m_ObleRoPin;
			this.m_TPhoneClientViewEntry.m_bLocked_Is_Null = entry.m_TPhoneClientViewEntry.m_bLocked_Is_Null;
			this.m_TPhoneClientViewEntry.m_bLocked = entry.m_TPhoneClientViewEntry.m_bLocked;
			this.m_TPhoneClientViewEntry.m_bAutoLogin_Is_Null = entry.m_TPhoneClientViewEntry.m_bAutoLogin_Is_Null;
			this.m_TPhoneClientViewEntry.m_bAutoLogin = entry.m_TPhoneClientViewEntry.m_bAutoLogin;
			this.m_TPhoneClientViewEntry.m_AutoLoginPhone_Is_Null = entry.m_TPhoneClientViewEntry.m_AutoLoginPhone_Is_Null;
			this.m_TPhoneClientViewEntry.m_AutoLoginPhone = entry.m_TPhoneClientViewEntry.m_AutoLoginPhone;
			this.m_TPhoneClientViewEntry.m_AutoLoginEndpoint_Is_Null = entry.m_TPhoneClientViewEntry.m_AutoLoginEndpoint_Is_Null;
			this.m_TPhoneClientViewEntry.m_AutoLoginEndpoint = entry.m_TPhoneClientViewEntry.m_AutoLoginEndpoint;
			this.m_TPhoneClientViewEntry.m_bFwdOnBusy_Is_Null = entry.m_TPhoneClientViewEntry.m_bFwdOnBusy_Is_Null;
			this.m_TPhoneClientViewEntry.m_bFwdOnBusy = entry.m_TPhoneClientViewEntry.m_bFwdOnBusy;
			this.m_TPhoneClientViewEntry.m_bFwdOnNoAnswer_Is_Null = entry.m_TPhoneClientViewEntry.m_bFwdOnNoAnswer_Is_Null;
			this.m_TPhoneClientViewEntry.m_bFwdOnNoAnswer = entry.m_TPhoneClientViewEntry.m_bFwdOnNoAnswer;
			this.m_TPhoneClientViewEntry.m_FwdOnBusyNumber_Is_Null = entry.m_TPhoneClientViewEntry.m_FwdOnBusyNumber_Is_Null;
			this.m_TPhoneClientViewEntry.m_FwdOnBusyNumber = entry.m_TPhoneClientViewEntry.m_FwdOnBusyNumber;
			this.m_TPhoneClientViewEntry.m_FwdOnNoAnswerNumber_Is_Null = entry.m_TPhoneClientViewEntry.m_FwdOnNoAnswerNumber_Is_Null;
			this.m_TPhoneClientViewEntry.m_FwdOnNoAnswerNumber = entry.m_TPhoneClientViewEntry.m_FwdOnNoAnswerNumber;
			this.m_TPhoneClientViewEntry.m_FwdOnNoAnswerTimeout_Is_Null = entry.m_TPhoneClientViewEntry.m_FwdOnNoAnswerTimeout_Is_Null;
			this.m_TPhoneClientViewEntry.m_FwdOnNoAnswerTimeout = entry.m_TPhoneClientViewEntry.m_FwdOnNoAnswerTimeout;
			this.m_TPhoneClientViewEntry.m_VoiceMailFile_Is_Null = entry.m_TPhoneClientViewEntry.m_VoiceMailFile_Is_Null;
			this.m_TPhoneClientViewEntry.m_VoiceMailFile = entry.m_TPhoneClientViewEntry.m_VoiceMailFile;
			this.m_TPhoneClientViewEntry.m_H323Alias_Is_Null = entry.m_TPhoneClientViewEntry.m_H323Alias_Is_Null;
			this.m_TPhoneClientViewEntry.m_H323Alias = entry.m_TPhoneClientViewEntry.m_H323Alias;
			this.m_TPhoneClientViewEntry.m_MaxVoiceMailRecLen_Is_Null = entry.m_TPhoneClientViewEntry.m_MaxVoiceMailRecLen_Is_Null;
			this.m_TPhoneClientViewEntry.m_MaxVoiceMailRecLen = entry.m_TPhoneClientViewEntry.m_MaxVoiceMailRecLen;
			this.m_TPhoneClientViewEntry.m_bH323LoginAllowed_Is_Null = entry.m_TPhoneClientViewEntry.m_bH323LoginAllowed_Is_Null;
			this.m_TPhoneClientViewEntry.m_bH323LoginAllowed = entry.m_TPhoneClientViewEntry.m_bH323LoginAllowed;
			this.m_TPhoneClientViewEntry.m_NewVoicemail_Is_Null = entry.m_TPhoneClientViewEntry.m_NewVoicemail_Is_Null;
			this.m_TPhoneClientViewEntry.m_NewVoicemail = entry.m_TPhoneClientViewEntry.m_NewVoicemail;
			// The time is copied raw, with no UTC or local conversion, so it keeps whatever form
			// the source stored.
			this.m_TPhoneClientViewEntry.m_LastFailedPINAuth_Is_Null = entry.m_TPhoneClientViewEntry.m_LastFailedPINAuth_Is_Null;
			this.m_TPhoneClientViewEntry.m_LastFailedPINAuth = entry.m_TPhoneClientViewEntry.m_LastFailedPINAuth;
			this.m_TPhoneClientViewEntry.m_NumFailedPINAuth_Is_Null = entry.m_TPhoneClientViewEntry.m_NumFailedPINAuth_Is_Null;
			this.m_TPhoneClientViewEntry.m_NumFailedPINAuth = entry.m_TPhoneClientViewEntry.m_NumFailedPINAuth;
			this.m_TPhoneClientViewEntry.m_CodecG711_Is_Null = entry.m_TPhoneClientViewEntry.m_CodecG711_Is_Null;
			this.m_TPhoneClientViewEntry.m_CodecG711 = entry.m_TPhoneClientViewEntry.m_CodecG711;
			this.m_TPhoneClientViewEntry.m_CodecG729_Is_Null = entry.m_TPhoneClientViewEntry.m_CodecG729_Is_Null;
			this.m_TPhoneClientViewEntry.m_CodecG729 = entry.m_TPhoneClientViewEntry.m_CodecG729;
			this.m_TPhoneClientViewEntry.m_CodecT38_Is_Null = entry.m_TPhoneClientViewEntry.m_CodecT38_Is_Null;
			this.m_TPhoneClientViewEntry.m_CodecT38 = entry.m_TPhoneClientViewEntry.m_CodecT38;
			this.m_TPhoneClientViewEntry.m_bConferenceUser_Is_Null = entry.m_TPhoneClientViewEntry.m_bConferenceUser_Is_Null;
			this.m_TPhoneClientViewEntry.m_bConferenceUser = entry.m_TPhoneClientViewEntry.m_bConferenceUser;
			this.m_TPhoneClientViewEntry.m_RecordingCodec_Is_Null = entry.m_TPhoneClientViewEntry.m_RecordingCodec_Is_Null;
			this.m_TPhoneClientViewEntry.m_RecordingCodec = entry.m_TPhoneClientViewEntry.m_RecordingCodec;
			this.m_TPhoneClientViewEntry.m_SIPAuthMode_Is_Null = entry.m_TPhoneClientViewEntry.m_SIPAuthMode_Is_Null;
			this.m_TPhoneClientViewEntry.m_SIPAuthMode = entry.m_TPhoneClientViewEntry.m_SIPAuthMode;
			this.m_TPhoneClientViewEntry.m_LoginDeviceType_Is_Null = entry.m_TPhoneClientViewEntry.m_LoginDeviceType_Is_Null;
			this.m_TPhoneClientViewEntry.m_LoginDeviceType = entry.m_TPhoneClientViewEntry.m_LoginDeviceType;
			this.m_TPhoneClientViewEntry.m_LongDistCallPrefix_Is_Null = entry.m_TPhoneClientViewEntry.m_LongDistCallPrefix_Is_Null;
			this.m_TPhoneClientViewEntry.m_LongDistCallPrefix = entry.m_TPhoneClientViewEntry.m_LongDistCallPrefix;
			this.m_TPhoneClientViewEntry.m_InternationalCallPrefix_Is_Null = entry.m_TPhoneClientViewEntry.m_InternationalCallPrefix_Is_Null;
			this.m_TPhoneClientViewEntry.m_InternationalCallPrefix = entry.m_TPhoneClientViewEntry.m_InternationalCallPrefix;
			this.m_TPhoneClientViewEntry.m_CountryCode_Is_Null = entry.m_TPhoneClientViewEntry.m_CountryCode_Is_Null;
			this.m_TPhoneClientViewEntry.m_CountryCode = entry.m_TPhoneClientViewEntry.m_CountryCode;
			this.m_TPhoneClientViewEntry.m_AreaCode_Is_Null = entry.m_TPhoneClientViewEntry.m_AreaCode_Is_Null;
			this.m_TPhoneClientViewEntry.m_AreaCode = entry.m_TPhoneClientViewEntry.m_AreaCode;
			this.m_TPhoneClientViewEntry.m_TimeZoneDelta_Is_Null = entry.m_TPhoneClientViewEntry.m_TimeZoneDelta_Is_Null;
			this.m_TPhoneClientViewEntry.m_TimeZoneDelta = entry.m_TPhoneClientViewEntry.m_TimeZoneDelta;
			this.m_TPhoneClientViewEntry.m_DayLightSavingTimeDelta_Is_Null = entry.m_TPhoneClientViewEntry.m_DayLightSavingTimeDelta_Is_Null;
			this.m_TPhoneClientViewEntry.m_DayLightSavingTimeDelta = entry.m_TPhoneClientViewEntry.m_DayLightSavingTimeDelta;
			this.m_TPhoneClientViewEntry.m_DefaultPublicAccessPrefix_Is_Null = entry.m_TPhoneClientViewEntry.m_DefaultPublicAccessPrefix_Is_Null;
			this.m_TPhoneClientViewEntry.m_DefaultPublicAccessPrefix = entry.m_TPhoneClientViewEntry.m_DefaultPublicAccessPrefix;
			this.m_TPhoneClientViewEntry.m_DefaultVoiceMailFile_Is_Null = entry.m_TPhoneClientViewEntry.m_DefaultVoiceMailFile_Is_Null;
			this.m_TPhoneClientViewEntry.m_DefaultVoiceMailFile = entry.m_TPhoneClientViewEntry.m_DefaultVoiceMailFile;
			this.m_TPhoneClientViewEntry.m_DefaultVoiceMailRecCodec_Is_Null = entry.m_TPhoneClientViewEntry.m_DefaultVoiceMailRecCodec_Is_Null;
			this.m_TPhoneClientViewEntry.m_DefaultVoiceMailRecCodec = entry.m_TPhoneClientViewEntry.m_DefaultVoiceMailRecCodec;
			this.m_TPhoneClientViewEntry.m_VoiceMailSenderAddress_Is_Null = entry.m_TPhoneClientViewEntry.m_VoiceMailSenderAddress_Is_Null;
			this.m_TPhoneClientViewEntry.m_VoiceMailSenderAddress = entry.m_TPhoneClientViewEntry.m_VoiceMailSenderAddress;
			this.m_TPhoneClientViewEntry.m_VoiceMailServer_Is_Null = entry.m_TPhoneClientViewEntry.m_VoiceMailServer_Is_Null;
			this.m_TPhoneClientViewEntry.m_VoiceMailServer = entry.m_TPhoneClientViewEntry.m_VoiceMailServer;
			this.m_TPhoneClientViewEntry.m_DefaultHoldMusicFile_Is_Null = entry.m_TPhoneClientViewEntry.m_DefaultHoldMusicFile_Is_Null;
			this.m_TPhoneClientViewEntry.m_DefaultHoldMusicFile = entry.m_TPhoneClientViewEntry.m_DefaultHoldMusicFile;
			this.m_TPhoneClientViewEntry.m_DefaultSkinFileName_Is_Null = entry.m_TPhoneClientViewEntry.m_DefaultSkinFileName_Is_Null;
			this.m_TPhoneClientViewEntry.m_DefaultSkinFileName = entry.m_TPhoneClientViewEntry.m_DefaultSkinFileName;
			this.m_TPhoneClientViewEntry.m_DefaultHoldmusicVolume_Is_Null = entry.m_TPhoneClientViewEntry.m_DefaultHoldmusicVolume_Is_Null;
			this.m_TPhoneClientViewEntry.m_DefaultHoldmusicVolume = entry.m_TPhoneClientViewEntry.m_DefaultHoldmusicVolume;
			this.m_TPhoneClientViewEntry.m_DefaultLoginDeviceType_Is_Null = entry.m_TPhoneClientViewEntry.m_DefaultLoginDeviceType_Is_Null;
			this.m_TPhoneClientViewEntry.m_DefaultLoginDeviceType = entry.m_TPhoneClientViewEntry.m_DefaultLoginDeviceType;
			this.m_TPhoneClientViewEntry.m_DefaultSIPAuthMode_Is_Null = entry.m_TPhoneClientViewEntry.m_DefaultSIPAuthMode_Is_Null;
			this.m_TPhoneClientViewEntry.m_DefaultSIPAuthMode = entry.m_TPhoneClientViewEntry.m_DefaultSIPAuthMode;
			this.m_TPhoneClientViewEntry.m_DefaultSIPRealm_Is_Null = entry.m_TPhoneClientViewEntry.m_DefaultSIPRealm_Is_Null;
			this.m_TPhoneClientViewEntry.m_DefaultSIPRealm = entry.m_TPhoneClientViewEntry.m_DefaultSIPRealm;
			this.m_TPhoneClientViewEntry.m_DefaultConversationRecordingPath_Is_Null = entry.m_TPhoneClientViewEntry.m_DefaultConversationRecordingPath_Is_Null;
			this.m_TPhoneClientViewEntry.m_DefaultConversationRecordingPath = entry.m_TPhoneClientViewEntry.m_DefaultConversationRecordingPath;
			this.m_TPhoneClientViewEntry.m_StunServer_Is_Null = entry.m_TPhoneClientViewEntry.m_StunServer_Is_Null;
			this.m_TPhoneClientViewEntry.m_StunServer = entry.m_TPhoneClientViewEntry.m_StunServer;
			this.m_TPhoneClientViewEntry.m_StunServerPort_Is_Null = entry.m_TPhoneClientViewEntry.m_StunServerPort_Is_Null;
			this.m_TPhoneClientViewEntry.m_StunServerPort = entry.m_TPhoneClientViewEntry.m_StunServerPort;
			this.m_TPhoneClientViewEntry.m_BeginDayLightSavingTime_Is_Null = entry.m_TPhoneClientViewEntry.m_BeginDayLightSavingTime_Is_Null;
			this.m_TPhoneClientViewEntry.m_BeginDayLightSavingTime = entry.m_TPhoneClientViewEntry.m_BeginDayLightSavingTime;
			this.m_TPhoneClientViewEntry.m_EndDayLightSavingTime_Is_Null = entry.m_TPhoneClientViewEntry.m_EndDayLightSavingTime_Is_Null;
			this.m_TPhoneClientViewEntry.m_EndDayLightSavingTime = entry.m_TPhoneClientViewEntry.m_EndDayLightSavingTime;
			this.m_TPhoneClientViewEntry.m_bWindowsLoginAllowed_Is_Null = entry.m_TPhoneClientViewEntry.m_bWindowsLoginAllowed_Is_Null;
			this.m_TPhoneClientViewEntry.m_bWindowsLoginAllowed = entry.m_TPhoneClientViewEntry.m_bWindowsLoginAllowed;
			this.m_TPhoneClientViewEntry.m_RIEnabled_Is_Null = entry.m_TPhoneClientViewEntry.m_RIEnabled_Is_Null;
			this.m_TPhoneClientViewEntry.m_RIEnabled = entry.m_TPhoneClientViewEntry.m_RIEnabled;
			this.m_TPhoneClientViewEntry.m_RIUsePIN_Is_Null = entry.m_TPhoneClientViewEntry.m_RIUsePIN_Is_Null;
			this.m_TPhoneClientViewEntry.m_RIUsePIN = entry.m_TPhoneClientViewEntry.m_RIUsePIN;
			// The array reference is copied, so both entries then hold the same byte array.
			this.m_TPhoneClientViewEntry.m_RIPIN_Is_Null = entry.m_TPhoneClientViewEntry.m_RIPIN_Is_Null;
			this.m_TPhoneClientViewEntry.m_RIPIN = entry.m_TPhoneClientViewEntry.m_RIPIN;
			this.m_TPhoneClientViewEntry.m_EnableParallelCalls_Is_Null = entry.m_TPhoneClientViewEntry.m_EnableParallelCalls_Is_Null;
			this.m_TPhoneClientViewEntry.m_EnableParallelCalls = entry.m_TPhoneClientViewEntry.m_EnableParallelCalls;
			this.m_TPhoneClientViewEntry.m_MobileExtensionEnabled_Is_Null = entry.m_TPhoneClientViewEntry.m_MobileExtensionEnabled_Is_Null;
			this.m_TPhoneClientViewEntry.m_MobileExtensionEnabled = entry.m_TPhoneClientViewEntry.m_MobileExtensionEnabled;
			this.m_TPhoneClientViewEntry.m_NumberMobilePhone_Is_Null = entry.m_TPhoneClientViewEntry.m_NumberMobilePhone_Is_Null;
			this.m_TPhoneClientViewEntry.m_NumberMobilePhone = entry.m_TPhoneClientViewEntry.m_NumberMobilePhone;
			this.m_TPhoneClientViewEntry.m_IpPbxLoginAllowed_Is_Null = entry.m_TPhoneClientViewEntry.m_IpPbxLoginAllowed_Is_Null;
			this.m_TPhoneClientViewEntry.m_IpPbxLoginAllowed = entry.m_TPhoneClientViewEntry.m_IpPbxLoginAllowed;
			this.m_TPhoneClientViewEntry.m_CodecG722_Is_Null = entry.m_TPhoneClientViewEntry.m_CodecG722_Is_Null;
			this.m_TPhoneClientViewEntry.m_CodecG722 = entry.m_TPhoneClientViewEntry.m_CodecG722;
			this.m_TPhoneClientViewEntry.m_UserMediaEncryptionType_Is_Null = entry.m_TPhoneClientViewEntry.m_UserMediaEncryptionType_Is_Null;
			this.m_TPhoneClientViewEntry.m_UserMediaEncryptionType = entry.m_TPhoneClientViewEntry.m_UserMediaEncryptionType;
			this.m_TPhoneClientViewEntry.m_ServerMediaEncryptionType_Is_Null = entry.m_TPhoneClientViewEntry.m_ServerMediaEncryptionType_Is_Null;
			this.m_TPhoneClientViewEntry.m_ServerMediaEncryptionType = entry.m_TPhoneClientViewEntry.m_ServerMediaEncryptionType;
			this.m_TPhoneClientViewEntry.m_CodecTransparent_Is_Null = entry.m_TPhoneClientViewEntry.m_CodecTransparent_Is_Null;
			this.m_TPhoneClientViewEntry.m_CodecTransparent = entry.m_TPhoneClientViewEntry.m_CodecTransparent;
			this.m_TPhoneClientViewEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null = entry.m_TPhoneClientViewEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null;
			this.m_TPhoneClientViewEntry.m_NoSupportOfInitialInvitesWithG711AndT38 = entry.m_TPhoneClientViewEntry.m_NoSupportOfInitialInvitesWithG711AndT38;
			this.m_TPhoneClientViewEntry.m_SupportsFaxmethod3_Is_Null = entry.m_TPhoneClientViewEntry.m_SupportsFaxmethod3_Is_Null;
			this.m_TPhoneClientViewEntry.m_SupportsFaxmethod3 = entry.m_TPhoneClientViewEntry.m_SupportsFaxmethod3;
			this.m_TPhoneClientViewEntry.m_CodecG711_A_law_Is_Null = entry.m_TPhoneClientViewEntry.m_CodecG711_A_law_Is_Null;
			this.m_TPhoneClientViewEntry.m_CodecG711_A_law = entry.m_TPhoneClientViewEntry.m_CodecG711_A_law;
			this.m_TPhoneClientViewEntry.m_CodecPreferenceMode_Is_Null = entry.m_TPhoneClientViewEntry.m_CodecPreferenceMode_Is_Null;
			this.m_TPhoneClientViewEntry.m_CodecPreferenceMode = entry.m_TPhoneClientViewEntry.m_CodecPreferenceMode;
			this.m_TPhoneClientViewEntry.m_IsAway_Is_Null = entry.m_TPhoneClientViewEntry.m_IsAway_Is_Null;
			this.m_TPhoneClientViewEntry.m_IsAway = entry.m_TPhoneClientViewEntry.m_IsAway;
			this.m_TPhoneClientViewEntry.m_AwayText_Is_Null = entry.m_TPhoneClientViewEntry.m_AwayText_Is_Null;
			this.m_TPhoneClientViewEntry.m_AwayText = entry.m_TPhoneClientViewEntry.m_AwayText;
			this.m_TPhoneClientViewEntry.m_RecordingWizard_Is_Null = entry.m_TPhoneClientViewEntry.m_RecordingWizard_Is_Null;
			this.m_TPhoneClientViewEntry.m_RecordingWizard = entry.m_TPhoneClientViewEntry.m_RecordingWizard;
			this.m_TPhoneClientViewEntry.m_PasswordExpired_Is_Null = entry.m_TPhoneClientViewEntry.m_PasswordExpired_Is_Null;
			this.m_TPhoneClientViewEntry.m_PasswordExpired = entry.m_TPhoneClientViewEntry.m_PasswordExpired;
			// This overwrites the 0 default with entry's value and flag, so a null flag in entry
			// makes this required column null here.
			this.m_TPhoneClientViewEntry.m_PasswordPolicyEnabled_Is_Null = entry.m_TPhoneClientViewEntry.m_PasswordPolicyEnabled_Is_Null;
			this.m_TPhoneClientViewEntry.m_PasswordPolicyEnabled = entry.m_TPhoneClientViewEntry.m_PasswordPolicyEnabled;
			this.m_TPhoneClientViewEntry.m_CertificateThumbprint_Is_Null = entry.m_TPhoneClientViewEntry.m_CertificateThumbprint_Is_Null;
			this.m_TPhoneClientViewEntry.m_CertificateThumbprint = entry.m_TPhoneClientViewEntry.m_CertificateThumbprint;
			this.m_TPhoneClientViewEntry.m_SIPLoginAllowed_Is_Null = entry.m_TPhoneClientViewEntry.m_SIPLoginAllowed_Is_Null;
			this.m_TPhoneClientViewEntry.m_SIPLoginAllowed = entry.m_TPhoneClientViewEntry.m_SIPLoginAllowed;
			this.m_TPhoneClientViewEntry.m_IsPasswordPolicyDefault_Is_Null = entry.m_TPhoneClientViewEntry.m_IsPasswordPolicyDefault_Is_Null;
			this.m_TPhoneClientViewEntry.m_IsPasswordPolicyDefault = entry.m_TPhoneClientViewEntry.m_IsPasswordPolicyDefault;
			this.m_TPhoneClientViewEntry.m_Login_Is_Null = entry.m_TPhoneClientViewEntry.m_Login_Is_Null;
			this.m_TPhoneClientViewEntry.m_Login = entry.m_TPhoneClientViewEntry.m_Login;
			this.m_TPhoneClientViewEntry.m_LocationName_Is_Null = entry.m_TPhoneClientViewEntry.m_LocationName_Is_Null;
			this.m_TPhoneClientViewEntry.m_LocationName = entry.m_TPhoneClientViewEntry.m_LocationName;
			this.m_TPhoneClientViewEntry.m_TenantDomain_Is_Null = entry.m_TPhoneClientViewEntry.m_TenantDomain_Is_Null;
			this.m_TPhoneClientViewEntry.m_TenantDomain = entry.m_TPhoneClientViewEntry.m_TenantDomain;
			this.m_TPhoneClientViewEntry.m_MessagingSystem_Is_Null = entry.m_TPhoneClientViewEntry.m_MessagingSystem_Is_Null;
			this.m_TPhoneClientViewEntry.m_MessagingSystem = entry.m_TPhoneClientViewEntry.m_MessagingSystem;
			this.m_TPhoneClientViewEntry.m_ExtendedCallJournal_Is_Null = entry.m_TPhoneClientViewEntry.m_ExtendedCallJournal_Is_Null;
			this.m_TPhoneClientViewEntry.m_ExtendedCallJournal = entry.m_TPhoneClientViewEntry.m_ExtendedCallJournal;
			this.m_TPhoneClientViewEntry.m_bFederatedLoginAllowed_Is_Null = entry.m_TPhoneClientViewEntry.m_bFederatedLoginAllowed_Is_Null;
			this.m_TPhoneClientViewEntry.m_bFederatedLoginAllowed = entry.m_TPhoneClientViewEntry.m_bFederatedLoginAllowed;
			this.m_TPhoneClientViewEntry.m_VoiceMessageQuotaHandling_Is_Null = entry.m_TPhoneClientViewEntry.m_VoiceMessageQuotaHandling_Is_Null;
			this.m_TPhoneClientViewEntry.m_VoiceMessageQuotaHandling = entry.m_TPhoneClientViewEntry.m_VoiceMessageQuotaHandling;
			this.m_TPhoneClientViewEntry.m_ServerDefaultVoiceTranscriptionEnabled_Is_Null = entry.m_TPhoneClientViewEntry.m_ServerDefaultVoiceTranscriptionEnabled_Is_Null;
			this.m_TPhoneClientViewEntry.m_ServerDefaultVoiceTranscriptionEnabled = entry.m_TPhoneClientViewEntry.m_ServerDefaultVoiceTranscriptionEnabled;
			this.m_TPhoneClientViewEntry.m_EntraIdUniquePrincipalName_Is_Null = entry.m_TPhoneClientViewEntry.m_EntraIdUniquePrincipalName_Is_Null;
			this.m_TPhoneClientViewEntry.m_EntraIdUniquePrincipalName = entry.m_TPhoneClientViewEntry.m_EntraIdUniquePrincipalName;
			this.m_TPhoneClientViewEntry.m_NumberRangeStartsForExtensions_Is_Null = entry.m_TPhoneClientViewEntry.m_NumberRangeStartsForExtensions_Is_Null;
			this.m_TPhoneClientViewEntry.m_NumberRangeStartsForExtensions = entry.m_TPhoneClientViewEntry.m_NumberRangeStartsForExtensions;
			this.m_TPhoneClientViewEntry.m_NumberRangeEndsForExtensions_Is_Null = entry.m_TPhoneClientViewEntry.m_NumberRangeEndsForExtensions_Is_Null;
			// The last copied column. No validation runs afterwards, so call
			// ValidateNotNullMembers if the result must be complete.
			this.m_TPhoneClientViewEntry.m_NumberRangeEndsForExtensions = entry.m_TPhoneClientViewEntry.m_NumberRangeEndsForExtensions;
		}
		
		/// <summary>
		/// Checks the flags of the 42 required columns in a fixed order and throws
		/// SConfigDataException with ValueNullNotAllowed and the column name at the first null one;
		/// the rest are not checked. Only flags are read, so an empty string passes. These required
		/// columns are exactly the settable ones without a SetNull method.
		/// </summary>
		public virtual void ValidateNotNullMembers() 
		{
			// The first check. A fresh entry fails here; with only Name set it fails next on
			// bLocked.
			if ( m_TPhoneClientViewEntry.m_Name_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "Name");
			}
			if ( m_TPhoneClientViewEntry.m_bLocked_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "bLocked");
			}
			if ( m_TPhoneClientViewEntry.m_bAutoLogin_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "bAutoLogin");
			}
			if ( m_TPhoneClientViewEntry.m_bH323LoginAllowed_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "bH323LoginAllowed");
			}
			if ( m_TPhoneClientViewEntry.m_NewVoicemail_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "NewVoicemail");
			}
			if ( m_TPhoneClientViewEntry.m_CodecG711_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "CodecG711");
			}
			if ( m_TPhoneClientViewEntry.m_CodecG729_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "CodecG729");
			}
			if ( m_TPhoneClientViewEntry.m_CodecT38_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "CodecT38");
			}
			if ( m_TPhoneClientViewEntry.m_bConferenceUser_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "bConferenceUser");
			}
			if ( m_TPhoneClientViewEntry.m_SIPAuthMode_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "SIPAuthMode");
			}
			if ( m_TPhoneClientViewEntry.m_LoginDeviceType_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "LoginDeviceType");
			}
			if ( m_TPhoneClientViewEntry.m_LongDistCallPrefix_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "LongDistCallPrefix");
			}
			if ( m_TPhoneClientViewEntry.m_InternationalCallPrefix_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "InternationalCallPrefix");
			}
			if ( m_TPhoneClientViewEntry.m_CountryCode_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "CountryCode");
			}
			if ( m_TPhoneClientViewEntry.m_AreaCode_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "AreaCode");
			}
			// Required because GetUTCBias uses it in every branch. DayLightSavingTimeDelta is not
			// checked.
			if ( m_TPhoneClientViewEntry.m_TimeZoneDelta_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "TimeZoneDelta");
			}
			if ( m_TPhoneClientViewEntry.m_DefaultPublicAccessPrefix_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "DefaultPublicAccessPrefix");
			}
			if ( m_TPhoneClientViewEntry.m_DefaultLoginDeviceType_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "DefaultLoginDeviceType");
			}
			if ( m_TPhoneClientViewEntry.m_DefaultSIPAuthMode_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "DefaultSIPAuthMode");
			}
			if ( m_TPhoneClientViewEntry.m_bWindowsLoginAllowed_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "bWindowsLoginAllowed");
			}
			if ( m_TPhoneClientViewEntry.m_MobileExtensionEnabled_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "MobileExtensionEnabled");
			}
			if ( m_TPhoneClientViewEntry.m_IpPbxLoginAllowed_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "IpPbxLoginAllowed");
			}
			if ( m_TPhoneClientViewEntry.m_CodecG722_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "CodecG722");
			}
			if ( m_TPhoneClientViewEntry.m_UserMediaEncryptionType_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "UserMediaEncryptionType");
			}
			if ( m_TPhoneClientViewEntry.m_ServerMediaEncryptionType_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "ServerMediaEncryptionType");
			}
			if ( m_TPhoneClientViewEntry.m_CodecTransparent_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "CodecTransparent");
			}
			if ( m_TPhoneClientViewEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "NoSupportOfInitialInvitesWithG711AndT38");
			}
			if ( m_TPhoneClientViewEntry.m_SupportsFaxmethod3_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "SupportsFaxmethod3");
			}
			if ( m_TPhoneClientViewEntry.m_CodecG711_A_law_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "CodecG711_A_law");
			}
			if ( m_TPhoneClientViewEntry.m_CodecPreferenceMode_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "CodecPreferenceMode");
			}
			if ( m_TPhoneClientViewEntry.m_RecordingWizard_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "RecordingWizard");
			}
			if ( m_TPhoneClientViewEntry.m_PasswordExpired_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "PasswordExpired");
			}
			// A fresh entry passes this check because of the 0 default. An entry from the internal
			// constructor or from ApplyData carries whatever flag its source had.
			if ( m_TPhoneClientViewEntry.m_PasswordPolicyEnabled_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "PasswordPolicyEnabled");
			}
			if ( m_TPhoneClientViewEntry.m_SIPLoginAllowed_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "SIPLoginAllowed");
			}
			// LocationName is validated; LocationID is read-only and not checked.
			if ( m_TPhoneClientViewEntry.m_LocationName_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "LocationName");
			}
			if ( m_TPhoneClientViewEntry.m_MessagingSystem_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "MessagingSystem");
			}
			if ( m_TPhoneClientViewEntry.m_ExtendedCallJournal_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "ExtendedCallJournal");
			}
			if ( m_TPhoneClientViewEntry.m_bFederatedLoginAllowed_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "bFederatedLoginAllowed");
			}
			if ( m_TPhoneClientViewEntry.m_VoiceMessageQuotaHandling_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "VoiceMessageQuotaHandling");
			}
			if ( m_TPhoneClientViewEntry.m_ServerDefaultVoiceTranscriptionEnabled_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "ServerDefaultVoiceTranscriptionEnabled");
			}
			// Both ends of the extension range must be present, but their contents and order are
			// not compared.
			if ( m_TPhoneClientViewEntry.m_NumberRangeStartsForExtensions_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "NumberRangeStartsForExtensions");
			}
			if ( m_TPhoneClientViewEntry.m_NumberRangeEndsForExtensions_Is_Null )
			{
				throw new SConfigDataException(SMessageResources.ValueNullNotAllowed, "NumberRangeEndsForExtensions");
			}
		}
		#endregion // Logic
		
		#region Default value modification
		/// <summary>
		/// Virtual, and in this class called only by the public constructor, after all flags are
		/// raised. Calling it later resets PasswordPolicyEnabled to 0 and leaves everything else
		/// alone.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.SetPasswordPolicyEnabledDefaultValue();
		}
		#endregion // Default value modification

        #region Utility
		
		/// <summary>
		/// Builds a short identity string from one column only. UserID is used when its flag is
		/// clear, otherwise SObjectID from the SObject base class.
		/// </summary>
		public override string ToString()
		{
			string result = "";
			if (m_TPhoneClientViewEntry.m_UserID_Is_Null)
			{
				// A fresh entry's UserID flag is raised and there is no setter for it, so new
				// entries always print SObjectID here.
				result += this.SObjectID.ToString();
			}
			else
			{
				// Prints the stored int, for example 42 becomes "42", in the current culture's
				// format.
				result += m_TPhoneClientViewEntry.m_UserID.ToString();
			}
			return result;
		}

		/// <summary>
		/// Returns a new entry with every exposed column copied, flag and value, including the
		/// read-only ones ApplyData skips. m_DataRowId is not copied, so the clone keeps Guid.Empty
		/// from the constructor.
		/// </summary>
		public virtual PhoneClientViewEntry Clone()
		{
			// The public constructor first flags everything null and sets PasswordPolicyEnabled to
			// 0; the assignments below then overwrite all of that with this entry's state.
			PhoneClientViewEntry dest = new PhoneClientViewEntry();
			// UserID is copied here, unlike in ApplyData, so the clone carries the same identity
			// that ToString prints.
			dest.m_TPhoneClientViewEntry.m_UserID_Is_Null = m_TPhoneClientViewEntry.m_UserID_Is_Null;
			dest.m_TPhoneClientViewEntry.m_UserID = m_TPhoneClientViewEntry.m_UserID;
			dest.m_TPhoneClientViewEntry.m_Name_Is_Null = m_TPhoneClientViewEntry.m_Name_Is_Null;
			dest.m_TPhoneClientViewEntry.m_Name = m_TPhoneClientViewEntry.m_Name;
			dest.m_TPhoneClientViewEntry.m_bDefaultFwd_Is_Null = m_TPhoneClientViewEntry.m_bDefaultFwd_Is_Null;
			dest.m_TPhoneClientViewEntry.m_bDefaultFwd = m_TPhoneClientViewEntry.m_bDefaultFwd;
			dest.m_TPhoneClientViewEntry.m_bSuppressOwnNumber_Is_Null = m_TPhoneClientViewEntry.m_bSuppressOwnNumber_Is_Null;
			dest.m_TPhoneClientViewEntry.m_bSuppressOwnNumber = m_TPhoneClientViewEntry.m_bSuppressOwnNumber;
			dest.m_TPhoneClientViewEntry.m_bSecondaryCallEnabled_Is_Null = m_TPhoneClientViewEntry.m_bSecondaryCallEnabled_Is_Null;
			dest.m_TPhoneClientViewEntry.m_bSecondaryCallEnabled = m_TPhoneClientViewEntry.m_bSecondaryCallEnabled;
			dest.m_TPhoneClientViewEntry.m_bForwardSecondaryCall_Is_Null = m_TPhoneClientViewEntry.m_bForwardSecondaryCall_Is_Null;
			dest.m_TPhoneClientViewEntry.m_bForwardSecondaryCall = m_TPhoneClientViewEntry.m_bForwardSecondaryCall;
			dest.m_TPhoneClientViewEntry.m_bEnablePhoneCallList_Is_Null = m_TPhoneClientViewEntry.m_bEnablePhoneCallList_Is_Null;
			dest.m_TPhoneClientViewEntry.m_bEnablePhoneCallList = m_TPhoneClientViewEntry.m_bEnablePhoneCallList;
			dest.m_TPhoneClientViewEntry.m_bRedialImmediately_Is_Null = m_TPhoneClientViewEntry.m_bRedialImmediately_Is_Null;
			dest.m_TPhoneClientViewEntry.m_bRedialImmediately = m_TPhoneClientViewEntry.m_bRedialImmediately;
			dest.m_TPhoneClientViewEntry.m_DefaultFwdNumber_Is_Null = m_TPhoneClientViewEntry.m_DefaultFwdNumber_Is_Null;
			dest.m_TPhoneClientViewEntry.m_DefaultFwdNumber = m_TPhoneClientViewEntry.m_DefaultFwdNumber;
			dest.m_TPhoneClientViewEntry.m_MaxRedialListLen_Is_Null = m_TPhoneClientViewEntry.m_MaxRedialListLen_Is_Null;
			dest.m_TPhoneClientViewEntry.m_MaxRedialListLen = m_TPhoneClientViewEntry.m_MaxRedialListLen;
			dest.m_TPhoneClientViewEntry.m_MaxPhoneCallListLen_Is_Null = m_TPhoneClientViewEntry.m_MaxPhoneCallListLen_Is_Null;
			dest.m_TPhoneClientViewEntry.m_MaxPhoneCallListLen = m_TPhoneClientViewEntry.m_MaxPhoneCallListLen;
			dest.m_TPhoneClientViewEntry.m_EMailAddress_Is_Null = m_TPhoneClientViewEntry.m_EMailAddress_Is_Null;
			dest.m_TPhoneClientViewEntry.m_EMailAddress = m_TPhoneClientViewEntry.m_EMailAddress;
			dest.m_TPhoneClientViewEntry.m_ShortName_Is_Null = m_TPhoneClientViewEntry.m_ShortName_Is_Null;
			dest.m_TPhoneClientViewEntry.m_ShortName = m_TPhoneClientViewEntry.m_ShortName;
			dest.m_TPhoneClientViewEntry.m_ObleRoPin_Is_Null = m_TPhoneClientViewEntry.m_ObleRoPin_Is_Null;
			dest.m_TPhoneClientViewEntry.m_ObleRoPin = m_TPhoneClientViewEntry.m_ObleRoPin;
			dest.m_TPhoneClientViewEntry.m_bLocked_Is_Null = m_TPhoneClientViewEntry.m_bLocked_Is_Null;
			dest.m_TPhoneClientViewEntry.m_bLocked = m_TPhoneClientViewEntry.m_bLocked;
			dest.m_TPhoneClientViewEntry.m_bAutoLogin_Is_Null = m_TPhoneClientViewEntry.m_bAutoLogin_Is_Null;
			dest.m_TPhoneClientViewEntry.m_bAutoLogin = m_TPhoneClientViewEntry.m_bAutoLogin;
			dest.m_TPhoneClientViewEntry.m_AutoLoginPhone_Is_Null = m_TPhoneClientViewEntry.m_AutoLoginPhone_Is_Null;
			dest.m_TPhoneClientViewEntry.m_AutoLoginPhone = m_TPhoneClientViewEntry.m_AutoLoginPhone;
			dest.m_TPhoneClientViewEntry.m_AutoLoginEndpoint_Is_Null = m_TPhoneClientViewEntry.m_AutoLoginEndpoint_Is_Null;
			dest.m_TPhoneClientViewEntry.m_AutoLoginEndpoint = m_TPhoneClientViewEntry.m_AutoLoginEndpoint;
			dest.m_TPhoneClientViewEntry.m_bFwdOnBusy_Is_Null = m_TPhoneClientViewEntry.m_bFwdOnBusy_Is_Null;
			dest.m_TPhoneClientViewEntry.m_bFwdOnBusy = m_TPhoneClientViewEntry.m_bFwdOnBusy;
			dest.m_TPhoneClientViewEntry.m_bFwdOnNoAnswer_Is_Null = m_TPhoneClientViewEntry.m_bFwdOnNoAnswer_Is_Null;
			dest.m_TPhoneClientViewEntry.m_bFwdOnNoAnswer = m_TPhoneClientViewEntry.m_bFwdOnNoAnswer;
			dest.m_TPhoneClientViewEntry.m_FwdOnBusyNumber_Is_Null = m_TPhoneClientViewEntry.m_FwdOnBusyNumber_Is_Null;
			dest.m_TPhoneClientViewEntry.m_FwdOnBusyNumber = m_TPhoneClientViewEntry.m_FwdOnBusyNumber;
			dest.m_TPhoneClientViewEntry.m_FwdOnNoAnswerNumber_Is_Null = m_TPhoneClientViewEntry.m_FwdOnNoAnswerNumber_Is_Null;
			dest.m_TPhoneClientViewEntry.m_FwdOnNoAnswerNumber = m_TPhoneClientViewEntry.m_FwdOnNoAnswerNumber;
			dest.m_TPhoneClientViewEntry.m_FwdOnNoAnswerTimeout_Is_Null = m_TPhoneClientViewEntry.m_FwdOnNoAnswerTimeout_Is_Null;
			dest.m_TPhoneClientViewEntry.m_FwdOnNoAnswerTimeout = m_TPhoneClientViewEntry.m_FwdOnNoAnswerTimeout;
			dest.m_TPhoneClientViewEntry.m_VoiceMailFile_Is_Null = m_TPhoneClientViewEntry.m_VoiceMailFile_Is_Null;
			dest.m_TPhoneClientViewEntry.m_VoiceMailFile = m_TPhoneClientViewEntry.m_VoiceMailFile;
			dest.m_TPhoneClientViewEntry.m_H323Alias_Is_Null = m_TPhoneClientViewEntry.m_H323Alias_Is_Null;
			dest.m_TPhoneClientViewEntry.m_H323Alias = m_TPhoneClientViewEntry.m_H323Alias;
			dest.m_TPhoneClientViewEntry.m_MaxVoiceMailRecLen_Is_Null = m_TPhoneClientViewEntry.m_MaxVoiceMailRecLen_Is_Null;
			dest.m_TPhoneClientViewEntry.m_MaxVoiceMailRecLen = m_TPhoneClientViewEntry.m_MaxVoiceMailRecLen;
			dest.m_TPhoneClientViewEntry.m_bH323LoginAllowed_Is_Null = m_TPhoneClientViewEntry.m_bH323LoginAllowed_Is_Null;
			dest.m_TPhoneClientViewEntry.m_bH323LoginAllowed = m_TPhoneClientViewEntry.m_bH323LoginAllowed;
			dest.m_TPhoneClientViewEntry.m_NewVoicemail_Is_Null = m_TPhoneClientViewEntry.m_NewVoicemail_Is_Null;
			dest.m_TPhoneClientViewEntry.m_NewVoicemail = m_TPhoneClientViewEntry.m_NewVoicemail;
			dest.m_TPhoneClientViewEntry.m_LastFailedPINAuth_Is_Null = m_TPhoneClientViewEntry.m_LastFailedPINAuth_Is_Null;
			dest.m_TPhoneClientViewEntry.m_LastFailedPINAuth = m_TPhoneClientViewEntry.m_LastFailedPINAuth;
			dest.m_TPhoneClientViewEntry.m_NumFailedPINAuth_Is_Null = m_TPhoneClientViewEntry.m_NumFailedPINAuth_Is_Null;
			dest.m_TPhoneClientViewEntry.m_NumFailedPINAuth = m_TPhoneClientViewEntry.m_NumFailedPINAuth;
			dest.m_TPhoneClientViewEntry.m_CodecG711_Is_Null = m_TPhoneClientViewEntry.m_CodecG711_Is_Null;
			dest.m_TPhoneClientViewEntry.m_CodecG711 = m_TPhoneClientViewEntry.m_CodecG711;
			dest.m_TPhoneClientViewEntry.m_CodecG729_Is_Null = m_TPhoneClientViewEntry.m_CodecG729_Is_Null;
			dest.m_TPhoneClientViewEntry.m_CodecG729 = m_TPhoneClientViewEntry.m_CodecG729;
			dest.m_TPhoneClientViewEntry.m_CodecT38_Is_Null = m_TPhoneClientViewEntry.m_CodecT38_Is_Null;
			dest.m_TPhoneClientViewEntry.m_CodecT38 = m_TPhoneClientViewEntry.m_CodecT38;
			dest.m_TPhoneClientViewEntry.m_bConferenceUser_Is_Null = m_TPhoneClientViewEntry.m_bConferenceUser_Is_Null;
			dest.m_TPhoneClientViewEntry.m_bConferenceUser = m_TPhoneClientViewEntry.m_bConferenceUser;
			dest.m_TPhoneClientViewEntry.m_RecordingCodec_Is_Null = m_TPhoneClientViewEntry.m_RecordingCodec_Is_Null;
			dest.m_TPhoneClientViewEntry.m_RecordingCodec = m_TPhoneClientViewEntry.m_RecordingCodec;
			dest.m_TPhoneClientViewEntry.m_SIPAuthMode_Is_Null = m_TPhoneClientViewEntry.m_SIPAuthMode_Is_Null;
			dest.m_TPhoneClientViewEntry.m_SIPAuthMode = m_TPhoneClientViewEntry.m_SIPAuthMode;
			dest.m_TPhoneClientViewEntry.m_LoginDeviceType_Is_Null = m_TPhoneClientViewEntry.m_LoginDeviceType_Is_Null;
			dest.m_TPhoneClientViewEntry.m_LoginDeviceType = m_TPhoneClientViewEntry.m_LoginDeviceType;
			dest.m_TPhoneClientViewEntry.m_LongDistCallPrefix_Is_Null = m_TPhoneClientViewEntry.m_LongDistCallPrefix_Is_Null;
			dest.m_TPhoneClientViewEntry.m_LongDistCallPrefix = m_TPhoneClientViewEntry.m_LongDistCallPrefix;
			dest.m_TPhoneClientViewEntry.m_InternationalCallPrefix_Is_Null = m_TPhoneClientViewEntry.m_InternationalCallPrefix_Is_Null;
			dest.m_TPhoneClientViewEntry.m_InternationalCallPrefix = m_TPhoneClientViewEntry.m_InternationalCallPrefix;
			dest.m_TPhoneClientViewEntry.m_CountryCode_Is_Null = m_TPhoneClientViewEntry.m_CountryCode_Is_Null;
			dest.m_TPhoneClientViewEntry.m_CountryCode = m_TPhoneClientViewEntry.m_CountryCode;
			dest.m_TPhoneClientViewEntry.m_AreaCode_Is_Null = m_TPhoneClientViewEntry.m_AreaCode_Is_Null;
			dest.m_TPhoneClientViewEntry.m_AreaCode = m_TPhoneClientViewEntry.m_AreaCode;
			dest.m_TPhoneClientViewEntry.m_TimeZoneDelta_Is_Null = m_TPhoneClientViewEntry.m_TimeZoneDelta_Is_Null;
			dest.m_TPhoneClientViewEntry.m_TimeZoneDelta = m_TPhoneClientViewEntry.m_TimeZoneDelta;
			dest.m_TPhoneClientViewEntry.m_DayLightSavingTimeDelta_Is_Null = m_TPhoneClientViewEntry.m_DayLightSavingTimeDelta_Is_Null;
			dest.m_TPhoneClientViewEntry.m_DayLightSavingTimeDelta = m_TPhoneClientViewEntry.m_DayLightSavingTimeDelta;
			dest.m_TPhoneClientViewEntry.m_DefaultPublicAccessPrefix_Is_Null = m_TPhoneClientViewEntry.m_DefaultPublicAccessPrefix_Is_Null;
			dest.m_TPhoneClientViewEntry.m_DefaultPublicAccessPrefix = m_TPhoneClientViewEntry.m_DefaultPublicAccessPrefix;
			dest.m_TPhoneClientViewEntry.m_PublicAccessPrefixes_Is_Null = m_TPhoneClientViewEntry.m_PublicAccessPrefixes_Is_Null;
			dest.m_TPhoneClientViewEntry.m_PublicAccessPrefixes = m_TPhoneClientViewEntry.m_PublicAccessPrefixes;
			dest.m_TPhoneClientViewEntry.m_DefaultVoiceMailFile_Is_Null = m_TPhoneClientViewEntry.m_DefaultVoiceMailFile_Is_Null;
			dest.m_TPhoneClientViewEntry.m_DefaultVoiceMailFile = m_TPhoneClientViewEntry.m_DefaultVoiceMailFile;
			dest.m_TPhoneClientViewEntry.m_DefaultVoiceMailRecCodec_Is_Null = m_TPhoneClientViewEntry.m_DefaultVoiceMailRecCodec_Is_Null;
			dest.m_TPhoneClientViewEntry.m_DefaultVoiceMailRecCodec = m_TPhoneClientViewEntry.m_DefaultVoiceMailRecCodec;
			dest.m_TPhoneClientViewEntry.m_VoiceMailSenderAddress_Is_Null = m_TPhoneClientViewEntry.m_VoiceMailSenderAddress_Is_Null;
			dest.m_TPhoneClientViewEntry.m_VoiceMailSenderAddress = m_TPhoneClientViewEntry.m_VoiceMailSenderAddress;
			dest.m_TPhoneClientViewEntry.m_VoiceMailServer_Is_Null = m_TPhoneClientViewEntry.m_VoiceMailServer_Is_Null;
			dest.m_TPhoneClientViewEntry.m_VoiceMailServer = m_TPhoneClientViewEntry.m_VoiceMailServer;
			dest.m_TPhoneClientViewEntry.m_DefaultHoldMusicFile_Is_Null = m_TPhoneClientViewEntry.m_DefaultHoldMusicFile_Is_Null;
			dest.m_TPhoneClientViewEntry.m_DefaultHoldMusicFile = m_TPhoneClientViewEntry.m_DefaultHoldMusicFile;
			dest.m_TPhoneClientViewEntry.m_DefaultSkinFileName_Is_Null = m_TPhoneClientViewEntry.m_DefaultSkinFileName_Is_Null;
			dest.m_TPhoneClientViewEntry.m_DefaultSkinFileName = m_TPhoneClientViewEntry.m_DefaultSkinFileName;
			dest.m_TPhoneClientViewEntry.m_DefaultHoldmusicVolume_Is_Null = m_TPhoneClientViewEntry.m_DefaultHoldmusicVolume_Is_Null;
			dest.m_TPhoneClientViewEntry.m_DefaultHoldmusicVolume = m_TPhoneClientViewEntry.m_DefaultHoldmusicVolume;
			dest.m_TPhoneClientViewEntry.m_DefaultLoginDeviceType_Is_Null = m_TPhoneClientViewEntry.m_DefaultLoginDeviceType_Is_Null;
			dest.m_TPhoneClientViewEntry.m_DefaultLoginDeviceType = m_TPhoneClientViewEntry.m_DefaultLoginDeviceType;
			dest.m_TPhoneClientViewEntry.m_DefaultSIPAuthMode_Is_Null = m_TPhoneClientViewEntry.m_DefaultSIPAuthMode_Is_Null;
			dest.m_TPhoneClientViewEntry.m_DefaultSIPAuthMode = m_TPhoneClientViewEntry.m_DefaultSIPAuthMode;
			dest.m_TPhoneClientViewEntry.m_DefaultSIPRealm_Is_Null = m_TPhoneClientViewEntry.m_DefaultSIPRealm_Is_Null;
			dest.m_TPhoneClientViewEntry.m_DefaultSIPRealm = m_TPhoneClientViewEntry.m_DefaultSIPRealm;
			dest.m_TPhoneClientViewEntry.m_DefaultConversationRecordingPath_Is_Null = m_TPhoneClientViewEntry.m_DefaultConversationRecordingPath_Is_Null;
			dest.m_TPhoneClientViewEntry.m_DefaultConversationRecordingPath = m_TPhoneClientViewEntry.m_DefaultConversationRecordingPath;
			dest.m_TPhoneClientViewEntry.m_StunServer_Is_Null = m_TPhoneClientViewEntry.m_StunServer_Is_Null;
			dest.m_TPhoneClientViewEntry.m_StunServer = m_TPhoneClientViewEntry.m_StunServer;
			dest.m_TPhoneClientViewEntry.m_StunServerPort_Is_Null = m_TPhoneClientViewEntry.m_StunServerPort_Is_Null;
			dest.m_TPhoneClientViewEntry.m_StunServerPort = m_TPhoneClientViewEntry.m_StunServerPort;
			dest.m_TPhoneClientViewEntry.m_IntrusionNumbers_Is_Null = m_TPhoneClientViewEntry.m_IntrusionNumbers_Is_Null;
			dest.m_TPhoneClientViewEntry.m_IntrusionNumbers = m_TPhoneClientViewEntry.m_IntrusionNumbers;
			dest.m_TPhoneClientViewEntry.m_BeginDayLightSavingTime_Is_Null = m_TPhoneClientViewEntry.m_BeginDayLightSavingTime_Is_Null;
			dest.m_TPhoneClientViewEntry.m_BeginDayLightSavingTime = m_TPhoneClientViewEntry.m_BeginDayLightSavingTime;
			dest.m_TPhoneClientViewEntry.m_EndDayLightSavingTime_Is_Null = m_TPhoneClientViewEntry.m_EndDayLightSavingTime_Is_Null;
			dest.m_TPhoneClientViewEntry.m_EndDayLightSavingTime = m_TPhoneClientViewEntry.m_EndDayLightSavingTime;
			dest.m_TPhoneClientViewEntry.m_bWindowsLoginAllowed_Is_Null = m_TPhoneClientViewEntry.m_bWindowsLoginAllowed_Is_Null;
			dest.m_TPhoneClientViewEntry.m_bWindowsLoginAllowed = m_TPhoneClientViewEntry.m_bWindowsLoginAllowed;
			dest.m_TPhoneClientViewEntry.m_RIEnabled_Is_Null = m_TPhoneClientViewEntry.m_RIEnabled_Is_Null;
			dest.m_TPhoneClientViewEntry.m_RIEnabled = m_TPhoneClientViewEntry.m_RIEnabled;
			dest.m_TPhoneClientViewEntry.m_RIUsePIN_Is_Null = m_TPhoneClientViewEntry.m_RIUsePIN_Is_Null;
			dest.m_TPhoneClientViewEntry.m_RIUsePIN = m_TPhoneClientViewEntry.m_RIUsePIN;
			dest.m_TPhoneClientViewEntry.m_RIPIN_Is_Null = m_TPhoneClientViewEntry.m_RIPIN_Is_Null;
			// The byte array reference is shared with the clone, so element changes through one
			// are visible through the other.
			dest.m_TPhoneClientViewEntry.m_RIPIN = m_TPhoneClientViewEntry.m_RIPIN;
			dest.m_TPhoneClientViewEntry.m_EnableParallelCalls_Is_Null = m_TPhoneClientViewEntry.m_EnableParallelCalls_Is_Null;
			dest.m_TPhoneClientViewEntry.m_EnableParallelCalls = m_TPhoneClientViewEntry.m_EnableParallelCalls;
			dest.m_TPhoneClientViewEntry.m_MobileExtensionEnabled_Is_Null = m_TPhoneClientViewEntry.m_MobileExtensionEnabled_Is_Null;
			dest.m_TPhoneClientViewEntry.m_MobileExtensionEnabled = m_TPhoneClientViewEntry.m_MobileExtensionEnabled;
			dest.m_TPhoneClientViewEntry.m_NumberMobilePhone_Is_Null = m_TPhoneClientViewEntry.m_NumberMobilePhone_Is_Null;
			dest.m_TPhoneClientViewEntry.m_NumberMobilePhone = m_TPhoneClientViewEntry.m_NumberMobilePhone;
			dest.m_TPhoneClientViewEntry.m_IpPbxLoginAllowed_Is_Null = m_TPhoneClientViewEntry.m_IpPbxLoginAllowed_Is_Null;
			dest.m_TPhoneClientViewEntry.m_IpPbxLoginAllowed = m_TPhoneClientViewEntry.m_IpPbxLoginAllowed;
			dest.m_TPhoneClientViewEntry.m_CodecG722_Is_Null = m_TPhoneClientViewEntry.m_CodecG722_Is_Null;
			dest.m_TPhoneClientViewEntry.m_CodecG722 = m_TPhoneClientViewEntry.m_CodecG722;
			dest.m_TPhoneClientViewEntry.m_UserMediaEncryptionType_Is_Null = m_TPhoneClientViewEntry.m_UserMediaEncryptionType_Is_Null;
			dest.m_TPhoneClientViewEntry.m_UserMediaEncryptionType = m_TPhoneClientViewEntry.m_UserMediaEncryptionType;
			dest.m_TPhoneClientViewEntry.m_ServerMediaEncryptionType_Is_Null = m_TPhoneClientViewEntry.m_ServerMediaEncryptionType_Is_Null;
			dest.m_TPhoneClientViewEntry.m_ServerMediaEncryptionType = m_TPhoneClientViewEntry.m_ServerMediaEncryptionType;
			dest.m_TPhoneClientViewEntry.m_CodecTransparent_Is_Null = m_TPhoneClientViewEntry.m_CodecTransparent_Is_Null;
			dest.m_TPhoneClientViewEntry.m_CodecTransparent = m_TPhoneClientViewEntry.m_CodecTransparent;
			dest.m_TPhoneClientViewEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null = m_TPhoneClientViewEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null;
			dest.m_TPhoneClientViewEntry.m_NoSupportOfInitialInvitesWithG711AndT38 = m_TPhoneClientViewEntry.m_NoSupportOfInitialInvitesWithG711AndT38;
			dest.m_TPhoneClientViewEntry.m_SupportsFaxmethod3_Is_Null = m_TPhoneClientViewEntry.m_SupportsFaxmethod3_Is_Null;
			dest.m_TPhoneClientViewEntry.m_SupportsFaxmethod3 = m_TPhoneClientViewEntry.m_SupportsFaxmethod3;
			dest.m_TPhoneClientViewEntry.m_CodecG711_A_law_Is_Null = m_TPhoneClientViewEntry.m_CodecG711_A_law_Is_Null;
			dest.m_TPhoneClientViewEntry.m_CodecG711_A_law = m_TPhoneClientViewEntry.m_CodecG711_A_law;
			dest.m_TPhoneClientViewEntry.m_CodecPreferenceMode_Is_Null = m_TPhoneClientViewEntry.m_CodecPreferenceMode_Is_Null;
			dest.m_TPhoneClientViewEntry.m_CodecPreferenceMode = m_TPhoneClientViewEntry.m_CodecPreferenceMode;
			dest.m_TPhoneClientViewEntry.m_IsAway_Is_Null = m_TPhoneClientViewEntry.m_IsAway_Is_Null;
			dest.m_TPhoneClientViewEntry.m_IsAway = m_TPhoneClientViewEntry.m_IsAway;
			dest.m_TPhoneClientViewEntry.m_AwayText_Is_Null = m_TPhoneClientViewEntry.m_AwayText_Is_Null;
			dest.m_TPhoneClientViewEntry.m_AwayText = m_TPhoneClientViewEntry.m_AwayText;
			dest.m_TPhoneClientViewEntry.m_iLocalSiteID_Is_Null = m_TPhoneClientViewEntry.m_iLocalSiteID_Is_Null;
			dest.m_TPhoneClientViewEntry.m_iLocalSiteID = m_TPhoneClientViewEntry.m_iLocalSiteID;
			dest.m_TPhoneClientViewEntry.m_DoNotDisturb_Is_Null = m_TPhoneClientViewEntry.m_DoNotDisturb_Is_Null;
			dest.m_TPhoneClientViewEntry.m_DoNotDisturb = m_TPhoneClientViewEntry.m_DoNotDisturb;
			dest.m_TPhoneClientViewEntry.m_RecordingWizard_Is_Null = m_TPhoneClientViewEntry.m_RecordingWizard_Is_Null;
			dest.m_TPhoneClientViewEntry.m_RecordingWizard = m_TPhoneClientViewEntry.m_RecordingWizard;
			dest.m_TPhoneClientViewEntry.m_LocationID_Is_Null = m_TPhoneClientViewEntry.m_LocationID_Is_Null;
			dest.m_TPhoneClientViewEntry.m_LocationID = m_TPhoneClientViewEntry.m_LocationID;
			dest.m_TPhoneClientViewEntry.m_PasswordExpired_Is_Null = m_TPhoneClientViewEntry.m_PasswordExpired_Is_Null;
			dest.m_TPhoneClientViewEntry.m_PasswordExpired = m_TPhoneClientViewEntry.m_PasswordExpired;
			dest.m_TPhoneClientViewEntry.m_PasswordPolicyEnabled_Is_Null = m_TPhoneClientViewEntry.m_PasswordPolicyEnabled_Is_Null;
			dest.m_TPhoneClientViewEntry.m_PasswordPolicyEnabled = m_TPhoneClientViewEntry.m_PasswordPolicyEnabled;
			dest.m_TPhoneClientViewEntry.m_CertificateThumbprint_Is_Null = m_TPhoneClientViewEntry.m_CertificateThumbprint_Is_Null;
			dest.m_TPhoneClientViewEntry.m_CertificateThumbprint = m_TPhoneClientViewEntry.m_CertificateThumbprint;
			dest.m_TPhoneClientViewEntry.m_CertificateAvailable_Is_Null = m_TPhoneClientViewEntry.m_CertificateAvailable_Is_Null;
			dest.m_TPhoneClientViewEntry.m_CertificateAvailable = m_TPhoneClientViewEntry.m_CertificateAvailable;
			dest.m_TPhoneClientViewEntry.m_CallAccessProfileID_Is_Null = m_TPhoneClientViewEntry.m_CallAccessProfileID_Is_Null;
			dest.m_TPhoneClientViewEntry.m_CallAccessProfileID = m_TPhoneClientViewEntry.m_CallAccessProfileID;
			dest.m_TPhoneClientViewEntry.m_CallAccessProfileName_Is_Null = m_TPhoneClientViewEntry.m_CallAccessProfileName_Is_Null;
			dest.m_TPhoneClientViewEntry.m_CallAccessProfileName = m_TPhoneClientViewEntry.m_CallAccessProfileName;
			dest.m_TPhoneClientViewEntry.m_AdminProfileID_Is_Null = m_TPhoneClientViewEntry.m_AdminProfileID_Is_Null;
			dest.m_TPhoneClientViewEntry.m_AdminProfileID = m_TPhoneClientViewEntry.m_AdminProfileID;
			dest.m_TPhoneClientViewEntry.m_AdminProfileName_Is_Null = m_TPhoneClientViewEntry.m_AdminProfileName_Is_Null;
			dest.m_TPhoneClientViewEntry.m_AdminProfileName = m_TPhoneClientViewEntry.m_AdminProfileName;
			dest.m_TPhoneClientViewEntry.m_UserEmailAddress_Is_Null = m_TPhoneClientViewEntry.m_UserEmailAddress_Is_Null;
			dest.m_TPhoneClientViewEntry.m_UserEmailAddress = m_TPhoneClientViewEntry.m_UserEmailAddress;
			dest.m_TPhoneClientViewEntry.m_Comment_Is_Null = m_TPhoneClientViewEntry.m_Comment_Is_Null;
			dest.m_TPhoneClientViewEntry.m_Comment = m_TPhoneClientViewEntry.m_Comment;
			dest.m_TPhoneClientViewEntry.m_SIPLoginAllowed_Is_Null = m_TPhoneClientViewEntry.m_SIPLoginAllowed_Is_Null;
			dest.m_TPhoneClientViewEntry.m_SIPLoginAllowed = m_TPhoneClientViewEntry.m_SIPLoginAllowed;
			dest.m_TPhoneClientViewEntry.m_IsPasswordPolicyDefault_Is_Null = m_TPhoneClientViewEntry.m_IsPasswordPolicyDefault_Is_Null;
			dest.m_TPhoneClientViewEntry.m_IsPasswordPolicyDefault = m_TPhoneClientViewEntry.m_IsPasswordPolicyDefault;
			dest.m_TPhoneClientViewEntry.m_Login_Is_Null = m_TPhoneClientViewEntry.m_Login_Is_Null;
			dest.m_TPhoneClientViewEntry.m_Login = m_TPhoneClientViewEntry.m_Login;
			dest.m_TPhoneClientViewEntry.m_LocationName_Is_Null = m_TPhoneClientViewEntry.m_LocationName_Is_Null;
			dest.m_TPhoneClientViewEntry.m_LocationName = m_TPhoneClientViewEntry.m_LocationName;
			dest.m_TPhoneClientViewEntry.m_TenantDomain_Is_Null = m_TPhoneClientViewEntry.m_TenantDomain_Is_Null;
			dest.m_TPhoneClientViewEntry.m_TenantDomain = m_TPhoneClientViewEntry.m_TenantDomain;
			dest.m_TPhoneClientViewEntry.m_MessagingSystem_Is_Null = m_TPhoneClientViewEntry.m_MessagingSystem_Is_Null;
			dest.m_TPhoneClientViewEntry.m_MessagingSystem = m_TPhoneClientViewEntry.m_MessagingSystem;
			dest.m_TPhoneClientViewEntry.m_ExtendedCallJournal_Is_Null = m_TPhoneClientViewEntry.m_ExtendedCallJournal_Is_Null;
			dest.m_TPhoneClientViewEntry.m_ExtendedCallJournal = m_TPhoneClientViewEntry.m_ExtendedCallJournal;
			dest.m_TPhoneClientViewEntry.m_bFederatedLoginAllowed_Is_Null = m_TPhoneClientViewEntry.m_bFederatedLoginAllowed_Is_Null;
			dest.m_TPhoneClientViewEntry.m_bFederatedLoginAllowed = m_TPhoneClientViewEntry.m_bFederatedLoginAllowed;
			dest.m_TPhoneClientViewEntry.m_VoiceMessageQuotaHandling_Is_Null = m_TPhoneClientViewEntry.m_VoiceMessageQuotaHandling_Is_Null;
			dest.m_TPhoneClientViewEntry.m_VoiceMessageQuotaHandling = m_TPhoneClientViewEntry.m_VoiceMessageQuotaHandling;
			dest.m_TPhoneClientViewEntry.m_AppMode_Is_Null = m_TPhoneClientViewEntry.m_AppMode_Is_Null;
			dest.m_TPhoneClientViewEntry.m_AppMode = m_TPhoneClientViewEntry.m_AppMode;
			dest.m_TPhoneClientViewEntry.m_VoiceTranscriptionEnabled_Is_Null = m_TPhoneClientViewEntry.m_VoiceTranscriptionEnabled_Is_Null;
			dest.m_TPhoneClientViewEntry.m_VoiceTranscriptionEnabled = m_TPhoneClientViewEntry.m_VoiceTranscriptionEnabled;
			dest.m_TPhoneClientViewEntry.m_ServerDefaultVoiceTranscriptionEnabled_Is_Null = m_TPhoneClientViewEntry.m_ServerDefaultVoiceTranscriptionEnabled_Is_Null;
			dest.m_TPhoneClientViewEntry.m_ServerDefaultVoiceTranscriptionEnabled = m_TPhoneClientViewEntry.m_ServerDefaultVoiceTranscriptionEnabled;
			dest.m_TPhoneClientViewEntry.m_EntraIdUniquePrincipalName_Is_Null = m_TPhoneClientViewEntry.m_EntraIdUniquePrincipalName_Is_Null;
			dest.m_TPhoneClientViewEntry.m_EntraIdUniquePrincipalName = m_TPhoneClientViewEntry.m_EntraIdUniquePrincipalName;
			dest.m_TPhoneClientViewEntry.m_NumberRangeStartsForExtensions_Is_Null = m_TPhoneClientViewEntry.m_NumberRangeStartsForExtensions_Is_Null;
			dest.m_TPhoneClientViewEntry.m_NumberRangeStartsForExtensions = m_TPhoneClientViewEntry.m_NumberRangeStartsForExtensions;
			dest.m_TPhoneClientViewEntry.m_NumberRangeEndsForExtensions_Is_Null = m_TPhoneClientViewEntry.m_NumberRangeEndsForExtensions_Is_Null;
			dest.m_TPhoneClientViewEntry.m_NumberRangeEndsForExtensions = m_TPhoneClientViewEntry.m_NumberRangeEndsForExtensions;
			// The clone uses its own transport object created by the constructor. Later setters on
			// it leave the original's flags alone.
			return dest;
		}
		
		/// <summary>
		/// Lists every column on its own line as "Name: value" in the same order as Clone, writing
		/// DBNULL for columns whose flag is raised. Values come from each type's ToString, so bools
		/// print True or False and dates print the stored DateTime without conversion.
		/// </summary>
		public virtual string Verbose() 
		{
			StringBuilder result = new StringBuilder();
			if (m_TPhoneClientViewEntry.m_UserID_Is_Null)
			{
				// DBNULL is written whenever the flag is raised, even if a stale value is still
				// stored behind it.
				result.AppendLine("UserID: DBNULL");
			}
			else
			{
				result.AppendLine("UserID: " + m_TPhoneClientViewEntry.m_UserID.ToString());
			}
			if (m_TPhoneClientViewEntry.m_Name_Is_Null)
			{
				result.AppendLine("Name: DBNULL");
			}
			else
			{
				// Strings set through the public setters are never null, so a clear flag on such a
				// column comes with a non-null value here.
				result.AppendLine("Name: " + m_TPhoneClientViewEntry.m_Name.ToString());
			}
			if (m_TPhoneClientViewEntry.m_bDefaultFwd_Is_Null)
			{
				result.AppendLine("bDefaultFwd: DBNULL");
			}
			else
			{
				result.AppendLine("bDefaultFwd: " + m_TPhoneClientViewEntry.m_bDefaultFwd.ToString());
			}
			if (m_TPhoneClientViewEntry.m_bSuppressOwnNumber_Is_Null)
			{
				result.AppendLine("bSuppressOwnNumber: DBNULL");
			}
			else
			{
				result.AppendLine("bSuppressOwnNumber: " + m_TPhoneClientViewEntry.m_bSuppressOwnNumber.ToString());
			}
			if (m_TPhoneClientViewEntry.m_bSecondaryCallEnabled_Is_Null)
			{
				result.AppendLine("bSecondaryCallEnabled: DBNULL");
			}
			else
			{
				result.AppendLine("bSecondaryCallEnabled: " + m_TPhoneClientViewEntry.m_bSecondaryCallEnabled.ToString());
			}
			if (m_TPhoneClientViewEntry.m_bForwardSecondaryCall_Is_Null)
			{
				result.AppendLine("bForwardSecondaryCall: DBNULL");
			}
			else
			{
				result.AppendLine("bForwardSecondaryCall: " + m_TPhoneClientViewEntry.m_bForwardSecondaryCall.ToString());
			}
			if (m_TPhoneClientViewEntry.m_bEnablePhoneCallList_Is_Null)
			{
				result.AppendLine("bEnablePhoneCallList: DBNULL");
			}
			else
			{
				result.AppendLine("bEnablePhoneCallList: " + m_TPhoneClientViewEntry.m_bEnablePhoneCallList.ToString());
			}
			if (m_TPhoneClientViewEntry.m_bRedialImmediately_Is_Null)
			{
				result.AppendLine("bRedialImmediately: DBNULL");
			}
			else
			{
				result.AppendLine("bRedialImmediately: " + m_TPhoneClientViewEntry.m_bRedialImmediately.ToString());
			}
			if (m_TPhoneClientViewEntry.m_DefaultFwdNumber_Is_Null)
			{
				result.AppendLine("DefaultFwdNumber: DBNULL");
			}
			else
			{
				result.AppendLine("DefaultFwdNumber: " + m_TPhoneClientViewEntry.m_DefaultFwdNumber.ToString());
			}
			if (m_TPhoneClientViewEntry.m_MaxRedialListLen_Is_Null)
			{
				result.AppendLine("MaxRedialListLen: DBNULL");
			}
			else
			{
				result.AppendLine("MaxRedialListLen: " + m_TPhoneClientViewEntry.m_MaxRedialListLen.ToString());
			}
			if (m_TPhoneClientViewEntry.m_MaxPhoneCallListLen_Is_Null)
			{
				result.AppendLine("MaxPhoneCallListLen: DBNULL");
			}
			else
			{
				result.AppendLine("MaxPhoneCallListLen: " + m_TPhoneClientViewEntry.m_MaxPhoneCallListLen.ToString());
			}
			if (m_TPhoneClientViewEntry.m_EMailAddress_Is_Null)
			{
				result.AppendLine("EMailAddress: DBNULL");
			}
			else
			{
				result.AppendLine("EMailAddress: " + m_TPhoneClientViewEntry.m_EMailAddress.ToString());
			}
			if (m_TPhoneClientViewEntry.m_ShortName_Is_Null)
			{
				result.AppendLine("ShortName: DBNULL");
			}
			else
			{
				result.AppendLine("ShortName: " + m_TPhoneClientViewEntry.m_ShortName.ToString());
			}
			if (m_TPhoneClientViewEntry.m_ObleRoPin_Is_Null)
			{
				result.AppendLine("ObleRoPin: DBNULL");
			}
			else
			{
				// The stored text is replaced by three asterisks, so the log shows only whether
				// the column is set.
				result.AppendLine("ObleRoPin: ***");
			}
			if (m_TPhoneClientViewEntry.m_bLocked_Is_Null)
			{
				result.AppendLine("bLocked: DBNULL");
			}
			else
			{
				result.AppendLine("bLocked: " + m_TPhoneClientViewEntry.m_bLocked.ToString());
			}
			if (m_TPhoneClientViewEntry.m_bAutoLogin_Is_Null)
			{
				result.AppendLine("bAutoLogin: DBNULL");
			}
			else
			{
				result.AppendLine("bAutoLogin: " + m_TPhoneClientViewEntry.m_bAutoLogin.ToString());
			}
			if (m_TPhoneClientViewEntry.m_AutoLoginPhone_Is_Null)
			{
				result.AppendLine("AutoLoginPhone: DBNULL");
			}
			else
			{
				result.AppendLine("AutoLoginPhone: " + m_TPhoneClientViewEntry.m_AutoLoginPhone.ToString());
			}
			if (m_TPhoneClientViewEntry.m_AutoLoginEndpoint_Is_Null)
			{
				result.AppendLine("AutoLoginEndpoint: DBNULL");
			}
			else
			{
				result.AppendLine("AutoLoginEndpoint: " + m_TPhoneClientViewEntry.m_AutoLoginEndpoint.ToString());
			}
			if (m_TPhoneClientViewEntry.m_bFwdOnBusy_Is_Null)
			{
				result.AppendLine("bFwdOnBusy: DBNULL");
			}
			else
			{
				result.AppendLine("bFwdOnBusy: " + m_TPhoneClientViewEntry.m_bFwdOnBusy.ToString());
			}
			if (m_TPhoneClientViewEntry.m_bFwdOnNoAnswer_Is_Null)
			{
				result.AppendLine("bFwdOnNoAnswer: DBNULL");
			}
			else
			{
				result.AppendLine("bFwdOnNoAnswer: " + m_TPhoneClientViewEntry.m_bFwdOnNoAnswer.ToString());
			}
			if (m_TPhoneClientViewEntry.m_FwdOnBusyNumber_Is_Null)
			{
				result.AppendLine("FwdOnBusyNumber: DBNULL");
			}
			else
			{
				result.AppendLine("FwdOnBusyNumber: " + m_TPhoneClientViewEntry.m_FwdOnBusyNumber.ToString());
			}
			if (m_TPhoneClientViewEntry.m_FwdOnNoAnswerNumber_Is_Null)
			{
				result.AppendLine("FwdOnNoAnswerNumber: DBNULL");
			}
			else
			{
				result.AppendLine("FwdOnNoAnswerNumber: " + m_TPhoneClientViewEntry.m_FwdOnNoAnswerNumber.ToString());
			}
			if (m_TPhoneClientViewEntry.m_FwdOnNoAnswerTimeout_Is_Null)
			{
				result.AppendLine("FwdOnNoAnswerTimeout: DBNULL");
			}
			else
			{
				result.AppendLine("FwdOnNoAnswerTimeout: " + m_TPhoneClientViewEntry.m_FwdOnNoAnswerTimeout.ToString());
			}
			if (m_TPhoneClientViewEntry.m_VoiceMailFile_Is_Null)
			{
				result.AppendLine("VoiceMailFile: DBNULL");
			}
			else
			{
				result.AppendLine("VoiceMailFile: " + m_TPhoneClientViewEntry.m_VoiceMailFile.ToString());
			}
			if (m_TPhoneClientViewEntry.m_H323Alias_Is_Null)
			{
				result.AppendLine("H323Alias: DBNULL");
			}
			else
			{
				result.AppendLine("H323Alias: " + m_TPhoneClientViewEntry.m_H323Alias.ToString());
			}
			if (m_TPhoneClientViewEntry.m_MaxVoiceMailRecLen_Is_Null)
			{
				result.AppendLine("MaxVoiceMailRecLen: DBNULL");
			}
			else
			{
				result.AppendLine("MaxVoiceMailRecLen: " + m_TPhoneClientViewEntry.m_MaxVoiceMailRecLen.ToString());
			}
			if (m_TPhoneClientViewEntry.m_bH323LoginAllowed_Is_Null)
			{
				result.AppendLine("bH323LoginAllowed: DBNULL");
			}
			else
			{
				result.AppendLine("bH323LoginAllowed: " + m_TPhoneClientViewEntry.m_bH323LoginAllowed.ToString());
			}
			if (m_TPhoneClientViewEntry.m_NewVoicemail_Is_Null)
			{
				result.AppendLine("NewVoicemail: DBNULL");
			}
			else
			{
				result.AppendLine("NewVoicemail: " + m_TPhoneClientViewEntry.m_NewVoicemail.ToString());
			}
			if (m_TPhoneClientViewEntry.m_LastFailedPINAuth_Is_Null)
			{
				result.AppendLine("LastFailedPINAuth: DBNULL");
			}
			else
			{
				// Printed as stored, which after the Local setter is the UTC value, formatted by
				// DateTime.ToString in the current culture.
				result.AppendLine("LastFailedPINAuth: " + m_TPhoneClientViewEntry.m_LastFailedPINAuth.ToString());
			}
			if (m_TPhoneClientViewEntry.m_NumFailedPINAuth_Is_Null)
			{
				result.AppendLine("NumFailedPINAuth: DBNULL");
			}
			else
			{
				result.AppendLine("NumFailedPINAuth: " + m_TPhoneClientViewEntry.m_NumFailedPINAuth.ToString());
			}
			if (m_TPhoneClientViewEntry.m_CodecG711_Is_Null)
			{
				result.AppendLine("CodecG711: DBNULL");
			}
			else
			{
				result.AppendLine("CodecG711: " + m_TPhoneClientViewEntry.m_CodecG711.ToString());
			}
			if (m_TPhoneClientViewEntry.m_CodecG729_Is_Null)
			{
				result.AppendLine("CodecG729: DBNULL");
			}
			else
			{
				result.AppendLine("CodecG729: " + m_TPhoneClientViewEntry.m_CodecG729.ToString());
			}
			if (m_TPhoneClientViewEntry.m_CodecT38_Is_Null)
			{
				result.AppendLine("CodecT38: DBNULL");
			}
			else
			{
				result.AppendLine("CodecT38: " + m_TPhoneClientViewEntry.m_CodecT38.ToString());
			}
			if (m_TPhoneClientViewEntry.m_bConferenceUser_Is_Null)
			{
				result.AppendLine("bConferenceUser: DBNULL");
			}
			else
			{
				result.AppendLine("bConferenceUser: " + m_TPhoneClientViewEntry.m_bConferenceUser.ToString());
			}
			if (m_TPhoneClientViewEntry.m_RecordingCodec_Is_Null)
			{
				result.AppendLine("RecordingCodec: DBNULL");
			}
			else
			{
				result.AppendLine("RecordingCodec: " + m_TPhoneClientViewEntry.m_RecordingCodec.ToString());
			}
			if (m_TPhoneClientViewEntry.m_SIPAuthMode_Is_Null)
			{
				result.AppendLine("SIPAuthMode: DBNULL");
			}
			else
			{
				result.AppendLine("SIPAuthMode: " + m_TPhoneClientViewEntry.m_SIPAuthMode.ToString());
			}
			if (m_TPhoneClientViewEntry.m_LoginDeviceType_Is_Null)
			{
				result.AppendLine("LoginDeviceType: DBNULL");
			}
			else
			{
				result.AppendLine("LoginDeviceType: " + m_TPhoneClientViewEntry.m_LoginDeviceType.ToString());
			}
			if (m_TPhoneClientViewEntry.m_LongDistCallPrefix_Is_Null)
			{
				result.AppendLine("LongDistCallPrefix: DBNULL");
			}
			else
			{
				result.AppendLine("LongDistCallPrefix: " + m_TPhoneClientViewEntry.m_LongDistCallPrefix.ToString());
			}
			if (m_TPhoneClientViewEntry.m_InternationalCallPrefix_Is_Null)
			{
				result.AppendLine("InternationalCallPrefix: DBNULL");
			}
			else
			{
				result.AppendLine("InternationalCallPrefix: " + m_TPhoneClientViewEntry.m_InternationalCallPrefix.ToString());
			}
			if (m_TPhoneClientViewEntry.m_CountryCode_Is_Null)
			{
				result.AppendLine("CountryCode: DBNULL");
			}
			else
			{
				result.AppendLine("CountryCode: " + m_TPhoneClientViewEntry.m_CountryCode.ToString());
			}
			if (m_TPhoneClientViewEntry.m_AreaCode_Is_Null)
			{
				result.AppendLine("AreaCode: DBNULL");
			}
			else
			{
				result.AppendLine("AreaCode: " + m_TPhoneClientViewEntry.m_AreaCode.ToString());
			}
			if (m_TPhoneClientViewEntry.m_TimeZoneDelta_Is_Null)
			{
				result.AppendLine("TimeZoneDelta: DBNULL");
			}
			else
			{
				result.AppendLine("TimeZoneDelta: " + m_TPhoneClientViewEntry.m_TimeZoneDelta.ToString());
			}
			if (m_TPhoneClientViewEntry.m_DayLightSavingTimeDelta_Is_Null)
			{
				result.AppendLine("DayLightSavingTimeDelta: DBNULL");
			}
			else
			{
				result.AppendLine("DayLightSavingTimeDelta: " + m_TPhoneClientViewEntry.m_DayLightSavingTimeDelta.ToString());
			}
			if (m_TPhoneClientViewEntry.m_DefaultPublicAccessPrefix_Is_Null)
			{
				result.AppendLine("DefaultPublicAccessPrefix: DBNULL");
			}
			else
			{
				result.AppendLine("DefaultPublicAccessPrefix: " + m_TPhoneClientViewEntry.m_DefaultPublicAccessPrefix.ToString());
			}
			if (m_TPhoneClientViewEntry.m_PublicAccessPrefixes_Is_Null)
			{
				result.AppendLine("PublicAccessPrefixes: DBNULL");
			}
			else
			{
				result.AppendLine("PublicAccessPrefixes: " + m_TPhoneClientViewEntry.m_PublicAccessPrefixes.ToString());
			}
			if (m_TPhoneClientViewEntry.m_DefaultVoiceMailFile_Is_Null)
			{
				result.AppendLine("DefaultVoiceMailFile: DBNULL");
			}
			else
			{
				result.AppendLine("DefaultVoiceMailFile: " + m_TPhoneClientViewEntry.m_DefaultVoiceMailFile.ToString());
			}
			if (m_TPhoneClientViewEntry.m_DefaultVoiceMailRecCodec_Is_Null)
			{
				result.AppendLine("DefaultVoiceMailRecCodec: DBNULL");
			}
			else
			{
				result.AppendLine("DefaultVoiceMailRecCodec: " + m_TPhoneClientViewEntry.m_DefaultVoiceMailRecCodec.ToString());
			}
			if (m_TPhoneClientViewEntry.m_VoiceMailSenderAddress_Is_Null)
			{
				result.AppendLine("VoiceMailSenderAddress: DBNULL");
			}
			else
			{
				result.AppendLine("VoiceMailSenderAddress: " + m_TPhoneClientViewEntry.m_VoiceMailSenderAddress.ToString());
			}
			if (m_TPhoneClientViewEntry.m_VoiceMailServer_Is_Null)
			{
				result.AppendLine("VoiceMailServer: DBNULL");
			}
			else
			{
				result.AppendLine("VoiceMailServer: " + m_TPhoneClientViewEntry.m_VoiceMailServer.ToString());
			}
			if (m_TPhoneClientViewEntry.m_DefaultHoldMusicFile_Is_Null)
			{
				result.AppendLine("DefaultHoldMusicFile: DBNULL");
			}
			else
			{
				result.AppendLine("DefaultHoldMusicFile: " + m_TPhoneClientViewEntry.m_DefaultHoldMusicFile.ToString());
			}
			if (m_TPhoneClientViewEntry.m_DefaultSkinFileName_Is_Null)
			{
				result.AppendLine("DefaultSkinFileName: DBNULL");
			}
			else
			{
				result.AppendLine("DefaultSkinFileName: " + m_TPhoneClientViewEntry.m_DefaultSkinFileName.ToString());
			}
			if (m_TPhoneClientViewEntry.m_DefaultHoldmusicVolume_Is_Null)
			{
				result.AppendLine("DefaultHoldmusicVolume: DBNULL");
			}
			else
			{
				result.AppendLine("DefaultHoldmusicVolume: " + m_TPhoneClientViewEntry.m_DefaultHoldmusicVolume.ToString());
			}
			if (m_TPhoneClientViewEntry.m_DefaultLoginDeviceType_Is_Null)
			{
				result.AppendLine("DefaultLoginDeviceType: DBNULL");
			}
			else
			{
				result.AppendLine("DefaultLoginDeviceType: " + m_TPhoneClientViewEntry.m_DefaultLoginDeviceType.ToString());
			}
			if (m_TPhoneClientViewEntry.m_DefaultSIPAuthMode_Is_Null)
			{
				result.AppendLine("DefaultSIPAuthMode: DBNULL");
			}
			else
			{
				result.AppendLine("DefaultSIPAuthMode: " + m_TPhoneClientViewEntry.m_DefaultSIPAuthMode.ToString());
			}
			if (m_TPhoneClientViewEntry.m_DefaultSIPRealm_Is_Null)
			{
				result.AppendLine("DefaultSIPRealm: DBNULL");
			}
			else
			{
				result.AppendLine("DefaultSIPRealm: " + m_TPhoneClientViewEntry.m_DefaultSIPRealm.ToString());
			}
			if (m_TPhoneClientViewEntry.m_DefaultConversationRecordingPath_Is_Null)
			{
				result.AppendLine("DefaultConversationRecordingPath: DBNULL");
			}
			else
			{
				result.AppendLine("DefaultConversationRecordingPath: " + m_TPhoneClientViewEntry.m_DefaultConversationRecordingPath.ToString());
			}
			if (m_TPhoneClientViewEntry.m_StunServer_Is_Null)
			{
				result.AppendLine("StunServer: DBNULL");
			}
			else
			{
				result.AppendLine("StunServer: " + m_TPhoneClientViewEntry.m_StunServer.ToString());
			}
			if (m_TPhoneClientViewEntry.m_StunServerPort_Is_Null)
			{
				result.AppendLine("StunServerPort: DBNULL");
			}
			else
			{
				result.AppendLine("StunServerPort: " + m_TPhoneClientViewEntry.m_StunServerPort.ToString());
			}
			if (m_TPhoneClientViewEntry.m_IntrusionNumbers_Is_Null)
			{
				result.AppendLine("IntrusionNumbers: DBNULL");
			}
			else
			{
				result.AppendLine("IntrusionNumbers: " + m_TPhoneClientViewEntry.m_IntrusionNumbers.ToString());
			}
			if (m_TPhoneClientViewEntry.m_BeginDayLightSavingTime_Is_Null)
			{
				result.AppendLine("BeginDayLightSavingTime: DBNULL");
			}
			else
			{
				// Printed as stored, without the ToLocalTime conversion the Local property
				// applies.
				result.AppendLine("BeginDayLightSavingTime: " + m_TPhoneClientViewEntry.m_BeginDayLightSavingTime.ToString());
			}
			if (m_TPhoneClientViewEntry.m_EndDayLightSavingTime_Is_Null)
			{
				result.AppendLine("EndDayLightSavingTime: DBNULL");
			}
			else
			{
				result.AppendLine("EndDayLightSavingTime: " + m_TPhoneClientViewEntry.m_EndDayLightSavingTime.ToString());
			}
			if (m_TPhoneClientViewEntry.m_bWindowsLoginAllowed_Is_Null)
			{
				result.AppendLine("bWindowsLoginAllowed: DBNULL");
			}
			else
			{
				result.AppendLine("bWindowsLoginAllowed: " + m_TPhoneClientViewEntry.m_bWindowsLoginAllowed.ToString());
			}
			if (m_TPhoneClientViewEntry.m_RIEnabled_Is_Null)
			{
				result.AppendLine("RIEnabled: DBNULL");
			}
			else
			{
				result.AppendLine("RIEnabled: " + m_TPhoneClientViewEntry.m_RIEnabled.ToString());
			}
			if (m_TPhoneClientViewEntry.m_RIUsePIN_Is_Null)
			{
				result.AppendLine("RIUsePIN: DBNULL");
			}
			else
			{
				result.AppendLine("RIUsePIN: " + m_TPhoneClientViewEntry.m_RIUsePIN.ToString());
			}
			if (m_TPhoneClientViewEntry.m_RIPIN_Is_Null)
			{
				result.AppendLine("RIPIN: DBNULL");
			}
			else
			{
				result.AppendLine("RIPIN: " + m_TPhoneClientViewEntry.m_RIPIN.ToString());
			}
			if (m_TPhoneClientViewEntry.m_EnableParallelCalls_Is_Null)
			{
				result.AppendLine("EnableParallelCalls: DBNULL");
			}
			else
			{
				result.AppendLine("EnableParallelCalls: " + m_TPhoneClientViewEntry.m_EnableParallelCalls.ToString());
			}
			if (m_TPhoneClientViewEntry.m_MobileExtensionEnabled_Is_Null)
			{
				result.AppendLine("MobileExtensionEnabled: DBNULL");
			}
			else
			{
				result.AppendLine("MobileExtensionEnabled: " + m_TPhoneClientViewEntry.m_MobileExtensionEnabled.ToString());
			}
			if (m_TPhoneClientViewEntry.m_NumberMobilePhone_Is_Null)
			{
				result.AppendLine("NumberMobilePhone: DBNULL");
			}
			else
			{
				result.AppendLine("NumberMobilePhone: " + m_TPhoneClientViewEntry.m_NumberMobilePhone.ToString());
			}
			if (m_TPhoneClientViewEntry.m_IpPbxLoginAllowed_Is_Null)
			{
				result.AppendLine("IpPbxLoginAllowed: DBNULL");
			}
			else
			{
				result.AppendLine("IpPbxLoginAllowed: " + m_TPhoneClientViewEntry.m_IpPbxLoginAllowed.ToString());
			}
			if (m_TPhoneClientViewEntry.m_CodecG722_Is_Null)
			{
				result.AppendLine("CodecG722: DBNULL");
			}
			else
			{
				result.AppendLine("CodecG722: " + m_TPhoneClientViewEntry.m_CodecG722.ToString());
			}
			if (m_TPhoneClientViewEntry.m_UserMediaEncryptionType_Is_Null)
			{
				result.AppendLine("UserMediaEncryptionType: DBNULL");
			}
			else
			{
				result.AppendLine("UserMediaEncryptionType: " + m_TPhoneClientViewEntry.m_UserMediaEncryptionType.ToString());
			}
			if (m_TPhoneClientViewEntry.m_ServerMediaEncryptionType_Is_Null)
			{
				result.AppendLine("ServerMediaEncryptionType: DBNULL");
			}
			else
			{
				result.AppendLine("ServerMediaEncryptionType: " + m_TPhoneClientViewEntry.m_ServerMediaEncryptionType.ToString());
			}
			if (m_TPhoneClientViewEntry.m_CodecTransparent_Is_Null)
			{
				result.AppendLine("CodecTransparent: DBNULL");
			}
			else
			{
				result.AppendLine("CodecTransparent: " + m_TPhoneClientViewEntry.m_CodecTransparent.ToString());
			}
			if (m_TPhoneClientViewEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null)
			{
				result.AppendLine("NoSupportOfInitialInvitesWithG711AndT38: DBNULL");
			}
			else
			{
				result.AppendLine("NoSupportOfInitialInvitesWithG711AndT38: " + m_TPhoneClientViewEntry.m_NoSupportOfInitialInvitesWithG711AndT38.ToString());
			}
			if (m_TPhoneClientViewEntry.m_SupportsFaxmethod3_Is_Null)
			{
				result.AppendLine("SupportsFaxmethod3: DBNULL");
			}
			else
			{
				result.AppendLine("SupportsFaxmethod3: " + m_TPhoneClientViewEntry.m_SupportsFaxmethod3.ToString());
			}
			if (m_TPhoneClientViewEntry.m_CodecG711_A_law_Is_Null)
			{
				result.AppendLine("CodecG711_A_law: DBNULL");
			}
			else
			{
				result.AppendLine("CodecG711_A_law: " + m_TPhoneClientViewEntry.m_CodecG711_A_law.ToString());
			}
			if (m_TPhoneClientViewEntry.m_CodecPreferenceMode_Is_Null)
			{
				result.AppendLine("CodecPreferenceMode: DBNULL");
			}
			else
			{
				result.AppendLine("CodecPreferenceMode: " + m_TPhoneClientViewEntry.m_CodecPreferenceMode.ToString());
			}
			if (m_TPhoneClientViewEntry.m_IsAway_Is_Null)
			{
				result.AppendLine("IsAway: DBNULL");
			}
			else
			{
				result.AppendLine("IsAway: " + m_TPhoneClientViewEntry.m_IsAway.ToString());
			}
			if (m_TPhoneClientViewEntry.m_AwayText_Is_Null)
			{
				result.AppendLine("AwayText: DBNULL");
			}
			else
			{
				result.AppendLine("AwayText: " + m_TPhoneClientViewEntry.m_AwayText.ToString());
			}
			if (m_TPhoneClientViewEntry.m_iLocalSiteID_Is_Null)
			{
				result.AppendLine("iLocalSiteID: DBNULL");
			}
			else
			{
				result.AppendLine("iLocalSiteID: " + m_TPhoneClientViewEntry.m_iLocalSiteID.ToString());
			}
			if (m_TPhoneClientViewEntry.m_DoNotDisturb_Is_Null)
			{
				result.AppendLine("DoNotDisturb: DBNULL");
			}
			else
			{
				result.AppendLine("DoNotDisturb: " + m_TPhoneClientViewEntry.m_DoNotDisturb.ToString());
			}
			if (m_TPhoneClientViewEntry.m_RecordingWizard_Is_Null)
			{
				result.AppendLine("RecordingWizard: DBNULL");
			}
			else
			{
				result.AppendLine("RecordingWizard: " + m_TPhoneClientViewEntry.m_RecordingWizard.ToString());
			}
			if (m_TPhoneClientViewEntry.m_LocationID_Is_Null)
			{
				result.AppendLine("LocationID: DBNULL");
			}
			else
			{
				result.AppendLine("LocationID: " + m_TPhoneClientViewEntry.m_LocationID.ToString());
			}
			if (m_TPhoneClientViewEntry.m_PasswordExpired_Is_Null)
			{
				result.AppendLine("PasswordExpired: DBNULL");
			}
			else
			{
				result.AppendLine("PasswordExpired: " + m_TPhoneClientViewEntry.m_PasswordExpired.ToString());
			}
			if (m_TPhoneClientViewEntry.m_PasswordPolicyEnabled_Is_Null)
			{
				result.AppendLine("PasswordPolicyEnabled: DBNULL");
			}
			else
			{
				result.AppendLine("PasswordPolicyEnabled: " + m_TPhoneClientViewEntry.m_PasswordPolicyEnabled.ToString());
			}
			if (m_TPhoneClientViewEntry.m_CertificateThumbprint_Is_Null)
			{
				result.AppendLine("CertificateThumbprint: DBNULL");
			}
			else
			{
				result.AppendLine("CertificateThumbprint: " + m_TPhoneClientViewEntry.m_CertificateThumbprint.ToString());
			}
			if (m_TPhoneClientViewEntry.m_CertificateAvailable_Is_Null)
			{
				result.AppendLine("CertificateAvailable: DBNULL");
			}
			else
			{
				result.AppendLine("CertificateAvailable: " + m_TPhoneClientViewEntry.m_CertificateAvailable.ToString());
			}
			if (m_TPhoneClientViewEntry.m_CallAccessProfileID_Is_Null)
			{
				result.AppendLine("CallAccessProfileID: DBNULL");
			}
			else
			{
				result.AppendLine("CallAccessProfileID: " + m_TPhoneClientViewEntry.m_CallAccessProfileID.ToString());
			}
			if (m_TPhoneClientViewEntry.m_CallAccessProfileName_Is_Null)
			{
				result.AppendLine("CallAccessProfileName: DBNULL");
			}
			else
			{
				result.AppendLine("CallAccessProfileName: " + m_TPhoneClientViewEntry.m_CallAccessProfileName.ToString());
			}
			if (m_TPhoneClientViewEntry.m_AdminProfileID_Is_Null)
			{
				result.AppendLine("AdminProfileID: DBNULL");
			}
			else
			{
				result.AppendLine("AdminProfileID: " + m_TPhoneClientViewEntry.m_AdminProfileID.ToString());
			}
			if (m_TPhoneClientViewEntry.m_AdminProfileName_Is_Null)
			{
				result.AppendLine("AdminProfileName: DBNULL");
			}
			else
			{
				result.AppendLine("AdminProfileName: " + m_TPhoneClientViewEntry.m_AdminProfileName.ToString());
			}
			if (m_TPhoneClientViewEntry.m_UserEmailAddress_Is_Null)
			{
				result.AppendLine("UserEmailAddress: DBNULL");
			}
			else
			{
				result.AppendLine("UserEmailAddress: " + m_TPhoneClientViewEntry.m_UserEmailAddress.ToString());
			}
			if (m_TPhoneClientViewEntry.m_Comment_Is_Null)
			{
				result.AppendLine("Comment: DBNULL");
			}
			else
			{
				result.AppendLine("Comment: " + m_TPhoneClientViewEntry.m_Comment.ToString());
			}
			if (m_TPhoneClientViewEntry.m_SIPLoginAllowed_Is_Null)
			{
				result.AppendLine("SIPLoginAllowed: DBNULL");
			}
			else
			{
				result.AppendLine("SIPLoginAllowed: " + m_TPhoneClientViewEntry.m_SIPLoginAllowed.ToString());
			}
			if (m_TPhoneClientViewEntry.m_IsPasswordPolicyDefault_Is_Null)
			{
				result.AppendLine("IsPasswordPolicyDefault: DBNULL");
			}
			else
			{
				result.AppendLine("IsPasswordPolicyDefault: " + m_TPhoneClientViewEntry.m_IsPasswordPolicyDefault.ToString());
			}
			if (m_TPhoneClientViewEntry.m_Login_Is_Null)
			{
				result.AppendLine("Login: DBNULL");
			}
			else
			{
				result.AppendLine("Login: " + m_TPhoneClientViewEntry.m_Login.ToString());
			}
			if (m_TPhoneClientViewEntry.m_LocationName_Is_Null)
			{
				result.AppendLine("LocationName: DBNULL");
			}
			else
			{
				result.AppendLine("LocationName: " + m_TPhoneClientViewEntry.m_LocationName.ToString());
			}
			if (m_TPhoneClientViewEntry.m_TenantDomain_Is_Null)
			{
				result.AppendLine("TenantDomain: DBNULL");
			}
			else
			{
				result.AppendLine("TenantDomain: " + m_TPhoneClientViewEntry.m_TenantDomain.ToString());
			}
			if (m_TPhoneClientViewEntry.m_MessagingSystem_Is_Null)
			{
				result.AppendLine("MessagingSystem: DBNULL");
			}
			else
			{
				result.AppendLine("MessagingSystem: " + m_TPhoneClientViewEntry.m_MessagingSystem.ToString());
			}
			if (m_TPhoneClientViewEntry.m_ExtendedCallJournal_Is_Null)
			{
				result.AppendLine("ExtendedCallJournal: DBNULL");
			}
			else
			{
				result.AppendLine("ExtendedCallJournal: " + m_TPhoneClientViewEntry.m_ExtendedCallJournal.ToString());
			}
			if (m_TPhoneClientViewEntry.m_bFederatedLoginAllowed_Is_Null)
			{
				result.AppendLine("bFederatedLoginAllowed: DBNULL");
			}
			else
			{
				result.AppendLine("bFederatedLoginAllowed: " + m_TPhoneClientViewEntry.m_bFederatedLoginAllowed.ToString());
			}
			if (m_TPhoneClientViewEntry.m_VoiceMessageQuotaHandling_Is_Null)
			{
				result.AppendLine("VoiceMessageQuotaHandling: DBNULL");
			}
			else
			{
				result.AppendLine("VoiceMessageQuotaHandling: " + m_TPhoneClientViewEntry.m_VoiceMessageQuotaHandling.ToString());
			}
			if (m_TPhoneClientViewEntry.m_AppMode_Is_Null)
			{
				result.AppendLine("AppMode: DBNULL");
			}
			else
			{
				result.AppendLine("AppMode: " + m_TPhoneClientViewEntry.m_AppMode.ToString());
			}
			if (m_TPhoneClientViewEntry.m_VoiceTranscriptionEnabled_Is_Null)
			{
				result.AppendLine("VoiceTranscriptionEnabled: DBNULL");
			}
			else
			{
				result.AppendLine("VoiceTranscriptionEnabled: " + m_TPhoneClientViewEntry.m_VoiceTranscriptionEnabled.ToString());
			}
			if (m_TPhoneClientViewEntry.m_ServerDefaultVoiceTranscriptionEnabled_Is_Null)
			{
				result.AppendLine("ServerDefaultVoiceTranscriptionEnabled: DBNULL");
			}
			else
			{
				result.AppendLine("ServerDefaultVoiceTranscriptionEnabled: " + m_TPhoneClientViewEntry.m_ServerDefaultVoiceTranscriptionEnabled.ToString());
			}
			if (m_TPhoneClientViewEntry.m_EntraIdUniquePrincipalName_Is_Null)
			{
				result.AppendLine("EntraIdUniquePrincipalName: DBNULL");
			}
			else
			{
				result.AppendLine("EntraIdUniquePrincipalName: " + m_TPhoneClientViewEntry.m_EntraIdUniquePrincipalName.ToString());
			}
			if (m_TPhoneClientViewEntry.m_NumberRangeStartsForExtensions_Is_Null)
			{
				result.AppendLine("NumberRangeStartsForExtensions: DBNULL");
			}
			else
			{
				result.AppendLine("NumberRangeStartsForExtensions: " + m_TPhoneClientViewEntry.m_NumberRangeStartsForExtensions.ToString());
			}
			if (m_TPhoneClientViewEntry.m_NumberRangeEndsForExtensions_Is_Null)
			{
				result.AppendLine("NumberRangeEndsForExtensions: DBNULL");
			}
			else
			{
				result.AppendLine("NumberRangeEndsForExtensions: " + m_TPhoneClientViewEntry.m_NumberRangeEndsForExtensions.ToString());
			}
			// One line per column, each ending with the environment's newline from AppendLine.
			return result.ToString();
		}
		#endregion // Utility

		#region IDisposable Members

		/// <summary>
		/// Only resets m_DataRowId to the value the constructor used. The transport object and all
		/// column values stay readable after this call.
		/// </summary>
		public virtual void Dispose()
		{
            m_TPhoneClientViewEntry.m_DataRowId = Guid.Empty;
		}

		#endregion

        #region Extensions
        /// <summary>
        /// Returns the phone's offset from UTC in the units of TimeZoneDelta. It adds
        /// DayLightSavingTimeDelta when the phone's local now falls inside the stored window. With
        /// TimeZoneDelta 60 and DayLightSavingTimeDelta 60, a now inside the window returns 120 and
        /// one outside returns 60. Null flags are not consulted.
        /// </summary>
        public int GetUTCBias()
        {
            // The current UTC time is read once, so both window comparisons use the same instant.
            DateTime utcNow = DateTime.UtcNow;
            // AddMinutes shifts the UTC clock by TimeZoneDelta: with 60, a UTC 11:00 becomes a
            // phone time of 12:00.
            DateTime nowPhone = utcNow.AddMinutes(TimeZoneDelta);
            // Strictly earlier than the stored start falls outside daylight saving. Equal to the
            // start counts as inside, because only "<" is tested.
            if (nowPhone < BeginDayLightSavingTimeUTC.DateTime)
            {
                // no DST
                return TimeZoneDelta;
            }
            // Strictly later than the stored end falls outside; exactly at the end still counts as
            // inside.
            if (nowPhone > EndDayLightSavingTimeUTC.DateTime)
            {
                return TimeZoneDelta;
            }
            // Inside the window the two deltas add up: 60 plus 60 gives 120. If the stored start
            // is after the end, no time passes both tests, so this line is never reached.
            return TimeZoneDelta + DayLightSavingTimeDelta;
        }

        /// <summary>
        /// Throws SArgumentException when the RIPIN flag is raised. Otherwise it returns the string
        /// that SCrypt.DecryptDES produces from the stored bytes, and it has no setter.
        /// </summary>
        public string RIPINDecrypted
		{
			get
			{
                // The flag is checked instead of the array, so stale bytes left behind by
                // SetRIPINNull are never decrypted.
                if (IsRIPINNull)
                {
                    throw new SArgumentException("RIPIN is null");
                }
                // A new SCrypt is created on every read, so nothing is cached between calls.
                SCrypt c = new SCrypt();
				// The bytes are passed by reference straight from the transport object.
				return c.DecryptDES(RIPIN);
			}
		}
        #endregion // Extensions
	}
}
