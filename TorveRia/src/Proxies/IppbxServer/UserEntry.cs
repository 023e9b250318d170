using System;
using System.Collections.Generic;
using System.IO;
using System.Collections;
using System.Runtime.CompilerServices;

using TorroTia.Exceptions;

using TorveRia.WSIppbxServerFacade;
using static TorveRia.WSIppbxServerFacade.TUserEnum;
using TUserEntry = TorveRia.WSIppbxServerFacade.TUserEnum.TUserEntry;


namespace TorveRia.Proxies.IppbxServer
{
    public partial class UserEntry : SObject, IDisposable
    {

        /// <summary>
        /// This is a plain auto-property with no null flag or dirty flag, so changes to it are not
        /// tracked like the column properties. It starts as an empty string rather than null.
        /// </summary>
        public String TeamsPublicNumber { get; set; } = string.Empty;    



        #region Private members declaration

        /// <summary>
        /// These start at -1 and at DateTime.MaxValue, and nothing in this part assigns them.
        /// </summary>
        protected int m_UTCBias = -1;
        protected int m_DLSTBias = -1;
        protected DateTime m_NextDLSTBegin = DateTime.MaxValue;
        protected DateTime m_NextDLSTEnd = DateTime.MaxValue;

        /// <summary>
        /// This is taken when the instance is created. Nothing in this part updates it.
        /// </summary>
        internal DateTime m_LastReload = System.DateTime.Now;
        /// <summary>
        /// This holds the raw column values and their _Is_Null flags. All property getters read
        /// from it directly, so it must be non-null once a constructor has run.
        /// </summary>
        internal TUserEntry m_TUserEntry = null;

        /// <summary>
        /// These start null, and this part has no setter for them, so the collection getters can
        /// return null. Callers must check before they enumerate.
        /// </summary>
        private InternalNumberEntryCollection m_InternalNumberEntryCollection = null;
        private ParallelCallEntryCollection m_ParallelCallEntryCollection = null;
        private EnabledCRMRuleEntryCollection m_EnabledCRMRuleEntryCollection = null;
        private MobileIdentificationNumberEntryCollection m_MobileIdentificationNumberEntryCollection = null;

        #region Bool fields
        /// <summary>
        /// There is one dirty flag per column. Each starts false, and only that column's setter
        /// changes it. A flag stays set until it is cleared elsewhere, because CheckChanged
        /// receives the current flag and ORs it into the result.
        /// </summary>
        private Boolean m_IsUserIDDirty = false;
        private Boolean m_IsNameDirty = false;
        private Boolean m_IsACDEnabledDirty = false;
        private Boolean m_IsDefaultFwdDirty = false;
        private Boolean m_IsSuppressOwnNumberDirty = false;
        private Boolean m_IsDelRedialListOnExitDirty = false;
        private Boolean m_IsDelPhoneCallListOnExitDirty = false;
        private Boolean m_IsDelPhoneCBListOnExitDirty = false;
        private Boolean m_IsSecondCallEnabledDirty = false;
        private Boolean m_IsFwdSecCallDirty = false;
        private Boolean m_IsEnablePhoneCallListDirty = false;
        private Boolean m_IsRedialImmediatelyDirty = false;
        private Boolean m_IsDisableLCRForNextCallDirty = false;
        private Boolean m_IsDefaultFwdNumDirty = false;
        private Boolean m_IsMaxRedialListLenDirty = false;
        private Boolean m_IsMaxPhoneCallListLenDirty = false;
        private Boolean m_IsScriptPathDirty = false;
        private Boolean m_IsCommentDirty = false;
        private Boolean m_IsEMailAddrDirty = false;
        private Boolean m_IsShortNameDirty = false;
        private Boolean m_IsLockedDirty = false;
        private Boolean m_IsObleRoPinDirty = false;
        private Boolean m_IsAutoLoginDirty = false;
        private Boolean m_IsAutoLoginPhoneDirty = false;
        private Boolean m_IsAutoLoginEndpointDirty = false;
        private Boolean m_IsFwdOnBusyDirty = false;
        private Boolean m_IsFwdOnNoAnswerDirty = false;
        private Boolean m_IsFwdOnBusyNumberDirty = false;
        private Boolean m_IsFwdOnNoAnswerNumberDirty = false;
        private Boolean m_IsFwdOnNoAnswerTimeoutDirty = false;
        private Boolean m_IsVoiceMailFileDirty = false;
        private Boolean m_IsMaxVoiceMailRecLenDirty = false;
        private Boolean m_IsH323AliasDirty = false;
        private Boolean m_IsH323LoginAllowedDirty = false;
        private Boolean m_IsCurrentUserSituationDirty = false;
        private Boolean m_IsNewVoicemailDirty = false;
        private Boolean m_IsFaxTypeDirty = false;
        private Boolean m_IsExchangeMailboxDirty = false;
        private Boolean m_IsExchangeMailboxIDDirty = false;
        private Boolean m_IsLastFailedPINAuthDirty = false;
        private Boolean m_IsNumFailedPINAuthDirty = false;
        private Boolean m_IsCodecG711Dirty = false;
        private Boolean m_IsCodecT38Dirty = false;
        private Boolean m_IsLoginTimeDirty = false;
        private Boolean m_IsCodecG729Dirty = false;
        private Boolean m_IsConferenceUserDirty = false;
        private Boolean m_IsRecordingCodecDirty = false;
        private Boolean m_IsSIPLoginAllowedDirty = false;
        private Boolean m_IsSIPAuthModeDirty = false;
        private Boolean m_IsLoginDeviceTypeDirty = false;
        private Boolean m_IsProfileIDDirty = false;
        private Boolean m_IsLocationIDDirty = false;
        private Boolean m_IsFeatureProfileIDDirty = false;
        private Boolean m_IsWindowsLoginAllowedDirty = false;
        private Boolean m_IsAdminProfileIDDirty = false;
        private Boolean m_IsRIEnabledDirty = false;
        private Boolean m_IsRIUsePINDirty = false;
        private Boolean m_IsRIPINDirty = false;
        private Boolean m_IsEnableParallelCallsDirty = false;
        private Boolean m_IsMobileExtensionEnabledDirty = false;
        private Boolean m_IsNumberMobilePhoneDirty = false;
        private Boolean m_IsLoginIDDirty = false;
        private Boolean m_IsIpPbxLoginAllowedDirty = false;
        private Boolean m_IsPSK_DDirty = false;
        private Boolean m_IsPSK_SDirty = false;
        private Boolean m_IsCodecG722Dirty = false;
        private Boolean m_IsMediaEncryptionTypeDirty = false;
        private Boolean m_IsCodecTransparentDirty = false;
        private Boolean m_IsNoSupportOfInitialInvitesWithG711AndT38Dirty = false;
        private Boolean m_IsSupportsFaxmethod3Dirty = false;
        private Boolean m_IsCodecG711_A_lawDirty = false;
        private Boolean m_IsCodecPreferenceModeDirty = false;
        private Boolean m_IsUseServerDefaultCodecsDirty = false;
        private Boolean m_IsControlledNumberDirty = false;
        private Boolean m_IsEnableDeliveryTo3pccDirty = false;
        private Boolean m_IsUseAsSystemPhoneDirty = false;
        private Boolean m_IsUse3pccAllowedDirty = false;
        private Boolean m_IsVoiceMessageQuotaHandlingDirty = false;
        private Boolean m_IsControlledDeviceIdDirty = false;
        private Boolean m_IsControlledDeviceNameDirty = false;
        private Boolean m_IsControlledDeviceTypeDirty = false;
        private Boolean m_IsLoginDirty = false;
        private Boolean m_IsVoiceTranscriptionEnabledDirty = false;
        #endregion Bool fields
        #region fields

