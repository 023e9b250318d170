/*
 * Wraps a transport record of global configuration values in accessors that each hold a monitor
 * while they run. Each getter reads one field of m_TGlobalConfigEntry. Each setter first asks
 * CheckChanged for the new dirty flag, then stores the value and clears that field's null flag.
 * Companion Is...Null and ...Changed properties expose those null and dirty flags, Set...Null
 * methods only raise a null flag, and Set...DefaultValue methods write a fixed value through the
 * public property so the setter's change tracking runs. SetTransportObject swaps in a new record
 * while carrying over or resetting change flags, and Update hands the entry to its owning
 * enumeration object to be saved.
 */
using TorveRia.WSConfigManager;
using TorroTia.Exceptions;
using TorroTia.Y10Core;
using System;

namespace TorveRia.Proxies.GlobalConfig
{
	public partial class GlobalConfigEntryBase : SUpdateObject, IDisposable
	{
		/// <summary>
		/// The quota is held as a plain int in the transport record, and no range check is made
		/// here, so zero or negative values are stored as given.
		/// </summary>
		public virtual int VoiceMessageQuotaInMegaBytes
		{
			get
			{
				// Every accessor pairs MonitorEnter with MonitorExit in a finally block, so the
				// monitor is released even when the read or write throws. The string passed is the
				// accessor's own label.
				object monitor = MonitorEnter("VoiceMessageQuotaInMegaBytes,Get");
				try
				{
					return m_TGlobalConfigEntry.m_VoiceMessageQuotaInMegaBytes;
				}
				finally
				{
					MonitorExit(monitor);
				}
			}
			set
			{
				object monitor = MonitorEnter("VoiceMessageQuotaInMegaBytes,Set");
				try
				{
					// CheckChanged must run before the two assignments below because it is passed
					// the old stored value and the old null flag. Its result, computed from the
					// previous dirty flag, becomes the new dirty flag.
					m_IsVoiceMessageQuotaInMegaBytesDirty = CheckChanged(m_IsVoiceMessageQuotaInMegaBytesDirty, m_TGlobalConfigEntry.m_VoiceMessageQuotaInMegaBytes, value, m_TGlobalConfigEntry.m_VoiceMessageQuotaInMegaBytes_Is_Null);
					m_TGlobalConfigEntry.m_VoiceMessageQuotaInMegaBytes = value;
					// Any assignment through this setter marks the field as holding a value, so
					// IsVoiceMessageQuotaInMegaBytesNull reads false afterwards, even when the
					// value written equals the one already stored.
					m_TGlobalConfigEntry.m_VoiceMessageQuotaInMegaBytes_Is_Null = false;
				}
				finally
				{
					MonitorExit(monitor);
				}
			}
		}

		/// <summary>
		/// Reports only the null flag, while the int field keeps whatever value it last had, so
		/// callers check this before trusting the getter.
		/// </summary>
		public virtual bool IsVoiceMessageQuotaInMegaBytesNull
		{
			get
			{
				object monitor = MonitorEnter("IsVoiceMessageQuotaInMegaBytesNull,Get");
				try
				{
					return m_TGlobalConfigEntry.m_VoiceMessageQuotaInMegaBytes_Is_Null;
				}
				finally
				{
					MonitorExit(monitor);
				}
			}
		}

		/// <summary>
		/// Returns the dirty flag kept by the setter. Set...Null methods leave dirty flags alone,
		/// and SetTransportObject may reset them.
		/// </summary>
		public virtual bool VoiceMessageQuotaInMegaBytesChanged
		{
			get
			{
				object monitor = MonitorEnter("VoiceMessageQuotaInMegaBytesChanged,Get");
				try
				{
					return m_IsVoiceMessageQuotaInMegaBytesDirty;
				}
				finally
				{
					MonitorExit(monitor);
				}
			}
		}

