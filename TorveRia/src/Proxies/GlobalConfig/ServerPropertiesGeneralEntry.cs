/*
 * Wraps one general server-properties record held in a transport object and gives typed,
 * null-aware access to its fields. Each data field in the transport object is paired with an
 * _Is_Null flag. Setters store a value and clear its flag; the Set...Null methods raise a flag
 * without touching the value; getters return the stored value whatever the flag says. The public
 * constructor starts with every flag raised, while the internal constructor adopts a transport
 * object as it arrives. ApplyData, Clone, Verbose and ValidateNotNullMembers all walk the same
 * flag-and-value pairs, so a new field has to be added to each of them and to the public
 * constructor.
 */
using System;
using System.Text;

using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.GlobalConfig
{
    /// <summary>
    /// Holds no data of its own besides the transport object: every property, copy and text dump
    /// reads or writes m_TServerPropertiesGeneralEntry. The members below assume that field has
    /// been assigned by a constructor or SetTransportObject. Dispose only clears the row id, and
    /// every field stays readable afterwards.
    /// </summary>
    public class ServerPropertiesGeneralEntry : SObject, IDisposable
    {
        /// <summary>
        /// One trace descriptor shared by all instances, tagged with the client-layer module and
        /// this type; as a static initializer it is built once, before the class is first used.
        /// </summary>
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ClientLayer, typeof(ServerPropertiesGeneralEntry));

		// Retrieve the Compact Transport Object
		internal WSConfigManager.TServerPropertiesGeneralEnum.TServerPropertiesGeneralEntry m_TServerPropertiesGeneralEntry;

		/// <summary>
		/// Builds an empty entry in a fixed order: a fresh transport object, every null flag
		/// raised, the row id cleared, and the SetDefaultValues hook last. Because the hook runs
		/// after the flags are raised, any default it assigns through a setter clears that field's
		/// flag. SetTransportObject and SetDefaultValues are both virtual, so a derived override
		/// runs here before the derived constructor's own body.
		/// </summary>
		public ServerPropertiesGeneralEntry()
		{
			// The flags below are written to the field after this call returns, so an override of
			// SetTransportObject must leave m_TServerPropertiesGeneralEntry assigned.
			SetTransportObject(new WSConfigManager.TServerPropertiesGeneralEnum.TServerPropertiesGeneralEntry());
			// EntryID has neither a setter nor a SetNull method, so this flag stays raised until
			// Clone copies an id in or the entry is built from a transport object that already
			// carries one. ToString and Verbose check it to choose what to print.
			m_TServerPropertiesGeneralEntry.m_EntryID_Is_Null = true;
			// NumberRangeStart, NumberRangeEnd, LCREnabled, LogCDRMode,
			// VoicemailRetrievalDefaultSSL, LoginDeviceType and HiddenCDRNumberDigits all start
			// null here. A new entry therefore fails ValidateNotNullMembers until each of those
			// seven is assigned through its setter.
			m_TServerPropertiesGeneralEntry.m_NumberRangeStart_Is_Null = true;
			m_TServerPropertiesGeneralEntry.m_NumberRangeEnd_Is_Null = true;
			m_TServerPropertiesGeneralEntry.m_DefaultVoiceMailFile_Is_Null = true;
			m_TServerPropertiesGeneralEntry.m_VoiceMailRecCodec_Is_Null = true;
			m_TServerPropertiesGeneralEntry.m_DefaultRedialListLen_Is_Null = true;
			m_TServerPropertiesGeneralEntry.m_DefaultPhoneCallListLen_Is_Null = true;
			m_TServerPropertiesGeneralEntry.m_LCROwnProviderRateId_Is_Null = true;
			m_TServerPropertiesGeneralEntry.m_LCREnabled_Is_Null = true;
			m_TServerPropertiesGeneralEntry.m_HoldMusicFile_Is_Null = true;
			m_TServerPropertiesGeneralEntry.m_LogCDRMode_Is_Null = true;
			m_TServerPropertiesGeneralEntry.m_CDRFileFolder_Is_Null = true;
			m_TServerPropertiesGeneralEntry.m_MaxCDRFileSize_Is_Null = true;
			m_TServerPropertiesGeneralEntry.m_DefaultSkinFileName_Is_Null = true;
			m_TServerPropertiesGeneralEntry.m_ChargingUnitValue_Is_Null = true;
			m_TServerPropertiesGeneralEntry.m_ChargingUnitCurrency_Is_Null = true;
			m_TServerPropertiesGeneralEntry.m_VoicemailRetrievalDefaultSSL_Is_Null = true;
			m_TServerPropertiesGeneralEntry.m_LastCallId_Is_Null = true;
			m_TServerPropertiesGeneralEntry.m_LastCDRFileId_Is_Null = true;
			m_TServerPropertiesGeneralEntry.m_HoldmusicVolume_Is_Null = true;
			m_TServerPropertiesGeneralEntry.m_LoginDeviceType_Is_Null = true;
			m_TServerPropertiesGeneralEntry.m_NonDeliverableNumber_Is_Null = true;
			m_TServerPropertiesGeneralEntry.m_CDRDBConn_Is_Null = true;
			m_TServerPropertiesGeneralEntry.m_HiddenCDRNumberDigits_Is_Null = true;
			m_TServerPropertiesGeneralEntry.m_RecEnabled_Is_Null = true;
			m_TServerPropertiesGeneralEntry.m_RecFolder_Is_Null = true;
			m_TServerPropertiesGeneralEntry.m_RecCodec_Is_Null = true;
			m_TServerPropertiesGeneralEntry.m_RecDTMFOn_Is_Null = true;
			m_TServerPropertiesGeneralEntry.m_RecDTMFOff_Is_Null = true;
			m_TServerPropertiesGeneralEntry.m_RecAll_Is_Null = true;
			m_TServerPropertiesGeneralEntry.m_RecAutoNumbers_Is_Null = true;
			m_TServerPropertiesGeneralEntry.m_RecDirections_Is_Null = true;
			m_TServerPropertiesGeneralEntry.m_DefaultConversationRecordingPath_Is_Null = true;

			// The row id starts as Guid.Empty, the same value Dispose writes back. Clone builds
			// its copy through this constructor, so a clone also has Guid.Empty here.
			m_TServerPropertiesGeneralEntry.m_DataRowId = Guid.Empty;

            // In this class the hook is empty, so every field of a new entry stays null. An
            // override can assign defaults through the setters, and each assignment clears the
            // matching flag.
            SetDefaultValues();
        }

        /// <summary>
        /// Adopts the given transport object as the backing store. Its flags, its row id and
        /// SetDefaultValues are left alone, so the entry reflects whatever state that object
        /// already carries, EntryID included.
        /// </summary>
        internal ServerPropertiesGeneralEntry(WSConfigManager.TServerPropertiesGeneralEnum.TServerPropertiesGeneralEntry TEntry)
        {
            SetTransportObject(TEntry);
        }

        /// <summary>
        /// Returns the backing field as it stands, including any value whose flag marks it null.
        /// Readers of this property must therefore consult the flags themselves, as the properties
        /// below do not filter on them.
        /// </summary>
        internal virtual WSConfigManager.TServerPropertiesGeneralEnum.TServerPropertiesGeneralEntry TServerPropertiesGeneralEntry
        {
            get { return m_TServerPropertiesGeneralEntry; }
        }

        #region Proxy Members

        /// <summary>
        /// Returns 0 in this class; derived classes can override it.
        /// </summary>
        protected virtual long ProxyNumber
        {
            get { return 0; }
        }


        #endregion

        #region Property Accesors
		/// <summary>
		/// Read-only. The getter returns whatever the transport object's id field holds, even while
		/// IsEntryIDNull is true. For a new entry that means a value that was never assigned.
		/// </summary>
		public virtual int EntryID {
			 get {					  return m_TServerPropertiesGeneralEntry.m_EntryID; }
		}

		/// <summary>
		/// Each Is...Null property returns the raw flag. The getters never consult it, so this is
		/// the only way to tell a stored value from a null one.
		/// </summary>
		public virtual bool IsEntryIDNull { 
			get { return m_TServerPropertiesGeneralEntry.m_EntryID_Is_Null; }
		}

		/// <summary>
		/// String setters refuse null with an SBaseException instead of storing it, leaving the
		/// field and its flag unchanged. Any non-null string is stored and clears the flag. The
		/// getter returns the stored string even after the flag has been raised again.
		/// </summary>
		public virtual string NumberRangeStart {
			 get { return m_TServerPropertiesGeneralEntry.m_NumberRangeStart; }
			 set { 
				if (value == null)
				    throw new SBaseException("Use SetNull() Method");	
				else
				{
					m_TServerPropertiesGeneralEntry.m_NumberRangeStart = value; 
					m_TServerPropertiesGeneralEntry.m_NumberRangeStart_Is_Null = false;
				}
			}
		}

		public virtual bool IsNumberRangeStartNull { 
			get { return m_TServerPropertiesGeneralEntry.m_NumberRangeStart_Is_Null; }
		}

		/// <summary>
		/// Like NumberRangeStart, this field has no SetNull method. Once assigned, it can become
		/// null again only through ApplyData from an entry whose flag is raised.
		/// </summary>
		public virtual string NumberRangeEnd {
			 get { return m_TServerPropertiesGeneralEntry.m_NumberRangeEnd; }
			 set { 
				if (value == null)
				    throw new SBaseException("Use SetNull() Method");	
				else
				{
					m_TServerPropertiesGeneralEntry.m_NumberRangeEnd = value; 
					m_TServerPropertiesGeneralEntry.m_NumberRangeEnd_Is_Null = false;
				}
			}
		}

		public virtual bool IsNumberRangeEndNull { 
			get { return m_TServerPropertiesGeneralEntry.m_NumberRangeEnd_Is_Null; }
		}

		/// <summary>
		/// SetDefaultVoiceMailFileNull raises this field's flag but keeps the old string, so this
		/// getter goes on returning it afterwards.
		/// </summary>
		public virtual string DefaultVoiceMailFile {
			 get { return m_TServerPropertiesGeneralEntry.m_DefaultVoiceMailFile; }
			 set { 
				if (value == null)
				    throw new SBaseException("Use SetNull() Method");	
				else
				{
					m_TServerPropertiesGeneralEntry.m_DefaultVoiceMailFile = value; 
					m_TServerPropertiesGeneralEntry.m_DefaultVoiceMailFile_Is_Null = false;
				}
			}
		}

		public virtual bool IsDefaultVoiceMailFileNull { 
			get { return m_TServerPropertiesGeneralEntry.m_DefaultVoiceMailFile_Is_Null; }
		}

		/// <summary>
		/// Value-type setters need no null check. Assigning any value, 0 included, clears the flag,
		/// so 0 and null are told apart only by IsVoiceMailRecCodecNull. The byte type limits the
		/// stored value to 0 through 255.
		/// </summary>
		public virtual byte VoiceMailRecCodec {
			 get { return m_TServerPropertiesGeneralEntry.m_VoiceMailRecCodec; }
			 set { m_TServerPropertiesGeneralEntry.m_VoiceMailRecCodec = value; 
					m_TServerPropertiesGeneralEntry.m_VoiceMailRecCodec_Is_Null = false;
			 }
		}

		public virtual bool IsVoiceMailRecCodecNull { 
			get { return m_TServerPropertiesGeneralEntry.m_VoiceMailRecCodec_Is_Null; }
		}

		/// <summary>
		/// Any int is stored as given, negative values included, because no range is checked here.
		/// DefaultPhoneCallListLen below behaves the same way.
		/// </summary>
		public virtual int DefaultRedialListLen {
			 get { return m_TServerPropertiesGeneralEntry.m_DefaultRedialListLen; }
			 set { m_TServerPropertiesGeneralEntry.m_DefaultRedialListLen = value; 
					m_TServerPropertiesGeneralEntry.m_DefaultRedialListLen_Is_Null = false;
			 }
		}

		public virtual bool IsDefaultRedialListLenNull { 
			get { return m_TServerPropertiesGeneralEntry.m_DefaultRedialListLen_Is_Null; }
		}

		public virtual int DefaultPhoneCallListLen {
			 get { return m_TServerPropertiesGeneralEntry.m_DefaultPhoneCallListLen; }
			 set { m_TServerPropertiesGeneralEntry.m_DefaultPhoneCallListLen = value; 
					m_TServerPropertiesGeneralEntry.m_DefaultPhoneCallListLen_Is_Null = false;
			 }
		}

		public virtual bool IsDefaultPhoneCallListLenNull { 
			get { return m_TServerPropertiesGeneralEntry.m_DefaultPhoneCallListLen_Is_Null; }
		}

		public virtual string LCROwnProviderRateId {
			 get { return m_TServerPropertiesGeneralEntry.m_LCROwnProviderRateId; }
			 set { 
				if (value == null)
				    throw new SBaseException("Use SetNull() Method");	
				else
				{
					m_TServerPropertiesGeneralEntry.m_LCROwnProviderRateId = value; 
					m_TServerPropertiesGeneralEntry.m_LCROwnProviderRateId_Is_Null = false;
				}
			}
		}

		public virtual bool IsLCROwnProviderRateIdNull { 
			get { return m_TServerPropertiesGeneralEntry.m_LCROwnProviderRateId_Is_Null; }
		}

		/// <summary>
		/// False counts as a value: setting false clears the flag just as true does. This is one of
		/// the required fields and has no SetNull method.
		/// </summary>
		public virtual bool LCREnabled {
			 get { return m_TServerPropertiesGeneralEntry.m_LCREnabled; }
			 set { m_TServerPropertiesGeneralEntry.m_LCREnabled = value; 
					m_TServerPropertiesGeneralEntry.m_LCREnabled_Is_Null = false;
			 }
		}

		public virtual bool IsLCREnabledNull { 
			get { return m_TServerPropertiesGeneralEntry.m_LCREnabled_Is_Null; }
		}

		public virtual string HoldMusicFile {
			 get { return m_TServerPropertiesGeneralEntry.m_HoldMusicFile; }
			 set { 
				if (value == null)
				    throw new SBaseException("Use SetNull() Method");	
				else
				{
					m_TServerPropertiesGeneralEntry.m_HoldMusicFile = value; 
					m_TServerPropertiesGeneralEntry.m_HoldMusicFile_Is_Null = false;
				}
			}
		}

		public virtual bool IsHoldMusicFileNull { 
			get { return m_TServerPropertiesGeneralEntry.m_HoldMusicFile_Is_Null; }
		}

		/// <summary>
		/// Stored as a byte. The setter casts the enum to byte, and the getter casts back without
		/// checking that the number names a defined SLogCDRMode member. A byte arriving in a
		/// transport object with no matching member is returned as that number.
		/// </summary>
		public virtual SLogCDRMode LogCDRMode {
			 get { return (SLogCDRMode)m_TServerPropertiesGeneralEntry.m_LogCDRMode; }
			 set { m_TServerPropertiesGeneralEntry.m_LogCDRMode = (byte)value; 
					m_TServerPropertiesGeneralEntry.m_LogCDRMode_Is_Null = false;
			 }
		}

		public virtual bool IsLogCDRModeNull { 
			get { return m_TServerPropertiesGeneralEntry.m_LogCDRMode_Is_Null; }
		}

		/// <summary>
		/// No path check happens. Any non-null string is stored exactly as given.
		/// </summary>
		public virtual string CDRFileFolder {
			 get { return m_TServerPropertiesGeneralEntry.m_CDRFileFolder; }
			 set { 
				if (value == null)
				    throw new SBaseException("Use SetNull() Method");	
				else
				{
					m_TServerPropertiesGeneralEntry.m_CDRFileFolder = value; 
					m_TServerPropertiesGeneralEntry.m_CDRFileFolder_Is_Null = false;
				}
			}
		}

		public virtual bool IsCDRFileFolderNull { 
			get { return m_TServerPropertiesGeneralEntry.m_CDRFileFolder_Is_Null; }
		}

		public virtual int MaxCDRFileSize {
			 get { return m_TServerPropertiesGeneralEntry.m_MaxCDRFileSize; }
			 set { m_TServerPropertiesGeneralEntry.m_MaxCDRFileSize = value; 
					m_TServerPropertiesGeneralEntry.m_MaxCDRFileSize_Is_Null = false;
			 }
		}

		public virtual bool IsMaxCDRFileSizeNull { 
			get { return m_TServerPropertiesGeneralEntry.m_MaxCDRFileSize_Is_Null; }
		}

		public virtual string DefaultSkinFileName {
			 get { return m_TServerPropertiesGeneralEntry.m_DefaultSkinFileName; }
			 set { 
				if (value == null)
				    throw new SBaseException("Use SetNull() Method");	
				else
				{
					m_TServerPropertiesGeneralEntry.m_DefaultSkinFileName = value; 
					m_TServerPropertiesGeneralEntry.m_DefaultSkinFileName_Is_Null = false;
				}
			}
		}

		public virtual bool IsDefaultSkinFileNameNull { 
			get { return m_TServerPropertiesGeneralEntry.m_DefaultSkinFileName_Is_Null; }
		}

		/// <summary>
		/// Kept as a float, so a value such as 0.1 is held only approximately. Verbose prints it
		/// with float's ToString, whose format follows the current culture.
		/// </summary>
		public virtual float ChargingUnitValue {
			 get { return m_TServerPropertiesGeneralEntry.m_ChargingUnitValue; }
			 set { m_TServerPropertiesGeneralEntry.m_ChargingUnitValue = value; 
					m_TServerPropertiesGeneralEntry.m_ChargingUnitValue_Is_Null = false;
			 }
		}

		public virtual bool IsChargingUnitValueNull { 
			get { return m_TServerPropertiesGeneralEntry.m_ChargingUnitValue_Is_Null; }
		}

		public virtual string ChargingUnitCurrency {
			 get { return m_TServerPropertiesGeneralEntry.m_ChargingUnitCurrency; }
			 set { 
				if (value == null)
				    throw new SBaseException("Use SetNull() Method");	
				else
				{
					m_TServerPropertiesGeneralEntry.m_ChargingUnitCurrency = value; 
					m_TServerPropertiesGeneralEntry.m_ChargingUnitCurrency_Is_Null = false;
				}
			}
		}

		public virtual bool IsChargingUnitCurrencyNull { 
			get { return m_TServerPropertiesGeneralEntry.m_ChargingUnitCurrency_Is_Null; }
		}

		/// <summary>
		/// A required field: ValidateNotNullMembers rejects the entry while this flag is raised,
		/// and no SetNull method exists for it.
		/// </summary>
		public virtual bool VoicemailRetrievalDefaultSSL {
			 get { return m_TServerPropertiesGeneralEntry.m_VoicemailRetrievalDefaultSSL; }
			 set { m_TServerPropertiesGeneralEntry.m_VoicemailRetrievalDefaultSSL = value; 
					m_TServerPropertiesGeneralEntry.m_VoicemailRetrievalDefaultSSL_Is_Null = false;
			 }
		}

		public virtual bool IsVoicemailRetrievalDefaultSSLNull { 
			get { return m_TServerPropertiesGeneralEntry.m_VoicemailRetrievalDefaultSSL_Is_Null; }
		}

		/// <summary>
		/// A plain int store; this class does no arithmetic on the value.
		/// </summary>
		public virtual int LastCallId {
			 get { return m_TServerPropertiesGeneralEntry.m_LastCallId; }
			 set { m_TServerPropertiesGeneralEntry.m_LastCallId = value; 
					m_TServerPropertiesGeneralEntry.m_LastCallId_Is_Null = false;
			 }
		}

		public virtual bool IsLastCallIdNull { 
			get { return m_TServerPropertiesGeneralEntry.m_LastCallId_Is_Null; }
		}

		public virtual int LastCDRFileId {
			 get { return m_TServerPropertiesGeneralEntry.m_LastCDRFileId; }
			 set { m_TServerPropertiesGeneralEntry.m_LastCDRFileId = value; 
					m_TServerPropertiesGeneralEntry.m_LastCDRFileId_Is_Null = false;
			 }
		}

		public virtual bool IsLastCDRFileIdNull { 
			get { return m_TServerPropertiesGeneralEntry.m_LastCDRFileId_Is_Null; }
		}

		/// <summary>
		/// A short, so values range from -32768 to 32767. No narrower range is enforced here.
		/// </summary>
		public virtual short HoldmusicVolume {
			 get { return m_TServerPropertiesGeneralEntry.m_HoldmusicVolume; }
			 set { m_TServerPropertiesGeneralEntry.m_HoldmusicVolume = value; 
					m_TServerPropertiesGeneralEntry.m_HoldmusicVolume_Is_Null = false;
			 }
		}

		public virtual bool IsHoldmusicVolumeNull { 
			get { return m_TServerPropertiesGeneralEntry.m_HoldmusicVolume_Is_Null; }
		}

		/// <summary>
		/// The property shares its name with its enum type. Inside the accessors, the cast resolves
		/// to the type, and the value makes the same byte round trip as LogCDRMode.
		/// </summary>
		public virtual LoginDeviceType LoginDeviceType {
			 get { return (LoginDeviceType)m_TServerPropertiesGeneralEntry.m_LoginDeviceType; }
			 set { m_TServerPropertiesGeneralEntry.m_LoginDeviceType = (byte)value; 
					m_TServerPropertiesGeneralEntry.m_LoginDeviceType_Is_Null = false;
			 }
		}

		public virtual bool IsLoginDeviceTypeNull { 
			get { return m_TServerPropertiesGeneralEntry.m_LoginDeviceType_Is_Null; }
		}

		/// <summary>
		/// Kept as free text, so no number format is checked on assignment.
		/// </summary>
		public virtual string NonDeliverableNumber {
			 get { return m_TServerPropertiesGeneralEntry.m_NonDeliverableNumber; }
			 set { 
				if (value == null)
				    throw new SBaseException("Use SetNull() Method");	
				else
				{
					m_TServerPropertiesGeneralEntry.m_NonDeliverableNumber = value; 
					m_TServerPropertiesGeneralEntry.m_NonDeliverableNumber_Is_Null = false;
				}
			}
		}

		public virtual bool IsNonDeliverableNumberNull { 
			get { return m_TServerPropertiesGeneralEntry.m_NonDeliverableNumber_Is_Null; }
		}

		public virtual string CDRDBConn {
			 get { return m_TServerPropertiesGeneralEntry.m_CDRDBConn; }
			 set { 
				if (value == null)
				    throw new SBaseException("Use SetNull() Method");	
				else
				{
					m_TServerPropertiesGeneralEntry.m_CDRDBConn = value; 
					m_TServerPropertiesGeneralEntry.m_CDRDBConn_Is_Null = false;
				}
			}
		}

		public virtual bool IsCDRDBConnNull { 
			get { return m_TServerPropertiesGeneralEntry.m_CDRDBConn_Is_Null; }
		}

		/// <summary>
		/// A byte from 0 to 255, and one of the seven fields ValidateNotNullMembers requires.
		/// </summary>
		public virtual byte HiddenCDRNumberDigits {
			 get { return m_TServerPropertiesGeneralEntry.m_HiddenCDRNumberDigits; }
			 set { m_TServerPropertiesGeneralEntry.m_HiddenCDRNumberDigits = value; 
					m_TServerPropertiesGeneralEntry.m_HiddenCDRNumberDigits_Is_Null = false;
			 }
		}

		public virtual bool IsHiddenCDRNumberDigitsNull { 
			get { return m_TServerPropertiesGeneralEntry.m_HiddenCDRNumberDigits_Is_Null; }
		}

		/// <summary>
		/// Unlike LCREnabled, this flag can be raised again with SetRecEnabledNull, so this field
		/// is optional for validation.
		/// </summary>
		public virtual bool RecEnabled {
			 get { return m_TServerPropertiesGeneralEntry.m_RecEnabled; }
			 set { m_TServerPropertiesGeneralEntry.m_RecEnabled = value; 
					m_TServerPropertiesGeneralEntry.m_RecEnabled_Is_Null = false;
			 }
		}

		public virtual bool IsRecEnabledNull { 
			get { return m_TServerPropertiesGeneralEntry.m_RecEnabled_Is_Null; }
		}

		public virtual string RecFolder {
			 get { return m_TServerPropertiesGeneralEntry.m_RecFolder; }
			 set { 
				if (value == null)
				    throw new SBaseException("Use SetNull() Method");	
				else
				{
					m_TServerPropertiesGeneralEntry.m_RecFolder = value; 
					m_TServerPropertiesGeneralEntry.m_RecFolder_Is_Null = false;
				}
			}
		}

		public virtual bool IsRecFolderNull { 
			get { return m_TServerPropertiesGeneralEntry.m_RecFolder_Is_Null; }
		}

		/// <summary>
		/// Same byte round trip as LogCDRMode: an enum member whose number exceeds 255 cannot be
		/// represented in the stored byte.
		/// </summary>
		public virtual RecordingCodec RecCodec {
			 get { return (RecordingCodec)m_TServerPropertiesGeneralEntry.m_RecCodec; }
			 set { m_TServerPropertiesGeneralEntry.m_RecCodec = (byte)value; 
					m_TServerPropertiesGeneralEntry.m_RecCodec_Is_Null = false;
			 }
		}

		public virtual bool IsRecCodecNull { 
			get { return m_TServerPropertiesGeneralEntry.m_RecCodec_Is_Null; }
		}

		/// <summary>
		/// Stored as free text. Neither this setter nor RecDTMFOff checks the characters or the
		/// length.
		/// </summary>
		public virtual string RecDTMFOn {
			 get { return m_TServerPropertiesGeneralEntry.m_RecDTMFOn; }
			 set { 
				if (value == null)
				    throw new SBaseException("Use SetNull() Method");	
				else
				{
					m_TServerPropertiesGeneralEntry.m_RecDTMFOn = value; 
					m_TServerPropertiesGeneralEntry.m_RecDTMFOn_Is_Null = false;
				}
			}
		}

		public virtual bool IsRecDTMFOnNull { 
			get { return m_TServerPropertiesGeneralEntry.m_RecDTMFOn_Is_Null; }
		}

		public virtual string RecDTMFOff {
			 get { return m_TServerPropertiesGeneralEntry.m_RecDTMFOff; }
			 set { 
				if (value == null)
				    throw new SBaseException("Use SetNull() Method");	
				else
				{
					m_TServerPropertiesGeneralEntry.m_RecDTMFOff = value; 
					m_TServerPropertiesGeneralEntry.m_RecDTMFOff_Is_Null = false;
				}
			}
		}

		public virtual bool IsRecDTMFOffNull { 
			get { return m_TServerPropertiesGeneralEntry.m_RecDTMFOff_Is_Null; }
		}

		public virtual bool RecAll {
			 get { return m_TServerPropertiesGeneralEntry.m_RecAll; }
			 set { m_TServerPropertiesGeneralEntry.m_RecAll = value; 
					m_TServerPropertiesGeneralEntry.m_RecAll_Is_Null = false;
			 }
		}

		public virtual bool IsRecAllNull { 
			get { return m_TServerPropertiesGeneralEntry.m_RecAll_Is_Null; }
		}

		public virtual string RecAutoNumbers {
			 get { return m_TServerPropertiesGeneralEntry.m_RecAutoNumbers; }
			 set { 
				if (value == null)
				    throw new SBaseException("Use SetNull() Method");	
				else
				{
					m_TServerPropertiesGeneralEntry.m_RecAutoNumbers = value; 
					m_TServerPropertiesGeneralEntry.m_RecAutoNumbers_Is_Null = false;
				}
			}
		}

		public virtual bool IsRecAutoNumbersNull { 
			get { return m_TServerPropertiesGeneralEntry.m_RecAutoNumbers_Is_Null; }
		}

		/// <summary>
		/// Uses the same byte round trip as the other enum properties. Verbose prints the stored
		/// number rather than an SRecDirection member name.
		/// </summary>
		public virtual SRecDirection RecDirections {
			 get { return (SRecDirection)m_TServerPropertiesGeneralEntry.m_RecDirections; }
			 set { m_TServerPropertiesGeneralEntry.m_RecDirections = (byte)value; 
					m_TServerPropertiesGeneralEntry.m_RecDirections_Is_Null = false;
			 }
		}

		public virtual bool IsRecDirectionsNull { 
			get { return m_TServerPropertiesGeneralEntry.m_RecDirections_Is_Null; }
		}

		public virtual string DefaultConversationRecordingPath {
			 get { return m_TServerPropertiesGeneralEntry.m_DefaultConversationRecordingPath; }
			 set { 
				if (value == null)
				    throw new SBaseException("Use SetNull() Method");	
				else
				{
					m_TServerPropertiesGeneralEntry.m_DefaultConversationRecordingPath = value; 
					m_TServerPropertiesGeneralEntry.m_DefaultConversationRecordingPath_Is_Null = false;
				}
			}
		}

		public virtual bool IsDefaultConversationRecordingPathNull { 
			get { return m_TServerPropertiesGeneralEntry.m_DefaultConversationRecordingPath_Is_Null; }
		}


        #endregion

        #region Transport Management

        /// <summary>
        /// Replaces the backing transport object and resets nothing else, so flags, values and row
        /// id come from TEntry as they are. It is virtual and called from the public constructor,
        /// so an override runs on a partly built object.
        /// </summary>
        internal virtual void SetTransportObject(WSConfigManager.TServerPropertiesGeneralEnum.TServerPropertiesGeneralEntry TEntry)
        {
            m_TServerPropertiesGeneralEntry = TEntry;
        }


        #endregion

        #region Object Management
		/// <summary>
		/// Each Set...Null method only raises a flag. The previous value stays in the field, its
		/// getter keeps returning it, and ApplyData and Clone carry it along with the raised flag.
		/// No such method exists for EntryID or for the seven fields ValidateNotNullMembers checks.
		/// </summary>
		public virtual void SetDefaultVoiceMailFileNull () 
		{
			m_TServerPropertiesGeneralEntry.m_DefaultVoiceMailFile_Is_Null = true;
		}
		public virtual void SetVoiceMailRecCodecNull () 
		{
			m_TServerPropertiesGeneralEntry.m_VoiceMailRecCodec_Is_Null = true;
		}
		public virtual void SetDefaultRedialListLenNull () 
		{
			m_TServerPropertiesGeneralEntry.m_DefaultRedialListLen_Is_Null = true;
		}
		public virtual void SetDefaultPhoneCallListLenNull () 
		{
			m_TServerPropertiesGeneralEntry.m_DefaultPhoneCallListLen_Is_Null = true;
		}
		public virtual void SetLCROwnProviderRateIdNull () 
		{
			m_TServerPropertiesGeneralEntry.m_LCROwnProviderRateId_Is_Null = true;
		}
		public virtual void SetHoldMusicFileNull () 
		{
			m_TServerPropertiesGeneralEntry.m_HoldMusicFile_Is_Null = true;
		}
		public virtual void SetCDRFileFolderNull () 
		{
			m_TServerPropertiesGeneralEntry.m_CDRFileFolder_Is_Null = true;
		}
		public virtual void SetMaxCDRFileSizeNull () 
		{
			m_TServerPropertiesGeneralEntry.m_MaxCDRFileSize_Is_Null = true;
		}
		public virtual void SetDefaultSkinFileNameNull () 
		{
			m_TServerPropertiesGeneralEntry.m_DefaultSkinFileName_Is_Null = true;
		}
		public virtual void SetChargingUnitValueNull () 
		{
			m_TServerPropertiesGeneralEntry.m_ChargingUnitValue_Is_Null = true;
		}
		public virtual void SetChargingUnitCurrencyNull () 
		{
			m_TServerPropertiesGeneralEntry.m_ChargingUnitCurrency_Is_Null = true;
		}
		public virtual void SetLastCallIdNull () 
		{
			m_TServerPropertiesGeneralEntry.m_LastCallId_Is_Null = true;
		}
		public virtual void SetLastCDRFileIdNull () 
		{
			m_TServerPropertiesGeneralEntry.m_LastCDRFileId_Is_Null = true;
		}
		/// <summary>
		/// A later call to the matching setter clears the flag again. These methods can be called
		/// any number of times with the same result.
		/// </summary>
		public virtual void SetHoldmusicVolumeNull () 
		{
			m_TServerPropertiesGeneralEntry.m_HoldmusicVolume_Is_Null = true;
		}
		public virtual void SetNonDeliverableNumberNull () 
		{
			m_TServerPropertiesGeneralEntry.m_NonDeliverableNumber_Is_Null = true;
		}
		public virtual void SetCDRDBConnNull () 
		{
			m_TServerPropertiesGeneralEntry.m_CDRDBConn_Is_Null = true;
		}
		public virtual void SetRecEnabledNull () 
		{
			m_TServerPropertiesGeneralEntry.m_RecEnabled_Is_Null = true;
		}
		public virtual void SetRecFolderNull () 
		{
			m_TServerPropertiesGeneralEntry.m_RecFolder_Is_Null = true;
		}
		public virtual void SetRecCodecNull () 
		{
			m_TServerPropertiesGeneralEntry.m_RecCodec_Is_Null = true;
		}
		public virtual void SetRecDTMFOnNull () 
		{
			m_TServerPropertiesGeneralEntry.m_RecDTMFOn_Is_Null = true;
		}
		public virtual void SetRecDTMFOffNull () 
		{
			m_TServerPropertiesGeneralEntry.m_RecDTMFOff_Is_Null = true;
		}
		public virtual void SetRecAllNull () 
		{
			m_TServerPropertiesGeneralEntry.m_RecAll_Is_Null = true;
		}
		public virtual void SetRecAutoNumbersNull () 
		{
			m_TServerPropertiesGeneralEntry.m_RecAutoNumbers_Is_Null = true;
		}
		public virtual void SetRecDirectionsNull () 
		{
			m_TServerPropertiesGeneralEntry.m_RecDirections_Is_Null = true;
		}
		public virtual void SetDefaultConversationRecordingPathNull () 
		{
			m_TServerPropertiesGeneralEntry.m_DefaultConversationRecordingPath_Is_Null = true;
		}
		
		/// <summary>
		/// Overwrites every data field and its flag with those of entry, pair by pair. EntryID, its
		/// flag and the row id are left alone, so the target keeps its identity while taking the
		/// other entry's content. Flags are copied as is, so a field that is null in entry becomes
		/// null here even if it held a value. No setter runs, so the string null check is skipped.
		/// entry must not be null.
		/// </summary>
		public virtual void ApplyData(ServerPropertiesGeneralEntry entry)
		{
			// Values are assigned alongside their flags even when the flag is raised, so a value
			// hidden behind a raised flag travels too. Each added field needs both lines here.
			m_TServerPropertiesGeneralEntry.m_NumberRangeStart_Is_Null = entry.m_TServerPropertiesGeneralEntry.m_NumberRangeStart_Is_Null;
			m_TServerPropertiesGeneralEntry.m_NumberRangeStart = entry.m_TServerPropertiesGeneralEntry.m_NumberRangeStart;
			m_TServerPropertiesGeneralEntry.m_NumberRangeEnd_Is_Null = entry.m_TServerPropertiesGeneralEntry.m_NumberRangeEnd_Is_Null;
			m_TServerPropertiesGeneralEntry.m_NumberRangeEnd = entry.m_TServerPropertiesGeneralEntry.m_NumberRangeEnd;
			m_TServerPropertiesGeneralEntry.m_DefaultVoiceMailFile_Is_Null = entry.m_TServerPropertiesGeneralEntry.m_DefaultVoiceMailFile_Is_Null;
			m_TServerPropertiesGeneralEntry.m_DefaultVoiceMailFile = entry.m_TServerPropertiesGeneralEntry.m_DefaultVoiceMailFile;
			m_TServerPropertiesGeneralEntry.m_VoiceMailRecCodec_Is_Null = entry.m_TServerPropertiesGeneralEntry.m_VoiceMailRecCodec_Is_Null;
			m_TServerPropertiesGeneralEntry.m_VoiceMailRecCodec = entry.m_TServerPropertiesGeneralEntry.m_VoiceMailRecCodec;
			m_TServerPropertiesGeneralEntry.m_DefaultRedialListLen_Is_Null = entry.m_TServerPropertiesGeneralEntry.m_DefaultRedialListLen_Is_Null;
			m_TServerPropertiesGeneralEntry.m_DefaultRedialListLen = entry.m_TServerPropertiesGeneralEntry.m_DefaultRedialListLen;
			m_TServerPropertiesGeneralEntry.m_DefaultPhoneCallListLen_Is_Null = entry.m_TServerPropertiesGeneralEntry.m_DefaultPhoneCallListLen_Is_Null;
			m_TServerPropertiesGeneralEntry.m_DefaultPhoneCallListLen = entry.m_TServerPropertiesGeneralEntry.m_DefaultPhoneCallListLen;
			m_TServerPropertiesGeneralEntry.m_LCROwnProviderRateId_Is_Null = entry.m_TServerPropertiesGeneralEntry.m_LCROwnProviderRateId_Is_Null;
			m_TServerPropertiesGeneralEntry.m_LCROwnProviderRateId = entry.m_TServerPropertiesGeneralEntry.m_LCROwnProviderRateId;
			m_TServerPropertiesGeneralEntry.m_LCREnabled_Is_Null = entry.m_TServerPropertiesGeneralEntry.m_LCREnabled_Is_Null;
			m_TServerPropertiesGeneralEntry.m_LCREnabled = entry.m_TServerPropertiesGeneralEntry.m_LCREnabled;
			m_TServerPropertiesGeneralEntry.m_HoldMusicFile_Is_Null = entry.m_TServerPropertiesGeneralEntry.m_HoldMusicFile_Is_Null;
			m_TServerPropertiesGeneralEntry.m_HoldMusicFile = entry.m_TServerPropertiesGeneralEntry.m_HoldMusicFile;
			m_TServerPropertiesGeneralEntry.m_LogCDRMode_Is_Null = entry.m_TServerPropertiesGeneralEntry.m_LogCDRMode_Is_Null;
			m_TServerPropertiesGeneralEntry.m_LogCDRMode = entry.m_TServerPropertiesGeneralEntry.m_LogCDRMode;
			m_TServerPropertiesGeneralEntry.m_CDRFileFolder_Is_Null = entry.m_TServerPropertiesGeneralEntry.m_CDRFileFolder_Is_Null;
			m_TServerPropertiesGeneralEntry.m_CDRFileFolder = entry.m_TServerPropertiesGeneralEntry.m_CDRFileFolder;
			m_TServerPropertiesGeneralEntry.m_MaxCDRFileSize_Is_Null = entry.m_TServerPropertiesGeneralEntry.m_MaxCDRFileSize_Is_Null;
			m_TServerPropertiesGeneralEntry.m_MaxCDRFileSize = entry.m_TServerPropertiesGeneralEntry.m_MaxCDRFileSize;
			m_TServerPropertiesGeneralEntry.m_DefaultSkinFileName_Is_Null = entry.m_TServerPropertiesGeneralEntry.m_DefaultSkinFileName_Is_Null;
			m_TServerPropertiesGeneralEntry.m_DefaultSkinFileName = entry.m_TServerPropertiesGeneralEntry.m_DefaultSkinFileName;
			m_TServerPropertiesGeneralEntry.m_ChargingUnitValue_Is_Null = entry.m_TServerPropertiesGeneralEntry.m_ChargingUnitValue_Is_Null;
			m_TServerPropertiesGeneralEntry.m_ChargingUnitValue = entry.m_TServerPropertiesGeneralEntry.m_ChargingUnitValue;
			m_TServerPropertiesGeneralEntry.m_ChargingUnitCurrency_Is_Null = entry.m_TServerPropertiesGeneralEntry.m_ChargingUnitCurrency_Is_Null;
			m_TServerPropertiesGeneralEntry.m_ChargingUnitCurrency = entry.m_TServerPropertiesGeneralEntry.m_ChargingUnitCurrency;
			m_TServerPropertiesGeneralEntry.m_VoicemailRetrievalDefaultSSL_Is_Null = entry.m_TServerPropertiesGeneralEntry.m_VoicemailRetrievalDefaultSSL_Is_Null;
			m_TServerPropertiesGeneralEntry.m_VoicemailRetrievalDefaultSSL = entry.m_TServerPropertiesGeneralEntry.m_VoicemailRetrievalDefaultSSL;
			m_TServerPropertiesGeneralEntry.m_LastCallId_Is_Null = entry.m_TServerPropertiesGeneralEntry.m_LastCallId_Is_Null;
			m_TServerPropertiesGeneralEntry.m_LastCallId = entry.m_TServerPropertiesGeneralEntry.m_LastCallId;
			m_TServerPropertiesGeneralEntry.m_LastCDRFileId_Is_Null = entry.m_TServerPropertiesGeneralEntry.m_LastCDRFileId_Is_Null;
			m_TServerPropertiesGeneralEntry.m_LastCDRFileId = entry.m_TServerPropertiesGeneralEntry.m_LastCDRFileId;
			m_TServerPropertiesGeneralEntry.m_HoldmusicVolume_Is_Null = entry.m_TServerPropertiesGeneralEntry.m_HoldmusicVolume_Is_Null;
			m_TServerPropertiesGeneralEntry.m_HoldmusicVolume = entry.m_TServerPropertiesGeneralEntry.m_HoldmusicVolume;
			m_TServerPropertiesGeneralEntry.m_LoginDeviceType_Is_Null = entry.m_TServerPropertiesGeneralEntry.m_LoginDeviceType_Is_Null;
			m_TServerPropertiesGeneralEntry.m_LoginDeviceType = entry.m_TServerPropertiesGeneralEntry.m_LoginDeviceType;
			m_TServerPropertiesGeneralEntry.m_NonDeliverableNumber_Is_Null = entry.m_TServerPropertiesGeneralEntry.m_NonDeliverableNumber_Is_Null;
			m_TServerPropertiesGeneralEntry.m_NonDeliverableNumber = entry.m_TServerPropertiesGeneralEntry.m_NonDeliverableNumber;
			m_TServerPropertiesGeneralEntry.m_CDRDBConn_Is_Null = entry.m_TServerPropertiesGeneralEntry.m_CDRDBConn_Is_Null;
			m_TServerPropertiesGeneralEntry.m_CDRDBConn = entry.m_TServerPropertiesGeneralEntry.m_CDRDBConn;
			m_TServerPropertiesGeneralEntry.m_HiddenCDRNumberDigits_Is_Null = entry.m_TServerPropertiesGeneralEntry.m_HiddenCDRNumberDigits_Is_Null;
			m_TServerPropertiesGeneralEntry.m_HiddenCDRNumberDigits = entry.m_TServerPropertiesGeneralEntry.m_HiddenCDRNumberDigits;
			m_TServerPropertiesGeneralEntry.m_RecEnabled_Is_Null = entry.m_TServerPropertiesGeneralEntry.m_RecEnabled_Is_Null;
			m_TServerPropertiesGeneralEntry.m_RecEnabled = entry.m_TServerPropertiesGeneralEntry.m_RecEnabled;
			m_TServerPropertiesGeneralEntry.m_RecFolder_Is_Null = entry.m_TServerPropertiesGeneralEntry.m_RecFolder_Is_Null;
			m_TServerPropertiesGeneralEntry.m_RecFolder = entry.m_TServerPropertiesGeneralEntry.m_RecFolder;
			m_TServerPropertiesGeneralEntry.m_RecCodec_Is_Null = entry.m_TServerPropertiesGeneralEntry.m_RecCodec_Is_Null;
			m_TServerPropertiesGeneralEntry.m_RecCodec = entry.m_TServerPropertiesGeneralEntry.m_RecCodec;
			m_TServerPropertiesGeneralEntry.m_RecDTMFOn_Is_Null = entry.m_TServerPropertiesGeneralEntry.m_RecDTMFOn_Is_Null;
			m_TServerPropertiesGeneralEntry.m_RecDTMFOn = entry.m_TServerPropertiesGeneralEntry.m_RecDTMFOn;
			m_TServerPropertiesGeneralEntry.m_RecDTMFOff_Is_Null = entry.m_TServerPropertiesGeneralEntry.m_RecDTMFOff_Is_Null;
			m_TServerPropertiesGeneralEntry.m_RecDTMFOff = entry.m_TServerPropertiesGeneralEntry.m_RecDTMFOff;
			m_TServerPropertiesGeneralEntry.m_RecAll_Is_Null = entry.m_TServerPropertiesGeneralEntry.m_RecAll_Is_Null;
			m_TServerPropertiesGeneralEntry.m_RecAll = entry.m_TServerPropertiesGeneralEntry.m_RecAll;
			m_TServerPropertiesGeneralEntry.m_RecAutoNumbers_Is_Null = entry.m_TServerPropertiesGeneralEntry.m_RecAutoNumbers_Is_Null;
			m_TServerPropertiesGeneralEntry.m_RecAutoNumbers = entry.m_TServerPropertiesGeneralEntry.m_RecAutoNumbers;
			m_TServerPropertiesGeneralEntry.m_RecDirections_Is_Null = entry.m_TServerPropertiesGeneralEntry.m_RecDirections_Is_Null;
			m_TServerPropertiesGeneralEntry.m_RecDirections = entry.m_TServerPropertiesGeneralEntry.m_RecDirections;
			m_TServerPropertiesGeneralEntry.m_DefaultConversationRecordingPath_Is_Null = entry.m_TServerPropertiesGeneralEntry.m_DefaultConversationRecordingPath_Is_Null;
			m_TServerPropertiesGeneralEntry.m_DefaultConversationRecordingPath = entry.m_TServerPropertiesGeneralEntry.m_DefaultConversationRecordingPath;
			
		}
		
		/// <summary>
		/// Checks only the flags of seven required fields, in this order: NumberRangeStart,
		/// NumberRangeEnd, LCREnabled, LogCDRMode, VoicemailRetrievalDefaultSSL, LoginDeviceType,
		/// HiddenCDRNumberDigits. It throws SConfigDataException for the first one that is null and
		/// returns normally when none is. Example: a new entry with only NumberRangeStart set fails
		/// on NumberRangeEnd.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			// Checks stop at the first failure, so a second missing field is reported only after
			// the first one is filled. The field name is passed as the message argument.
			if (m_TServerPropertiesGeneralEntry.m_NumberRangeStart_Is_Null)  
				throw new SConfigDataException(SMessageResources.E_PropertyValueIsNull, new Object[] { "NumberRangeStart"});
			if (m_TServerPropertiesGeneralEntry.m_NumberRangeEnd_Is_Null)  
				throw new SConfigDataException(SMessageResources.E_PropertyValueIsNull, new Object[] { "NumberRangeEnd"});
			if (m_TServerPropertiesGeneralEntry.m_LCREnabled_Is_Null)  
				throw new SConfigDataException(SMessageResources.E_PropertyValueIsNull, new Object[] { "LCREnabled"});
			if (m_TServerPropertiesGeneralEntry.m_LogCDRMode_Is_Null)  
				throw new SConfigDataException(SMessageResources.E_PropertyValueIsNull, new Object[] { "LogCDRMode"});
			if (m_TServerPropertiesGeneralEntry.m_VoicemailRetrievalDefaultSSL_Is_Null)  
				throw new SConfigDataException(SMessageResources.E_PropertyValueIsNull, new Object[] { "VoicemailRetrievalDefaultSSL"});
			if (m_TServerPropertiesGeneralEntry.m_LoginDeviceType_Is_Null)  
				throw new SConfigDataException(SMessageResources.E_PropertyValueIsNull, new Object[] { "LoginDeviceType"});
			if (m_TServerPropertiesGeneralEntry.m_HiddenCDRNumberDigits_Is_Null)  
				throw new SConfigDataException(SMessageResources.E_PropertyValueIsNull, new Object[] { "HiddenCDRNumberDigits"});
			
		}
		
		/// <summary>
		/// Empty in this class, so a new entry keeps every flag raised. It runs at the end of the
		/// public constructor, after the flags are set. Clone's new instance is always this base
		/// type, so Clone never reaches a derived override, and its copied values would overwrite
		/// any default in any case.
		/// </summary>
		public virtual void SetDefaultValues() 
		{
			
		}
		
		#endregion

        #region ToString

        /// <summary>
        /// Returns the entry's id as text, or the base SObjectID as text when the id flag is
        /// raised. Example: an entry whose id is 42 returns "42".
        /// </summary>
        public override String ToString()
        {
            String strResult = "";


			if(m_TServerPropertiesGeneralEntry.m_EntryID_Is_Null)
				strResult += SObjectID.ToString();
			else
				strResult += m_TServerPropertiesGeneralEntry.m_EntryID.ToString();
			return strResult;
			 

        }
        #endregion

        #region Clone
        /// <summary>
        /// Builds a new base-class entry through the public constructor, then overwrites every
        /// field and flag, EntryID included, with this entry's values. The row id stays Guid.Empty
        /// from the constructor. The copy gets its own transport object, and all copied values are
        /// strings or value types, so later setter calls on one entry do not show in the other.
        /// Unlike ApplyData, the id is carried over.
        /// </summary>
        public virtual ServerPropertiesGeneralEntry Clone ()
        {
            ServerPropertiesGeneralEntry retEntry = new ServerPropertiesGeneralEntry ();
			// Replaces the raised EntryID flag from the constructor, so a clone of an entry with
			// id 7 also reports id 7 and IsEntryIDNull false.
			retEntry.m_TServerPropertiesGeneralEntry.m_EntryID_Is_Null = m_TServerPropertiesGeneralEntry.m_EntryID_Is_Null;
			retEntry.m_TServerPropertiesGeneralEntry.m_EntryID = m_TServerPropertiesGeneralEntry.m_EntryID;
			retEntry.m_TServerPropertiesGeneralEntry.m_NumberRangeStart_Is_Null = m_TServerPropertiesGeneralEntry.m_NumberRangeStart_Is_Null;
			retEntry.m_TServerPropertiesGeneralEntry.m_NumberRangeStart = m_TServerPropertiesGeneralEntry.m_NumberRangeStart;
			retEntry.m_TServerPropertiesGeneralEntry.m_NumberRangeEnd_Is_Null = m_TServerPropertiesGeneralEntry.m_NumberRangeEnd_Is_Null;
			retEntry.m_TServerPropertiesGeneralEntry.m_NumberRangeEnd = m_TServerPropertiesGeneralEntry.m_NumberRangeEnd;
			retEntry.m_TServerPropertiesGeneralEntry.m_DefaultVoiceMailFile_Is_Null = m_TServerPropertiesGeneralEntry.m_DefaultVoiceMailFile_Is_Null;
			retEntry.m_TServerPropertiesGeneralEntry.m_DefaultVoiceMailFile = m_TServerPropertiesGeneralEntry.m_DefaultVoiceMailFile;
			retEntry.m_TServerPropertiesGeneralEntry.m_VoiceMailRecCodec_Is_Null = m_TServerPropertiesGeneralEntry.m_VoiceMailRecCodec_Is_Null;
			retEntry.m_TServerPropertiesGeneralEntry.m_VoiceMailRecCodec = m_TServerPropertiesGeneralEntry.m_VoiceMailRecCodec;
			retEntry.m_TServerPropertiesGeneralEntry.m_DefaultRedialListLen_Is_Null = m_TServerPropertiesGeneralEntry.m_DefaultRedialListLen_Is_Null;
			retEntry.m_TServerPropertiesGeneralEntry.m_DefaultRedialListLen = m_TServerPropertiesGeneralEntry.m_DefaultRedialListLen;
			retEntry.m_TServerPropertiesGeneralEntry.m_DefaultPhoneCallListLen_Is_Null = m_TServerPropertiesGeneralEntry.m_DefaultPhoneCallListLen_Is_Null;
			retEntry.m_TServerPropertiesGeneralEntry.m_DefaultPhoneCallListLen = m_TServerPropertiesGeneralEntry.m_DefaultPhoneCallListLen;
			retEntry.m_TServerPropertiesGeneralEntry.m_LCROwnProviderRateId_Is_Null = m_TServerPropertiesGeneralEntry.m_LCROwnProviderRateId_Is_Null;
			retEntry.m_TServerPropertiesGeneralEntry.m_LCROwnProviderRateId = m_TServerPropertiesGeneralEntry.m_LCROwnProviderRateId;
			retEntry.m_TServerPropertiesGeneralEntry.m_LCREnabled_Is_Null = m_TServerPropertiesGeneralEntry.m_LCREnabled_Is_Null;
			retEntry.m_TServerPropertiesGeneralEntry.m_LCREnabled = m_TServerPropertiesGeneralEntry.m_LCREnabled;
			retEntry.m_TServerPropertiesGeneralEntry.m_HoldMusicFile_Is_Null = m_TServerPropertiesGeneralEntry.m_HoldMusicFile_Is_Null;
			retEntry.m_TServerPropertiesGeneralEntry.m_HoldMusicFile = m_TServerPropertiesGeneralEntry.m_HoldMusicFile;
			retEntry.m_TServerPropertiesGeneralEntry.m_LogCDRMode_Is_Null = m_TServerPropertiesGeneralEntry.m_LogCDRMode_Is_Null;
			retEntry.m_TServerPropertiesGeneralEntry.m_LogCDRMode = m_TServerPropertiesGeneralEntry.m_LogCDRMode;
			retEntry.m_TServerPropertiesGeneralEntry.m_CDRFileFolder_Is_Null = m_TServerPropertiesGeneralEntry.m_CDRFileFolder_Is_Null;
			retEntry.m_TServerPropertiesGeneralEntry.m_CDRFileFolder = m_TServerPropertiesGeneralEntry.m_CDRFileFolder;
			retEntry.m_TServerPropertiesGeneralEntry.m_MaxCDRFileSize_Is_Null = m_TServerPropertiesGeneralEntry.m_MaxCDRFileSize_Is_Null;
			retEntry.m_TServerPropertiesGeneralEntry.m_MaxCDRFileSize = m_TServerPropertiesGeneralEntry.m_MaxCDRFileSize;
			retEntry.m_TServerPropertiesGeneralEntry.m_DefaultSkinFileName_Is_Null = m_TServerPropertiesGeneralEntry.m_DefaultSkinFileName_Is_Null;
			retEntry.m_TServerPropertiesGeneralEntry.m_DefaultSkinFileName = m_TServerPropertiesGeneralEntry.m_DefaultSkinFileName;
			retEntry.m_TServerPropertiesGeneralEntry.m_ChargingUnitValue_Is_Null = m_TServerPropertiesGeneralEntry.m_ChargingUnitValue_Is_Null;
			retEntry.m_TServerPropertiesGeneralEntry.m_ChargingUnitValue = m_TServerPropertiesGeneralEntry.m_ChargingUnitValue;
			retEntry.m_TServerPropertiesGeneralEntry.m_ChargingUnitCurrency_Is_Null = m_TServerPropertiesGeneralEntry.m_ChargingUnitCurrency_Is_Null;
			retEntry.m_TServerPropertiesGeneralEntry.m_ChargingUnitCurrency = m_TServerPropertiesGeneralEntry.m_ChargingUnitCurrency;
			retEntry.m_TServerPropertiesGeneralEntry.m_VoicemailRetrievalDefaultSSL_Is_Null = m_TServerPropertiesGeneralEntry.m_VoicemailRetrievalDefaultSSL_Is_Null;
			retEntry.m_TServerPropertiesGeneralEntry.m_VoicemailRetrievalDefaultSSL = m_TServerPropertiesGeneralEntry.m_VoicemailRetrievalDefaultSSL;
			retEntry.m_TServerPropertiesGeneralEntry.m_LastCallId_Is_Null = m_TServerPropertiesGeneralEntry.m_LastCallId_Is_Null;
			retEntry.m_TServerPropertiesGeneralEntry.m_LastCallId = m_TServerPropertiesGeneralEntry.m_LastCallId;
			retEntry.m_TServerPropertiesGeneralEntry.m_LastCDRFileId_Is_Null = m_TServerPropertiesGeneralEntry.m_LastCDRFileId_Is_Null;
			retEntry.m_TServerPropertiesGeneralEntry.m_LastCDRFileId = m_TServerPropertiesGeneralEntry.m_LastCDRFileId;
			retEntry.m_TServerPropertiesGeneralEntry.m_HoldmusicVolume_Is_Null = m_TServerPropertiesGeneralEntry.m_HoldmusicVolume_Is_Null;
			retEntry.m_TServerPropertiesGeneralEntry.m_HoldmusicVolume = m_TServerPropertiesGeneralEntry.m_HoldmusicVolume;
			retEntry.m_TServerPropertiesGeneralEntry.m_LoginDeviceType_Is_Null = m_TServerPropertiesGeneralEntry.m_LoginDeviceType_Is_Null;
			retEntry.m_TServerPropertiesGeneralEntry.m_LoginDeviceType = m_TServerPropertiesGeneralEntry.m_LoginDeviceType;
			retEntry.m_TServerPropertiesGeneralEntry.m_NonDeliverableNumber_Is_Null = m_TServerPropertiesGeneralEntry.m_NonDeliverableNumber_Is_Null;
			retEntry.m_TServerPropertiesGeneralEntry.m_NonDeliverableNumber = m_TServerPropertiesGeneralEntry.m_NonDeliverableNumber;
			retEntry.m_TServerPropertiesGeneralEntry.m_CDRDBConn_Is_Null = m_TServerPropertiesGeneralEntry.m_CDRDBConn_Is_Null;
			retEntry.m_TServerPropertiesGeneralEntry.m_CDRDBConn = m_TServerPropertiesGeneralEntry.m_CDRDBConn;
			retEntry.m_TServerPropertiesGeneralEntry.m_HiddenCDRNumberDigits_Is_Null = m_TServerPropertiesGeneralEntry.m_HiddenCDRNumberDigits_Is_Null;
			retEntry.m_TServerPropertiesGeneralEntry.m_HiddenCDRNumberDigits = m_TServerPropertiesGeneralEntry.m_HiddenCDRNumberDigits;
			retEntry.m_TServerPropertiesGeneralEntry.m_RecEnabled_Is_Null = m_TServerPropertiesGeneralEntry.m_RecEnabled_Is_Null;
			retEntry.m_TServerPropertiesGeneralEntry.m_RecEnabled = m_TServerPropertiesGeneralEntry.m_RecEnabled;
			retEntry.m_TServerPropertiesGeneralEntry.m_RecFolder_Is_Null = m_TServerPropertiesGeneralEntry.m_RecFolder_Is_Null;
			retEntry.m_TServerPropertiesGeneralEntry.m_RecFolder = m_TServerPropertiesGeneralEntry.m_RecFolder;
			retEntry.m_TServerPropertiesGeneralEntry.m_RecCodec_Is_Null = m_TServerPropertiesGeneralEntry.m_RecCodec_Is_Null;
			retEntry.m_TServerPropertiesGeneralEntry.m_RecCodec = m_TServerPropertiesGeneralEntry.m_RecCodec;
			retEntry.m_TServerPropertiesGeneralEntry.m_RecDTMFOn_Is_Null = m_TServerPropertiesGeneralEntry.m_RecDTMFOn_Is_Null;
			retEntry.m_TServerPropertiesGeneralEntry.m_RecDTMFOn = m_TServerPropertiesGeneralEntry.m_RecDTMFOn;
			retEntry.m_TServerPropertiesGeneralEntry.m_RecDTMFOff_Is_Null = m_TServerPropertiesGeneralEntry.m_RecDTMFOff_Is_Null;
			retEntry.m_TServerPropertiesGeneralEntry.m_RecDTMFOff = m_TServerPropertiesGeneralEntry.m_RecDTMFOff;
			retEntry.m_TServerPropertiesGeneralEntry.m_RecAll_Is_Null = m_TServerPropertiesGeneralEntry.m_RecAll_Is_Null;
			retEntry.m_TServerPropertiesGeneralEntry.m_RecAll = m_TServerPropertiesGeneralEntry.m_RecAll;
			retEntry.m_TServerPropertiesGeneralEntry.m_RecAutoNumbers_Is_Null = m_TServerPropertiesGeneralEntry.m_RecAutoNumbers_Is_Null;
			retEntry.m_TServerPropertiesGeneralEntry.m_RecAutoNumbers = m_TServerPropertiesGeneralEntry.m_RecAutoNumbers;
			retEntry.m_TServerPropertiesGeneralEntry.m_RecDirections_Is_Null = m_TServerPropertiesGeneralEntry.m_RecDirections_Is_Null;
			retEntry.m_TServerPropertiesGeneralEntry.m_RecDirections = m_TServerPropertiesGeneralEntry.m_RecDirections;
			retEntry.m_TServerPropertiesGeneralEntry.m_DefaultConversationRecordingPath_Is_Null = m_TServerPropertiesGeneralEntry.m_DefaultConversationRecordingPath_Is_Null;
			retEntry.m_TServerPropertiesGeneralEntry.m_DefaultConversationRecordingPath = m_TServerPropertiesGeneralEntry.m_DefaultConversationRecordingPath;
			
			return retEntry;
        }
        #endregion

        #region Verbose Method

        /// <summary>
        /// Produces one line per field, EntryID first, as the name, a colon and the value. DBNULL
        /// is written when the flag is raised, and the stored value is then ignored. ToString is
        /// called on each value whose flag is clear, so a string field with a clear flag must hold
        /// a non-null string. The setters keep that rule, but a transport object adopted by the
        /// internal constructor is used as it arrives.
        /// </summary>
        public virtual String Verbose ()
        {
            StringBuilder strbResult = new StringBuilder ();

				// Example: an entry with id 12 yields "EntryID: 12", and a new entry yields
				// "EntryID: DBNULL".
				if(m_TServerPropertiesGeneralEntry.m_EntryID_Is_Null)
				 	strbResult.AppendLine("EntryID: DBNULL");
				else
					strbResult.AppendLine("EntryID: " + m_TServerPropertiesGeneralEntry.m_EntryID.ToString());
				if(m_TServerPropertiesGeneralEntry.m_NumberRangeStart_Is_Null)
				 	strbResult.AppendLine("NumberRangeStart: DBNULL");
				else
					strbResult.AppendLine("NumberRangeStart: " + m_TServerPropertiesGeneralEntry.m_NumberRangeStart.ToString());
				if(m_TServerPropertiesGeneralEntry.m_NumberRangeEnd_Is_Null)
				 	strbResult.AppendLine("NumberRangeEnd: DBNULL");
				else
					strbResult.AppendLine("NumberRangeEnd: " + m_TServerPropertiesGeneralEntry.m_NumberRangeEnd.ToString());
				if(m_TServerPropertiesGeneralEntry.m_DefaultVoiceMailFile_Is_Null)
				 	strbResult.AppendLine("DefaultVoiceMailFile: DBNULL");
				else
					strbResult.AppendLine("DefaultVoiceMailFile: " + m_TServerPropertiesGeneralEntry.m_DefaultVoiceMailFile.ToString());
				if(m_TServerPropertiesGeneralEntry.m_VoiceMailRecCodec_Is_Null)
				 	strbResult.AppendLine("VoiceMailRecCodec: DBNULL");
				else
					strbResult.AppendLine("VoiceMailRecCodec: " + m_TServerPropertiesGeneralEntry.m_VoiceMailRecCodec.ToString());
				if(m_TServerPropertiesGeneralEntry.m_DefaultRedialListLen_Is_Null)
				 	strbResult.AppendLine("DefaultRedialListLen: DBNULL");
				else
					strbResult.AppendLine("DefaultRedialListLen: " + m_TServerPropertiesGeneralEntry.m_DefaultRedialListLen.ToString());
				if(m_TServerPropertiesGeneralEntry.m_DefaultPhoneCallListLen_Is_Null)
				 	strbResult.AppendLine("DefaultPhoneCallListLen: DBNULL");
				else
					strbResult.AppendLine("DefaultPhoneCallListLen: " + m_TServerPropertiesGeneralEntry.m_DefaultPhoneCallListLen.ToString());
				if(m_TServerPropertiesGeneralEntry.m_LCROwnProviderRateId_Is_Null)
				 	strbResult.AppendLine("LCROwnProviderRateId: DBNULL");
				else
					strbResult.AppendLine("LCROwnProviderRateId: " + m_TServerPropertiesGeneralEntry.m_LCROwnProviderRateId.ToString());
				if(m_TServerPropertiesGeneralEntry.m_LCREnabled_Is_Null)
				 	strbResult.AppendLine("LCREnabled: DBNULL");
				else
					strbResult.AppendLine("LCREnabled: " + m_TServerPropertiesGeneralEntry.m_LCREnabled.ToString());
				if(m_TServerPropertiesGeneralEntry.m_HoldMusicFile_Is_Null)
				 	strbResult.AppendLine("HoldMusicFile: DBNULL");
				else
					strbResult.AppendLine("HoldMusicFile: " + m_TServerPropertiesGeneralEntry.m_HoldMusicFile.ToString());
				// m_LogCDRMode is the stored byte, so this line shows a number such as 2 rather
				// than the enum member's name. LoginDeviceType, RecCodec and RecDirections print
				// the same way.
				if(m_TServerPropertiesGeneralEntry.m_LogCDRMode_Is_Null)
				 	strbResult.AppendLine("LogCDRMode: DBNULL");
				else
					strbResult.AppendLine("LogCDRMode: " + m_TServerPropertiesGeneralEntry.m_LogCDRMode.ToString());
				if(m_TServerPropertiesGeneralEntry.m_CDRFileFolder_Is_Null)
				 	strbResult.AppendLine("CDRFileFolder: DBNULL");
				else
					strbResult.AppendLine("CDRFileFolder: " + m_TServerPropertiesGeneralEntry.m_CDRFileFolder.ToString());
				if(m_TServerPropertiesGeneralEntry.m_MaxCDRFileSize_Is_Null)
				 	strbResult.AppendLine("MaxCDRFileSize: DBNULL");
				else
					strbResult.AppendLine("MaxCDRFileSize: " + m_TServerPropertiesGeneralEntry.m_MaxCDRFileSize.ToString());
				if(m_TServerPropertiesGeneralEntry.m_DefaultSkinFileName_Is_Null)
				 	strbResult.AppendLine("DefaultSkinFileName: DBNULL");
				else
					strbResult.AppendLine("DefaultSkinFileName: " + m_TServerPropertiesGeneralEntry.m_DefaultSkinFileName.ToString());
				// The float is printed with the current culture's number format, so the decimal
				// separator can differ between machines.
				if(m_TServerPropertiesGeneralEntry.m_ChargingUnitValue_Is_Null)
				 	strbResult.AppendLine("ChargingUnitValue: DBNULL");
				else
					strbResult.AppendLine("ChargingUnitValue: " + m_TServerPropertiesGeneralEntry.m_ChargingUnitValue.ToString());
				if(m_TServerPropertiesGeneralEntry.m_ChargingUnitCurrency_Is_Null)
				 	strbResult.AppendLine("ChargingUnitCurrency: DBNULL");
				else
					strbResult.AppendLine("ChargingUnitCurrency: " + m_TServerPropertiesGeneralEntry.m_ChargingUnitCurrency.ToString());
				if(m_TServerPropertiesGeneralEntry.m_VoicemailRetrievalDefaultSSL_Is_Null)
				 	strbResult.AppendLine("VoicemailRetrievalDefaultSSL: DBNULL");
				else
					strbResult.AppendLine("VoicemailRetrievalDefaultSSL: " + m_TServerPropertiesGeneralEntry.m_VoicemailRetrievalDefaultSSL.ToString());
				if(m_TServerPropertiesGeneralEntry.m_LastCallId_Is_Null)
				 	strbResult.AppendLine("LastCallId: DBNULL");
				else
					strbResult.AppendLine("LastCallId: " + m_TServerPropertiesGeneralEntry.m_LastCallId.ToString());
				if(m_TServerPropertiesGeneralEntry.m_LastCDRFileId_Is_Null)
				 	strbResult.AppendLine("LastCDRFileId: DBNULL");
				else
					strbResult.AppendLine("LastCDRFileId: " + m_TServerPropertiesGeneralEntry.m_LastCDRFileId.ToString());
				if(m_TServerPropertiesGeneralEntry.m_HoldmusicVolume_Is_Null)
				 	strbResult.AppendLine("HoldmusicVolume: DBNULL");
				else
					strbResult.AppendLine("HoldmusicVolume: " + m_TServerPropertiesGeneralEntry.m_HoldmusicVolume.ToString());
				if(m_TServerPropertiesGeneralEntry.m_LoginDeviceType_Is_Null)
				 	strbResult.AppendLine("LoginDeviceType: DBNULL");
				else
					strbResult.AppendLine("LoginDeviceType: " + m_TServerPropertiesGeneralEntry.m_LoginDeviceType.ToString());
				if(m_TServerPropertiesGeneralEntry.m_NonDeliverableNumber_Is_Null)
				 	strbResult.AppendLine("NonDeliverableNumber: DBNULL");
				else
					strbResult.AppendLine("NonDeliverableNumber: " + m_TServerPropertiesGeneralEntry.m_NonDeliverableNumber.ToString());
				if(m_TServerPropertiesGeneralEntry.m_CDRDBConn_Is_Null)
				 	strbResult.AppendLine("CDRDBConn: DBNULL");
				else
					strbResult.AppendLine("CDRDBConn: " + m_TServerPropertiesGeneralEntry.m_CDRDBConn.ToString());
				if(m_TServerPropertiesGeneralEntry.m_HiddenCDRNumberDigits_Is_Null)
				 	strbResult.AppendLine("HiddenCDRNumberDigits: DBNULL");
				else
					strbResult.AppendLine("HiddenCDRNumberDigits: " + m_TServerPropertiesGeneralEntry.m_HiddenCDRNumberDigits.ToString());
				if(m_TServerPropertiesGeneralEntry.m_RecEnabled_Is_Null)
				 	strbResult.AppendLine("RecEnabled: DBNULL");
				else
					strbResult.AppendLine("RecEnabled: " + m_TServerPropertiesGeneralEntry.m_RecEnabled.ToString());
				if(m_TServerPropertiesGeneralEntry.m_RecFolder_Is_Null)
				 	strbResult.AppendLine("RecFolder: DBNULL");
				else
					strbResult.AppendLine("RecFolder: " + m_TServerPropertiesGeneralEntry.m_RecFolder.ToString());
				if(m_TServerPropertiesGeneralEntry.m_RecCodec_Is_Null)
				 	strbResult.AppendLine("RecCodec: DBNULL");
				else
					strbResult.AppendLine("RecCodec: " + m_TServerPropertiesGeneralEntry.m_RecCodec.ToString());
				if(m_TServerPropertiesGeneralEntry.m_RecDTMFOn_Is_Null)
				 	strbResult.AppendLine("RecDTMFOn: DBNULL");
				else
					strbResult.AppendLine("RecDTMFOn: " + m_TServerPropertiesGeneralEntry.m_RecDTMFOn.ToString());
				if(m_TServerPropertiesGeneralEntry.m_RecDTMFOff_Is_Null)
				 	strbResult.AppendLine("RecDTMFOff: DBNULL");
				else
					strbResult.AppendLine("RecDTMFOff: " + m_TServerPropertiesGeneralEntry.m_RecDTMFOff.ToString());
				if(m_TServerPropertiesGeneralEntry.m_RecAll_Is_Null)
				 	strbResult.AppendLine("RecAll: DBNULL");
				else
					strbResult.AppendLine("RecAll: " + m_TServerPropertiesGeneralEntry.m_RecAll.ToString());
				if(m_TServerPropertiesGeneralEntry.m_RecAutoNumbers_Is_Null)
				 	strbResult.AppendLine("RecAutoNumbers: DBNULL");
				else
					strbResult.AppendLine("RecAutoNumbers: " + m_TServerPropertiesGeneralEntry.m_RecAutoNumbers.ToString());
				if(m_TServerPropertiesGeneralEntry.m_RecDirections_Is_Null)
				 	strbResult.AppendLine("RecDirections: DBNULL");
				else
					strbResult.AppendLine("RecDirections: " + m_TServerPropertiesGeneralEntry.m_RecDirections.ToString());
				if(m_TServerPropertiesGeneralEntry.m_DefaultConversationRecordingPath_Is_Null)
				 	strbResult.AppendLine("DefaultConversationRecordingPath: DBNULL");
				else
					strbResult.AppendLine("DefaultConversationRecordingPath: " + m_TServerPropertiesGeneralEntry.m_DefaultConversationRecordingPath.ToString());

            // AppendLine ends every line, including the last, with Environment.NewLine, so the
            // text ends with a line break.
            return strbResult.ToString ();
        }
        #endregion

        /// <summary>
        /// Only resets the row id to Guid.Empty. All values and flags stay as they are, the entry
        /// remains readable after disposal, and a repeated call just writes Guid.Empty again.
        /// </summary>
        public virtual void Dispose()
        {
			m_TServerPropertiesGeneralEntry.m_DataRowId = Guid.Empty;

        }
    }

}