        /// <summary>
        /// This is separate from m_TUserEntry.m_LocationID, and the LocationID null and dirty flags
        /// do not track it.
        /// </summary>
        protected int m_LocationID;

        #endregion fields

        #endregion Private members declaration

        #region State methods

        public UserEntry()
        {
            // The transport object has to be attached first, because every following line writes
            // through m_TUserEntry and would fail on a null reference otherwise.
            this.SetTransportObject(new TUserEnum.TUserEntry());

            #region Foreach column, Set null flag
            // A new entry starts with every column marked null, so IsXxxNull is true until a
            // setter or SetDefaultValues gives the column a value.
            m_TUserEntry.m_UserID_Is_Null = true;
            m_TUserEntry.m_Name_Is_Null = true;
            m_TUserEntry.m_ACDEnabled_Is_Null = true;
            m_TUserEntry.m_DefaultFwd_Is_Null = true;
            m_TUserEntry.m_SuppressOwnNumber_Is_Null = true;
            m_TUserEntry.m_DelRedialListOnExit_Is_Null = true;
            m_TUserEntry.m_DelPhoneCallListOnExit_Is_Null = true;
            m_TUserEntry.m_DelPhoneCBListOnExit_Is_Null = true;
            m_TUserEntry.m_SecondCallEnabled_Is_Null = true;
            m_TUserEntry.m_FwdSecCall_Is_Null = true;
            m_TUserEntry.m_EnablePhoneCallList_Is_Null = true;
            m_TUserEntry.m_RedialImmediately_Is_Null = true;
            m_TUserEntry.m_DisableLCRForNextCall_Is_Null = true;
            m_TUserEntry.m_DefaultFwdNum_Is_Null = true;
            m_TUserEntry.m_MaxRedialListLen_Is_Null = true;
            m_TUserEntry.m_MaxPhoneCallListLen_Is_Null = true;
            m_TUserEntry.m_ScriptPath_Is_Null = true;
            m_TUserEntry.m_Comment_Is_Null = true;
            m_TUserEntry.m_EMailAddr_Is_Null = true;
            m_TUserEntry.m_ShortName_Is_Null = true;
            m_TUserEntry.m_Locked_Is_Null = true;
            m_TUserEntry.m_ObleRoPin_Is_Null = true;
            m_TUserEntry.m_AutoLogin_Is_Null = true;
            m_TUserEntry.m_AutoLoginPhone_Is_Null = true;
            m_TUserEntry.m_AutoLoginEndpoint_Is_Null = true;
            m_TUserEntry.m_FwdOnBusy_Is_Null = true;
            m_TUserEntry.m_FwdOnNoAnswer_Is_Null = true;
            m_TUserEntry.m_FwdOnBusyNumber_Is_Null = true;
            m_TUserEntry.m_FwdOnNoAnswerNumber_Is_Null = true;
            m_TUserEntry.m_FwdOnNoAnswerTimeout_Is_Null = true;
            m_TUserEntry.m_VoiceMailFile_Is_Null = true;
            m_TUserEntry.m_MaxVoiceMailRecLen_Is_Null = true;
            m_TUserEntry.m_H323Alias_Is_Null = true;
            m_TUserEntry.m_H323LoginAllowed_Is_Null = true;
            m_TUserEntry.m_CurrentUserSituation_Is_Null = true;
            m_TUserEntry.m_NewVoicemail_Is_Null = true;
            m_TUserEntry.m_FaxType_Is_Null = true;
            m_TUserEntry.m_ExchangeMailbox_Is_Null = true;
            m_TUserEntry.m_ExchangeMailboxID_Is_Null = true;
            m_TUserEntry.m_LastFailedPINAuth_Is_Null = true;
            m_TUserEntry.m_NumFailedPINAuth_Is_Null = true;
            m_TUserEntry.m_CodecG711_Is_Null = true;
            m_TUserEntry.m_CodecT38_Is_Null = true;
            m_TUserEntry.m_LoginTime_Is_Null = true;
            m_TUserEntry.m_CodecG729_Is_Null = true;
            m_TUserEntry.m_ConferenceUser_Is_Null = true;
            m_TUserEntry.m_RecordingCodec_Is_Null = true;
            m_TUserEntry.m_SIPLoginAllowed_Is_Null = true;
            m_TUserEntry.m_SIPAuthMode_Is_Null = true;
            m_TUserEntry.m_LoginDeviceType_Is_Null = true;
            m_TUserEntry.m_ProfileID_Is_Null = true;
            m_TUserEntry.m_LocationID_Is_Null = true;
            m_TUserEntry.m_FeatureProfileID_Is_Null = true;
            m_TUserEntry.m_WindowsLoginAllowed_Is_Null = true;
            m_TUserEntry.m_AdminProfileID_Is_Null = true;
            m_TUserEntry.m_RIEnabled_Is_Null = true;
            m_TUserEntry.m_RIUsePIN_Is_Null = true;
            m_TUserEntry.m_RIPIN_Is_Null = true;
            m_TUserEntry.m_EnableParallelCalls_Is_Null = true;
            m_TUserEntry.m_MobileExtensionEnabled_Is_Null = true;
            m_TUserEntry.m_NumberMobilePhone_Is_Null = true;
            m_TUserEntry.m_LoginID_Is_Null = true;
            m_TUserEntry.m_IpPbxLoginAllowed_Is_Null = true;
            m_TUserEntry.m_PSK_D_Is_Null = true;
            m_TUserEntry.m_PSK_S_Is_Null = true;
            m_TUserEntry.m_CodecG722_Is_Null = true;
            m_TUserEntry.m_MediaEncryptionType_Is_Null = true;
            m_TUserEntry.m_CodecTransparent_Is_Null = true;
            m_TUserEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null = true;
            m_TUserEntry.m_SupportsFaxmethod3_Is_Null = true;
            m_TUserEntry.m_CodecG711_A_law_Is_Null = true;
            m_TUserEntry.m_CodecPreferenceMode_Is_Null = true;
            m_TUserEntry.m_UseServerDefaultCodecs_Is_Null = true;
            m_TUserEntry.m_ControlledNumber_Is_Null = true;
            m_TUserEntry.m_EnableDeliveryTo3pcc_Is_Null = true;
            m_TUserEntry.m_UseAsSystemPhone_Is_Null = true;
            m_TUserEntry.m_Use3pccAllowed_Is_Null = true;
            m_TUserEntry.m_VoiceMessageQuotaHandling_Is_Null = true;
            m_TUserEntry.m_ControlledDeviceId_Is_Null = true;
            m_TUserEntry.m_ControlledDeviceName_Is_Null = true;
            m_TUserEntry.m_ControlledDeviceType_Is_Null = true;
            m_TUserEntry.m_Login_Is_Null = true;
            m_TUserEntry.m_VoiceTranscriptionEnabled_Is_Null = true;
            // An empty row id marks an entry that has no server row yet; the internal constructor
            // keeps the id that the passed transport object carries.
            m_TUserEntry.m_DataRowId = Guid.Empty;
            #endregion

            // This runs after the null flags are set, so any default written here clears only the
            // flags of the columns it touches. The rest stay null.
            this.SetDefaultValues();
        }