		/// <summary>
		/// The record stores this enum as an int, and the getter casts it back. An int that matches
		/// no defined member still comes back as an enum value, without error.
		/// </summary>
		public virtual RecFileHandling RecFileHandling
		{
			get
			{
				object monitor = MonitorEnter("RecFileHandling,Get");
				try
				{
					return (RecFileHandling)m_TGlobalConfigEntry.m_RecFileHandling;
				}
				finally
				{
					MonitorExit(monitor);
				}
			}
			set
			{
				object monitor = MonitorEnter("RecFileHandling,Set");
				try
				{
					// CheckChanged receives the stored int and the enum value as passed in; the
					// cast to int happens only on the next line.
					m_IsRecFileHandlingDirty = CheckChanged(m_IsRecFileHandlingDirty, m_TGlobalConfigEntry.m_RecFileHandling, value, m_TGlobalConfigEntry.m_RecFileHandling_Is_Null);
					m_TGlobalConfigEntry.m_RecFileHandling = (int)value;
					m_TGlobalConfigEntry.m_RecFileHandling_Is_Null = false;
				}
				finally
				{
					MonitorExit(monitor);
				}
			}
		}

		public virtual bool IsRecFileHandlingNull
		{
			get
			{
				object monitor = MonitorEnter("IsRecFileHandlingNull,Get");
				try
				{
					return m_TGlobalConfigEntry.m_RecFileHandling_Is_Null;
				}
				finally
				{
					MonitorExit(monitor);
				}
			}
		}

		public virtual bool RecFileHandlingChanged
		{
			get
			{
				object monitor = MonitorEnter("RecFileHandlingChanged,Get");
				try
				{
					return m_IsRecFileHandlingDirty;
				}
				finally
				{
					MonitorExit(monitor);
				}
			}
		}

		/// <summary>
		/// Mirrors VoiceMessageQuotaInMegaBytes but uses a separate field with its own null and
		/// dirty flags. SetGroupVoiceMessageQuotaInMegaBytesDefaultValue writes 20 here.
		/// </summary>
		public virtual int GroupVoiceMessageQuotaInMegaBytes
		{
			get
			{
				object monitor = MonitorEnter("GroupVoiceMessageQuotaInMegaBytes,Get");
				try
				{
					return m_TGlobalConfigEntry.m_GroupVoiceMessageQuotaInMegaBytes;
				}
				finally
				{
					MonitorExit(monitor);
				}
			}
			set
			{
				object monitor = MonitorEnter("GroupVoiceMessageQuotaInMegaBytes,Set");
				try
				{
					m_IsGroupVoiceMessageQuotaInMegaBytesDirty = CheckChanged(m_IsGroupVoiceMessageQuotaInMegaBytesDirty, m_TGlobalConfigEntry.m_GroupVoiceMessageQuotaInMegaBytes, value, m_TGlobalConfigEntry.m_GroupVoiceMessageQuotaInMegaBytes_Is_Null);
					m_TGlobalConfigEntry.m_GroupVoiceMessageQuotaInMegaBytes = value;
					m_TGlobalConfigEntry.m_GroupVoiceMessageQuotaInMegaBytes_Is_Null = false;
				}
				finally
				{
					MonitorExit(monitor);
				}
			}
		}

		/// <summary>
		/// Like the other Is...Null properties, this reads only the flag and never the stored int.
		/// </summary>
		public virtual bool IsGroupVoiceMessageQuotaInMegaBytesNull
		{
			get
			{
				object monitor = MonitorEnter("IsGroupVoiceMessageQuotaInMegaBytesNull,Get");
				try
				{
					return m_TGlobalConfigEntry.m_GroupVoiceMessageQuotaInMegaBytes_Is_Null;
				}
				finally
				{
					MonitorExit(monitor);
				}
			}
		}

