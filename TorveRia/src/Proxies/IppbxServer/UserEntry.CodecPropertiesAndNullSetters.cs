/*
 * Exposes one user record from a transport object (m_TUserEntry) as typed properties. Most fields
 * come as a trio: a value property, an IsXNull flag and an XChanged dirty flag. Each setter here
 * works in the same order: it recomputes the wrapper-side dirty flag through CheckChanged, stores
 * the value on the record, then clears the record's null flag. Each SetXNull method only raises a
 * null flag on the record. SetTransportObject swaps in a new record and rebuilds the four child
 * collections over its arrays, so every property afterwards reads and writes that new record.
 */
using TorveRia.WSIppbxServerFacade;
using TorroTia;
using TorroTia.Exceptions;
using System;

namespace TorveRia.Proxies.IppbxServer {
public partial class UserEntry
  : SObject, IDisposable {
   /// <summary>
   /// The null flag lives on the shared transport record, not on this wrapper, so it always
   /// reflects whichever record SetTransportObject last installed.
   /// </summary>
   public virtual bool IsIpPbxLoginAllowedNull {
      get {
          return m_TUserEntry.m_IpPbxLoginAllowed_Is_Null;
      }
   }
   /// <summary>
   /// Dirty flags are fields of this wrapper, separate from the record, so replacing the record
   /// does not by itself change them; SetTransportObject handles them through SetChangedFlags or
   /// ResetChangedFlags.
   /// </summary>
   public virtual bool IpPbxLoginAllowedChanged {
      get {
          return m_IsIpPbxLoginAllowedDirty;
      }
   }
   /// <summary>
   /// The getter returns the record's own array reference, so writing into the returned array
   /// alters the record without passing through the setter or CheckChanged.
   /// </summary>
   protected virtual byte [] PSK_D {
      get {
          return m_TUserEntry.m_PSK_D;
      }
      set {
          // Null is rejected with SBaseException rather than stored. To clear the field, call
          // SetPSK_DNull, which raises the null flag and leaves the array alone.
          if(value == null) {
            throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
          }
          // CheckChanged receives the previous dirty flag, the value still on the record, the
          // incoming value and the current null flag. It must run before the assignment below,
          // which overwrites the old value it compares against.
          m_IsPSK_DDirty = CheckChanged( m_IsPSK_DDirty, m_TUserEntry.m_PSK_D, value, m_TUserEntry.m_PSK_D_Is_Null);
          m_TUserEntry.m_PSK_D = value;
          // A successful set always clears the null flag. For example, SetPSK_DNull() followed by
          // PSK_D = new byte[4] leaves IsPSK_DNull false and the new array stored.
          m_TUserEntry.m_PSK_D_Is_Null = false;
      }
   }
   public virtual bool IsPSK_DNull {
      get {
          return m_TUserEntry.m_PSK_D_Is_Null;
      }
   }
   public virtual bool PSK_DChanged {
      get {
          return m_IsPSK_DDirty;
      }
   }
   /// <summary>
   /// PSK_S has only a getter, and nothing in this file writes its array or its null flag.
   /// </summary>
   protected virtual byte [] PSK_S {
      get {
          return m_TUserEntry.m_PSK_S;
      }
   }
   public virtual bool IsPSK_SNull {
      get {
          return m_TUserEntry.m_PSK_S_Is_Null;
      }
   }
   public virtual bool PSK_SChanged {
      get {
          return m_IsPSK_SDirty;
      }
   }
   /// <summary>
   /// The getter returns the stored bool even while IsCodecG722Null is true, so a false read alone
   /// does not tell a stored false from a null field; the null flag does.
   /// </summary>
   public virtual bool CodecG722 {
      get {
          return m_TUserEntry.m_CodecG722;
      }
      set {
          // Bool fields have no null guard: any true or false is accepted, and the null flag is
          // cleared afterwards, exactly as for reference-typed fields.
          m_IsCodecG722Dirty = CheckChanged( m_IsCodecG722Dirty, m_TUserEntry.m_CodecG722, value, m_TUserEntry.m_CodecG722_Is_Null);
          m_TUserEntry.m_CodecG722 = value;
          m_TUserEntry.m_CodecG722_Is_Null = false;
      }
   }
   public virtual bool IsCodecG722Null {
      get {
          return m_TUserEntry.m_CodecG722_Is_Null;
      }
   }
   public virtual bool CodecG722Changed {
      get {
          return m_IsCodecG722Dirty;
      }
   }
   /// <summary>
   /// The record keeps this enum as a short. The getter casts it back without a range check, so a
   /// stored number matching no UserMediaEncryptionType member comes back as an unnamed enum value
   /// rather than an error.
   /// </summary>
   public virtual UserMediaEncryptionType MediaEncryptionType {
      get {
          return (UserMediaEncryptionType) m_TUserEntry.m_MediaEncryptionType;
      }
      set {
          // CheckChanged is handed the enum value while the record still holds its raw short form.
          // The conversion to short happens only on the store below.
          m_IsMediaEncryptionTypeDirty = CheckChanged( m_IsMediaEncryptionTypeDirty, m_TUserEntry.m_MediaEncryptionType, value, m_TUserEntry.m_MediaEncryptionType_Is_Null);
           // This narrowing cast is the reverse of the getter's cast, so a value round-trips as
           // long as its number fits in a short.
           m_TUserEntry.m_MediaEncryptionType = (short) value;
          m_TUserEntry.m_MediaEncryptionType_Is_Null = false;
      }
   }
   public virtual bool IsMediaEncryptionTypeNull {
      get {
          return m_TUserEntry.m_MediaEncryptionType_Is_Null;
      }
   }
   public virtual bool MediaEncryptionTypeChanged {
      get {
          return m_IsMediaEncryptionTypeDirty;
      }
   }
   public virtual bool CodecTransparent {
      get {
          return m_TUserEntry.m_CodecTransparent;
      }
      set {
          m_IsCodecTransparentDirty = CheckChanged( m_IsCodecTransparentDirty, m_TUserEntry.m_CodecTransparent, value, m_TUserEntry.m_CodecTransparent_Is_Null);
          m_TUserEntry.m_CodecTransparent = value;
          m_TUserEntry.m_CodecTransparent_Is_Null = false;
      }
   }
   public virtual bool IsCodecTransparentNull {
      get {
          return m_TUserEntry.m_CodecTransparent_Is_Null;
      }
   }
   public virtual bool CodecTransparentChanged {
      get {
          return m_IsCodecTransparentDirty;
      }
   }
   /// <summary>
   /// This follows the same setter order as the codec flags: dirty recomputation, store, then null
   /// flag cleared.
   /// </summary>
   public virtual bool NoSupportOfInitialInvitesWithG711AndT38 {
      get {
          return m_TUserEntry.m_NoSupportOfInitialInvitesWithG711AndT38;
      }
      set {
          m_IsNoSupportOfInitialInvitesWithG711AndT38Dirty = CheckChanged( m_IsNoSupportOfInitialInvitesWithG711AndT38Dirty, m_TUserEntry.m_NoSupportOfInitialInvitesWithG711AndT38, value, m_TUserEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null);
          m_TUserEntry.m_NoSupportOfInitialInvitesWithG711AndT38 = value;
          m_TUserEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null = false;
      }
   }
   public virtual bool IsNoSupportOfInitialInvitesWithG711AndT38Null {
      get {
          return m_TUserEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null;
      }
   }
   public virtual bool NoSupportOfInitialInvitesWithG711AndT38Changed {
      get {
          return m_IsNoSupportOfInitialInvitesWithG711AndT38Dirty;
      }
   }
   /// <summary>
   /// SupportsFaxmethod3 uses the same triple pattern: a stored bool, a null flag on the record,
   /// and a dirty flag on the wrapper.
   /// </summary>
   public virtual bool SupportsFaxmethod3 {
      get {
          return m_TUserEntry.m_SupportsFaxmethod3;
      }
      set {
          m_IsSupportsFaxmethod3Dirty = CheckChanged( m_IsSupportsFaxmethod3Dirty, m_TUserEntry.m_SupportsFaxmethod3, value, m_TUserEntry.m_SupportsFaxmethod3_Is_Null);
          m_TUserEntry.m_SupportsFaxmethod3 = value;
          m_TUserEntry.m_SupportsFaxmethod3_Is_Null = false;
      }
   }
   public virtual bool IsSupportsFaxmethod3Null {
      get {
          return m_TUserEntry.m_SupportsFaxmethod3_Is_Null;
      }
   }
   public virtual bool SupportsFaxmethod3Changed {
      get {
          return m_IsSupportsFaxmethod3Dirty;
      }
   }
   public virtual bool CodecG711_A_law {
      get {
          return m_TUserEntry.m_CodecG711_A_law;
      }
      set {
          m_IsCodecG711_A_lawDirty = CheckChanged( m_IsCodecG711_A_lawDirty, m_TUserEntry.m_CodecG711_A_law, value, m_TUserEntry.m_CodecG711_A_law_Is_Null);
          m_TUserEntry.m_CodecG711_A_law = value;
          m_TUserEntry.m_CodecG711_A_law_Is_Null = false;
      }
   }
   public virtual bool IsCodecG711_A_lawNull {
      get {
          return m_TUserEntry.m_CodecG711_A_law_Is_Null;
      }
   }
   public virtual bool CodecG711_A_lawChanged {
      get {
          return m_IsCodecG711_A_lawDirty;
      }
   }
   /// <summary>
   /// Like MediaEncryptionType, this enum is kept on the record as a short and cast in both
   /// directions.
   /// </summary>
   public virtual CodecUserPreferenceModeType CodecPreferenceMode {
      get {
          return (CodecUserPreferenceModeType) m_TUserEntry.m_CodecPreferenceMode;
      }
      set {
          // The comparison runs on the enum value before the short store, so the dirty flag is
          // settled while the old number is still on the record.
          m_IsCodecPreferenceModeDirty = CheckChanged( m_IsCodecPreferenceModeDirty, m_TUserEntry.m_CodecPreferenceMode, value, m_TUserEntry.m_CodecPreferenceMode_Is_Null);
           m_TUserEntry.m_CodecPreferenceMode = (short) value;
          m_TUserEntry.m_CodecPreferenceMode_Is_Null = false;
      }
   }
   public virtual bool IsCodecPreferenceModeNull {
      get {
          return m_TUserEntry.m_CodecPreferenceMode_Is_Null;
      }
   }
   public virtual bool CodecPreferenceModeChanged {
      get {
          return m_IsCodecPreferenceModeDirty;
      }
   }
   /// <summary>
   /// UseServerDefaultCodecs is an ordinary bool field. Nothing here ties it to the individual
   /// codec properties above, and setting it leaves their values and flags unchanged.
   /// </summary>
   public virtual bool UseServerDefaultCodecs {
      get {
          return m_TUserEntry.m_UseServerDefaultCodecs;
      }
      set {
          m_IsUseServerDefaultCodecsDirty = CheckChanged( m_IsUseServerDefaultCodecsDirty, m_TUserEntry.m_UseServerDefaultCodecs, value, m_TUserEntry.m_UseServerDefaultCodecs_Is_Null);
          m_TUserEntry.m_UseServerDefaultCodecs = value;
          m_TUserEntry.m_UseServerDefaultCodecs_Is_Null = false;
      }
   }
   public virtual bool IsUseServerDefaultCodecsNull {
      get {
          return m_TUserEntry.m_UseServerDefaultCodecs_Is_Null;
      }
   }
   public virtual bool UseServerDefaultCodecsChanged {
      get {
          return m_IsUseServerDefaultCodecsDirty;
      }
   }
   /// <summary>
   /// String fields reject null, but an empty string is accepted and stored with the null flag
   /// cleared. An empty value and a null field are therefore distinct states on the record.
   /// </summary>
   public virtual string ControlledNumber {
      get {
          return m_TUserEntry.m_ControlledNumber;
      }
      set {
          if(value == null) {
            throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
          }
          // The null check above comes first, so a rejected null leaves both the dirty flag and
          // the stored string untouched.
          m_IsControlledNumberDirty = CheckChanged( m_IsControlledNumberDirty, m_TUserEntry.m_ControlledNumber, value, m_TUserEntry.m_ControlledNumber_Is_Null);
          m_TUserEntry.m_ControlledNumber = value;
          m_TUserEntry.m_ControlledNumber_Is_Null = false;
      }
   }
   public virtual bool IsControlledNumberNull {
      get {
          return m_TUserEntry.m_ControlledNumber_Is_Null;
      }
   }
   public virtual bool ControlledNumberChanged {
      get {
          return m_IsControlledNumberDirty;
      }
   }
   /// <summary>
   /// EnableDeliveryTo3pcc, UseAsSystemPhone and Use3pccAllowed are independent bools. No setter
   /// here reads or adjusts the others.
   /// </summary>
   public virtual bool EnableDeliveryTo3pcc {
      get {
          return m_TUserEntry.m_EnableDeliveryTo3pcc;
      }
      set {
          m_IsEnableDeliveryTo3pccDirty = CheckChanged( m_IsEnableDeliveryTo3pccDirty, m_TUserEntry.m_EnableDeliveryTo3pcc, value, m_TUserEntry.m_EnableDeliveryTo3pcc_Is_Null);
          m_TUserEntry.m_EnableDeliveryTo3pcc = value;
          m_TUserEntry.m_EnableDeliveryTo3pcc_Is_Null = false;
      }
   }
   public virtual bool IsEnableDeliveryTo3pccNull {
      get {
          return m_TUserEntry.m_EnableDeliveryTo3pcc_Is_Null;
      }
   }
   public virtual bool EnableDeliveryTo3pccChanged {
      get {
          return m_IsEnableDeliveryTo3pccDirty;
      }
   }
   public virtual bool UseAsSystemPhone {
      get {
          return m_TUserEntry.m_UseAsSystemPhone;
      }
      set {
          m_IsUseAsSystemPhoneDirty = CheckChanged( m_IsUseAsSystemPhoneDirty, m_TUserEntry.m_UseAsSystemPhone, value, m_TUserEntry.m_UseAsSystemPhone_Is_Null);
          m_TUserEntry.m_UseAsSystemPhone = value;
          m_TUserEntry.m_UseAsSystemPhone_Is_Null = false;
      }
   }
   public virtual bool IsUseAsSystemPhoneNull {
      get {
          return m_TUserEntry.m_UseAsSystemPhone_Is_Null;
      }
   }
   public virtual bool UseAsSystemPhoneChanged {
      get {
          return m_IsUseAsSystemPhoneDirty;
      }
   }
   public virtual bool Use3pccAllowed {
      get {
          return m_TUserEntry.m_Use3pccAllowed;
      }
      set {
          m_IsUse3pccAllowedDirty = CheckChanged( m_IsUse3pccAllowedDirty, m_TUserEntry.m_Use3pccAllowed, value, m_TUserEntry.m_Use3pccAllowed_Is_Null);
          m_TUserEntry.m_Use3pccAllowed = value;
          m_TUserEntry.m_Use3pccAllowed_Is_Null = false;
      }
   }
   public virtual bool IsUse3pccAllowedNull {
      get {
          return m_TUserEntry.m_Use3pccAllowed_Is_Null;
      }
   }
   public virtual bool Use3pccAllowedChanged {
      get {
          return m_IsUse3pccAllowedDirty;
      }
   }
   /// <summary>
   /// Unlike the two short-backed enums above, this one is stored as an int, so the casts in the
   /// getter and setter use int.
   /// </summary>
   public virtual VoiceMessageQuotaHandling VoiceMessageQuotaHandling {
      get {
          return (VoiceMessageQuotaHandling) m_TUserEntry.m_VoiceMessageQuotaHandling;
      }
      set {
          m_IsVoiceMessageQuotaHandlingDirty = CheckChanged( m_IsVoiceMessageQuotaHandlingDirty, m_TUserEntry.m_VoiceMessageQuotaHandling, value, m_TUserEntry.m_VoiceMessageQuotaHandling_Is_Null);
           // The int cast mirrors the getter's cast. A value of any member survives the round trip
           // unchanged as long as the enum's numbers fit in an int.
           m_TUserEntry.m_VoiceMessageQuotaHandling = (int) value;
          m_TUserEntry.m_VoiceMessageQuotaHandling_Is_Null = false;
      }
   }
   public virtual bool IsVoiceMessageQuotaHandlingNull {
      get {
          return m_TUserEntry.m_VoiceMessageQuotaHandling_Is_Null;
      }
   }
   public virtual bool VoiceMessageQuotaHandlingChanged {
      get {
          return m_IsVoiceMessageQuotaHandlingDirty;
      }
   }
   /// <summary>
   /// ControlledDeviceId and ControlledDeviceName follow the string rule: null throws, any other
   /// string, empty included, is stored and clears the null flag.
   /// </summary>
   public virtual string ControlledDeviceId {
      get {
          return m_TUserEntry.m_ControlledDeviceId;
      }
      set {
          if(value == null) {
            throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
          }
          m_IsControlledDeviceIdDirty = CheckChanged( m_IsControlledDeviceIdDirty, m_TUserEntry.m_ControlledDeviceId, value, m_TUserEntry.m_ControlledDeviceId_Is_Null);
          m_TUserEntry.m_ControlledDeviceId = value;
          m_TUserEntry.m_ControlledDeviceId_Is_Null = false;
      }
   }
   public virtual bool IsControlledDeviceIdNull {
      get {
          return m_TUserEntry.m_ControlledDeviceId_Is_Null;
      }
   }
   public virtual bool ControlledDeviceIdChanged {
      get {
          return m_IsControlledDeviceIdDirty;
      }
   }
   public virtual string ControlledDeviceName {
      get {
          return m_TUserEntry.m_ControlledDeviceName;
      }
      set {
          if(value == null) {
            throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
          }
          m_IsControlledDeviceNameDirty = CheckChanged( m_IsControlledDeviceNameDirty, m_TUserEntry.m_ControlledDeviceName, value, m_TUserEntry.m_ControlledDeviceName_Is_Null);
          m_TUserEntry.m_ControlledDeviceName = value;
          m_TUserEntry.m_ControlledDeviceName_Is_Null = false;
      }
   }
   public virtual bool IsControlledDeviceNameNull {
      get {
          return m_TUserEntry.m_ControlledDeviceName_Is_Null;
      }
   }
   public virtual bool ControlledDeviceNameChanged {
      get {
          return m_IsControlledDeviceNameDirty;
      }
   }
   /// <summary>
   /// ControlledDeviceType is a plain int with no enum wrapper or range check, so any int,
   /// including negatives, is stored as given.
   /// </summary>
   public virtual int ControlledDeviceType {
      get {
          return m_TUserEntry.m_ControlledDeviceType;
      }
      set {
          m_IsControlledDeviceTypeDirty = CheckChanged( m_IsControlledDeviceTypeDirty, m_TUserEntry.m_ControlledDeviceType, value, m_TUserEntry.m_ControlledDeviceType_Is_Null);
          m_TUserEntry.m_ControlledDeviceType = value;
          m_TUserEntry.m_ControlledDeviceType_Is_Null = false;
      }
   }
   public virtual bool IsControlledDeviceTypeNull {
      get {
          return m_TUserEntry.m_ControlledDeviceType_Is_Null;
      }
   }
   public virtual bool ControlledDeviceTypeChanged {
      get {
          return m_IsControlledDeviceTypeDirty;
      }
   }
   /// <summary>
   /// Login follows the string rule, so clearing it requires SetLoginNull rather than assigning
   /// null.
   /// </summary>
   public virtual string Login {
      get {
          return m_TUserEntry.m_Login;
      }
      set {
          if(value == null) {
            throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
          }
          m_IsLoginDirty = CheckChanged( m_IsLoginDirty, m_TUserEntry.m_Login, value, m_TUserEntry.m_Login_Is_Null);
          m_TUserEntry.m_Login = value;
          m_TUserEntry.m_Login_Is_Null = false;
      }
   }
   public virtual bool IsLoginNull {
      get {
          return m_TUserEntry.m_Login_Is_Null;
      }
   }
   public virtual bool LoginChanged {
      get {
          return m_IsLoginDirty;
      }
   }
   /// <summary>
   /// VoiceTranscriptionEnabled is an enum kept as an int on the record, handled like
   /// VoiceMessageQuotaHandling.
   /// </summary>
   public virtual VoiceTranscriptionEnabled VoiceTranscriptionEnabled {
      get {
          return (VoiceTranscriptionEnabled) m_TUserEntry.m_VoiceTranscriptionEnabled;
      }
      set {
          m_IsVoiceTranscriptionEnabledDirty = CheckChanged( m_IsVoiceTranscriptionEnabledDirty, m_TUserEntry.m_VoiceTranscriptionEnabled, value, m_TUserEntry.m_VoiceTranscriptionEnabled_Is_Null);
           m_TUserEntry.m_VoiceTranscriptionEnabled = (int) value;
          m_TUserEntry.m_VoiceTranscriptionEnabled_Is_Null = false;
      }
   }
   public virtual bool IsVoiceTranscriptionEnabledNull {
      get {
          return m_TUserEntry.m_VoiceTranscriptionEnabled_Is_Null;
      }
   }
   public virtual bool VoiceTranscriptionEnabledChanged {
      get {
          return m_IsVoiceTranscriptionEnabledDirty;
      }
   }
   /// <summary>
   /// SetTransportObject replaces the backing record and rebuilds the four child collections over
   /// the new record's arrays. For each child enum it ensures the enum exists, disposes the old
   /// collection, then builds the new one.
   /// </summary>
   internal virtual void SetTransportObject( TUserEnum.TUserEntry TEntry) {
  // SetChangedFlags compares the old and new records and must run before m_TUserEntry is replaced;
  // afterwards both references would be the same object. When it returns false, ResetChangedFlags
  // is called instead.
  if(!SetChangedFlags(this.m_TUserEntry, TEntry)) {
       ResetChangedFlags();
  }
       // From here on, every property and SetXNull method acts on TEntry; this wrapper no longer
       // reaches the previous record through this field.
       m_TUserEntry = TEntry;
      // A record that arrives without this child enum gets an empty one, with zero-length arrays
      // for both the live and the deleted entries. For example, a TEntry whose
      // m_TInternalNumberEnum is null ends up with InternalNumbersEntries.Length == 0, so the
      // collection below wraps an empty array instead of null.
      if(m_TUserEntry.m_TInternalNumberEnum == null) {
         m_TUserEntry.m_TInternalNumberEnum = new TInternalNumberEnum();
         m_TUserEntry.m_TInternalNumberEnum.InternalNumbersEntries = new TInternalNumberEnum.TInternalNumberEntry[0];
         m_TUserEntry.m_TInternalNumberEnum.InternalNumbersDeletedEntries = new TInternalNumberEnum.TInternalNumberEntry[0];
      }
      // The existing collection is disposed before the field is replaced, so it is released rather
      // than left tied to the previous record's array.
      if(this.InternalNumberEntryCollection != null) {
         this.InternalNumberEntryCollection.Dispose();
      }
      // The new collection receives this wrapper as owner, a null facade, and the record's live
      // entries array itself. The deleted-entries array is not passed here.
      m_InternalNumberEntryCollection = new InternalNumberEntryCollection( this, (IppbxServerFacade) null, m_TUserEntry.m_TInternalNumberEnum.InternalNumbersEntries);
      // The parallel call list follows the same three steps as internal numbers: ensure the enum
      // with empty arrays, dispose the old collection, build the new one over
      // ParallelCallsEntries.
      if(m_TUserEntry.m_TParallelCallEnum == null) {
         m_TUserEntry.m_TParallelCallEnum = new TParallelCallEnum();
         m_TUserEntry.m_TParallelCallEnum.ParallelCallsEntries = new TParallelCallEnum.TParallelCallEntry[0];
         m_TUserEntry.m_TParallelCallEnum.ParallelCallsDeletedEntries = new TParallelCallEnum.TParallelCallEntry[0];
      }
      if(this.ParallelCallEntryCollection != null) {
         this.ParallelCallEntryCollection.Dispose();
      }
      m_ParallelCallEntryCollection = new ParallelCallEntryCollection( this, (IppbxServerFacade) null, m_TUserEntry.m_TParallelCallEnum.ParallelCallsEntries);
      // The enabled CRM rules use the same pattern, so a record without that enum also yields an
      // empty, non-null collection.
      if(m_TUserEntry.m_TEnabledCRMRuleEnum == null) {
         m_TUserEntry.m_TEnabledCRMRuleEnum = new TEnabledCRMRuleEnum();
         m_TUserEntry.m_TEnabledCRMRuleEnum.EnabledCRMRulesEntries = new TEnabledCRMRuleEnum.TEnabledCRMRuleEntry[0];
         m_TUserEntry.m_TEnabledCRMRuleEnum.EnabledCRMRulesDeletedEntries = new TEnabledCRMRuleEnum.TEnabledCRMRuleEntry[0];
      }
      if(this.EnabledCRMRuleEntryCollection != null) {
         this.EnabledCRMRuleEntryCollection.Dispose();
      }
      m_EnabledCRMRuleEntryCollection = new EnabledCRMRuleEntryCollection( this, (IppbxServerFacade) null, m_TUserEntry.m_TEnabledCRMRuleEnum.EnabledCRMRulesEntries);
      // The mobile identification numbers are last in the same sequence; each of the four
      // collections is rebuilt on every call, even when the new record's arrays are unchanged.
      if(m_TUserEntry.m_TMobileIdentificationNumberEnum == null) {
         m_TUserEntry.m_TMobileIdentificationNumberEnum = new TMobileIdentificationNumberEnum();
         m_TUserEntry.m_TMobileIdentificationNumberEnum.MobileIdentificationNumbersEntries = new TMobileIdentificationNumberEnum.TMobileIdentificationNumberEntry[0];
         m_TUserEntry.m_TMobileIdentificationNumberEnum.MobileIdentificationNumbersDeletedEntries = new TMobileIdentificationNumberEnum.TMobileIdentificationNumberEntry[0];
      }
      if(this.MobileIdentificationNumberEntryCollection != null) {
         this.MobileIdentificationNumberEntryCollection.Dispose();
      }
      m_MobileIdentificationNumberEntryCollection = new MobileIdentificationNumberEntryCollection( this, (IppbxServerFacade) null, m_TUserEntry.m_TMobileIdentificationNumberEnum.MobileIdentificationNumbersEntries);
   }

   /// <summary>
   /// Each SetXNull method only sets the record's null flag. The stored value stays in place, no
   /// dirty flag is touched and CheckChanged is not called. The next assignment through the
   /// matching property clears the flag again.
   /// </summary>
   public virtual void SetACDEnabledNull() {
     m_TUserEntry.m_ACDEnabled_Is_Null = true;
   }
   public virtual void SetDefaultFwdNull() {
     m_TUserEntry.m_DefaultFwd_Is_Null = true;
   }
   public virtual void SetSuppressOwnNumberNull() {
     m_TUserEntry.m_SuppressOwnNumber_Is_Null = true;
   }
   public virtual void SetDelRedialListOnExitNull() {
     m_TUserEntry.m_DelRedialListOnExit_Is_Null = true;
   }
   public virtual void SetDelPhoneCallListOnExitNull() {
     m_TUserEntry.m_DelPhoneCallListOnExit_Is_Null = true;
   }
   public virtual void SetDelPhoneCBListOnExitNull() {
     m_TUserEntry.m_DelPhoneCBListOnExit_Is_Null = true;
   }
   public virtual void SetSecondCallEnabledNull() {
     m_TUserEntry.m_SecondCallEnabled_Is_Null = true;
   }
   public virtual void SetFwdSecCallNull() {
     m_TUserEntry.m_FwdSecCall_Is_Null = true;
   }
   public virtual void SetEnablePhoneCallListNull() {
     m_TUserEntry.m_EnablePhoneCallList_Is_Null = true;
   }
   public virtual void SetRedialImmediatelyNull() {
     m_TUserEntry.m_RedialImmediately_Is_Null = true;
   }
   public virtual void SetDisableLCRForNextCallNull() {
     m_TUserEntry.m_DisableLCRForNextCall_Is_Null = true;
   }
   /// <summary>
   /// Several SetXNull methods, this one included, clear fields whose properties are not in this
   /// file; they act on the same record fields either way.
   /// </summary>
   public virtual void SetDefaultFwdNumNull() {
     m_TUserEntry.m_DefaultFwdNum_Is_Null = true;
   }
   public virtual void SetMaxRedialListLenNull() {
     m_TUserEntry.m_MaxRedialListLen_Is_Null = true;
   }
   public virtual void SetMaxPhoneCallListLenNull() {
     m_TUserEntry.m_MaxPhoneCallListLen_Is_Null = true;
   }
   public virtual void SetScriptPathNull() {
     m_TUserEntry.m_ScriptPath_Is_Null = true;
   }
   public virtual void SetCommentNull() {
     m_TUserEntry.m_Comment_Is_Null = true;
   }
   public virtual void SetEMailAddrNull() {
     m_TUserEntry.m_EMailAddr_Is_Null = true;
   }
   public virtual void SetShortNameNull() {
     m_TUserEntry.m_ShortName_Is_Null = true;
   }
   public virtual void SetObleRoPinNull() {
     m_TUserEntry.m_ObleRoPin_Is_Null = true;
   }
   public virtual void SetAutoLoginPhoneNull() {
     m_TUserEntry.m_AutoLoginPhone_Is_Null = true;
   }
   public virtual void SetAutoLoginEndpointNull() {
     m_TUserEntry.m_AutoLoginEndpoint_Is_Null = true;
   }
   public virtual void SetFwdOnBusyNull() {
     m_TUserEntry.m_FwdOnBusy_Is_Null = true;
   }
   public virtual void SetFwdOnNoAnswerNull() {
     m_TUserEntry.m_FwdOnNoAnswer_Is_Null = true;
   }
   public virtual void SetFwdOnBusyNumberNull() {
     m_TUserEntry.m_FwdOnBusyNumber_Is_Null = true;
   }
   public virtual void SetFwdOnNoAnswerNumberNull() {
     m_TUserEntry.m_FwdOnNoAnswerNumber_Is_Null = true;
   }
   public virtual void SetFwdOnNoAnswerTimeoutNull() {
     m_TUserEntry.m_FwdOnNoAnswerTimeout_Is_Null = true;
   }
   public virtual void SetVoiceMailFileNull() {
     m_TUserEntry.m_VoiceMailFile_Is_Null = true;
   }
   public virtual void SetMaxVoiceMailRecLenNull() {
     m_TUserEntry.m_MaxVoiceMailRecLen_Is_Null = true;
   }
   public virtual void SetH323AliasNull() {
     m_TUserEntry.m_H323Alias_Is_Null = true;
   }
   public virtual void SetCurrentUserSituationNull() {
     m_TUserEntry.m_CurrentUserSituation_Is_Null = true;
   }
   public virtual void SetExchangeMailboxNull() {
     m_TUserEntry.m_ExchangeMailbox_Is_Null = true;
   }
   public virtual void SetExchangeMailboxIDNull() {
     m_TUserEntry.m_ExchangeMailboxID_Is_Null = true;
   }
   /// <summary>
   /// Nulling a counter or timestamp field such as this one leaves its old number on the record;
   /// only the null flag tells a reader that the field is absent.
   /// </summary>
   public virtual void SetLastFailedPINAuthNull() {
     m_TUserEntry.m_LastFailedPINAuth_Is_Null = true;
   }
   public virtual void SetNumFailedPINAuthNull() {
     m_TUserEntry.m_NumFailedPINAuth_Is_Null = true;
   }
   public virtual void SetLoginTimeNull() {
     m_TUserEntry.m_LoginTime_Is_Null = true;
   }
   public virtual void SetRecordingCodecNull() {
     m_TUserEntry.m_RecordingCodec_Is_Null = true;
   }
   public virtual void SetRIEnabledNull() {
     m_TUserEntry.m_RIEnabled_Is_Null = true;
   }
   public virtual void SetRIUsePINNull() {
     m_TUserEntry.m_RIUsePIN_Is_Null = true;
   }
   public virtual void SetRIPINNull() {
     m_TUserEntry.m_RIPIN_Is_Null = true;
   }
   public virtual void SetEnableParallelCallsNull() {
     m_TUserEntry.m_EnableParallelCalls_Is_Null = true;
   }
   public virtual void SetNumberMobilePhoneNull() {
     m_TUserEntry.m_NumberMobilePhone_Is_Null = true;
   }
   public virtual void SetLoginIDNull() {
     m_TUserEntry.m_LoginID_Is_Null = true;
   }
   /// <summary>
   /// This method is the only way to mark PSK_D absent, because the PSK_D setter throws on null.
   /// </summary>
   public virtual void SetPSK_DNull() {
     m_TUserEntry.m_PSK_D_Is_Null = true;
   }
   /// <summary>
   /// ControlledNumber's setter rejects null, so this method is how the field becomes null. A later
   /// non-null assignment makes IsControlledNumberNull false again.
   /// </summary>
   public virtual void SetControlledNumberNull() {
     m_TUserEntry.m_ControlledNumber_Is_Null = true;
   }
   public virtual void SetEnableDeliveryTo3pccNull() {
     m_TUserEntry.m_EnableDeliveryTo3pcc_Is_Null = true;
   }
   public virtual void SetUseAsSystemPhoneNull() {
     m_TUserEntry.m_UseAsSystemPhone_Is_Null = true;
   }
   public virtual void SetUse3pccAllowedNull() {
     m_TUserEntry.m_Use3pccAllowed_Is_Null = true;
   }
   /// <summary>
   /// Raising this flag does not reset the stored int, so the getter keeps returning the previous
   /// enum value while the field is flagged null.
   /// </summary>
   public virtual void SetVoiceMessageQuotaHandlingNull() {
     m_TUserEntry.m_VoiceMessageQuotaHandling_Is_Null = true;
   }
   public virtual void SetControlledDeviceIdNull() {
     m_TUserEntry.m_ControlledDeviceId_Is_Null = true;
   }
   public virtual void SetControlledDeviceNameNull() {
     m_TUserEntry.m_ControlledDeviceName_Is_Null = true;
   }
   /// <summary>
   /// ControlledDeviceType keeps its last int after this call; IsControlledDeviceTypeNull is what
   /// tells a nulled field apart from a stored zero.
   /// </summary>
   public virtual void SetControlledDeviceTypeNull() {
     m_TUserEntry.m_ControlledDeviceType_Is_Null = true;
   }
   /// <summary>
   /// Login rejects null in its setter, so this method is how the field is cleared. Like every
   /// SetXNull method here, it leaves LoginChanged as it was.
   /// </summary>
   public virtual void SetLoginNull() {
     m_TUserEntry.m_Login_Is_Null = true;
   }
}
}