        /// <summary>
        /// This wraps a transport object that already exists, such as one received from the server,
        /// without resetting its null flags or row id. Every dirty flag starts false, so the entry
        /// reports no changes until a setter is called.
        /// </summary>
        internal UserEntry(TUserEntry TEntry)
        {
            this.SetTransportObject(TEntry);
        }

        #endregion State methods

        #region Internal properties

        /// <summary>
        /// This exposes the same instance the properties write to, not a copy, so edits made
        /// through it bypass dirty tracking.
        /// </summary>
        internal virtual TUserEnum.TUserEntry TUsersEntry
        {
            get { return m_TUserEntry; }
        }
        #endregion

        #region Protected properties

        /// <summary>
        /// The base implementation returns 0.
        /// </summary>
        protected virtual long ProxyNumber { get { return 0; } }

        #endregion Protected properties

        #region Public Properties

        /// <summary>
        /// This returns the field as is, which may be null, and never creates the collection on
        /// demand.
        /// </summary>
        public virtual InternalNumberEntryCollection InternalNumberEntryCollection
        {
            get { return m_InternalNumberEntryCollection; }
        }

        public virtual ParallelCallEntryCollection ParallelCallEntryCollection
        {
            get { return m_ParallelCallEntryCollection; }
        }

        public virtual EnabledCRMRuleEntryCollection EnabledCRMRuleEntryCollection
        {
            get { return m_EnabledCRMRuleEntryCollection; }
        }

        public virtual MobileIdentificationNumberEntryCollection MobileIdentificationNumberEntryCollection
        {
            get { return m_MobileIdentificationNumberEntryCollection; }
        }

        /// <summary>
        /// Table:IPBXSRV_USERS
        /// Description: Externally available user ID.   Must be unique.
        /// Example: 42
        /// </summary>
        /// <!-- Generated for property 'UserID' from SWConfigData/ClientLib/Proto.cs?line=4010:null -->
        public virtual Int32 UserID
        {
            // There is no setter, so the client cannot change UserID through this property, and
            // m_IsUserIDDirty is never set here.
            get { return m_TUserEntry.m_UserID; }
        }

        // To set a column to null please use the SetColumnToNull method. 
        /// <!-- Generated for property 'UserID' from SWConfigData/ClientLib/Proto.cs?line=5290:null -->
        public virtual Boolean IsUserIDNull
        {
            // This is true for an entry built with the public constructor until the server fills
            // the ID.
            get { return m_TUserEntry.m_UserID_Is_Null; }
        }

        /// <!-- Generated for method 'UserIDChanged' from SWConfigData/ClientLib/Proto.cs?line=7678:null -->
        public virtual Boolean UserIDChanged
        {
            get { return m_IsUserIDDirty; }
        }

        /// <summary>
        /// Table:IPBXSRV_USERS
        /// Description: Name of the user; displayed to the callee in CLI and CNAM.
        /// </summary>
        /// <!-- Generated for property 'Name' from SWConfigData/ClientLib/Proto.cs?line=4010:null -->
        public virtual String Name
        {
            get { return m_TUserEntry.m_Name; }
            set
            {
                // A null string is rejected so that null-ness is tracked only through the _Is_Null
                // flag. To clear the column, use SetNull.
                if (value == null)
                {
                    //if the new data is null must called SetNull()
                    //SetNull is the only one who is allowed to set null values
                    throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                }
                else
                {
                    //if the old value is null then dirty must be true (this column never had a value before)
                    //if the old value isn't null then compare the old and new value and set dirty accordingly
                    m_IsNameDirty = CheckChanged(m_IsNameDirty,
                                                 m_TUserEntry.m_Name,
                                                 value,
                                                 m_TUserEntry.m_Name_Is_Null);

                    m_TUserEntry.m_Name = value;
                    // This is cleared only after the value is stored. A column set to the same
                    // value it already had still turns non-null, and it is marked dirty if it was
                    // null before.
                    m_TUserEntry.m_Name_Is_Null = false;
                }

            }
        }

        // To set a column to null please use the SetColumnToNull method. 
        /// <!-- Generated for property 'Name' from SWConfigData/ClientLib/Proto.cs?line=5290:null -->
        public virtual Boolean IsNameNull
        {
            // A column can be non-null while its Changed flag is false, for example after loading
            // from the server.
            get { return m_TUserEntry.m_Name_Is_Null; }
        }

        /// <!-- Generated for method 'NameChanged' from SWConfigData/ClientLib/Proto.cs?line=7678:null -->
        public virtual Boolean NameChanged
        {
            // This reflects the dirty flag only. It does not say whether the current value differs
            // from the server's value.
            get { return m_IsNameDirty; }
        }

        /// <summary>
        /// Table:IPBXSRV_USERS
        /// Description: 1 if the staff menu uses "Queue Login" (instead of "Logon") to make an agent log in to queues, and if the queue supervisor calls "Intercom Paging".
        /// Otherwise, 0.
        /// Example: 0
        /// </summary>
        /// <!-- Generated for property 'ACDEnabled' from SWConfigData/ClientLib/Proto.cs?line=4010:null -->
        public virtual Int16 ACDEnabled
        {
            // This is a value-type column, so there is no null check. Any Int16 is accepted,
            // including values other than 0 and 1, and no range is enforced.
            get { return m_TUserEntry.m_ACDEnabled; }
            set
            {
                //if the old value is null then dirty must be true (this column never had a value before)
                //if the old value isn't null then compare the old and new value and set dirty accordingly
                m_IsACDEnabledDirty = CheckChanged(m_IsACDEnabledDirty,
                                             m_TUserEntry.m_ACDEnabled,
                                             value,
                                             m_TUserEntry.m_ACDEnabled_Is_Null);

                m_TUserEntry.m_ACDEnabled = value;
                m_TUserEntry.m_ACDEnabled_Is_Null = false;
            }
        }

        // To set a column to null please use the SetColumnToNull method. 
        /// <!-- Generated for property 'ACDEnabled' from SWConfigData/ClientLib/Proto.cs?line=5290:null -->
        public virtual Boolean IsACDEnabledNull
        {
            // After SetDefaultValues or any setter call, this is false for that column.
            get { return m_TUserEntry.m_ACDEnabled_Is_Null; }
        }

        /// <!-- Generated for method 'ACDEnabledChanged' from SWConfigData/ClientLib/Proto.cs?line=7678:null -->
        public virtual Boolean ACDEnabledChanged
        {
            get { return m_IsACDEnabledDirty; }
        }