		public virtual bool GroupVoiceMessageQuotaInMegaBytesChanged
		{
			get
			{
				object monitor = MonitorEnter("GroupVoiceMessageQuotaInMegaBytesChanged,Get");
				try
				{
					return m_IsGroupVoiceMessageQuotaInMegaBytesDirty;
				}
				finally
				{
					MonitorExit(monitor);
				}
			}
		}

		/// <summary>
		/// Uses the same int-backed enum pattern as RecFileHandling; its default method writes
		/// DefaultAppMode.Modern.
		/// </summary>
		public virtual DefaultAppMode ServerDefaultAppMode
		{
			get
			{
				object monitor = MonitorEnter("ServerDefaultAppMode,Get");
				try
				{
					return (DefaultAppMode)m_TGlobalConfigEntry.m_ServerDefaultAppMode;
				}
				finally
				{
					MonitorExit(monitor);
				}
			}
			set
			{
				object monitor = MonitorEnter("ServerDefaultAppMode,Set");
				try
				{
					m_IsServerDefaultAppModeDirty = CheckChanged(m_IsServerDefaultAppModeDirty, m_TGlobalConfigEntry.m_ServerDefaultAppMode, value, m_TGlobalConfigEntry.m_ServerDefaultAppMode_Is_Null);
					m_TGlobalConfigEntry.m_ServerDefaultAppMode = (int)value;
					m_TGlobalConfigEntry.m_ServerDefaultAppMode_Is_Null = false;
				}
				finally
				{
					MonitorExit(monitor);
				}
			}
		}

		/// <summary>
		/// Reports the null flag that the ServerDefaultAppMode setter clears on every write.
		/// </summary>
		public virtual bool IsServerDefaultAppModeNull
		{
			get
			{
				object monitor = MonitorEnter("IsServerDefaultAppModeNull,Get");
				try
				{
					return m_TGlobalConfigEntry.m_ServerDefaultAppMode_Is_Null;
				}
				finally
				{
					MonitorExit(monitor);
				}
			}
		}

		public virtual bool ServerDefaultAppModeChanged
		{
			get
			{
				object monitor = MonitorEnter("ServerDefaultAppModeChanged,Get");
				try
				{
					return m_IsServerDefaultAppModeDirty;
				}
				finally
				{
					MonitorExit(monitor);
				}
			}
		}

		/// <summary>
		/// Uses the same int-backed enum pattern; its default method writes
		/// DefaultVoiceTranscriptionEnabled.Disabled.
		/// </summary>
		public virtual DefaultVoiceTranscriptionEnabled ServerDefaultVoiceTranscriptionEnabled
		{
			get
			{
				object monitor = MonitorEnter("ServerDefaultVoiceTranscriptionEnabled,Get");
				try
				{
					return (DefaultVoiceTranscriptionEnabled)m_TGlobalConfigEntry.m_ServerDefaultVoiceTranscriptionEnabled;
				}
				finally
				{
					MonitorExit(monitor);
				}
			}
			set
			{
				object monitor = MonitorEnter("ServerDefaultVoiceTranscriptionEnabled,Set");
				try
				{
					m_IsServerDefaultVoiceTranscriptionEnabledDirty = CheckChanged(m_IsServerDefaultVoiceTranscriptionEnabledDirty, m_TGlobalConfigEntry.m_ServerDefaultVoiceTranscriptionEnabled, value, m_TGlobalConfigEntry.m_ServerDefaultVoiceTranscriptionEnabled_Is_Null);
					m_TGlobalConfigEntry.m_ServerDefaultVoiceTranscriptionEnabled = (int)value;
					m_TGlobalConfigEntry.m_ServerDefaultVoiceTranscriptionEnabled_Is_Null = false;
				}
				finally
				{
					MonitorExit(monitor);
				}
			}
		}

		public virtual bool IsServerDefaultVoiceTranscriptionEnabledNull
		{
			get
			{
				object monitor = MonitorEnter("IsServerDefaultVoiceTranscriptionEnabledNull,Get");
				try
				{
					return m_TGlobalConfigEntry.m_ServerDefaultVoiceTranscriptionEnabled_Is_Null;
				}
				finally
				{
					MonitorExit(monitor);
				}
			}
		}

