/*
 * Wraps one transport record from the admin facade and exposes its twenty trunk group values as
 * properties, each paired with an is-null flag kept inside the record. The default constructor
 * builds an empty record in which every flag is true, and the internal constructor adopts a record
 * that already carries values and flags. Setters write a value and clear its flag. A few SetXNull
 * methods raise a flag again without touching the stored value. ValidateNotNullMembers checks the
 * required flags before the entry is used, and ApplyData, Clone, ToString and Verbose copy or
 * print the record while honouring the flags.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.ServiceModel;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorveRia.WSAdminFacade;
using TorveRia;
using System.ComponentModel.DataAnnotations;


namespace TorveRia.Proxies.Admin
{
   /// <summary>
   /// Every property reads or writes the wrapped record directly, so the record is the only state
   /// and no value is cached here. A value counts as absent when its flag is true, whatever the
   /// value field still holds.
   /// </summary>
   public class TrunkGroupAdminView1Entry : SObject, System.IDisposable  {
   
      /// <summary>
      /// Static trace descriptor shared by all instances. It is built once from the data clients
      /// trace module and this type.
      /// </summary>
      static protected STraceInfo ClassTrace = new STraceInfo(TraceModules.DATA_CLIENTS, typeof( TrunkGroupAdminView1Entry ));
      /// <summary>
      /// The wrapped transport record. It is assigned only through SetTransportObject, and the
      /// constructors, properties, ApplyData, Clone, Verbose and Dispose all reach into its fields.
      /// </summary>
      internal WSAdminFacade.TTrunkGroupAdminView1Enum.TTrunkGroupAdminView1Entry
         m_TTrunkGroupAdminView1Entry;
      
      /// <summary>
      /// Creates a new record in which every value starts out null, for an entry that will be
      /// filled through the setters before validation.
      /// </summary>
      public TrunkGroupAdminView1Entry() {
         SetTransportObject(new TTrunkGroupAdminView1Enum.TTrunkGroupAdminView1Entry());
         // Every flag is raised so that nothing counts as set until a setter or SetDefaultValues
         // clears it. That includes the two read-only values. A fresh entry therefore fails
         // ValidateNotNullMembers at Name until Name is assigned.
         m_TTrunkGroupAdminView1Entry.m_PortBundleID_Is_Null = true;
         m_TTrunkGroupAdminView1Entry.m_Name_Is_Null = true;
         m_TTrunkGroupAdminView1Entry.m_LocationID_Is_Null = true;
         m_TTrunkGroupAdminView1Entry.m_ProfileID_Is_Null = true;
         m_TTrunkGroupAdminView1Entry.m_EnableLCR_Is_Null = true;
         m_TTrunkGroupAdminView1Entry.m_AccessPrefix_Is_Null = true;
         m_TTrunkGroupAdminView1Entry.m_PortBundleType_Is_Null = true;
         m_TTrunkGroupAdminView1Entry.m_ProviderID_Is_Null = true;
         m_TTrunkGroupAdminView1Entry.m_CustomProviderSettingsEnabled_Is_Null = true;
         m_TTrunkGroupAdminView1Entry.m_ProviderSettingsName_Is_Null = true;
         m_TTrunkGroupAdminView1Entry.m_Description_Is_Null = true;
         m_TTrunkGroupAdminView1Entry.m_OutBoundCalledNumberConversion_Is_Null = true;
         m_TTrunkGroupAdminView1Entry.m_OutBoundCallingNumberConversion_Is_Null = true;
         m_TTrunkGroupAdminView1Entry.m_InBoundCalledNumberConversion_Is_Null = true;
         m_TTrunkGroupAdminView1Entry.m_InBoundCallingNumberConversion_Is_Null = true;
         m_TTrunkGroupAdminView1Entry.m_EnableCallRecording_Is_Null = true;
         m_TTrunkGroupAdminView1Entry.m_MasterPBXPublicAccessPrefix_Is_Null = true;
         m_TTrunkGroupAdminView1Entry.m_LocationName_Is_Null = true;
         m_TTrunkGroupAdminView1Entry.m_AccessProfileName_Is_Null = true;
         m_TTrunkGroupAdminView1Entry.m_NumberOfAssignedTrunks_Is_Null = true;
         // A new entry starts with an empty row id. Dispose puts the same empty value back, and
         // Clone leaves the copy with the value set here.
         m_TTrunkGroupAdminView1Entry.m_DataRowId = Guid.Empty;
         // Runs last so that defaults written here land after the null flags and are not
         // overwritten by them. Because the method is virtual and called from a constructor, an
         // override in a derived class runs before that class's own constructor body.
         SetDefaultValues();
      }
      
      /// <summary>
      /// Adopts a record as it arrives, with its values and flags unchanged. Unlike the public
      /// constructor, it neither resets any flag nor calls SetDefaultValues.
      /// </summary>
      internal TrunkGroupAdminView1Entry(TTrunkGroupAdminView1Enum.TTrunkGroupAdminView1Entry 
         TEntry) {
         SetTransportObject(TEntry);
      }
      
      /// <summary>
      /// Gives code in the same assembly the wrapped record itself, for example to hand it back to
      /// the facade.
      /// </summary>
      internal virtual TTrunkGroupAdminView1Enum.TTrunkGroupAdminView1Entry TTrunkGroupAdminView1Entry {
         get {
            return m_TTrunkGroupAdminView1Entry;
         }
      }

      /// <summary>
      /// Returns 0 here. Derived classes may override it.
      /// </summary>
      protected virtual long ProxyNumber {
         get {
            return 0L;
         }
      }

         /// <summary>
         /// The unique ID of this trunk group.
         /// A trunk group is also known as port bundle.
         /// </summary>
      public virtual int PortBundleID {
         // Read-only from outside. It is filled only from an adopted record or by Clone. The
         // getter does not look at the flag, so check IsPortBundleIDNull first.
         get {
            return m_TTrunkGroupAdminView1Entry.m_PortBundleID;
         }
      }


      /// <summary>
      /// True on a newly constructed entry. ToString and Verbose branch on this flag.
      /// </summary>
      public virtual bool IsPortBundleIDNull {
         get {
            return m_TTrunkGroupAdminView1Entry.m_PortBundleID_Is_Null;
         }
      }

         /// <summary>
         /// Name of the trunk group.
         /// </summary>
      [Required()]
      public virtual string Name {
         // Returns the stored string even while IsNameNull is true, so callers must check the flag
         // to tell an unset name from a real one.
         get {
            return m_TTrunkGroupAdminView1Entry.m_Name;
         }
         set {
            // A null string is refused rather than taken as a database null. There is no
            // SetNameNull here, so once Name is set, a public caller cannot mark it null again.
            if (value == null){
               throw new SBaseException("Use SetNull() Method");
            }
            m_TTrunkGroupAdminView1Entry.m_Name = value;
            // Clearing the flag is what makes the value count. Validation, ApplyData, Clone and
            // Verbose all read the flag rather than the string.
            m_TTrunkGroupAdminView1Entry.m_Name_Is_Null = false;
         }
      }


      public virtual bool IsNameNull {
         get {
            return m_TTrunkGroupAdminView1Entry.m_Name_Is_Null;
         }
      }

         /// <summary>
         /// Where are trunks in this group?
         /// </summary>
      [Required()]
      public virtual int LocationID {
         get {
            return m_TTrunkGroupAdminView1Entry.m_LocationID;
         }
         // Value-type setters have no null check. Any int is accepted and the flag is cleared, so
         // LocationID = 0 makes zero a stored value that ValidateNotNullMembers accepts. This
         // differs from the null state that a new entry starts in.
         set {
            m_TTrunkGroupAdminView1Entry.m_LocationID = value;
            m_TTrunkGroupAdminView1Entry.m_LocationID_Is_Null = false;
         }
      }


      public virtual bool IsLocationIDNull {
         get {
            return m_TTrunkGroupAdminView1Entry.m_LocationID_Is_Null;
         }
      }

         /// <summary>
         /// The FK of the ToneProfile table.
         /// </summary>
      [Required()]
      public virtual int ProfileID {
         // The getter returns the stored int whether or not IsProfileIDNull is set, so a value of
         // 0 alone does not show that the profile was never assigned.
         get {
            return m_TTrunkGroupAdminView1Entry.m_ProfileID;
         }
         set {
            m_TTrunkGroupAdminView1Entry.m_ProfileID = value;
            m_TTrunkGroupAdminView1Entry.m_ProfileID_Is_Null = false;
         }
      }


      public virtual bool IsProfileIDNull {
         get {
            return m_TTrunkGroupAdminView1Entry.m_ProfileID_Is_Null;
         }
      }

         /// <summary>
         /// Enable Least Cost Routing
         /// </summary>
      [Required()]
      public virtual bool EnableLCR {
         get {
            return m_TTrunkGroupAdminView1Entry.m_EnableLCR;
         }
         // Assigning false still clears the flag. An entry with EnableLCR = false therefore passes
         // validation, while one that was never assigned does not.
         set {
            m_TTrunkGroupAdminView1Entry.m_EnableLCR = value;
            m_TTrunkGroupAdminView1Entry.m_EnableLCR_Is_Null = false;
         }
      }


      public virtual bool IsEnableLCRNull {
         get {
            return m_TTrunkGroupAdminView1Entry.m_EnableLCR_Is_Null;
         }
      }

         /// <summary>
         /// Access this trunk group this prefix.
         /// </summary>
      [Required()]
      public virtual string AccessPrefix {
         get {
            return m_TTrunkGroupAdminView1Entry.m_AccessPrefix;
         }
         set {
            // Same rule as for Name, but this value can later be marked null again through
            // SetAccessPrefixNull.
            if (value == null){
               throw new SBaseException("Use SetNull() Method");
            }
            m_TTrunkGroupAdminView1Entry.m_AccessPrefix = value;
            m_TTrunkGroupAdminView1Entry.m_AccessPrefix_Is_Null = false;
         }
      }


      public virtual bool IsAccessPrefixNull {
         get {
            return m_TTrunkGroupAdminView1Entry.m_AccessPrefix_Is_Null;
         }
      }

         /// <summary>
         /// The type of this trunk group.
         /// </summary>
      [Required()]
      public virtual short PortBundleType {
         get {
            return m_TTrunkGroupAdminView1Entry.m_PortBundleType;
         }
         // Takes any short value without a range check and clears the flag. Verbose prints the
         // number as it is stored.
         set {
            m_TTrunkGroupAdminView1Entry.m_PortBundleType = value;
            m_TTrunkGroupAdminView1Entry.m_PortBundleType_Is_Null = false;
         }
      }


      public virtual bool IsPortBundleTypeNull {
         get {
            return m_TTrunkGroupAdminView1Entry.m_PortBundleType_Is_Null;
         }
      }

         /// <summary>
         /// The SIP provider's unique ID if the trunk group is SIP.
         /// </summary>
      [Required()]
      public virtual string ProviderID {
         get {
            return m_TTrunkGroupAdminView1Entry.m_ProviderID;
         }
         set {
            // The string is stored as given, and an empty string counts as set. Only null is
            // refused.
            if (value == null){
               throw new SBaseException("Use SetNull() Method");
            }
            m_TTrunkGroupAdminView1Entry.m_ProviderID = value;
            m_TTrunkGroupAdminView1Entry.m_ProviderID_Is_Null = false;
         }
      }


      public virtual bool IsProviderIDNull {
         get {
            return m_TTrunkGroupAdminView1Entry.m_ProviderID_Is_Null;
         }
      }

         /// <summary>
         /// Enable custom provider settings for this trunk group.
         /// </summary>
      [Required()]
      public virtual bool CustomProviderSettingsEnabled {
         get {
            return m_TTrunkGroupAdminView1Entry.m_CustomProviderSettingsEnabled;
         }
         // Works like EnableLCR: a stored false is a set value, and it is distinct from the null
         // state.
         set {
            m_TTrunkGroupAdminView1Entry.m_CustomProviderSettingsEnabled = value;
            m_TTrunkGroupAdminView1Entry.m_CustomProviderSettingsEnabled_Is_Null = false;
         }
      }


      public virtual bool IsCustomProviderSettingsEnabledNull {
         get {
            return m_TTrunkGroupAdminView1Entry.m_CustomProviderSettingsEnabled_Is_Null;
         }
      }

         /// <summary>
         /// Name of the provider settings this trunk group uses.
         /// </summary>
      [Required()]
      public virtual string ProviderSettingsName {
         get {
            return m_TTrunkGroupAdminView1Entry.m_ProviderSettingsName;
         }
         set {
            // No SetProviderSettingsNameNull method exists, so after the first assignment only
            // ApplyData or an adopted record can make this value null again.
            if (value == null){
               throw new SBaseException("Use SetNull() Method");
            }
            m_TTrunkGroupAdminView1Entry.m_ProviderSettingsName = value;
            m_TTrunkGroupAdminView1Entry.m_ProviderSettingsName_Is_Null = false;
         }
      }


      public virtual bool IsProviderSettingsNameNull {
         get {
            return m_TTrunkGroupAdminView1Entry.m_ProviderSettingsName_Is_Null;
         }
      }

         /// <summary>
         /// Additional description for the trunk group.
         /// </summary>
      public virtual string Description {
         get {
            return m_TTrunkGroupAdminView1Entry.m_Description;
         }
         set {
            // Description is optional for validation. SetDescriptionNull returns it to the null
            // state.
            if (value == null){
               throw new SBaseException("Use SetNull() Method");
            }
            m_TTrunkGroupAdminView1Entry.m_Description = value;
            m_TTrunkGroupAdminView1Entry.m_Description_Is_Null = false;
         }
      }


      public virtual bool IsDescriptionNull {
         get {
            return m_TTrunkGroupAdminView1Entry.m_Description_Is_Null;
         }
      }

         /// <summary>
         /// Conversion of the outbound called number.
         /// </summary>
      public virtual string OutBoundCalledNumberConversion {
         get {
            return m_TTrunkGroupAdminView1Entry.m_OutBoundCalledNumberConversion;
         }
         set {
            // The four number conversion setters share one rule: a string, even an empty one, is
            // stored and marked present. Each has its own SetXNull method.
            if (value == null){
               throw new SBaseException("Use SetNull() Method");
            }
            m_TTrunkGroupAdminView1Entry.m_OutBoundCalledNumberConversion = value;
            m_TTrunkGroupAdminView1Entry.m_OutBoundCalledNumberConversion_Is_Null = false;
         }
      }


      public virtual bool IsOutBoundCalledNumberConversionNull {
         get {
            return m_TTrunkGroupAdminView1Entry.m_OutBoundCalledNumberConversion_Is_Null;
         }
      }

         /// <summary>
         /// Conversion of the outbound calling number.
         /// </summary>
      public virtual string OutBoundCallingNumberConversion {
         get {
            return m_TTrunkGroupAdminView1Entry.m_OutBoundCallingNumberConversion;
         }
         set {
            if (value == null){
               throw new SBaseException("Use SetNull() Method");
            }
            m_TTrunkGroupAdminView1Entry.m_OutBoundCallingNumberConversion = value;
            m_TTrunkGroupAdminView1Entry.m_OutBoundCallingNumberConversion_Is_Null = false;
         }
      }


      public virtual bool IsOutBoundCallingNumberConversionNull {
         get {
            return m_TTrunkGroupAdminView1Entry.m_OutBoundCallingNumberConversion_Is_Null;
         }
      }

         /// <summary>
         /// Conversion of the inbound called number.
         /// </summary>
      public virtual string InBoundCalledNumberConversion {
         get {
            return m_TTrunkGroupAdminView1Entry.m_InBoundCalledNumberConversion;
         }
         set {
            if (value == null){
               throw new SBaseException("Use SetNull() Method");
            }
            m_TTrunkGroupAdminView1Entry.m_InBoundCalledNumberConversion = value;
            m_TTrunkGroupAdminView1Entry.m_InBoundCalledNumberConversion_Is_Null = false;
         }
      }


      public virtual bool IsInBoundCalledNumberConversionNull {
         get {
            return m_TTrunkGroupAdminView1Entry.m_InBoundCalledNumberConversion_Is_Null;
         }
      }

         /// <summary>
         /// Conversion of the inbound calling number.
         /// </summary>
      public virtual string InBoundCallingNumberConversion {
         get {
            return m_TTrunkGroupAdminView1Entry.m_InBoundCallingNumberConversion;
         }
         set {
            if (value == null){
               throw new SBaseException("Use SetNull() Method");
            }
            m_TTrunkGroupAdminView1Entry.m_InBoundCallingNumberConversion = value;
            m_TTrunkGroupAdminView1Entry.m_InBoundCallingNumberConversion_Is_Null = false;
         }
      }


      public virtual bool IsInBoundCallingNumberConversionNull {
         get {
            return m_TTrunkGroupAdminView1Entry.m_InBoundCallingNumberConversion_Is_Null;
         }
      }

         /// <summary>
         /// Enable call recording for this trunk group.
         /// </summary>
      [Required()]
      public virtual bool EnableCallRecording {
         get {
            return m_TTrunkGroupAdminView1Entry.m_EnableCallRecording;
         }
         // Assigning either bool value clears the flag that ValidateNotNullMembers checks for this
         // field.
         set {
            m_TTrunkGroupAdminView1Entry.m_EnableCallRecording = value;
            m_TTrunkGroupAdminView1Entry.m_EnableCallRecording_Is_Null = false;
         }
      }


      public virtual bool IsEnableCallRecordingNull {
         get {
            return m_TTrunkGroupAdminView1Entry.m_EnableCallRecording_Is_Null;
         }
      }

         /// <summary>
         /// The master access prefix that's used by LCR.
         /// </summary>
      public virtual string MasterPBXPublicAccessPrefix {
         get {
            return m_TTrunkGroupAdminView1Entry.m_MasterPBXPublicAccessPrefix;
         }
         set {
            // Optional like Description. SetMasterPBXPublicAccessPrefixNull resets it.
            if (value == null){
               throw new SBaseException("Use SetNull() Method");
            }
            m_TTrunkGroupAdminView1Entry.m_MasterPBXPublicAccessPrefix = value;
            m_TTrunkGroupAdminView1Entry.m_MasterPBXPublicAccessPrefix_Is_Null = false;
         }
      }


      public virtual bool IsMasterPBXPublicAccessPrefixNull {
         get {
            return m_TTrunkGroupAdminView1Entry.m_MasterPBXPublicAccessPrefix_Is_Null;
         }
      }

         /// <summary>
         /// The name of the location where trunks in this group are located.
         /// </summary>
      public virtual string LocationName {
         get {
            return m_TTrunkGroupAdminView1Entry.m_LocationName;
         }
         set {
            // Has a public setter, and ValidateNotNullMembers requires it to be non-null.
            if (value == null){
               throw new SBaseException("Use SetNull() Method");
            }
            m_TTrunkGroupAdminView1Entry.m_LocationName = value;
            m_TTrunkGroupAdminView1Entry.m_LocationName_Is_Null = false;
         }
      }


      public virtual bool IsLocationNameNull {
         get {
            return m_TTrunkGroupAdminView1Entry.m_LocationName_Is_Null;
         }
      }

         /// <summary>
         /// Name of the tone profile for this trunk group. 
         /// </summary>
      public virtual string AccessProfileName {
         get {
            return m_TTrunkGroupAdminView1Entry.m_AccessProfileName;
         }
         set {
            // Like LocationName, this value is settable and checked by ValidateNotNullMembers, and
            // no SetNull method exists for it.
            if (value == null){
               throw new SBaseException("Use SetNull() Method");
            }
            m_TTrunkGroupAdminView1Entry.m_AccessProfileName = value;
            m_TTrunkGroupAdminView1Entry.m_AccessProfileName_Is_Null = false;
         }
      }


      public virtual bool IsAccessProfileNameNull {
         get {
            return m_TTrunkGroupAdminView1Entry.m_AccessProfileName_Is_Null;
         }
      }

         /// <summary>
         /// Number of trunks that are assigned to this trunk groups
         /// </summary>
      public virtual int NumberOfAssignedTrunks {
         // Read-only like PortBundleID. It changes only through an adopted record or Clone, and
         // ApplyData never copies it.
         get {
            return m_TTrunkGroupAdminView1Entry.m_NumberOfAssignedTrunks;
         }
      }


      public virtual bool IsNumberOfAssignedTrunksNull {
         get {
            return m_TTrunkGroupAdminView1Entry.m_NumberOfAssignedTrunks_Is_Null;
         }
      }

         /// <summary>
         /// Replaces the existing data type with the passed in data type.
         /// </summary>
      internal virtual void SetTransportObject(TTrunkGroupAdminView1Enum.TTrunkGroupAdminView1Entry 
         TEntry) {
         // Replaces the wrapped record by reference with no copy and no null check. Values written
         // earlier to the old record are no longer seen through this entry.
         m_TTrunkGroupAdminView1Entry = TEntry;
      }
      
      
/// <summary>
            /// The access prefix to get into the trunk group.
            /// </summary>
      public virtual void SetAccessPrefixNull() {
         // Only raises the flag. The old string stays in the record and the AccessPrefix getter
         // still returns it, while Verbose prints DBNULL and ApplyData and Clone carry the flag
         // across.
         m_TTrunkGroupAdminView1Entry.m_AccessPrefix_Is_Null = true;
      }


/// <summary>
            /// Additional description for the trunk group.
            /// </summary>
      public virtual void SetDescriptionNull() {
         // Raises the flag only. Because Description is optional, the entry still passes
         // ValidateNotNullMembers afterwards.
         m_TTrunkGroupAdminView1Entry.m_Description_Is_Null = true;
      }


/// <summary>
            /// Conversion of the outbound called number.
            /// </summary>
      public virtual void SetOutBoundCalledNumberConversionNull() {
         // Raises the flag only. The previous conversion string stays in the record.
         m_TTrunkGroupAdminView1Entry.m_OutBoundCalledNumberConversion_Is_Null = true;
      }


/// <summary>
            /// Conversion of the outbound calling number.
            /// </summary>
      public virtual void SetOutBoundCallingNumberConversionNull() {
         // Raises the flag only. The getter still returns the previous conversion string.
         m_TTrunkGroupAdminView1Entry.m_OutBoundCallingNumberConversion_Is_Null = true;
      }


/// <summary>
            /// Conversion of the inbound called number.
            /// </summary>
      public virtual void SetInBoundCalledNumberConversionNull() {
         // Raises the flag only. The previous conversion string is left untouched.
         m_TTrunkGroupAdminView1Entry.m_InBoundCalledNumberConversion_Is_Null = true;
      }


/// <summary>
            /// Conversion of the inbound calling number.
            /// </summary>
      public virtual void SetInBoundCallingNumberConversionNull() {
         // Raises the flag only. The previous conversion string stays stored.
         m_TTrunkGroupAdminView1Entry.m_InBoundCallingNumberConversion_Is_Null = true;
      }


/// <summary>
            /// The master access prefix that's used by LCR.
            /// </summary>
      public virtual void SetMasterPBXPublicAccessPrefixNull() {
         // Raises the flag only. A later setter call stores a new string and clears the flag
         // again.
         m_TTrunkGroupAdminView1Entry.m_MasterPBXPublicAccessPrefix_Is_Null = true;
      }
      
/// <summary>
      /// Apply the data of an entry onto this entry.
      /// </summary>
      public virtual void ApplyData(TrunkGroupAdminView1Entry entry) {
             
         // Copies the eighteen settable values, each flag with its value, straight from the other
         // record and bypassing the setters, so null strings and raised flags come across as they
         // are. PortBundleID, NumberOfAssignedTrunks and the row id of this entry are kept, which
         // lets an edited copy be written back onto the entry that owns the id. A null entry
         // throws NullReferenceException at the first line.
         m_TTrunkGroupAdminView1Entry.m_Name_Is_Null = entry.m_TTrunkGroupAdminView1Entry.m_Name_Is_Null;
         m_TTrunkGroupAdminView1Entry.m_Name = entry.m_TTrunkGroupAdminView1Entry.m_Name;
 
         // The flag is copied together with the value for each field, so a source field that is
         // null overwrites a set field here with the null state.
         m_TTrunkGroupAdminView1Entry.m_LocationID_Is_Null = entry.m_TTrunkGroupAdminView1Entry.m_LocationID_Is_Null;
         m_TTrunkGroupAdminView1Entry.m_LocationID = entry.m_TTrunkGroupAdminView1Entry.m_LocationID;
 
         m_TTrunkGroupAdminView1Entry.m_ProfileID_Is_Null = entry.m_TTrunkGroupAdminView1Entry.m_ProfileID_Is_Null;
         m_TTrunkGroupAdminView1Entry.m_ProfileID = entry.m_TTrunkGroupAdminView1Entry.m_ProfileID;
 
         m_TTrunkGroupAdminView1Entry.m_EnableLCR_Is_Null = entry.m_TTrunkGroupAdminView1Entry.m_EnableLCR_Is_Null;
         m_TTrunkGroupAdminView1Entry.m_EnableLCR = entry.m_TTrunkGroupAdminView1Entry.m_EnableLCR;
 
         m_TTrunkGroupAdminView1Entry.m_AccessPrefix_Is_Null = entry.m_TTrunkGroupAdminView1Entry.m_AccessPrefix_Is_Null;
         m_TTrunkGroupAdminView1Entry.m_AccessPrefix = entry.m_TTrunkGroupAdminView1Entry.m_AccessPrefix;
 
         m_TTrunkGroupAdminView1Entry.m_PortBundleType_Is_Null = entry.m_TTrunkGroupAdminView1Entry.m_PortBundleType_Is_Null;
         m_TTrunkGroupAdminView1Entry.m_PortBundleType = entry.m_TTrunkGroupAdminView1Entry.m_PortBundleType;
 
         m_TTrunkGroupAdminView1Entry.m_ProviderID_Is_Null = entry.m_TTrunkGroupAdminView1Entry.m_ProviderID_Is_Null;
         m_TTrunkGroupAdminView1Entry.m_ProviderID = entry.m_TTrunkGroupAdminView1Entry.m_ProviderID;
 
         m_TTrunkGroupAdminView1Entry.m_CustomProviderSettingsEnabled_Is_Null = entry.m_TTrunkGroupAdminView1Entry.m_CustomProviderSettingsEnabled_Is_Null;
         m_TTrunkGroupAdminView1Entry.m_CustomProviderSettingsEnabled = entry.m_TTrunkGroupAdminView1Entry.m_CustomProviderSettingsEnabled;
 
         m_TTrunkGroupAdminView1Entry.m_ProviderSettingsName_Is_Null = entry.m_TTrunkGroupAdminView1Entry.m_ProviderSettingsName_Is_Null;
         m_TTrunkGroupAdminView1Entry.m_ProviderSettingsName = entry.m_TTrunkGroupAdminView1Entry.m_ProviderSettingsName;
 
         m_TTrunkGroupAdminView1Entry.m_Description_Is_Null = entry.m_TTrunkGroupAdminView1Entry.m_Description_Is_Null;
         m_TTrunkGroupAdminView1Entry.m_Description = entry.m_TTrunkGroupAdminView1Entry.m_Description;
 
         m_TTrunkGroupAdminView1Entry.m_OutBoundCalledNumberConversion_Is_Null = entry.m_TTrunkGroupAdminView1Entry.m_OutBoundCalledNumberConversion_Is_Null;
         m_TTrunkGroupAdminView1Entry.m_OutBoundCalledNumberConversion = entry.m_TTrunkGroupAdminView1Entry.m_OutBoundCalledNumberConversion;
 
         m_TTrunkGroupAdminView1Entry.m_OutBoundCallingNumberConversion_Is_Null = entry.m_TTrunkGroupAdminView1Entry.m_OutBoundCallingNumberConversion_Is_Null;
         m_TTrunkGroupAdminView1Entry.m_OutBoundCallingNumberConversion = entry.m_TTrunkGroupAdminView1Entry.m_OutBoundCallingNumberConversion;
 
         m_TTrunkGroupAdminView1Entry.m_InBoundCalledNumberConversion_Is_Null = entry.m_TTrunkGroupAdminView1Entry.m_InBoundCalledNumberConversion_Is_Null;
         m_TTrunkGroupAdminView1Entry.m_InBoundCalledNumberConversion = entry.m_TTrunkGroupAdminView1Entry.m_InBoundCalledNumberConversion;
 
         m_TTrunkGroupAdminView1Entry.m_InBoundCallingNumberConversion_Is_Null = entry.m_TTrunkGroupAdminView1Entry.m_InBoundCallingNumberConversion_Is_Null;
         m_TTrunkGroupAdminView1Entry.m_InBoundCallingNumberConversion = entry.m_TTrunkGroupAdminView1Entry.m_InBoundCallingNumberConversion;
 
         m_TTrunkGroupAdminView1Entry.m_EnableCallRecording_Is_Null = entry.m_TTrunkGroupAdminView1Entry.m_EnableCallRecording_Is_Null;
         m_TTrunkGroupAdminView1Entry.m_EnableCallRecording = entry.m_TTrunkGroupAdminView1Entry.m_EnableCallRecording;
 
         m_TTrunkGroupAdminView1Entry.m_MasterPBXPublicAccessPrefix_Is_Null = entry.m_TTrunkGroupAdminView1Entry.m_MasterPBXPublicAccessPrefix_Is_Null;
         m_TTrunkGroupAdminView1Entry.m_MasterPBXPublicAccessPrefix = entry.m_TTrunkGroupAdminView1Entry.m_MasterPBXPublicAccessPrefix;
 
         m_TTrunkGroupAdminView1Entry.m_LocationName_Is_Null = entry.m_TTrunkGroupAdminView1Entry.m_LocationName_Is_Null;
         m_TTrunkGroupAdminView1Entry.m_LocationName = entry.m_TTrunkGroupAdminView1Entry.m_LocationName;
 
         m_TTrunkGroupAdminView1Entry.m_AccessProfileName_Is_Null = entry.m_TTrunkGroupAdminView1Entry.m_AccessProfileName_Is_Null;
         m_TTrunkGroupAdminView1Entry.m_AccessProfileName = entry.m_TTrunkGroupAdminView1Entry.m_AccessProfileName;
 
      }
      
      
      /// <summary>
      /// Make sure not null fields are not null.
      /// </summary>
      public virtual void ValidateNotNullMembers() {      
         // Checks eleven flags in a fixed order and throws on the first one that is raised, so at
         // most one missing field is reported per call. If every checked flag is clear it returns
         // without changing anything.
         if (m_TTrunkGroupAdminView1Entry.m_Name_Is_Null){
            // The message resource receives the property name as its single argument, so the error
            // names the field, here Name.
            throw new SConfigDataException(SMessageResources.DATAVALIDATOR_DATABASE_TABLE_VALIDATE_NOTNULL_PROP_NULL, 
                                         new object[]{"Name"});
         }
         if (m_TTrunkGroupAdminView1Entry.m_LocationID_Is_Null){
            throw new SConfigDataException(SMessageResources.DATAVALIDATOR_DATABASE_TABLE_VALIDATE_NOTNULL_PROP_NULL, 
                                         new object[]{"LocationID"});
         }
         if (m_TTrunkGroupAdminView1Entry.m_ProfileID_Is_Null){
            throw new SConfigDataException(SMessageResources.DATAVALIDATOR_DATABASE_TABLE_VALIDATE_NOTNULL_PROP_NULL, 
                                         new object[]{"ProfileID"});
         }
         if (m_TTrunkGroupAdminView1Entry.m_EnableLCR_Is_Null){
            throw new SConfigDataException(SMessageResources.DATAVALIDATOR_DATABASE_TABLE_VALIDATE_NOTNULL_PROP_NULL, 
                                         new object[]{"EnableLCR"});
         }
         if (m_TTrunkGroupAdminView1Entry.m_PortBundleType_Is_Null){
            throw new SConfigDataException(SMessageResources.DATAVALIDATOR_DATABASE_TABLE_VALIDATE_NOTNULL_PROP_NULL, 
                                         new object[]{"PortBundleType"});
         }
         if (m_TTrunkGroupAdminView1Entry.m_ProviderID_Is_Null){
            throw new SConfigDataException(SMessageResources.DATAVALIDATOR_DATABASE_TABLE_VALIDATE_NOTNULL_PROP_NULL, 
                                         new object[]{"ProviderID"});
         }
         if (m_TTrunkGroupAdminView1Entry.m_CustomProviderSettingsEnabled_Is_Null){
            throw new SConfigDataException(SMessageResources.DATAVALIDATOR_DATABASE_TABLE_VALIDATE_NOTNULL_PROP_NULL, 
                                         new object[]{"CustomProviderSettingsEnabled"});
         }
         if (m_TTrunkGroupAdminView1Entry.m_ProviderSettingsName_Is_Null){
            throw new SConfigDataException(SMessageResources.DATAVALIDATOR_DATABASE_TABLE_VALIDATE_NOTNULL_PROP_NULL, 
                                         new object[]{"ProviderSettingsName"});
         }
         if (m_TTrunkGroupAdminView1Entry.m_EnableCallRecording_Is_Null){
            throw new SConfigDataException(SMessageResources.DATAVALIDATOR_DATABASE_TABLE_VALIDATE_NOTNULL_PROP_NULL, 
                                         new object[]{"EnableCallRecording"});
         }
         if (m_TTrunkGroupAdminView1Entry.m_LocationName_Is_Null){
            throw new SConfigDataException(SMessageResources.DATAVALIDATOR_DATABASE_TABLE_VALIDATE_NOTNULL_PROP_NULL, 
                                         new object[]{"LocationName"});
         }
         // This is the last check. A newly constructed entry on which only Name has been set fails
         // at LocationID instead.
         if (m_TTrunkGroupAdminView1Entry.m_AccessProfileName_Is_Null){
            throw new SConfigDataException(SMessageResources.DATAVALIDATOR_DATABASE_TABLE_VALIDATE_NOTNULL_PROP_NULL, 
                                         new object[]{"AccessProfileName"});
         }
      }
   
      /// <summary>
      /// Set entry to the default table values.
      /// </summary>
      public virtual void SetDefaultValues() {
      }
   
      
      public override String ToString() {
         // Produces a short identity string. It uses the port bundle id when one is present, and
         // otherwise uses SObjectID from the base class. For example, a stored id of 42 with its
         // flag clear gives "42".
         var str = "";      
         if (m_TTrunkGroupAdminView1Entry.m_PortBundleID_Is_Null){
            // This branch is taken for any entry built with the public constructor until a record
            // with an id is adopted.
            str += SObjectID.ToString();
         }
         else {
            str += m_TTrunkGroupAdminView1Entry.m_PortBundleID.ToString();
         }
         return str;
      }
      
      
      public virtual TrunkGroupAdminView1Entry Clone() {
         // Builds a separate entry through the public constructor, so SetDefaultValues runs first
         // and the copied fields then overwrite whatever it set. Unlike ApplyData, Clone also
         // copies PortBundleID and NumberOfAssignedTrunks. The row id stays at the empty value
         // that the constructor gave the copy.
         var entry = new TrunkGroupAdminView1Entry();
         // The copy keeps the same id and flag, so ToString returns the same text for both
         // entries.
         entry.m_TTrunkGroupAdminView1Entry.m_PortBundleID_Is_Null = m_TTrunkGroupAdminView1Entry.m_PortBundleID_Is_Null;
         entry.m_TTrunkGroupAdminView1Entry.m_PortBundleID = m_TTrunkGroupAdminView1Entry.m_PortBundleID;
         entry.m_TTrunkGroupAdminView1Entry.m_Name_Is_Null = m_TTrunkGroupAdminView1Entry.m_Name_Is_Null;
         entry.m_TTrunkGroupAdminView1Entry.m_Name = m_TTrunkGroupAdminView1Entry.m_Name;
         entry.m_TTrunkGroupAdminView1Entry.m_LocationID_Is_Null = m_TTrunkGroupAdminView1Entry.m_LocationID_Is_Null;
         entry.m_TTrunkGroupAdminView1Entry.m_LocationID = m_TTrunkGroupAdminView1Entry.m_LocationID;
         entry.m_TTrunkGroupAdminView1Entry.m_ProfileID_Is_Null = m_TTrunkGroupAdminView1Entry.m_ProfileID_Is_Null;
         entry.m_TTrunkGroupAdminView1Entry.m_ProfileID = m_TTrunkGroupAdminView1Entry.m_ProfileID;
         entry.m_TTrunkGroupAdminView1Entry.m_EnableLCR_Is_Null = m_TTrunkGroupAdminView1Entry.m_EnableLCR_Is_Null;
         entry.m_TTrunkGroupAdminView1Entry.m_EnableLCR = m_TTrunkGroupAdminView1Entry.m_EnableLCR;
         entry.m_TTrunkGroupAdminView1Entry.m_AccessPrefix_Is_Null = m_TTrunkGroupAdminView1Entry.m_AccessPrefix_Is_Null;
         entry.m_TTrunkGroupAdminView1Entry.m_AccessPrefix = m_TTrunkGroupAdminView1Entry.m_AccessPrefix;
         entry.m_TTrunkGroupAdminView1Entry.m_PortBundleType_Is_Null = m_TTrunkGroupAdminView1Entry.m_PortBundleType_Is_Null;
         entry.m_TTrunkGroupAdminView1Entry.m_PortBundleType = m_TTrunkGroupAdminView1Entry.m_PortBundleType;
         entry.m_TTrunkGroupAdminView1Entry.m_ProviderID_Is_Null = m_TTrunkGroupAdminView1Entry.m_ProviderID_Is_Null;
         entry.m_TTrunkGroupAdminView1Entry.m_ProviderID = m_TTrunkGroupAdminView1Entry.m_ProviderID;
         entry.m_TTrunkGroupAdminView1Entry.m_CustomProviderSettingsEnabled_Is_Null = m_TTrunkGroupAdminView1Entry.m_CustomProviderSettingsEnabled_Is_Null;
         entry.m_TTrunkGroupAdminView1Entry.m_CustomProviderSettingsEnabled = m_TTrunkGroupAdminView1Entry.m_CustomProviderSettingsEnabled;
         entry.m_TTrunkGroupAdminView1Entry.m_ProviderSettingsName_Is_Null = m_TTrunkGroupAdminView1Entry.m_ProviderSettingsName_Is_Null;
         entry.m_TTrunkGroupAdminView1Entry.m_ProviderSettingsName = m_TTrunkGroupAdminView1Entry.m_ProviderSettingsName;
         entry.m_TTrunkGroupAdminView1Entry.m_Description_Is_Null = m_TTrunkGroupAdminView1Entry.m_Description_Is_Null;
         entry.m_TTrunkGroupAdminView1Entry.m_Description = m_TTrunkGroupAdminView1Entry.m_Description;
         entry.m_TTrunkGroupAdminView1Entry.m_OutBoundCalledNumberConversion_Is_Null = m_TTrunkGroupAdminView1Entry.m_OutBoundCalledNumberConversion_Is_Null;
         entry.m_TTrunkGroupAdminView1Entry.m_OutBoundCalledNumberConversion = m_TTrunkGroupAdminView1Entry.m_OutBoundCalledNumberConversion;
         entry.m_TTrunkGroupAdminView1Entry.m_OutBoundCallingNumberConversion_Is_Null = m_TTrunkGroupAdminView1Entry.m_OutBoundCallingNumberConversion_Is_Null;
         entry.m_TTrunkGroupAdminView1Entry.m_OutBoundCallingNumberConversion = m_TTrunkGroupAdminView1Entry.m_OutBoundCallingNumberConversion;
         entry.m_TTrunkGroupAdminView1Entry.m_InBoundCalledNumberConversion_Is_Null = m_TTrunkGroupAdminView1Entry.m_InBoundCalledNumberConversion_Is_Null;
         entry.m_TTrunkGroupAdminView1Entry.m_InBoundCalledNumberConversion = m_TTrunkGroupAdminView1Entry.m_InBoundCalledNumberConversion;
         entry.m_TTrunkGroupAdminView1Entry.m_InBoundCallingNumberConversion_Is_Null = m_TTrunkGroupAdminView1Entry.m_InBoundCallingNumberConversion_Is_Null;
         entry.m_TTrunkGroupAdminView1Entry.m_InBoundCallingNumberConversion = m_TTrunkGroupAdminView1Entry.m_InBoundCallingNumberConversion;
         entry.m_TTrunkGroupAdminView1Entry.m_EnableCallRecording_Is_Null = m_TTrunkGroupAdminView1Entry.m_EnableCallRecording_Is_Null;
         entry.m_TTrunkGroupAdminView1Entry.m_EnableCallRecording = m_TTrunkGroupAdminView1Entry.m_EnableCallRecording;
         entry.m_TTrunkGroupAdminView1Entry.m_MasterPBXPublicAccessPrefix_Is_Null = m_TTrunkGroupAdminView1Entry.m_MasterPBXPublicAccessPrefix_Is_Null;
         entry.m_TTrunkGroupAdminView1Entry.m_MasterPBXPublicAccessPrefix = m_TTrunkGroupAdminView1Entry.m_MasterPBXPublicAccessPrefix;
         entry.m_TTrunkGroupAdminView1Entry.m_LocationName_Is_Null = m_TTrunkGroupAdminView1Entry.m_LocationName_Is_Null;
         entry.m_TTrunkGroupAdminView1Entry.m_LocationName = m_TTrunkGroupAdminView1Entry.m_LocationName;
         entry.m_TTrunkGroupAdminView1Entry.m_AccessProfileName_Is_Null = m_TTrunkGroupAdminView1Entry.m_AccessProfileName_Is_Null;
         entry.m_TTrunkGroupAdminView1Entry.m_AccessProfileName = m_TTrunkGroupAdminView1Entry.m_AccessProfileName;
         // This read-only count has no setter, so copying the field directly is the only way a
         // clone gets it.
         entry.m_TTrunkGroupAdminView1Entry.m_NumberOfAssignedTrunks_Is_Null = m_TTrunkGroupAdminView1Entry.m_NumberOfAssignedTrunks_Is_Null;
         entry.m_TTrunkGroupAdminView1Entry.m_NumberOfAssignedTrunks = m_TTrunkGroupAdminView1Entry.m_NumberOfAssignedTrunks;
         // Changes made later through the copy's setters write to the copy's own record, because
         // the public constructor created that record.
         return entry;
      }
      
      public virtual string Verbose() {      
         // Writes one line per value, twenty lines in all, each in the form "Name: value", with
         // DBNULL shown for a raised flag. Each line ends with Environment.NewLine through
         // AppendLine.
         var verbose = new StringBuilder();
         if (m_TTrunkGroupAdminView1Entry.m_PortBundleID_Is_Null){
            // DBNULL is printed from the flag alone, so a value that has been marked null is
            // hidden even when the record still holds the old one.
            verbose.AppendLine("PortBundleID: DBNULL");
         }
         else {
            verbose.AppendLine ("PortBundleID: " + m_TTrunkGroupAdminView1Entry.m_PortBundleID.ToString());
         }
         if (m_TTrunkGroupAdminView1Entry.m_Name_Is_Null){
            verbose.AppendLine("Name: DBNULL");
         }
         else {
            // Calls ToString on the stored string whenever its flag is clear. This relies on the
            // setters' rule that a string with a cleared flag is never null.
            verbose.AppendLine ("Name: " + m_TTrunkGroupAdminView1Entry.m_Name.ToString());
         }
         if (m_TTrunkGroupAdminView1Entry.m_LocationID_Is_Null){
            verbose.AppendLine("LocationID: DBNULL");
         }
         else {
            verbose.AppendLine ("LocationID: " + m_TTrunkGroupAdminView1Entry.m_LocationID.ToString());
         }
         if (m_TTrunkGroupAdminView1Entry.m_ProfileID_Is_Null){
            verbose.AppendLine("ProfileID: DBNULL");
         }
         else {
            verbose.AppendLine ("ProfileID: " + m_TTrunkGroupAdminView1Entry.m_ProfileID.ToString());
         }
         if (m_TTrunkGroupAdminView1Entry.m_EnableLCR_Is_Null){
            verbose.AppendLine("EnableLCR: DBNULL");
         }
         else {
            verbose.AppendLine ("EnableLCR: " + m_TTrunkGroupAdminView1Entry.m_EnableLCR.ToString());
         }
         if (m_TTrunkGroupAdminView1Entry.m_AccessPrefix_Is_Null){
            verbose.AppendLine("AccessPrefix: DBNULL");
         }
         else {
            verbose.AppendLine ("AccessPrefix: " + m_TTrunkGroupAdminView1Entry.m_AccessPrefix.ToString());
         }
         if (m_TTrunkGroupAdminView1Entry.m_PortBundleType_Is_Null){
            verbose.AppendLine("PortBundleType: DBNULL");
         }
         else {
            verbose.AppendLine ("PortBundleType: " + m_TTrunkGroupAdminView1Entry.m_PortBundleType.ToString());
         }
         if (m_TTrunkGroupAdminView1Entry.m_ProviderID_Is_Null){
            verbose.AppendLine("ProviderID: DBNULL");
         }
         else {
            verbose.AppendLine ("ProviderID: " + m_TTrunkGroupAdminView1Entry.m_ProviderID.ToString());
         }
         if (m_TTrunkGroupAdminView1Entry.m_CustomProviderSettingsEnabled_Is_Null){
            verbose.AppendLine("CustomProviderSettingsEnabled: DBNULL");
         }
         else {
            verbose.AppendLine ("CustomProviderSettingsEnabled: " + m_TTrunkGroupAdminView1Entry.m_CustomProviderSettingsEnabled.ToString());
         }
         if (m_TTrunkGroupAdminView1Entry.m_ProviderSettingsName_Is_Null){
            verbose.AppendLine("ProviderSettingsName: DBNULL");
         }
         else {
            verbose.AppendLine ("ProviderSettingsName: " + m_TTrunkGroupAdminView1Entry.m_ProviderSettingsName.ToString());
         }
         if (m_TTrunkGroupAdminView1Entry.m_Description_Is_Null){
            verbose.AppendLine("Description: DBNULL");
         }
         else {
            verbose.AppendLine ("Description: " + m_TTrunkGroupAdminView1Entry.m_Description.ToString());
         }
         if (m_TTrunkGroupAdminView1Entry.m_OutBoundCalledNumberConversion_Is_Null){
            verbose.AppendLine("OutBoundCalledNumberConversion: DBNULL");
         }
         else {
            verbose.AppendLine ("OutBoundCalledNumberConversion: " + m_TTrunkGroupAdminView1Entry.m_OutBoundCalledNumberConversion.ToString());
         }
         if (m_TTrunkGroupAdminView1Entry.m_OutBoundCallingNumberConversion_Is_Null){
            verbose.AppendLine("OutBoundCallingNumberConversion: DBNULL");
         }
         else {
            verbose.AppendLine ("OutBoundCallingNumberConversion: " + m_TTrunkGroupAdminView1Entry.m_OutBoundCallingNumberConversion.ToString());
         }
         if (m_TTrunkGroupAdminView1Entry.m_InBoundCalledNumberConversion_Is_Null){
            verbose.AppendLine("InBoundCalledNumberConversion: DBNULL");
         }
         else {
            verbose.AppendLine ("InBoundCalledNumberConversion: " + m_TTrunkGroupAdminView1Entry.m_InBoundCalledNumberConversion.ToString());
         }
         if (m_TTrunkGroupAdminView1Entry.m_InBoundCallingNumberConversion_Is_Null){
            verbose.AppendLine("InBoundCallingNumberConversion: DBNULL");
         }
         else {
            verbose.AppendLine ("InBoundCallingNumberConversion: " + m_TTrunkGroupAdminView1Entry.m_InBoundCallingNumberConversion.ToString());
         }
         if (m_TTrunkGroupAdminView1Entry.m_EnableCallRecording_Is_Null){
            verbose.AppendLine("EnableCallRecording: DBNULL");
         }
         else {
            verbose.AppendLine ("EnableCallRecording: " + m_TTrunkGroupAdminView1Entry.m_EnableCallRecording.ToString());
         }
         if (m_TTrunkGroupAdminView1Entry.m_MasterPBXPublicAccessPrefix_Is_Null){
            verbose.AppendLine("MasterPBXPublicAccessPrefix: DBNULL");
         }
         else {
            verbose.AppendLine ("MasterPBXPublicAccessPrefix: " + m_TTrunkGroupAdminView1Entry.m_MasterPBXPublicAccessPrefix.ToString());
         }
         if (m_TTrunkGroupAdminView1Entry.m_LocationName_Is_Null){
            verbose.AppendLine("LocationName: DBNULL");
         }
         else {
            verbose.AppendLine ("LocationName: " + m_TTrunkGroupAdminView1Entry.m_LocationName.ToString());
         }
         if (m_TTrunkGroupAdminView1Entry.m_AccessProfileName_Is_Null){
            verbose.AppendLine("AccessProfileName: DBNULL");
         }
         else {
            verbose.AppendLine ("AccessProfileName: " + m_TTrunkGroupAdminView1Entry.m_AccessProfileName.ToString());
         }
         if (m_TTrunkGroupAdminView1Entry.m_NumberOfAssignedTrunks_Is_Null){
            verbose.AppendLine("NumberOfAssignedTrunks: DBNULL");
         }
         else {
            verbose.AppendLine ("NumberOfAssignedTrunks: " + m_TTrunkGroupAdminView1Entry.m_NumberOfAssignedTrunks.ToString());
         }
         // The result ends with a line break after the last value, NumberOfAssignedTrunks.
         return verbose.ToString();
      }
      
      /// <summary>
      /// Clear all private data.
      /// </summary>
      public virtual  void  Dispose () {
         // Resets only the row id to the empty value. Every other value and flag stays in the
         // record, and the entry can still be read afterwards.
         m_TTrunkGroupAdminView1Entry.m_DataRowId = Guid.Empty;
      }
   
   }
}