        /// <summary>
        /// Table:IPBXSRV_USERS
        /// Description:  Default forwarding logic which applies when no rule is matching and no forward is set directly. 
        /// DEPRECATED -- narrows the value for more options in  newer subsystems - use DefaultFwdNum to determine or define the default forward
        /// Example: 1
        /// </summary>
        /// <!-- Generated for property 'DefaultFwd' from SWConfigData/ClientLib/Proto.cs?line=4010:null -->
        public virtual Int16 DefaultFwd
        {
            // This is a deprecated column, but the setter still tracks it and sends it like the
            // others. Setting it does not touch DefaultFwdNum.
            get { return m_TUserEntry.m_DefaultFwd; }
            set
            {
                //if the old value is null then dirty must be true (this column never had a value before)
                //if the old value isn't null then compare the old and new value and set dirty accordingly
                m_IsDefaultFwdDirty = CheckChanged(m_IsDefaultFwdDirty,
                                             m_TUserEntry.m_DefaultFwd,
                                             value,
                                             m_TUserEntry.m_DefaultFwd_Is_Null);

                m_TUserEntry.m_DefaultFwd = value;
                m_TUserEntry.m_DefaultFwd_Is_Null = false;
            }
        }

        // To set a column to null please use the SetColumnToNull method. 
        /// <!-- Generated for property 'DefaultFwd' from SWConfigData/ClientLib/Proto.cs?line=5290:null -->
        public virtual Boolean IsDefaultFwdNull
        {
            // This is true for a new entry until DefaultFwd is assigned or defaulted.
            get { return m_TUserEntry.m_DefaultFwd_Is_Null; }
        }

        /// <!-- Generated for method 'DefaultFwdChanged' from SWConfigData/ClientLib/Proto.cs?line=7678:null -->
        public virtual Boolean DefaultFwdChanged
        {
            get { return m_IsDefaultFwdDirty; }
        }

        /// <summary>
        /// Table:IPBXSRV_USERS
        /// Description: 1 if the user's number is NOT used as CLI, otherwise 0
        /// Example: 0
        /// </summary>
        /// <!-- Generated for property 'SuppressOwnNumber' from SWConfigData/ClientLib/Proto.cs?line=4010:null -->
        public virtual Int16 SuppressOwnNumber
        {
            // 0 and 1 are the documented values. The setter does not enforce them.
            get { return m_TUserEntry.m_SuppressOwnNumber; }
            set
            {
                //if the old value is null then dirty must be true (this column never had a value before)
                //if the old value isn't null then compare the old and new value and set dirty accordingly
                m_IsSuppressOwnNumberDirty = CheckChanged(m_IsSuppressOwnNumberDirty,
                                             m_TUserEntry.m_SuppressOwnNumber,
                                             value,
                                             m_TUserEntry.m_SuppressOwnNumber_Is_Null);

                m_TUserEntry.m_SuppressOwnNumber = value;
                m_TUserEntry.m_SuppressOwnNumber_Is_Null = false;
            }
        }

        // To set a column to null please use the SetColumnToNull method. 
        /// <!-- Generated for property 'SuppressOwnNumber' from SWConfigData/ClientLib/Proto.cs?line=5290:null -->
        public virtual Boolean IsSuppressOwnNumberNull
        {
            get { return m_TUserEntry.m_SuppressOwnNumber_Is_Null; }
        }

        /// <!-- Generated for method 'SuppressOwnNumberChanged' from SWConfigData/ClientLib/Proto.cs?line=7678:null -->
        public virtual Boolean SuppressOwnNumberChanged
        {
            get { return m_IsSuppressOwnNumberDirty; }
        }

        /// <summary>
        /// Table:IPBXSRV_USERS
        /// Description: Delete old call records in the re-dialing list of the user when logging out (see staff menu "Logout")
        /// Otherwise 0.
        /// Example: 0
        /// </summary>
        /// <!-- Generated for property 'DelRedialListOnExit' from SWConfigData/ClientLib/Proto.cs?line=4010:null -->
        public virtual Int16 DelRedialListOnExit
        {
            // Like the other Int16 flags, this has no validation, and a value of 2 would be stored
            // and marked dirty.
            get { return m_TUserEntry.m_DelRedialListOnExit; }
            set
            {
                //if the old value is null then dirty must be true (this column never had a value before)
                //if the old value isn't null then compare the old and new value and set dirty accordingly
                m_IsDelRedialListOnExitDirty = CheckChanged(m_IsDelRedialListOnExitDirty,
                                             m_TUserEntry.m_DelRedialListOnExit,
                                             value,
                                             m_TUserEntry.m_DelRedialListOnExit_Is_Null);

                m_TUserEntry.m_DelRedialListOnExit = value;
                m_TUserEntry.m_DelRedialListOnExit_Is_Null = false;
            }
        }

        // To set a column to null please use the SetColumnToNull method. 
        /// <!-- Generated for property 'DelRedialListOnExit' from SWConfigData/ClientLib/Proto.cs?line=5290:null -->
        public virtual Boolean IsDelRedialListOnExitNull
        {
            get { return m_TUserEntry.m_DelRedialListOnExit_Is_Null; }
        }

        /// <!-- Generated for method 'DelRedialListOnExitChanged' from SWConfigData/ClientLib/Proto.cs?line=7678:null -->
        public virtual Boolean DelRedialListOnExitChanged
        {
            get { return m_IsDelRedialListOnExitDirty; }
        }

        /// <summary>
        /// Table:IPBXSRV_USERS
        /// Description: 1 if call records in the call list of user should be deleted old after exit menu staff is 
        /// Otherwise 0.
        /// Example: 0
        /// </summary>
        /// <!-- Generated for property 'DelPhoneCallListOnExit' from SWConfigData/ClientLib/Proto.cs?line=4010:null -->
        public virtual Int16 DelPhoneCallListOnExit
        {
            // This follows the same pattern: the old value and null flag feed CheckChanged before
            // they are overwritten.
            get { return m_TUserEntry.m_DelPhoneCallListOnExit; }
            set
            {
                //if the old value is null then dirty must be true (this column never had a value before)
                //if the old value isn't null then compare the old and new value and set dirty accordingly
                m_IsDelPhoneCallListOnExitDirty = CheckChanged(m_IsDelPhoneCallListOnExitDirty,
                                             m_TUserEntry.m_DelPhoneCallListOnExit,
                                             value,
                                             m_TUserEntry.m_DelPhoneCallListOnExit_Is_Null);

                m_TUserEntry.m_DelPhoneCallListOnExit = value;
                m_TUserEntry.m_DelPhoneCallListOnExit_Is_Null = false;
            }
        }

        // To set a column to null please use the SetColumnToNull method. 
        /// <!-- Generated for property 'DelPhoneCallListOnExit' from SWConfigData/ClientLib/Proto.cs?line=5290:null -->
        public virtual Boolean IsDelPhoneCallListOnExitNull
        {
            get { return m_TUserEntry.m_DelPhoneCallListOnExit_Is_Null; }
        }

        /// <!-- Generated for method 'DelPhoneCallListOnExitChanged' from SWConfigData/ClientLib/Proto.cs?line=7678:null -->
        public virtual Boolean DelPhoneCallListOnExitChanged
        {
            get { return m_IsDelPhoneCallListOnExitDirty; }
        }

        /// <summary>
        /// Table:IPBXSRV_USERS
        /// Description: Delete old call records in the callback list of the user when logging out (see staff menu "Logout")
        /// Otherwise 0.
        /// Example: 0
        /// </summary>
        /// <!-- Generated for property 'DelPhoneCBListOnExit' from SWConfigData/ClientLib/Proto.cs?line=4010:null -->
        public virtual Int16 DelPhoneCBListOnExit
        {
            // Changing the value and then changing it back leaves the flag dirty, because the
            // earlier dirty state is passed in.
            get { return m_TUserEntry.m_DelPhoneCBListOnExit; }
            set
            {
                //if the old value is null then dirty must be true (this column never had a value before)
                //if the old value isn't null then compare the old and new value and set dirty accordingly
                m_IsDelPhoneCBListOnExitDirty = CheckChanged(m_IsDelPhoneCBListOnExitDirty,
                                             m_TUserEntry.m_DelPhoneCBListOnExit,
                                             value,
                                             m_TUserEntry.m_DelPhoneCBListOnExit_Is_Null);

                m_TUserEntry.m_DelPhoneCBListOnExit = value;
                m_TUserEntry.m_DelPhoneCBListOnExit_Is_Null = false;
            }
        }