		public virtual bool ServerDefaultVoiceTranscriptionEnabledChanged
		{
			get
			{
				object monitor = MonitorEnter("ServerDefaultVoiceTranscriptionEnabledChanged,Get");
				try
				{
					return m_IsServerDefaultVoiceTranscriptionEnabledDirty;
				}
				finally
				{
					MonitorExit(monitor);
				}
			}
		}

		/// <summary>
		/// Replaces the transport record. SetChangedFlags receives the current and the incoming
		/// record before the swap, and when it returns false, ResetChangedFlags clears the change
		/// flags. The field is replaced in both cases, and this method takes no monitor of its own.
		/// </summary>
		internal virtual void SetTransportObject(TGlobalConfigEnum.TGlobalConfigEntry TEntry)
		{
			if (!SetChangedFlags(m_TGlobalConfigEntry, TEntry))
			{
				ResetChangedFlags();
			}
			m_TGlobalConfigEntry = TEntry;
		}

		/// <summary>
		/// Saves the entry through its owning enumeration object, optionally validating it first.
		/// </summary>
		public override void Update(bool validateAndSave)
		{
			object monitor = MonitorEnter("Update");
			try
			{
				if (validateAndSave)
				{
					// Validation runs before the ownership check, so a missing required member is
					// reported even for an entry that has no enumeration object.
					ValidateNotNullMembers();
				}
				// An entry not attached to an enumeration object cannot be saved. The
				// SBaseException is raised before any call to that object.
				if (m_GlobalConfigEnum == null)
				{
					throw new SBaseException("EntryObject is not part of an EnumObject.");
				}
				try
				{
					// The cast needs this instance to be a GlobalConfigEntry, or an
					// InvalidCastException is thrown, which the catch below also handles.
					m_GlobalConfigEnum.Update((GlobalConfigEntry)this, validateAndSave);
				}
				catch (Exception)
				{
					// After a failed validated save, the entry is passed to the enumeration object
					// a second time without validation. The bare throw then rethrows the first
					// exception with its stack trace; if the second call throws instead, that
					// exception is the one that propagates.
					if (validateAndSave)
					{
						m_GlobalConfigEnum.Update((GlobalConfigEntry)this, validateAndSave: false);
					}
					throw;
				}
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		/// <summary>
		/// Raises only the null flag, leaving the stored value and any dirty flag as they are. Each
		/// Set...Null method below follows the same pattern for its own field.
		/// </summary>
		public virtual void SetDefaultVoiceMailFileNull()
		{
			object monitor = MonitorEnter("SetDefaultVoiceMailFileNull");
			try
			{
				m_TGlobalConfigEntry.m_DefaultVoiceMailFile_Is_Null = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetDefaultRedialListLenNull()
		{
			object monitor = MonitorEnter("SetDefaultRedialListLenNull");
			try
			{
				m_TGlobalConfigEntry.m_DefaultRedialListLen_Is_Null = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetDefaultPhoneCallListLenNull()
		{
			object monitor = MonitorEnter("SetDefaultPhoneCallListLenNull");
			try
			{
				m_TGlobalConfigEntry.m_DefaultPhoneCallListLen_Is_Null = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetLCROwnProviderRateIdNull()
		{
			object monitor = MonitorEnter("SetLCROwnProviderRateIdNull");
			try
			{
				m_TGlobalConfigEntry.m_LCROwnProviderRateId_Is_Null = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetHoldMusicFileNull()
		{
			object monitor = MonitorEnter("SetHoldMusicFileNull");
			try
			{
				m_TGlobalConfigEntry.m_HoldMusicFile_Is_Null = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetCDRFileFolderNull()
		{
			object monitor = MonitorEnter("SetCDRFileFolderNull");
			try
			{
				m_TGlobalConfigEntry.m_CDRFileFolder_Is_Null = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetMaxCDRFileSizeNull()
		{
			object monitor = MonitorEnter("SetMaxCDRFileSizeNull");
			try
			{
				m_TGlobalConfigEntry.m_MaxCDRFileSize_Is_Null = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetDefaultSkinFileNameNull()
		{
			object monitor = MonitorEnter("SetDefaultSkinFileNameNull");
			try
			{
				m_TGlobalConfigEntry.m_DefaultSkinFileName_Is_Null = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetChargingUnitValueNull()
		{
			object monitor = MonitorEnter("SetChargingUnitValueNull");
			try
			{
				m_TGlobalConfigEntry.m_ChargingUnitValue_Is_Null = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetChargingUnitCurrencyNull()
		{
			object monitor = MonitorEnter("SetChargingUnitCurrencyNull");
			try
			{
				m_TGlobalConfigEntry.m_ChargingUnitCurrency_Is_Null = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetLastCallIdNull()
		{
			object monitor = MonitorEnter("SetLastCallIdNull");
			try
			{
				m_TGlobalConfigEntry.m_LastCallId_Is_Null = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetLastCDRFileIdNull()
		{
			object monitor = MonitorEnter("SetLastCDRFileIdNull");
			try
			{
				m_TGlobalConfigEntry.m_LastCDRFileId_Is_Null = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetHoldmusicVolumeNull()
		{
			object monitor = MonitorEnter("SetHoldmusicVolumeNull");
			try
			{
				m_TGlobalConfigEntry.m_HoldmusicVolume_Is_Null = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetNonDeliverableNumberNull()
		{
			object monitor = MonitorEnter("SetNonDeliverableNumberNull");
			try
			{
				m_TGlobalConfigEntry.m_NonDeliverableNumber_Is_Null = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetCDRDBConnNull()
		{
			object monitor = MonitorEnter("SetCDRDBConnNull");
			try
			{
				m_TGlobalConfigEntry.m_CDRDBConn_Is_Null = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetRecDirectionsNull()
		{
			object monitor = MonitorEnter("SetRecDirectionsNull");
			try
			{
				m_TGlobalConfigEntry.m_RecDirections_Is_Null = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetRecAutoNumbersNull()
		{
			object monitor = MonitorEnter("SetRecAutoNumbersNull");
			try
			{
				m_TGlobalConfigEntry.m_RecAutoNumbers_Is_Null = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetRecAllNull()
		{
			object monitor = MonitorEnter("SetRecAllNull");
			try
			{
				m_TGlobalConfigEntry.m_RecAll_Is_Null = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetRecDTMFOffNull()
		{
			object monitor = MonitorEnter("SetRecDTMFOffNull");
			try
			{
				m_TGlobalConfigEntry.m_RecDTMFOff_Is_Null = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetRecDTMFOnNull()
		{
			object monitor = MonitorEnter("SetRecDTMFOnNull");
			try
			{
				m_TGlobalConfigEntry.m_RecDTMFOn_Is_Null = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		/// <summary>
		/// Writes through the RecCodec property rather than the field, so that property's setter
		/// runs, with its own MonitorEnter nested inside this one.
		/// </summary>
		public virtual void SetRecCodecDefaultValue()
		{
			object monitor = MonitorEnter("SetRecCodecDefaultValue");
			try
			{
				RecCodec = RecordingCodec.SRecCodecOGGOpus;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetRecCodecNull()
		{
			object monitor = MonitorEnter("SetRecCodecNull");
			try
			{
				m_TGlobalConfigEntry.m_RecCodec_Is_Null = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetRecFolderNull()
		{
			object monitor = MonitorEnter("SetRecFolderNull");
			try
			{
				m_TGlobalConfigEntry.m_RecFolder_Is_Null = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetRecEnabledNull()
		{
			object monitor = MonitorEnter("SetRecEnabledNull");
			try
			{
				m_TGlobalConfigEntry.m_RecEnabled_Is_Null = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetDefaultSIPRealmNull()
		{
			object monitor = MonitorEnter("SetDefaultSIPRealmNull");
			try
			{
				m_TGlobalConfigEntry.m_DefaultSIPRealm_Is_Null = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetVoiceMailRecCodecDefaultValue()
		{
			object monitor = MonitorEnter("SetVoiceMailRecCodecDefaultValue");
			try
			{
				// Writes the raw int 4 through the VoiceMailRecCodec property, so that setter's
				// handling applies.
				VoiceMailRecCodec = 4;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetVoiceMailRecCodecNull()
		{
			object monitor = MonitorEnter("SetVoiceMailRecCodecNull");
			try
			{
				m_TGlobalConfigEntry.m_VoiceMailRecCodec_Is_Null = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetDefaultConversationRecordingPathNull()
		{
			object monitor = MonitorEnter("SetDefaultConversationRecordingPathNull");
			try
			{
				m_TGlobalConfigEntry.m_DefaultConversationRecordingPath_Is_Null = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetStunServerNull()
		{
			object monitor = MonitorEnter("SetStunServerNull");
			try
			{
				m_TGlobalConfigEntry.m_StunServer_Is_Null = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetStunServerPortNull()
		{
			object monitor = MonitorEnter("SetStunServerPortNull");
			try
			{
				m_TGlobalConfigEntry.m_StunServerPort_Is_Null = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetTransparentCodecModeDisabledDefaultValue()
		{
			object monitor = MonitorEnter("SetTransparentCodecModeDisabledDefaultValue");
			try
			{
				// This default is false, while the Default_Codec... defaults below are all true.
				TransparentCodecModeDisabled = false;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetDefault_CodecG711DefaultValue()
		{
			object monitor = MonitorEnter("SetDefault_CodecG711DefaultValue");
			try
			{
				Default_CodecG711 = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetDefault_CodecG711_A_lawDefaultValue()
		{
			object monitor = MonitorEnter("SetDefault_CodecG711_A_lawDefaultValue");
			try
			{
				Default_CodecG711_A_law = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetDefault_CodecG722DefaultValue()
		{
			object monitor = MonitorEnter("SetDefault_CodecG722DefaultValue");
			try
			{
				Default_CodecG722 = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetDefault_CodecG729DefaultValue()
		{
			object monitor = MonitorEnter("SetDefault_CodecG729DefaultValue");
			try
			{
				Default_CodecG729 = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetDefault_CodecT38DefaultValue()
		{
			object monitor = MonitorEnter("SetDefault_CodecT38DefaultValue");
			try
			{
				Default_CodecT38 = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetDefault_CodecTransparentModeDefaultValue()
		{
			object monitor = MonitorEnter("SetDefault_CodecTransparentModeDefaultValue");
			try
			{
				Default_CodecTransparentMode = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		/// <summary>
		/// CDRFileRotation defaults to false, while the two CDRFileRotation methods below only set
		/// null flags.
		/// </summary>
		public virtual void SetCDRFileRotationDefaultValue()
		{
			object monitor = MonitorEnter("SetCDRFileRotationDefaultValue");
			try
			{
				CDRFileRotation = false;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetCDRFileRotationLastWriteNull()
		{
			object monitor = MonitorEnter("SetCDRFileRotationLastWriteNull");
			try
			{
				m_TGlobalConfigEntry.m_CDRFileRotationLastWrite_Is_Null = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetCDRFileRotationPostfixNull()
		{
			object monitor = MonitorEnter("SetCDRFileRotationPostfixNull");
			try
			{
				m_TGlobalConfigEntry.m_CDRFileRotationPostfix_Is_Null = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetTenantDomainDefaultValue()
		{
			object monitor = MonitorEnter("SetTenantDomainDefaultValue");
			try
			{
				// The default is an empty string written through the TenantDomain property, which
				// is a value rather than the null state.
				TenantDomain = "";
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetCDRRetentionDaysDefaultValue()
		{
			object monitor = MonitorEnter("SetCDRRetentionDaysDefaultValue");
			try
			{
				// CDR retention and recording retention both default to 30.
				CDRRetentionDays = 30;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetRecordingsRetentionDaysDefaultValue()
		{
			object monitor = MonitorEnter("SetRecordingsRetentionDaysDefaultValue");
			try
			{
				RecordingsRetentionDays = 30;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetRecordingsRetentionDaysNull()
		{
			object monitor = MonitorEnter("SetRecordingsRetentionDaysNull");
			try
			{
				m_TGlobalConfigEntry.m_RecordingsRetentionDays_Is_Null = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetRecordingsStorageSizeInMBDefaultValue()
		{
			object monitor = MonitorEnter("SetRecordingsStorageSizeInMBDefaultValue");
			try
			{
				// The default storage size is 5000 MB, written through the property.
				RecordingsStorageSizeInMB = 5000;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		/// <summary>
		/// Pairs with the default method above: that one writes 5000 through the property, while
		/// this one only marks the field null.
		/// </summary>
		public virtual void SetRecordingsStorageSizeInMBNull()
		{
			object monitor = MonitorEnter("SetRecordingsStorageSizeInMBNull");
			try
			{
				m_TGlobalConfigEntry.m_RecordingsStorageSizeInMB_Is_Null = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetVoiceMessageRetentionDaysNull()
		{
			object monitor = MonitorEnter("SetVoiceMessageRetentionDaysNull");
			try
			{
				m_TGlobalConfigEntry.m_VoiceMessageRetentionDays_Is_Null = true;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetVoiceMessageQuotaInMegaBytesDefaultValue()
		{
			object monitor = MonitorEnter("SetVoiceMessageQuotaInMegaBytesDefaultValue");
			try
			{
				// Traced through the setter, the field becomes 20 and
				// IsVoiceMessageQuotaInMegaBytesNull becomes false.
				// VoiceMessageQuotaInMegaBytesChanged takes whatever CheckChanged returns for the
				// old value against 20.
				VoiceMessageQuotaInMegaBytes = 20;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetRecFileHandlingDefaultValue()
		{
			object monitor = MonitorEnter("SetRecFileHandlingDefaultValue");
			try
			{
				// Goes through the RecFileHandling setter, so the stored int becomes
				// (int)RecFileHandling.Integrated and the null flag is cleared.
				RecFileHandling = RecFileHandling.Integrated;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetGroupVoiceMessageQuotaInMegaBytesDefaultValue()
		{
			object monitor = MonitorEnter("SetGroupVoiceMessageQuotaInMegaBytesDefaultValue");
			try
			{
				// Uses the same default of 20 as the per-user quota, but writes the group field
				// and its own flags.
				GroupVoiceMessageQuotaInMegaBytes = 20;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetServerDefaultAppModeDefaultValue()
		{
			object monitor = MonitorEnter("SetServerDefaultAppModeDefaultValue");
			try
			{
				// Runs the ServerDefaultAppMode setter, which stores (int)DefaultAppMode.Modern
				// and clears its null flag.
				ServerDefaultAppMode = DefaultAppMode.Modern;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		public virtual void SetServerDefaultVoiceTranscriptionEnabledDefaultValue()
		{
			object monitor = MonitorEnter("SetServerDefaultVoiceTranscriptionEnabledDefaultValue");
			try
			{
				// Runs the setter, which stores (int)DefaultVoiceTranscriptionEnabled.Disabled and
				// clears its null flag.
				ServerDefaultVoiceTranscriptionEnabled = DefaultVoiceTranscriptionEnabled.Disabled;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}
	}
}