        // To set a column to null please use the SetColumnToNull method. 
        /// <!-- Generated for property 'DelPhoneCBListOnExit' from SWConfigData/ClientLib/Proto.cs?line=5290:null -->
        public virtual Boolean IsDelPhoneCBListOnExitNull
        {
            get { return m_TUserEntry.m_DelPhoneCBListOnExit_Is_Null; }
        }

        /// <!-- Generated for method 'DelPhoneCBListOnExitChanged' from SWConfigData/ClientLib/Proto.cs?line=7678:null -->
        public virtual Boolean DelPhoneCBListOnExitChanged
        {
            get { return m_IsDelPhoneCBListOnExitDirty; }
        }

        /// <summary>
        /// Table:IPBXSRV_USERS
        /// Description: 1, Wenn GABEL Feature verwendet werden darf
        /// Example: 0
        /// </summary>
        /// <!-- Generated for property 'SecondCallEnabled' from SWConfigData/ClientLib/Proto.cs?line=4010:null -->
        public virtual Int16 SecondCallEnabled
        {
            // This has no range check. The documented example value is 0.
            get { return m_TUserEntry.m_SecondCallEnabled; }
            set
            {
                //if the old value is null then dirty must be true (this column never had a value before)
                //if the old value isn't null then compare the old and new value and set dirty accordingly
                m_IsSecondCallEnabledDirty = CheckChanged(m_IsSecondCallEnabledDirty,
                                             m_TUserEntry.m_SecondCallEnabled,
                                             value,
                                             m_TUserEntry.m_SecondCallEnabled_Is_Null);

                m_TUserEntry.m_SecondCallEnabled = value;
                m_TUserEntry.m_SecondCallEnabled_Is_Null = false;
            }
        }

        // To set a column to null please use the SetColumnToNull method. 
        /// <!-- Generated for property 'SecondCallEnabled' from SWConfigData/ClientLib/Proto.cs?line=5290:null -->
        public virtual Boolean IsSecondCallEnabledNull
        {
            get { return m_TUserEntry.m_SecondCallEnabled_Is_Null; }
        }

        /// <!-- Generated for method 'SecondCallEnabledChanged' from SWConfigData/ClientLib/Proto.cs?line=7678:null -->
        public virtual Boolean SecondCallEnabledChanged
        {
            get { return m_IsSecondCallEnabledDirty; }
        }

        /// <summary>
        /// Table:IPBXSRV_USERS
        /// Description: 1 - Forward connected member
        /// Otherwise 0.
        /// Example: 0
        /// </summary>
        /// <!-- Generated for property 'FwdSecCall' from SWConfigData/ClientLib/Proto.cs?line=4010:null -->
        public virtual Int16 FwdSecCall
        {
            // The dirty tracking here is independent of SecondCallEnabled. Setting one does not
            // mark the other.
            get { return m_TUserEntry.m_FwdSecCall; }
            set
            {
                //if the old value is null then dirty must be true (this column never had a value before)
                //if the old value isn't null then compare the old and new value and set dirty accordingly
                m_IsFwdSecCallDirty = CheckChanged(m_IsFwdSecCallDirty,
                                             m_TUserEntry.m_FwdSecCall,
                                             value,
                                             m_TUserEntry.m_FwdSecCall_Is_Null);

                m_TUserEntry.m_FwdSecCall = value;
                m_TUserEntry.m_FwdSecCall_Is_Null = false;
            }
        }

        // To set a column to null please use the SetColumnToNull method. 
        /// <!-- Generated for property 'FwdSecCall' from SWConfigData/ClientLib/Proto.cs?line=5290:null -->
        public virtual Boolean IsFwdSecCallNull
        {
            get { return m_TUserEntry.m_FwdSecCall_Is_Null; }
        }

        /// <!-- Generated for method 'FwdSecCallChanged' from SWConfigData/ClientLib/Proto.cs?line=7678:null -->
        public virtual Boolean FwdSecCallChanged
        {
            get { return m_IsFwdSecCallDirty; }
        }

        /// <summary>
        /// Table:IPBXSRV_USERS
        /// Description: 1 If user call list should be created, otherwise 0.
        /// Example: 1
        /// </summary>
        /// <!-- Generated for property 'EnablePhoneCallList' from SWConfigData/ClientLib/Proto.cs?line=4010:null -->
        public virtual Int16 EnablePhoneCallList
        {
            // This is a plain Int16, so there is no enum or range guard.
            get { return m_TUserEntry.m_EnablePhoneCallList; }
            set
            {
                //if the old value is null then dirty must be true (this column never had a value before)
                //if the old value isn't null then compare the old and new value and set dirty accordingly
                m_IsEnablePhoneCallListDirty = CheckChanged(m_IsEnablePhoneCallListDirty,
                                             m_TUserEntry.m_EnablePhoneCallList,
                                             value,
                                             m_TUserEntry.m_EnablePhoneCallList_Is_Null);

                m_TUserEntry.m_EnablePhoneCallList = value;
                m_TUserEntry.m_EnablePhoneCallList_Is_Null = false;
            }
        }

        // To set a column to null please use the SetColumnToNull method. 
        /// <!-- Generated for property 'EnablePhoneCallList' from SWConfigData/ClientLib/Proto.cs?line=5290:null -->
        public virtual Boolean IsEnablePhoneCallListNull
        {
            get { return m_TUserEntry.m_EnablePhoneCallList_Is_Null; }
        }

        /// <!-- Generated for method 'EnablePhoneCallListChanged' from SWConfigData/ClientLib/Proto.cs?line=7678:null -->
        public virtual Boolean EnablePhoneCallListChanged
        {
            get { return m_IsEnablePhoneCallListDirty; }
        }

        /// <summary>
        /// Table:IPBXSRV_USERS
        /// Description: 1, wenn User für Anrufe erreichbar.
        /// Example: 0
        /// </summary>
        /// <!-- Generated for property 'RedialImmediately' from SWConfigData/ClientLib/Proto.cs?line=4010:null -->
        public virtual Int16 RedialImmediately
        {
            // This setter follows the same order as the others: compute dirty, store the value,
            // then clear the null flag.
            get { return m_TUserEntry.m_RedialImmediately; }
            set
            {
                //if the old value is null then dirty must be true (this column never had a value before)
                //if the old value isn't null then compare the old and new value and set dirty accordingly
                m_IsRedialImmediatelyDirty = CheckChanged(m_IsRedialImmediatelyDirty,
                                             m_TUserEntry.m_RedialImmediately,
                                             value,
                                             m_TUserEntry.m_RedialImmediately_Is_Null);

                m_TUserEntry.m_RedialImmediately = value;
                m_TUserEntry.m_RedialImmediately_Is_Null = false;
            }
        }

        // To set a column to null please use the SetColumnToNull method. 
        /// <!-- Generated for property 'RedialImmediately' from SWConfigData/ClientLib/Proto.cs?line=5290:null -->
        public virtual Boolean IsRedialImmediatelyNull
        {
            get { return m_TUserEntry.m_RedialImmediately_Is_Null; }
        }

        /// <!-- Generated for method 'RedialImmediatelyChanged' from SWConfigData/ClientLib/Proto.cs?line=7678:null -->
        public virtual Boolean RedialImmediatelyChanged
        {
            get { return m_IsRedialImmediatelyDirty; }
        }

        /// <summary>
        /// Table:IPBXSRV_USERS
        /// Description: 1 if clir number should be displayed in this call, Otherwise 0.
        /// Example: 1
        /// </summary>
        /// <!-- Generated for property 'DisableLCRForNextCall' from SWConfigData/ClientLib/Proto.cs?line=4010:null -->
        public virtual Int16 DisableLCRForNextCall
        {
            // The stored value is not validated against the documented 0/1 meaning.
            get { return m_TUserEntry.m_DisableLCRForNextCall; }
            set
            {
                //if the old value is null then dirty must be true (this column never had a value before)
                //if the old value isn't null then compare the old and new value and set dirty accordingly
                m_IsDisableLCRForNextCallDirty = CheckChanged(m_IsDisableLCRForNextCallDirty,
                                             m_TUserEntry.m_DisableLCRForNextCall,
                                             value,
                                             m_TUserEntry.m_DisableLCRForNextCall_Is_Null);

                m_TUserEntry.m_DisableLCRForNextCall = value;
                m_TUserEntry.m_DisableLCRForNextCall_Is_Null = false;
            }
        }

        // To set a column to null please use the SetColumnToNull method. 
        /// <!-- Generated for property 'DisableLCRForNextCall' from SWConfigData/ClientLib/Proto.cs?line=5290:null -->
        public virtual Boolean IsDisableLCRForNextCallNull
        {
            get { return m_TUserEntry.m_DisableLCRForNextCall_Is_Null; }
        }

        /// <!-- Generated for method 'DisableLCRForNextCallChanged' from SWConfigData/ClientLib/Proto.cs?line=7678:null -->
        public virtual Boolean DisableLCRForNextCallChanged
        {
            get { return m_IsDisableLCRForNextCallDirty; }
        }

        /// <summary>
        /// Table:IPBXSRV_USERS
        /// Description: Destination if  call is forwarded ("R" does not count as Forwarding Target)
        /// Example: 12345
        /// </summary>
        /// <!-- Generated for property 'DefaultFwdNum' from SWConfigData/ClientLib/Proto.cs?line=4010:null -->
        public virtual String DefaultFwdNum
        {
            // This has the same null guard as the other string columns. An empty string is
            // accepted and counts as a non-null value, unlike SetNull.
            get { return m_TUserEntry.m_DefaultFwdNum; }
            set
            {
                if (value == null)
                {
                    //if the new data is null must called SetNull()
                    //SetNull is the only one who is allowed to set null values
                    throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                }
                else
                {
                    //if the old value is null then dirty must be true (this column never had a value before)
                    //if the old value isn't null then compare the old and new value and set dirty accordingly
                    m_IsDefaultFwdNumDirty = CheckChanged(m_IsDefaultFwdNumDirty,
                                                 m_TUserEntry.m_DefaultFwdNum,
                                                 value,
                                                 m_TUserEntry.m_DefaultFwdNum_Is_Null);

                    m_TUserEntry.m_DefaultFwdNum = value;
                    m_TUserEntry.m_DefaultFwdNum_Is_Null = false;
                }

            }
        }

        // To set a column to null please use the SetColumnToNull method. 
        /// <!-- Generated for property 'DefaultFwdNum' from SWConfigData/ClientLib/Proto.cs?line=5290:null -->
        public virtual Boolean IsDefaultFwdNumNull
        {
            // This distinguishes "no forward number" (null) from an empty string.
            get { return m_TUserEntry.m_DefaultFwdNum_Is_Null; }
        }

        /// <!-- Generated for method 'DefaultFwdNumChanged' from SWConfigData/ClientLib/Proto.cs?line=7678:null -->
        public virtual Boolean DefaultFwdNumChanged
        {
            get { return m_IsDefaultFwdNumDirty; }
        }

        /// <summary>
        /// Table:IPBXSRV_USERS
        /// Description: Number of user's last dialed numbers.
        /// Example: 10
        /// </summary>
        /// <!-- Generated for property 'MaxRedialListLen' from SWConfigData/ClientLib/Proto.cs?line=4010:null -->
        public virtual Int32 MaxRedialListLen
        {
            // This is an Int32 length with no lower bound check. A negative or zero value is
            // stored as given.
            get { return m_TUserEntry.m_MaxRedialListLen; }
            set
            {
                //if the old value is null then dirty must be true (this column never had a value before)
                //if the old value isn't null then compare the old and new value and set dirty accordingly
                m_IsMaxRedialListLenDirty = CheckChanged(m_IsMaxRedialListLenDirty,
                                             m_TUserEntry.m_MaxRedialListLen,
                                             value,
                                             m_TUserEntry.m_MaxRedialListLen_Is_Null);

                // The value is stored before the null flag is cleared. Both steps run
                // unconditionally, even when nothing changed.
                m_TUserEntry.m_MaxRedialListLen = value;
                m_TUserEntry.m_MaxRedialListLen_Is_Null = false;
            }
        }

        // To set a column to null please use the SetColumnToNull method. 
        /// <!-- Generated for property 'MaxRedialListLen' from SWConfigData/ClientLib/Proto.cs?line=5290:null -->
        public virtual Boolean IsMaxRedialListLenNull
        {
            // When this is true, the getter still returns the backing field's current value, which
            // is not meaningful.
            get { return m_TUserEntry.m_MaxRedialListLen_Is_Null; }
        }

        /// <!-- Generated for method 'MaxRedialListLenChanged' from SWConfigData/ClientLib/Proto.cs?line=7678:null -->
        public virtual Boolean MaxRedialListLenChanged
        {
            get { return m_IsMaxRedialListLenDirty; }
        }

        /// <summary>
        /// Table:IPBXSRV_USERS
        /// Description: Number of me last calls on the phone.
        /// Example: 10
        /// </summary>
        /// <!-- Generated for property 'MaxPhoneCallListLen' from SWConfigData/ClientLib/Proto.cs?line=4010:null -->
        public virtual Int32 MaxPhoneCallListLen
        {
            // This has no bound check. A value such as -1 is stored and, if it differs, marked
            // dirty.
            get { return m_TUserEntry.m_MaxPhoneCallListLen; }
            set
            {
                //if the old value is null then dirty must be true (this column never had a value before)
                //if the old value isn't null then compare the old and new value and set dirty accordingly
                m_IsMaxPhoneCallListLenDirty = CheckChanged(m_IsMaxPhoneCallListLenDirty,
                                             m_TUserEntry.m_MaxPhoneCallListLen,
                                             value,
                                             m_TUserEntry.m_MaxPhoneCallListLen_Is_Null);

                m_TUserEntry.m_MaxPhoneCallListLen = value;
                m_TUserEntry.m_MaxPhoneCallListLen_Is_Null = false;
            }
        }

        // To set a column to null please use the SetColumnToNull method. 
        /// <!-- Generated for property 'MaxPhoneCallListLen' from SWConfigData/ClientLib/Proto.cs?line=5290:null -->
        public virtual Boolean IsMaxPhoneCallListLenNull
        {
            get { return m_TUserEntry.m_MaxPhoneCallListLen_Is_Null; }
        }

        /// <!-- Generated for method 'MaxPhoneCallListLenChanged' from SWConfigData/ClientLib/Proto.cs?line=7678:null -->
        public virtual Boolean MaxPhoneCallListLenChanged
        {
            get { return m_IsMaxPhoneCallListLenDirty; }
        }

        /// <summary>
        /// Table:IPBXSRV_USERS
        /// Description: Path to voicemail, with the user name as the file name (without path or ending).
        /// </summary>
        /// <!-- Generated for property 'ScriptPath' from SWConfigData/ClientLib/Proto.cs?line=4010:null -->
        public virtual String ScriptPath
        {
            get { return m_TUserEntry.m_ScriptPath; }
            set
            {
                // Null throws before any state is touched, so the value, the null flag and the
                // dirty flag all stay as they were.
                if (value == null)
                {
                    //if the new data is null must called SetNull()
                    //SetNull is the only one who is allowed to set null values
                    throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                }
                else
                {
                    //if the old value is null then dirty must be true (this column never had a value before)
                    //if the old value isn't null then compare the old and new value and set dirty accordingly
                    m_IsScriptPathDirty = CheckChanged(m_IsScriptPathDirty,
                                                 m_TUserEntry.m_ScriptPath,
                                                 value,
                                                 m_TUserEntry.m_ScriptPath_Is_Null);

                    m_TUserEntry.m_ScriptPath = value;
                    m_TUserEntry.m_ScriptPath_Is_Null = false;
                }

            }
        }

        // To set a column to null please use the SetColumnToNull method. 
        /// <!-- Generated for property 'ScriptPath' from SWConfigData/ClientLib/Proto.cs?line=5290:null -->
        public virtual Boolean IsScriptPathNull
        {
            get { return m_TUserEntry.m_ScriptPath_Is_Null; }
        }

        /// <!-- Generated for method 'ScriptPathChanged' from SWConfigData/ClientLib/Proto.cs?line=7678:null -->
        public virtual Boolean ScriptPathChanged
        {
            get { return m_IsScriptPathDirty; }
        }

        /// <summary>
        /// Table:IPBXSRV_USERS
        /// Description: User description in plain text.
        /// Example: Lorem ipsum
        /// </summary>
        /// <!-- Generated for property 'Comment' from SWConfigData/ClientLib/Proto.cs?line=4010:null -->
        public virtual String Comment
        {
            // This may return null when IsCommentNull is true. Check the null flag before relying
            // on the string.
            get { return m_TUserEntry.m_Comment; }
            set
            {
                // An empty string is a valid non-null comment. Only SetNull makes the column null.
                if (value == null)
                {
                    //if the new data is null must called SetNull()
                    //SetNull is the only one who is allowed to set null values
                    throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                }
                else
                {
                    //if the old value is null then dirty must be true (this column never had a value before)
                    //if the old value isn't null then compare the old and new value and set dirty accordingly
                    m_IsCommentDirty = CheckChanged(m_IsCommentDirty,
                                                 m_TUserEntry.m_Comment,
                                                 value,
                                                 m_TUserEntry.m_Comment_Is_Null);

                    m_TUserEntry.m_Comment = value;
                    m_TUserEntry.m_Comment_Is_Null = false;
                }

            }
        }

        // To set a column to null please use the SetColumnToNull method. 
        /// <!-- Generated for property 'Comment' from SWConfigData/ClientLib/Proto.cs?line=5290:null -->
        public virtual Boolean IsCommentNull
        {
            get { return m_TUserEntry.m_Comment_Is_Null; }
        }

        /// <!-- Generated for method 'CommentChanged' from SWConfigData/ClientLib/Proto.cs?line=7678:null -->
        public virtual Boolean CommentChanged
        {
            get { return m_IsCommentDirty; }
        }

        /// <summary>
        /// Table:IPBXSRV_USERS
        /// Description: E-Mail from user.
        /// </summary>
        /// <!-- Generated for property 'EMailAddr' from SWConfigData/ClientLib/Proto.cs?line=4010:null -->
        public virtual String EMailAddr
        {
            get { return m_TUserEntry.m_EMailAddr; }
            set
            {
                // The address format is not checked here. Any non-null string is stored.
                if (value == null)
                {
                    //if the new data is null must called SetNull()
                    //SetNull is the only one who is allowed to set null values
                    throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                }
                else
                {
                    //if the old value is null then dirty must be true (this column never had a value before)
                    //if the old value isn't null then compare the old and new value and set dirty accordingly
                    m_IsEMailAddrDirty = CheckChanged(m_IsEMailAddrDirty,
                                                 m_TUserEntry.m_EMailAddr,
                                                 value,
                                                 m_TUserEntry.m_EMailAddr_Is_Null);

                    m_TUserEntry.m_EMailAddr = value;
                    m_TUserEntry.m_EMailAddr_Is_Null = false;
                }

            }
        }

        // To set a column to null please use the SetColumnToNull method. 
        /// <!-- Generated for property 'EMailAddr' from SWConfigData/ClientLib/Proto.cs?line=5290:null -->
        public virtual Boolean IsEMailAddrNull
        {
            get { return m_TUserEntry.m_EMailAddr_Is_Null; }
        }

        /// <!-- Generated for method 'EMailAddrChanged' from SWConfigData/ClientLib/Proto.cs?line=7678:null -->
        public virtual Boolean EMailAddrChanged
        {
            get { return m_IsEMailAddrDirty; }
        }

        /// <summary>
        /// Table:IPBXSRV_USERS
        /// Description: First and Lastname of the user (short version).
        /// </summary>
        /// <!-- Generated for property 'ShortName' from SWConfigData/ClientLib/Proto.cs?line=4010:null -->
        public virtual String ShortName
        {
            // This may return null when the column is null, because the getter does not substitute
            // an empty string.
            get { return m_TUserEntry.m_ShortName; }
            set
            {
                // Null is rejected here, and the length is not checked.
                if (value == null)
                {
                    //if the new data is null must called SetNull()
                    //SetNull is the only one who is allowed to set null values
                    throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                }
                else
                {
                    //if the old value is null then dirty must be true (this column never had a value before)
                    //if the old value isn't null then compare the old and new value and set dirty accordingly
                    m_IsShortNameDirty = CheckChanged(m_IsShortNameDirty,
                                                 m_TUserEntry.m_ShortName,
                                                 value,
                                                 m_TUserEntry.m_ShortName_Is_Null);

                    m_TUserEntry.m_ShortName = value;
                    m_TUserEntry.m_ShortName_Is_Null = false;
                }

            }
        }

        // To set a column to null please use the SetColumnToNull method. 
        /// <!-- Generated for property 'ShortName' from SWConfigData/ClientLib/Proto.cs?line=5290:null -->
        public virtual Boolean IsShortNameNull
        {
            get { return m_TUserEntry.m_ShortName_Is_Null; }
        }

        /// <!-- Generated for method 'ShortNameChanged' from SWConfigData/ClientLib/Proto.cs?line=7678:null -->
        public virtual Boolean ShortNameChanged
        {
            get { return m_IsShortNameDirty; }
        }

        /// <summary>
        /// Table:IPBXSRV_USERS
        /// Description: 1 if user login is blocked, otherwise 0.
        /// Example: 0
        /// </summary>
        /// <!-- Generated for property 'Locked' from SWConfigData/ClientLib/Proto.cs?line=4010:null -->
        public virtual Boolean Locked
        {
            // This is a Boolean column, so false written to a null column still marks it dirty and
            // non-null.
            get { return m_TUserEntry.m_Locked; }
            set
            {
                //if the old value is null then dirty must be true (this column never had a value before)
                //if the old value isn't null then compare the old and new value and set dirty accordingly
                m_IsLockedDirty = CheckChanged(m_IsLockedDirty,
                                             m_TUserEntry.m_Locked,
                                             value,
                                             m_TUserEntry.m_Locked_Is_Null);

                m_TUserEntry.m_Locked = value;
                m_TUserEntry.m_Locked_Is_Null = false;
            }
        }

        // To set a column to null please use the SetColumnToNull method. 
        /// <!-- Generated for property 'Locked' from SWConfigData/ClientLib/Proto.cs?line=5290:null -->
        public virtual Boolean IsLockedNull
        {
            // When this is null, the Locked getter still returns the stored Boolean, which
            // defaults to false.
            get { return m_TUserEntry.m_Locked_Is_Null; }
        }

        /// <!-- Generated for method 'LockedChanged' from SWConfigData/ClientLib/Proto.cs?line=7678:null -->
        public virtual Boolean LockedChanged
        {
            get { return m_IsLockedDirty; }
        }

        /// <summary>
        /// Table:IPBXSRV_USERS
        /// Description: PIN used only to login to the phone menu, hold music and downstream ACD. Does not need to be unique.
        /// Example: 123
        /// </summary>
        /// <!-- Generated for property 'ObleRoPin' from SWConfigData/ClientLib/Proto.cs?line=4010:null -->
        public virtual String ObleRoPin
        {
            // The PIN is stored as given. There is no length, digit or uniqueness check on the
            // client side.
            get { return m_TUserEntry.m_ObleRoPin; }
            set
            {
                // Null is rejected so that clearing the PIN always goes through SetNull and its
                // null flag.
                if (value == null)
                {
                    //if the new data is null must called SetNull()
                    //SetNull is the only one who is allowed to set null values
                    throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                }
                else
                {
                    //if the old value is null then dirty must be true (this column never had a value before)
                    //if the old value isn't null then compare the old and new value and set dirty accordingly
                    m_IsObleRoPinDirty = CheckChanged(m_IsObleRoPinDirty,
                                                 m_TUserEntry.m_ObleRoPin,
                                                 value,
                                                 m_TUserEntry.m_ObleRoPin_Is_Null);

                    // The new value replaces the old one only after the dirty comparison has read
                    // it.
                    m_TUserEntry.m_ObleRoPin = value;
                    m_TUserEntry.m_ObleRoPin_Is_Null = false;
                }

            }
        }

        // To set a column to null please use the SetColumnToNull method. 
        /// <!-- Generated for property 'ObleRoPin' from SWConfigData/ClientLib/Proto.cs?line=5290:null -->
        public virtual Boolean IsObleRoPinNull
        {
            // When the PIN column is null, check this flag rather than testing the string for
            // null.
            get { return m_TUserEntry.m_ObleRoPin_Is_Null; }
        }

        /// <!-- Generated for method 'ObleRoPinChanged' from SWConfigData/ClientLib/Proto.cs?line=7678:null -->
        public virtual Boolean ObleRoPinChanged
        {
            get { return m_IsObleRoPinDirty; }
        }

        /// <summary>
        /// Table:IPBXSRV_USERS
        /// </summary>
        /// <!-- Generated for property 'AutoLogin' from SWConfigData/ClientLib/Proto.cs?line=4010:null -->
        public virtual Boolean AutoLogin
        {
            // This is a Boolean with no null path in the setter. Use SetNull to make it null
            // again.
            get { return m_TUserEntry.m_AutoLogin; }
            set
            {
                //if the old value is null then dirty must be true (this column never had a value before)
                //if the old value isn't null then compare the old and new value and set dirty accordingly
                m_IsAutoLoginDirty = CheckChanged(m_IsAutoLoginDirty,
                                             m_TUserEntry.m_AutoLogin,
                                             value,
                                             m_TUserEntry.m_AutoLogin_Is_Null);

                m_TUserEntry.m_AutoLogin = value;
                m_TUserEntry.m_AutoLogin_Is_Null = false;
            }
        }

        // To set a column to null please use the SetColumnToNull method. 
        /// <!-- Generated for property 'AutoLogin' from SWConfigData/ClientLib/Proto.cs?line=5290:null -->
        public virtual Boolean IsAutoLoginNull
        {
            // The AutoLogin getter returns false both when the column is false and when it is
            // null. Use this flag to tell the two apart.
            get { return m_TUserEntry.m_AutoLogin_Is_Null; }
        }

        /// <!-- Generated for method 'AutoLoginChanged' from SWConfigData/ClientLib/Proto.cs?line=7678:null -->
        public virtual Boolean AutoLoginChanged
        {
            get { return m_IsAutoLoginDirty; }
        }

        /// <summary>
        /// Table:IPBXSRV_USERS
        /// </summary>
        /// <!-- Generated for property 'AutoLoginPhone' from SWConfigData/ClientLib/Proto.cs?line=4010:null -->
        public virtual String AutoLoginPhone
        {
            // This may be null until the column is set or loaded.
            get { return m_TUserEntry.m_AutoLoginPhone; }
            set
            {
                // Null throws and leaves the previous phone value and flags untouched.
                if (value == null)
                {
                    //if the new data is null must called SetNull()
                    //SetNull is the only one who is allowed to set null values
                    throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                }
                else
                {
                    //if the old value is null then dirty must be true (this column never had a value before)
                    //if the old value isn't null then compare the old and new value and set dirty accordingly
                    m_IsAutoLoginPhoneDirty = CheckChanged(m_IsAutoLoginPhoneDirty,
                                                 m_TUserEntry.m_AutoLoginPhone,
                                                 value,
                                                 m_TUserEntry.m_AutoLoginPhone_Is_Null);

                    // Empty strings pass through and mark the column non-null.
                    m_TUserEntry.m_AutoLoginPhone = value;
                    m_TUserEntry.m_AutoLoginPhone_Is_Null = false;
                }

            }
        }

        // To set a column to null please use the SetColumnToNull method. 
        /// <!-- Generated for property 'AutoLoginPhone' from SWConfigData/ClientLib/Proto.cs?line=5290:null -->
        public virtual Boolean IsAutoLoginPhoneNull
        {
            // This reflects only the null flag. A non-null empty string reports false here.
            get { return m_TUserEntry.m_AutoLoginPhone_Is_Null; }
        }

        /// <!-- Generated for method 'AutoLoginPhoneChanged' from SWConfigData/ClientLib/Proto.cs?line=7678:null -->
        public virtual Boolean AutoLoginPhoneChanged
        {
            // This stays true once set until it is cleared outside these setters.
            get { return m_IsAutoLoginPhoneDirty; }
        }
        #endregion
    }
}
