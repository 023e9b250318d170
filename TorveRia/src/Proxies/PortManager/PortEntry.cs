/*
 * Holds one port record for the port manager proxy layer by wrapping a TPortEntry transport
 * object. Each column is mirrored as a value plus an Is_Null flag, so DBNull can be told apart
 * from zero, false or an empty string. Typed setters write the value and clear the flag, SetXNull
 * methods only raise the flag, and ValidateNotNullMembers rejects entries whose required flags are
 * still raised. SetTransportObject builds six child collections over the object's nested arrays,
 * and ApplyData, Clone and Dispose act on them too. Named parameters are read from those
 * collections after a bitmask check of PortBundleType.
 */
using System;
using System.Text;
using TorroTia.Tracing;

using TorroTia.Exceptions;

namespace TorveRia.Proxies.PortManager
{
	/// <summary>
	/// Proxy for internal use of PortManager.
	/// Direct access has been denied for internal use to the proxies.
	/// The Proxies offers all access methodes required.
	/// </summary>
    public class PortEntry : SObject, IDisposable
    {
        /// <summary>
        /// This tracing descriptor for the port manager module is static, so every PortEntry and
        /// every derived type share the same instance.
        /// </summary>
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.PORTMANAGER, typeof(PortEntry));


        /// <summary>
        /// This is the wrapped transport object. Every scalar property reads and writes its fields
        /// directly, so what is set here is exactly what goes back to the service. It is replaced
        /// only through SetTransportObject, which also rebuilds the child collections that point
        /// into it.
        /// </summary>
        internal WSPortManagerFacade.TPortEnum.TPortEntry m_TPortEntry;
        /// <summary>
        /// These wrappers sit over the nested arrays of m_TPortEntry and are created in
        /// SetTransportObject. They are null only until that method first runs, and both
        /// constructors call it immediately.
        /// </summary>
        private PortParameterEntryCollection m_PortParameterEntryCollection = null;
        private PortNumberRangeEntryCollection m_PortNumberRangeEntryCollection = null;
        private PortPublicNumberEntryCollection m_PortPublicNumberEntryCollection = null;
        private PortBundleParameterEntryCollection m_PortBundleParameterEntryCollection = null;
        private PortBundleLineOutNumReplEntryCollection m_PortBundleLineOutNumReplEntryCollection = null;
        private LocationPAPEntryCollection m_LocationPAPEntryCollection = null;

		/// <summary>
		/// Creates a new instance of PortEntry with initialized members.
		/// Null members will not be initialized.
		/// </summary>
		public PortEntry()
		{
			// SetTransportObject runs first. That way m_TPortEntry exists and all six child
			// collections are built over empty arrays before any flag below is touched.
			SetTransportObject( new WSPortManagerFacade.TPortEnum.TPortEntry() );

			// init with DBNull
			m_TPortEntry.m_PortID_Is_Null = true;
			// Together with the PortID flag above, raising every flag makes each column count as
			// DBNull, whatever the fresh transport object holds, until a setter assigns it.
			// ValidateNotNullMembers therefore rejects a new entry whose required columns were
			// never filled in.
			m_TPortEntry.m_PortBundleID_Is_Null = true;
			m_TPortEntry.m_Name_Is_Null = true;
			m_TPortEntry.m_Host_Is_Null = true;
			m_TPortEntry.m_NonMatchingNumberBehavior_Is_Null = true;
			m_TPortEntry.m_NonMatchingNumberCallingNumber_Is_Null = true;
			m_TPortEntry.m_MaxIncommingCalls_Is_Null = true;
			m_TPortEntry.m_MaxOutgoingCalls_Is_Null = true;
			m_TPortEntry.m_MaxCalls_Is_Null = true;
			m_TPortEntry.m_Enabled_Is_Null = true;
			m_TPortEntry.m_Description_Is_Null = true;
			m_TPortEntry.m_CodecG711_Is_Null = true;
			m_TPortEntry.m_CodecG729_Is_Null = true;
			m_TPortEntry.m_CodecT38_Is_Null = true;
			m_TPortEntry.m_MasterPBXPublicAccessPrefix_Is_Null = true;
			m_TPortEntry.m_LocationID_Is_Null = true;
			m_TPortEntry.m_ProfileID_Is_Null = true;
			m_TPortEntry.m_PortBundleName_Is_Null = true;
			m_TPortEntry.m_EnableLCR_Is_Null = true;
			m_TPortEntry.m_AccessPrefix_Is_Null = true;
			m_TPortEntry.m_PortBundleType_Is_Null = true;
			m_TPortEntry.m_ProviderID_Is_Null = true;
			m_TPortEntry.m_CustomProviderSettingsEnabled_Is_Null = true;
			m_TPortEntry.m_ProviderSettingsName_Is_Null = true;
			m_TPortEntry.m_PortBundleDescription_Is_Null = true;
			m_TPortEntry.m_OutBoundCalledNumberConversion_Is_Null = true;
			m_TPortEntry.m_OutBoundCallingNumberConversion_Is_Null = true;
			m_TPortEntry.m_InBoundCalledNumberConversion_Is_Null = true;
			m_TPortEntry.m_InBoundCallingNumberConversion_Is_Null = true;
			m_TPortEntry.m_EnableCallRecording_Is_Null = true;
			m_TPortEntry.m_CodecG722_Is_Null = true;
			m_TPortEntry.m_PSK_S_Is_Null = true;
			m_TPortEntry.m_PSK_D_Is_Null = true;
			m_TPortEntry.m_SiteConnectionType_Is_Null = true;
			m_TPortEntry.m_TransportDataType_Is_Null = true;
			m_TPortEntry.m_SyncDataType_Is_Null = true;
			m_TPortEntry.m_MediaEncryptionType_Is_Null = true;
			m_TPortEntry.m_CodecTransparent_Is_Null = true;
			m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null = true;
			m_TPortEntry.m_SupportsFaxmethod3_Is_Null = true;
			m_TPortEntry.m_CodecG711_A_law_Is_Null = true;
			m_TPortEntry.m_CodecPreferenceMode_Is_Null = true;
			
			// A new entry has no data row identity yet. Guid.Empty is also the value Dispose
			// writes back.
			m_TPortEntry.m_DataRowId = System.Guid.Empty;

			// This call must follow the flag block. SetCodecG722DefaultValue assigns CodecG722
			// through its setter, which clears m_CodecG722_Is_Null. If it ran earlier, the flag
			// assignment above would raise that flag again, and ValidateNotNullMembers would
			// reject CodecG722.
			SetDefaultValues();
		}

		/// <summary>
		/// Adopts a transport object received from the service exactly as it is. No flags are
		/// raised and no defaults are applied, so every value and Is_Null flag keeps what was
		/// delivered. Only nested enums that are missing get replaced, with empty ones, inside
		/// SetTransportObject.
		/// </summary>
		internal PortEntry( WSPortManagerFacade.TPortEnum.TPortEntry TEntry )
		{
			SetTransportObject( TEntry );
		}

		/// <summary>
		/// Hands the wrapped transport object to the proxy layer so it can be sent to the service.
		/// The same reference is returned, so changes made through it appear in this entry.
		/// </summary>
		internal virtual WSPortManagerFacade.TPortEnum.TPortEntry TPortEntry
		{
			get{ return m_TPortEntry; }
		}

		/// <summary>
		/// Always 0 in this class. It is virtual, so a derived class may return another number.
		/// </summary>
		protected virtual long ProxyNumber
		{
			get{ return 0; }
		}

		#region Access to complex attributes
		/// <summary>
		/// The six collection getters return the wrappers built in SetTransportObject. Once a
		/// constructor has run they are never null, and ApplyData, Clone and Dispose call into them
		/// without checks.
		/// </summary>
		public virtual PortParameterEntryCollection PortParameterEntryCollection
		{
			get { return m_PortParameterEntryCollection; }
		}

		public virtual PortNumberRangeEntryCollection PortNumberRangeEntryCollection
		{
			get { return m_PortNumberRangeEntryCollection; }
		}

		public virtual PortPublicNumberEntryCollection PortPublicNumberEntryCollection
		{
			get { return m_PortPublicNumberEntryCollection; }
		}

		public virtual PortBundleParameterEntryCollection PortBundleParameterEntryCollection
		{
			get { return m_PortBundleParameterEntryCollection; }
		}

		public virtual PortBundleLineOutNumReplEntryCollection PortBundleLineOutNumReplEntryCollection
		{
			get { return m_PortBundleLineOutNumReplEntryCollection; }
		}

		public virtual LocationPAPEntryCollection LocationPAPEntryCollection
		{
			get { return m_LocationPAPEntryCollection; }
		}

		#endregion

		#region Access to PortID attribute
		/// <summary>
		/// This property is read-only. A new entry keeps m_PortID_Is_Null raised, and ToString
		/// tests that flag to decide whether to fall back to SObjectID.
		/// </summary>
		public virtual int PortID
		{
			get { return m_TPortEntry.m_PortID; }
		}
		public virtual bool IsPortIDNull
		{
            // This is true for every entry built by the no-argument constructor. It becomes false
            // only when a transport object from the service, or Clone, supplies a PortID, because
            // no setter exists here.
            get { return m_TPortEntry.m_PortID_Is_Null; }
		}
		#endregion

		#region 
		/// <summary>
		/// Assigning any value, 0 included, clears the null flag. There is no SetPortBundleIDNull,
		/// so the flag can be raised again only by ApplyData copying a raised flag or by
		/// SetTransportObject swapping in another object.
		/// </summary>
		public virtual int PortBundleID
		{
			get { return m_TPortEntry.m_PortBundleID; }
			set
			{
                m_TPortEntry.m_PortBundleID = value;
                m_TPortEntry.m_PortBundleID_Is_Null = false;
			}
		}
		public virtual bool IsPortBundleIDNull
		{
            // Reports only the flag. PortBundleID still returns the stored int, which for an unset
            // entry is whatever the transport object holds.
            get { return m_TPortEntry.m_PortBundleID_Is_Null; }
		}
		#endregion

		#region 
		/// <summary>
		/// String setters treat null as an error: assigning null throws SBaseException instead of
		/// storing it, so DBNull must be set through a SetXNull method. Name has no such method and
		/// is checked by ValidateNotNullMembers, so it is required.
		/// </summary>
		public virtual string Name
		{
			get { return m_TPortEntry.m_Name; }
			set
			{
				if(value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
                m_TPortEntry.m_Name = value;
                m_TPortEntry.m_Name_Is_Null = false;
			}
		}
		public virtual bool IsNameNull
		{
            // All the Is...Null properties read the raw flag and never the value. They are the
            // only reliable DBNull test for value-type columns such as ints and booleans, whose
            // getters always return a number or true/false.
            get { return m_TPortEntry.m_Name_Is_Null; }
		}
		#endregion

		#region 
		/// <summary>
		/// Host has the same null guard as Name. It has no SetNull method and is a required column,
		/// so an entry cannot pass ValidateNotNullMembers while it is unset.
		/// </summary>
		public virtual string Host
		{
			get { return m_TPortEntry.m_Host; }
			set
			{
				if(value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
                m_TPortEntry.m_Host = value;
                m_TPortEntry.m_Host_Is_Null = false;
			}
		}
		public virtual bool IsHostNull
		{
            get { return m_TPortEntry.m_Host_Is_Null; }
		}
		#endregion

		#region 
		/// <summary>
		/// Stored as a byte in the transport object. The setter narrows the enum with (byte) and
		/// the getter widens it back, so only numeric values that fit in a byte survive the round
		/// trip.
		/// </summary>
		public virtual SCallingPartyNumberSignalingTemplate NonMatchingNumberBehavior
		{
			get { return ( (SCallingPartyNumberSignalingTemplate)m_TPortEntry.m_NonMatchingNumberBehavior ); }
			set
			{
                m_TPortEntry.m_NonMatchingNumberBehavior = (byte)value;
                m_TPortEntry.m_NonMatchingNumberBehavior_Is_Null = false;
			}
		}
		public virtual bool IsNonMatchingNumberBehaviorNull
		{
            get { return m_TPortEntry.m_NonMatchingNumberBehavior_Is_Null; }
		}
		#endregion

		#region 
		/// <summary>
		/// Optional string. The setter rejects null, and SetNonMatchingNumberCallingNumberNull is
		/// the way to clear it. SpecificCallingPartyNumber further down reads and writes this same
		/// field and flag.
		/// </summary>
		public virtual string NonMatchingNumberCallingNumber
		{
			get { return m_TPortEntry.m_NonMatchingNumberCallingNumber; }
			set
			{
				if(value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
                m_TPortEntry.m_NonMatchingNumberCallingNumber = value;
                m_TPortEntry.m_NonMatchingNumberCallingNumber_Is_Null = false;
			}
		}
		public virtual bool IsNonMatchingNumberCallingNumberNull
		{
            get { return m_TPortEntry.m_NonMatchingNumberCallingNumber_Is_Null; }
		}
		#endregion

		#region 
		/// <summary>
		/// The call limits are plain ints with no range check here. Any value, including 0 or a
		/// negative number, is stored and the null flag cleared.
		/// </summary>
		public virtual int MaxIncommingCalls
		{
			get { return m_TPortEntry.m_MaxIncommingCalls; }
			set
			{
                m_TPortEntry.m_MaxIncommingCalls = value;
                m_TPortEntry.m_MaxIncommingCalls_Is_Null = false;
			}
		}
		public virtual bool IsMaxIncommingCallsNull
		{
            get { return m_TPortEntry.m_MaxIncommingCalls_Is_Null; }
		}
		#endregion

		#region 
		/// <summary>
		/// Same storage rule as MaxIncommingCalls. ValidateNotNullMembers requires this column as
		/// well.
		/// </summary>
		public virtual int MaxOutgoingCalls
		{
			get { return m_TPortEntry.m_MaxOutgoingCalls; }
			set
			{
                m_TPortEntry.m_MaxOutgoingCalls = value;
                m_TPortEntry.m_MaxOutgoingCalls_Is_Null = false;
			}
		}
		public virtual bool IsMaxOutgoingCallsNull
		{
            get { return m_TPortEntry.m_MaxOutgoingCalls_Is_Null; }
		}
		#endregion

		#region 
		/// <summary>
		/// The three limits are independent fields, and nothing in this class relates MaxCalls to
		/// the incoming or outgoing values.
		/// </summary>
		public virtual int MaxCalls
		{
			get { return m_TPortEntry.m_MaxCalls; }
			set
			{
                m_TPortEntry.m_MaxCalls = value;
                m_TPortEntry.m_MaxCalls_Is_Null = false;
			}
		}
		public virtual bool IsMaxCallsNull
		{
            get { return m_TPortEntry.m_MaxCalls_Is_Null; }
		}
		#endregion

		#region 
		/// <summary>
		/// Booleans have no null guard. Assigning false is a real value and clears the flag, which
		/// is different from leaving the flag raised.
		/// </summary>
		public virtual bool Enabled
		{
			get { return m_TPortEntry.m_Enabled; }
			set
			{
                m_TPortEntry.m_Enabled = value;
                m_TPortEntry.m_Enabled_Is_Null = false;
			}
		}
		public virtual bool IsEnabledNull
		{
            get { return m_TPortEntry.m_Enabled_Is_Null; }
		}
		#endregion

		#region 
		/// <summary>
		/// Optional. SetDescriptionNull raises the flag but leaves the old text in m_Description.
		/// This getter does not look at the flag, so callers must check IsDescriptionNull first.
		/// </summary>
		public virtual string Description
		{
			get { return m_TPortEntry.m_Description; }
			set
			{
				if(value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
                m_TPortEntry.m_Description = value;
                m_TPortEntry.m_Description_Is_Null = false;
			}
		}
		public virtual bool IsDescriptionNull
		{
            get { return m_TPortEntry.m_Description_Is_Null; }
		}
		#endregion

		#region 
		/// <summary>
		/// Each codec switch is a separate required boolean. ValidateNotNullMembers checks the
		/// G711, G729, T38, G722, transparent and A-law flags one by one.
		/// </summary>
		public virtual bool CodecG711
		{
			get { return m_TPortEntry.m_CodecG711; }
			set
			{
                m_TPortEntry.m_CodecG711 = value;
                m_TPortEntry.m_CodecG711_Is_Null = false;
			}
		}
		public virtual bool IsCodecG711Null
		{
            get { return m_TPortEntry.m_CodecG711_Is_Null; }
		}
		#endregion

		#region 
		public virtual bool CodecG729
		{
			// Required boolean, with the same set-and-clear setter as CodecG711.
			get { return m_TPortEntry.m_CodecG729; }
			set
			{
                m_TPortEntry.m_CodecG729 = value;
                m_TPortEntry.m_CodecG729_Is_Null = false;
			}
		}
		public virtual bool IsCodecG729Null
		{
            get { return m_TPortEntry.m_CodecG729_Is_Null; }
		}
		#endregion

		#region 
		public virtual bool CodecT38
		{
			// CodecT38 is independent of NoSupportOfInitialInvitesWithG711AndT38 and
			// SupportsFaxmethod3, and nothing in this class keeps those three consistent.
			get { return m_TPortEntry.m_CodecT38; }
			set
			{
                m_TPortEntry.m_CodecT38 = value;
                m_TPortEntry.m_CodecT38_Is_Null = false;
			}
		}
		public virtual bool IsCodecT38Null
		{
            get { return m_TPortEntry.m_CodecT38_Is_Null; }
		}
		#endregion

		#region 
		/// <summary>
		/// Optional prefix. The setter refuses null, and SetMasterPBXPublicAccessPrefixNull clears
		/// the value instead.
		/// </summary>
		public virtual string MasterPBXPublicAccessPrefix
		{
			get { return m_TPortEntry.m_MasterPBXPublicAccessPrefix; }
			set
			{
				if(value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
                m_TPortEntry.m_MasterPBXPublicAccessPrefix = value;
                m_TPortEntry.m_MasterPBXPublicAccessPrefix_Is_Null = false;
			}
		}
		public virtual bool IsMasterPBXPublicAccessPrefixNull
		{
            get { return m_TPortEntry.m_MasterPBXPublicAccessPrefix_Is_Null; }
		}
		#endregion

		#region 
		/// <summary>
		/// Required int, stored as given. ValidateNotNullMembers checks only that it was set, not
		/// what it refers to.
		/// </summary>
		public virtual int LocationID
		{
			get { return m_TPortEntry.m_LocationID; }
			set
			{
                m_TPortEntry.m_LocationID = value;
                m_TPortEntry.m_LocationID_Is_Null = false;
			}
		}
		public virtual bool IsLocationIDNull
		{
            get { return m_TPortEntry.m_LocationID_Is_Null; }
		}
		#endregion

		#region 
		/// <summary>
		/// Same rules as LocationID: required, and any int is accepted.
		/// </summary>
		public virtual int ProfileID
		{
			get { return m_TPortEntry.m_ProfileID; }
			set
			{
                m_TPortEntry.m_ProfileID = value;
                m_TPortEntry.m_ProfileID_Is_Null = false;
			}
		}
		public virtual bool IsProfileIDNull
		{
            get { return m_TPortEntry.m_ProfileID_Is_Null; }
		}
		#endregion

		#region 
		/// <summary>
		/// Required string. Together with ProviderID and ProviderSettingsName it is one of the
		/// string columns ValidateNotNullMembers insists on.
		/// </summary>
		public virtual string PortBundleName
		{
			get { return m_TPortEntry.m_PortBundleName; }
			set
			{
				if(value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
                m_TPortEntry.m_PortBundleName = value;
                m_TPortEntry.m_PortBundleName_Is_Null = false;
			}
		}
		public virtual bool IsPortBundleNameNull
		{
            get { return m_TPortEntry.m_PortBundleName_Is_Null; }
		}
		#endregion

		#region 
		public virtual bool EnableLCR
		{
			// Required boolean. As with every setter here, writing the same value again still
			// clears the flag.
			get { return m_TPortEntry.m_EnableLCR; }
			set
			{
                m_TPortEntry.m_EnableLCR = value;
                m_TPortEntry.m_EnableLCR_Is_Null = false;
			}
		}
		public virtual bool IsEnableLCRNull
		{
            get { return m_TPortEntry.m_EnableLCR_Is_Null; }
		}
		#endregion

		#region 
		/// <summary>
		/// Optional. It is cleared with SetAccessPrefixNull rather than by assigning null, which
		/// throws.
		/// </summary>
		public virtual string AccessPrefix
		{
			get { return m_TPortEntry.m_AccessPrefix; }
			set
			{
				if(value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
                m_TPortEntry.m_AccessPrefix = value;
                m_TPortEntry.m_AccessPrefix_Is_Null = false;
			}
		}
		public virtual bool IsAccessPrefixNull
		{
            get { return m_TPortEntry.m_AccessPrefix_Is_Null; }
		}
		#endregion

		#region 
		/// <summary>
		/// Stored as a short and treated as a bit set. Every check method below ANDs it with a mask
		/// of types, so the value written here decides which named parameters can be read later.
		/// </summary>
		public virtual PortBundleType PortBundleType
		{
			get { return ( (PortBundleType)m_TPortEntry.m_PortBundleType ); }
			set
			{
                m_TPortEntry.m_PortBundleType = (short)value;
                m_TPortEntry.m_PortBundleType_Is_Null = false;
			}
		}
		public virtual bool IsPortBundleTypeNull
		{
            get { return m_TPortEntry.m_PortBundleType_Is_Null; }
		}
		#endregion

		#region 
		/// <summary>
		/// Required string. Null throws, and there is no SetNull method for this column.
		/// </summary>
		public virtual string ProviderID
		{
			get { return m_TPortEntry.m_ProviderID; }
			set
			{
				if(value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
                m_TPortEntry.m_ProviderID = value;
                m_TPortEntry.m_ProviderID_Is_Null = false;
			}
		}
		public virtual bool IsProviderIDNull
		{
            get { return m_TPortEntry.m_ProviderID_Is_Null; }
		}
		#endregion

		#region 
		/// <summary>
		/// Required boolean. It is stored independently of ProviderSettingsName, and nothing here
		/// ties the two together.
		/// </summary>
		public virtual bool CustomProviderSettingsEnabled
		{
			get { return m_TPortEntry.m_CustomProviderSettingsEnabled; }
			set
			{
                m_TPortEntry.m_CustomProviderSettingsEnabled = value;
                m_TPortEntry.m_CustomProviderSettingsEnabled_Is_Null = false;
			}
		}
		public virtual bool IsCustomProviderSettingsEnabledNull
		{
            get { return m_TPortEntry.m_CustomProviderSettingsEnabled_Is_Null; }
		}
		#endregion

		#region 
		public virtual string ProviderSettingsName
		{
			// Required string with the same null guard. Unlike PortBundleDescripton, it has no
			// SetNull method.
			get { return m_TPortEntry.m_ProviderSettingsName; }
			set
			{
				if(value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
                m_TPortEntry.m_ProviderSettingsName = value;
                m_TPortEntry.m_ProviderSettingsName_Is_Null = false;
			}
		}
		public virtual bool IsProviderSettingsNameNull
		{
            get { return m_TPortEntry.m_ProviderSettingsName_Is_Null; }
		}
		#endregion

		#region 
		/// <summary>
		/// The property name keeps this spelling across the setter, the null check,
		/// SetPortBundleDescriptonNull and Verbose, while the underlying field is
		/// m_PortBundleDescription.
		/// </summary>
		public virtual string PortBundleDescripton
		{
			get { return m_TPortEntry.m_PortBundleDescription; }
			set
			{
				if(value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
                m_TPortEntry.m_PortBundleDescription = value;
                m_TPortEntry.m_PortBundleDescription_Is_Null = false;
			}
		}
		public virtual bool IsPortBundleDescriptonNull
		{
            get { return m_TPortEntry.m_PortBundleDescription_Is_Null; }
		}
		#endregion

		#region 
		/// <summary>
		/// The four number conversion strings share one rule. Each is optional, refuses null in its
		/// setter, has its own SetNull method, and is not checked by ValidateNotNullMembers.
		/// </summary>
		public virtual string OutBoundCalledNumberConversion
		{
			get { return m_TPortEntry.m_OutBoundCalledNumberConversion; }
			set
			{
				if(value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
                m_TPortEntry.m_OutBoundCalledNumberConversion = value;
                m_TPortEntry.m_OutBoundCalledNumberConversion_Is_Null = false;
			}
		}
		public virtual bool IsOutBoundCalledNumberConversionNull
		{
            get { return m_TPortEntry.m_OutBoundCalledNumberConversion_Is_Null; }
		}
		#endregion

		#region 
		public virtual string OutBoundCallingNumberConversion
		{
			get { return m_TPortEntry.m_OutBoundCallingNumberConversion; }
			set
			{
				if(value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
                m_TPortEntry.m_OutBoundCallingNumberConversion = value;
                m_TPortEntry.m_OutBoundCallingNumberConversion_Is_Null = false;
			}
		}
		public virtual bool IsOutBoundCallingNumberConversionNull
		{
            get { return m_TPortEntry.m_OutBoundCallingNumberConversion_Is_Null; }
		}
		#endregion

		#region 
		/// <summary>
		/// The inbound conversions mirror the outbound pair, with separate fields, flags and reset
		/// methods.
		/// </summary>
		public virtual string InBoundCalledNumberConversion
		{
			get { return m_TPortEntry.m_InBoundCalledNumberConversion; }
			set
			{
				if(value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
                m_TPortEntry.m_InBoundCalledNumberConversion = value;
                m_TPortEntry.m_InBoundCalledNumberConversion_Is_Null = false;
			}
		}
		public virtual bool IsInBoundCalledNumberConversionNull
		{
            get { return m_TPortEntry.m_InBoundCalledNumberConversion_Is_Null; }
		}
		#endregion

		#region 
		public virtual string InBoundCallingNumberConversion
		{
			get { return m_TPortEntry.m_InBoundCallingNumberConversion; }
			set
			{
				if(value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
                m_TPortEntry.m_InBoundCallingNumberConversion = value;
                m_TPortEntry.m_InBoundCallingNumberConversion_Is_Null = false;
			}
		}
		public virtual bool IsInBoundCallingNumberConversionNull
		{
            get { return m_TPortEntry.m_InBoundCallingNumberConversion_Is_Null; }
		}
		#endregion

		#region 
		public virtual bool EnableCallRecording
		{
			// Required boolean, copied by ApplyData and Clone like the other columns.
			get { return m_TPortEntry.m_EnableCallRecording; }
			set
			{
                m_TPortEntry.m_EnableCallRecording = value;
                m_TPortEntry.m_EnableCallRecording_Is_Null = false;
			}
		}
		public virtual bool IsEnableCallRecordingNull
		{
            get { return m_TPortEntry.m_EnableCallRecording_Is_Null; }
		}
		#endregion

		#region 
		/// <summary>
		/// Required. The no-argument constructor already sets it to true through SetDefaultValues,
		/// so a new entry passes validation for this column without an explicit assignment.
		/// </summary>
		public virtual bool CodecG722
		{
			get { return m_TPortEntry.m_CodecG722; }
			set
			{
                m_TPortEntry.m_CodecG722 = value;
                m_TPortEntry.m_CodecG722_Is_Null = false;
			}
		}
		public virtual bool IsCodecG722Null
		{
            get { return m_TPortEntry.m_CodecG722_Is_Null; }
		}
		#endregion

		#region 
		/// <summary>
		/// Raw stored value; use PresharedKeyStatic for external access. 
		/// </summary>		
		protected virtual byte[] PSK_S
		{
			get { return m_TPortEntry.m_PSK_S; }
		}
		/// <summary>
		/// No setter for PSK_S exists anywhere in this class. Its value and flag come only from the
		/// transport object or from Clone, so a new entry keeps the flag raised.
		/// </summary>
		public virtual bool IsPSK_SNull
		{
            get { return m_TPortEntry.m_PSK_S_Is_Null; }
		}
		#endregion

		#region 
		/// <summary>
		/// Raw stored value; use PresharedKeyDynamic for external access. 
		/// </summary>		
		protected virtual byte[] PSK_D
		{
			get { return m_TPortEntry.m_PSK_D; }
			// This setter is where the PresharedKeyDynamic setter stores the encrypted bytes. A
			// null array is refused here just like a null string.
			set
			{
				if(value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
                m_TPortEntry.m_PSK_D = value;
                m_TPortEntry.m_PSK_D_Is_Null = false;
			}
		}
		public virtual bool IsPSK_DNull
		{
            get { return m_TPortEntry.m_PSK_D_Is_Null; }
		}
		#endregion

		#region 
		/// <summary>
		/// An enum stored as int and required. The cast in each direction keeps the numeric value
		/// unchanged.
		/// </summary>
		public virtual SiteConnectionType SiteConnectionType
		{
			get { return ( (SiteConnectionType)m_TPortEntry.m_SiteConnectionType ); }
			set
			{
                m_TPortEntry.m_SiteConnectionType = (int)value;
                m_TPortEntry.m_SiteConnectionType_Is_Null = false;
			}
		}
		public virtual bool IsSiteConnectionTypeNull
		{
            get { return m_TPortEntry.m_SiteConnectionType_Is_Null; }
		}
		#endregion

		#region 
		public virtual TransportDataType TransportDataType
		{
			// Stored as int and cast back on read. Any int held in the transport object is
			// returned, even one that matches no named member.
			get { return ( (TransportDataType)m_TPortEntry.m_TransportDataType ); }
			set
			{
                m_TPortEntry.m_TransportDataType = (int)value;
                m_TPortEntry.m_TransportDataType_Is_Null = false;
			}
		}
		public virtual bool IsTransportDataTypeNull
		{
            get { return m_TPortEntry.m_TransportDataType_Is_Null; }
		}
		#endregion

		#region 
		public virtual SyncDataType SyncDataType
		{
			// Same int storage as TransportDataType, and required.
			get { return ( (SyncDataType)m_TPortEntry.m_SyncDataType ); }
			set
			{
                m_TPortEntry.m_SyncDataType = (int)value;
                m_TPortEntry.m_SyncDataType_Is_Null = false;
			}
		}
		public virtual bool IsSyncDataTypeNull
		{
            get { return m_TPortEntry.m_SyncDataType_Is_Null; }
		}
		#endregion

		#region 
		/// <summary>
		/// Stored as a short and required by ValidateNotNullMembers.
		/// </summary>
		public virtual UserMediaEncryptionType MediaEncryptionType
		{
			get { return ( (UserMediaEncryptionType)m_TPortEntry.m_MediaEncryptionType ); }
			set
			{
                m_TPortEntry.m_MediaEncryptionType = (short)value;
                m_TPortEntry.m_MediaEncryptionType_Is_Null = false;
			}
		}
		public virtual bool IsMediaEncryptionTypeNull
		{
            get { return m_TPortEntry.m_MediaEncryptionType_Is_Null; }
		}
		#endregion

		#region 
		public virtual bool CodecTransparent
		{
			// Required boolean, listed among the codec flags in Verbose and
			// ValidateNotNullMembers.
			get { return m_TPortEntry.m_CodecTransparent; }
			set
			{
                m_TPortEntry.m_CodecTransparent = value;
                m_TPortEntry.m_CodecTransparent_Is_Null = false;
			}
		}
		public virtual bool IsCodecTransparentNull
		{
            get { return m_TPortEntry.m_CodecTransparent_Is_Null; }
		}
		#endregion

		#region 
		public virtual bool NoSupportOfInitialInvitesWithG711AndT38
		{
			// Required boolean with its own flag, even though its name refers to the G711 and T38
			// codecs.
			get { return m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38; }
			set
			{
                m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38 = value;
                m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null = false;
			}
		}
		public virtual bool IsNoSupportOfInitialInvitesWithG711AndT38Null
		{
            get { return m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null; }
		}
		#endregion

		#region 
		public virtual bool SupportsFaxmethod3
		{
			// Required boolean, independent of CodecT38.
			get { return m_TPortEntry.m_SupportsFaxmethod3; }
			set
			{
                m_TPortEntry.m_SupportsFaxmethod3 = value;
                m_TPortEntry.m_SupportsFaxmethod3_Is_Null = false;
			}
		}
		public virtual bool IsSupportsFaxmethod3Null
		{
            get { return m_TPortEntry.m_SupportsFaxmethod3_Is_Null; }
		}
		#endregion

		#region 
		public virtual bool CodecG711_A_law
		{
			// Separate from CodecG711: each has its own value and flag, and both are required.
			get { return m_TPortEntry.m_CodecG711_A_law; }
			set
			{
                m_TPortEntry.m_CodecG711_A_law = value;
                m_TPortEntry.m_CodecG711_A_law_Is_Null = false;
			}
		}
		public virtual bool IsCodecG711_A_lawNull
		{
            get { return m_TPortEntry.m_CodecG711_A_law_Is_Null; }
		}
		#endregion

		#region 
		/// <summary>
		/// Stored as a short like MediaEncryptionType. It is the last required column
		/// ValidateNotNullMembers checks.
		/// </summary>
		public virtual CodecPreferenceModeType CodecPreferenceMode
		{
			get { return ( (CodecPreferenceModeType)m_TPortEntry.m_CodecPreferenceMode ); }
			set
			{
                m_TPortEntry.m_CodecPreferenceMode = (short)value;
                m_TPortEntry.m_CodecPreferenceMode_Is_Null = false;
			}
		}
		public virtual bool IsCodecPreferenceModeNull
		{
            get { return m_TPortEntry.m_CodecPreferenceMode_Is_Null; }
		}
		#endregion

		#region SetTransportObject
		/// <summary>
		/// Installs a transport object and rebuilds the six wrappers over its nested arrays. For
		/// each child enum it first supplies an empty enum, with empty entry and deleted-entry
		/// arrays, when the object has none. It then disposes any previous wrapper and creates a
		/// new one owned by this entry. After a later call, wrappers obtained earlier from the
		/// collection getters are disposed and no longer reflect the current object.
		/// </summary>
		internal virtual void SetTransportObject( WSPortManagerFacade.TPortEnum.TPortEntry TEntry )
		{
			m_TPortEntry = TEntry;

			if(m_TPortEntry.m_TPortParameterEnum == null)
			{
				m_TPortEntry.m_TPortParameterEnum = new WSPortManagerFacade.TPortParameterEnum();
				// Both the entries array and the deleted-entries array are filled in, so neither
				// is null inside a nested enum this method creates.
				m_TPortEntry.m_TPortParameterEnum.PortParametersEntries = new WSPortManagerFacade.TPortParameterEnum.TPortParameterEntry[0];
				m_TPortEntry.m_TPortParameterEnum.PortParametersDeletedEntries = new WSPortManagerFacade.TPortParameterEnum.TPortParameterEntry[0];
			}
			// On the first call from a constructor the field is still null, so nothing is
			// disposed. On later calls the old wrapper is disposed before it is replaced.
			if( this.PortParameterEntryCollection != null )
			{
				this.PortParameterEntryCollection.Dispose();
			}
			// The wrapper receives this entry as owner and only the entries array. This collection
			// backs getPortValue, and through it RemoteServer, SIPUserID, CardID and the other
			// port-level parameter getters.
			m_PortParameterEntryCollection = new PortParameterEntryCollection( this, null, m_TPortEntry.m_TPortParameterEnum.PortParametersEntries );

			// The remaining five blocks repeat the same three steps for number ranges, public
			// numbers, bundle parameters, line-out number replacements and location prefixes. Each
			// keeps the same order: fill in an empty enum if needed, dispose the old wrapper, then
			// build the new one.
			if(m_TPortEntry.m_TPortNumberRangeEnum == null)
			{
				m_TPortEntry.m_TPortNumberRangeEnum = new WSPortManagerFacade.TPortNumberRangeEnum();
				m_TPortEntry.m_TPortNumberRangeEnum.PortNumberRangesEntries = new WSPortManagerFacade.TPortNumberRangeEnum.TPortNumberRangeEntry[0];
				m_TPortEntry.m_TPortNumberRangeEnum.PortNumberRangesDeletedEntries = new WSPortManagerFacade.TPortNumberRangeEnum.TPortNumberRangeEntry[0];
			}
			if( this.PortNumberRangeEntryCollection != null )
			{
				this.PortNumberRangeEntryCollection.Dispose();
			}
			m_PortNumberRangeEntryCollection = new PortNumberRangeEntryCollection( this, null, m_TPortEntry.m_TPortNumberRangeEnum.PortNumberRangesEntries );

			if(m_TPortEntry.m_TPortPublicNumberEnum == null)
			{
				m_TPortEntry.m_TPortPublicNumberEnum = new WSPortManagerFacade.TPortPublicNumberEnum();
				m_TPortEntry.m_TPortPublicNumberEnum.PortPublicNumbersEntries = new WSPortManagerFacade.TPortPublicNumberEnum.TPortPublicNumberEntry[0];
				m_TPortEntry.m_TPortPublicNumberEnum.PortPublicNumbersDeletedEntries = new WSPortManagerFacade.TPortPublicNumberEnum.TPortPublicNumberEntry[0];
			}
			if( this.PortPublicNumberEntryCollection != null )
			{
				this.PortPublicNumberEntryCollection.Dispose();
			}
			m_PortPublicNumberEntryCollection = new PortPublicNumberEntryCollection( this, null, m_TPortEntry.m_TPortPublicNumberEnum.PortPublicNumbersEntries );

			if(m_TPortEntry.m_TPortBundleParameterEnum == null)
			{
				m_TPortEntry.m_TPortBundleParameterEnum = new WSPortManagerFacade.TPortBundleParameterEnum();
				m_TPortEntry.m_TPortBundleParameterEnum.PortBundleParametersEntries = new WSPortManagerFacade.TPortBundleParameterEnum.TPortBundleParameterEntry[0];
				m_TPortEntry.m_TPortBundleParameterEnum.PortBundleParametersDeletedEntries = new WSPortManagerFacade.TPortBundleParameterEnum.TPortBundleParameterEntry[0];
			}
			if( this.PortBundleParameterEntryCollection != null )
			{
				this.PortBundleParameterEntryCollection.Dispose();
			}
			// Bundle parameters feed getPortBundleValue. Rebuilding this wrapper is what makes the
			// SIP proxy, registrar and STUN getters see the new object's values.
			m_PortBundleParameterEntryCollection = new PortBundleParameterEntryCollection( this, null, m_TPortEntry.m_TPortBundleParameterEnum.PortBundleParametersEntries );

			if(m_TPortEntry.m_TPortBundleLineOutNumReplEnum == null)
			{
				m_TPortEntry.m_TPortBundleLineOutNumReplEnum = new WSPortManagerFacade.TPortBundleLineOutNumReplEnum();
				m_TPortEntry.m_TPortBundleLineOutNumReplEnum.PortBundleLineOutNumReplsEntries = new WSPortManagerFacade.TPortBundleLineOutNumReplEnum.TPortBundleLineOutNumReplEntry[0];
				m_TPortEntry.m_TPortBundleLineOutNumReplEnum.PortBundleLineOutNumReplsDeletedEntries = new WSPortManagerFacade.TPortBundleLineOutNumReplEnum.TPortBundleLineOutNumReplEntry[0];
			}
			if( this.PortBundleLineOutNumReplEntryCollection != null )
			{
				this.PortBundleLineOutNumReplEntryCollection.Dispose();
			}
			m_PortBundleLineOutNumReplEntryCollection = new PortBundleLineOutNumReplEntryCollection( this, null, m_TPortEntry.m_TPortBundleLineOutNumReplEnum.PortBundleLineOutNumReplsEntries );

			if(m_TPortEntry.m_TLocationPAPEnum == null)
			{
				m_TPortEntry.m_TLocationPAPEnum = new WSPortManagerFacade.TLocationPAPEnum();
				m_TPortEntry.m_TLocationPAPEnum.LocationPAPEntries = new WSPortManagerFacade.TLocationPAPEnum.TLocationPAPEntry[0];
				m_TPortEntry.m_TLocationPAPEnum.LocationPAPDeletedEntries = new WSPortManagerFacade.TLocationPAPEnum.TLocationPAPEntry[0];
			}
			if( this.LocationPAPEntryCollection != null )
			{
				this.LocationPAPEntryCollection.Dispose();
			}
			// This is the last wrapper. After this line all six collection getters are non-null.
			m_LocationPAPEntryCollection = new LocationPAPEntryCollection( this, null, m_TPortEntry.m_TLocationPAPEnum.LocationPAPEntries );
		}
		#endregion

		#region SetNull methods
		/// <summary>
		/// Sets the member NonMatchingNumberCallingNumber to DBNull value.
		/// </summary>		
		public virtual void SetNonMatchingNumberCallingNumberNull()
		{
            // Only the flag changes. m_NonMatchingNumberCallingNumber keeps its old text, so the
            // property getter still returns it while IsNonMatchingNumberCallingNumberNull reports
            // true.
            m_TPortEntry.m_NonMatchingNumberCallingNumber_Is_Null = true;
		}
		/// <summary>
		/// Sets the member Description to DBNull value.
		/// </summary>		
		public virtual void SetDescriptionNull()
		{
            // Flag-only, like the method above. A later Description assignment clears the flag
            // again.
            m_TPortEntry.m_Description_Is_Null = true;
		}
		/// <summary>
		/// Sets the member MasterPBXPublicAccessPrefix to DBNull value.
		/// </summary>		
		public virtual void SetMasterPBXPublicAccessPrefixNull()
		{
            m_TPortEntry.m_MasterPBXPublicAccessPrefix_Is_Null = true;
		}
		/// <summary>
		/// Sets the member AccessPrefix to DBNull value.
		/// </summary>		
		public virtual void SetAccessPrefixNull()
		{
            m_TPortEntry.m_AccessPrefix_Is_Null = true;
		}
		/// <summary>
		/// Sets the member PortBundleDescripton to DBNull value.
		/// </summary>		
		public virtual void SetPortBundleDescriptonNull()
		{
            // Raises the flag of m_PortBundleDescription, the field behind the
            // PortBundleDescripton property.
            m_TPortEntry.m_PortBundleDescription_Is_Null = true;
		}
		/// <summary>
		/// Sets the member OutBoundCalledNumberConversion to DBNull value.
		/// </summary>		
		public virtual void SetOutBoundCalledNumberConversionNull()
		{
            // Each of the four conversion columns has its own reset, and none of them affects the
            // others.
            m_TPortEntry.m_OutBoundCalledNumberConversion_Is_Null = true;
		}
		/// <summary>
		/// Sets the member OutBoundCallingNumberConversion to DBNull value.
		/// </summary>		
		public virtual void SetOutBoundCallingNumberConversionNull()
		{
            m_TPortEntry.m_OutBoundCallingNumberConversion_Is_Null = true;
		}
		/// <summary>
		/// Sets the member InBoundCalledNumberConversion to DBNull value.
		/// </summary>		
		public virtual void SetInBoundCalledNumberConversionNull()
		{
            m_TPortEntry.m_InBoundCalledNumberConversion_Is_Null = true;
		}
		/// <summary>
		/// Sets the member InBoundCallingNumberConversion to DBNull value.
		/// </summary>		
		public virtual void SetInBoundCallingNumberConversionNull()
		{
            m_TPortEntry.m_InBoundCallingNumberConversion_Is_Null = true;
		}
		/// <summary>
		/// Sets the member CodecG722 to default value true.
		/// </summary>		
		public virtual void SetCodecG722DefaultValue()
		{
			// Goes through the public setter, so the value and the cleared null flag are set
			// together. SetDefaultValues relies on this.
			CodecG722 = true;
		}
		/// <summary>
		/// Sets the member PSK_D to DBNull value.
		/// </summary>		
		public virtual void SetPSK_DNull()
		{
            // Clears only the flag and leaves the encrypted bytes in m_PSK_D. The
            // PresharedKeyDynamic getter tests this flag and throws, so the old bytes are not
            // decrypted through it.
            m_TPortEntry.m_PSK_D_Is_Null = true;
		}
		#endregion				
		#region ApplyData
		/// <summary>
		/// Copies the contained data with its types from the passed entry
		/// </summary>
		public virtual void ApplyData( PortEntry entry )
		{
			// Copies every scalar value and its null flag from entry, except PortID and PSK_S, so
			// this entry keeps its own identity and static key. Flags travel with their values, so
			// a column that is NULL in entry becomes NULL here even if this entry had a value.
			// entry must not be null.
			m_TPortEntry.m_PortBundleID_Is_Null = entry.m_TPortEntry.m_PortBundleID_Is_Null;
			m_TPortEntry.m_PortBundleID = entry.m_TPortEntry.m_PortBundleID;
			m_TPortEntry.m_Name_Is_Null = entry.m_TPortEntry.m_Name_Is_Null;
			m_TPortEntry.m_Name = entry.m_TPortEntry.m_Name;
			m_TPortEntry.m_Host_Is_Null = entry.m_TPortEntry.m_Host_Is_Null;
			m_TPortEntry.m_Host = entry.m_TPortEntry.m_Host;
			// Raw fields are copied instead of going through the properties, so no setter guard
			// runs. A NULL-flagged column or a null array arrives exactly as it was.
			m_TPortEntry.m_NonMatchingNumberBehavior_Is_Null = entry.m_TPortEntry.m_NonMatchingNumberBehavior_Is_Null;
			m_TPortEntry.m_NonMatchingNumberBehavior = entry.m_TPortEntry.m_NonMatchingNumberBehavior;
			m_TPortEntry.m_NonMatchingNumberCallingNumber_Is_Null = entry.m_TPortEntry.m_NonMatchingNumberCallingNumber_Is_Null;
			m_TPortEntry.m_NonMatchingNumberCallingNumber = entry.m_TPortEntry.m_NonMatchingNumberCallingNumber;
			m_TPortEntry.m_MaxIncommingCalls_Is_Null = entry.m_TPortEntry.m_MaxIncommingCalls_Is_Null;
			m_TPortEntry.m_MaxIncommingCalls = entry.m_TPortEntry.m_MaxIncommingCalls;
			m_TPortEntry.m_MaxOutgoingCalls_Is_Null = entry.m_TPortEntry.m_MaxOutgoingCalls_Is_Null;
			m_TPortEntry.m_MaxOutgoingCalls = entry.m_TPortEntry.m_MaxOutgoingCalls;
			m_TPortEntry.m_MaxCalls_Is_Null = entry.m_TPortEntry.m_MaxCalls_Is_Null;
			m_TPortEntry.m_MaxCalls = entry.m_TPortEntry.m_MaxCalls;
			m_TPortEntry.m_Enabled_Is_Null = entry.m_TPortEntry.m_Enabled_Is_Null;
			m_TPortEntry.m_Enabled = entry.m_TPortEntry.m_Enabled;
			m_TPortEntry.m_Description_Is_Null = entry.m_TPortEntry.m_Description_Is_Null;
			m_TPortEntry.m_Description = entry.m_TPortEntry.m_Description;
			m_TPortEntry.m_CodecG711_Is_Null = entry.m_TPortEntry.m_CodecG711_Is_Null;
			m_TPortEntry.m_CodecG711 = entry.m_TPortEntry.m_CodecG711;
			m_TPortEntry.m_CodecG729_Is_Null = entry.m_TPortEntry.m_CodecG729_Is_Null;
			m_TPortEntry.m_CodecG729 = entry.m_TPortEntry.m_CodecG729;
			m_TPortEntry.m_CodecT38_Is_Null = entry.m_TPortEntry.m_CodecT38_Is_Null;
			m_TPortEntry.m_CodecT38 = entry.m_TPortEntry.m_CodecT38;
			m_TPortEntry.m_MasterPBXPublicAccessPrefix_Is_Null = entry.m_TPortEntry.m_MasterPBXPublicAccessPrefix_Is_Null;
			m_TPortEntry.m_MasterPBXPublicAccessPrefix = entry.m_TPortEntry.m_MasterPBXPublicAccessPrefix;
			m_TPortEntry.m_LocationID_Is_Null = entry.m_TPortEntry.m_LocationID_Is_Null;
			m_TPortEntry.m_LocationID = entry.m_TPortEntry.m_LocationID;
			m_TPortEntry.m_ProfileID_Is_Null = entry.m_TPortEntry.m_ProfileID_Is_Null;
			m_TPortEntry.m_ProfileID = entry.m_TPortEntry.m_ProfileID;
			m_TPortEntry.m_PortBundleName_Is_Null = entry.m_TPortEntry.m_PortBundleName_Is_Null;
			m_TPortEntry.m_PortBundleName = entry.m_TPortEntry.m_PortBundleName;
			m_TPortEntry.m_EnableLCR_Is_Null = entry.m_TPortEntry.m_EnableLCR_Is_Null;
			m_TPortEntry.m_EnableLCR = entry.m_TPortEntry.m_EnableLCR;
			m_TPortEntry.m_AccessPrefix_Is_Null = entry.m_TPortEntry.m_AccessPrefix_Is_Null;
			m_TPortEntry.m_AccessPrefix = entry.m_TPortEntry.m_AccessPrefix;
			// PortBundleType is copied with its flag, which changes which named parameters the
			// check methods allow afterwards.
			m_TPortEntry.m_PortBundleType_Is_Null = entry.m_TPortEntry.m_PortBundleType_Is_Null;
			m_TPortEntry.m_PortBundleType = entry.m_TPortEntry.m_PortBundleType;
			m_TPortEntry.m_ProviderID_Is_Null = entry.m_TPortEntry.m_ProviderID_Is_Null;
			m_TPortEntry.m_ProviderID = entry.m_TPortEntry.m_ProviderID;
			m_TPortEntry.m_CustomProviderSettingsEnabled_Is_Null = entry.m_TPortEntry.m_CustomProviderSettingsEnabled_Is_Null;
			m_TPortEntry.m_CustomProviderSettingsEnabled = entry.m_TPortEntry.m_CustomProviderSettingsEnabled;
			m_TPortEntry.m_ProviderSettingsName_Is_Null = entry.m_TPortEntry.m_ProviderSettingsName_Is_Null;
			m_TPortEntry.m_ProviderSettingsName = entry.m_TPortEntry.m_ProviderSettingsName;
			m_TPortEntry.m_PortBundleDescription_Is_Null = entry.m_TPortEntry.m_PortBundleDescription_Is_Null;
			m_TPortEntry.m_PortBundleDescription = entry.m_TPortEntry.m_PortBundleDescription;
			m_TPortEntry.m_OutBoundCalledNumberConversion_Is_Null = entry.m_TPortEntry.m_OutBoundCalledNumberConversion_Is_Null;
			m_TPortEntry.m_OutBoundCalledNumberConversion = entry.m_TPortEntry.m_OutBoundCalledNumberConversion;
			m_TPortEntry.m_OutBoundCallingNumberConversion_Is_Null = entry.m_TPortEntry.m_OutBoundCallingNumberConversion_Is_Null;
			m_TPortEntry.m_OutBoundCallingNumberConversion = entry.m_TPortEntry.m_OutBoundCallingNumberConversion;
			m_TPortEntry.m_InBoundCalledNumberConversion_Is_Null = entry.m_TPortEntry.m_InBoundCalledNumberConversion_Is_Null;
			m_TPortEntry.m_InBoundCalledNumberConversion = entry.m_TPortEntry.m_InBoundCalledNumberConversion;
			m_TPortEntry.m_InBoundCallingNumberConversion_Is_Null = entry.m_TPortEntry.m_InBoundCallingNumberConversion_Is_Null;
			m_TPortEntry.m_InBoundCallingNumberConversion = entry.m_TPortEntry.m_InBoundCallingNumberConversion;
			m_TPortEntry.m_EnableCallRecording_Is_Null = entry.m_TPortEntry.m_EnableCallRecording_Is_Null;
			m_TPortEntry.m_EnableCallRecording = entry.m_TPortEntry.m_EnableCallRecording;
			m_TPortEntry.m_CodecG722_Is_Null = entry.m_TPortEntry.m_CodecG722_Is_Null;
			m_TPortEntry.m_CodecG722 = entry.m_TPortEntry.m_CodecG722;
			// PSK_D is copied as the same array reference, so both entries share one byte array
			// afterwards.
			m_TPortEntry.m_PSK_D_Is_Null = entry.m_TPortEntry.m_PSK_D_Is_Null;
			m_TPortEntry.m_PSK_D = entry.m_TPortEntry.m_PSK_D;
			m_TPortEntry.m_SiteConnectionType_Is_Null = entry.m_TPortEntry.m_SiteConnectionType_Is_Null;
			m_TPortEntry.m_SiteConnectionType = entry.m_TPortEntry.m_SiteConnectionType;
			m_TPortEntry.m_TransportDataType_Is_Null = entry.m_TPortEntry.m_TransportDataType_Is_Null;
			m_TPortEntry.m_TransportDataType = entry.m_TPortEntry.m_TransportDataType;
			m_TPortEntry.m_SyncDataType_Is_Null = entry.m_TPortEntry.m_SyncDataType_Is_Null;
			m_TPortEntry.m_SyncDataType = entry.m_TPortEntry.m_SyncDataType;
			m_TPortEntry.m_MediaEncryptionType_Is_Null = entry.m_TPortEntry.m_MediaEncryptionType_Is_Null;
			m_TPortEntry.m_MediaEncryptionType = entry.m_TPortEntry.m_MediaEncryptionType;
			m_TPortEntry.m_CodecTransparent_Is_Null = entry.m_TPortEntry.m_CodecTransparent_Is_Null;
			m_TPortEntry.m_CodecTransparent = entry.m_TPortEntry.m_CodecTransparent;
			m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null = entry.m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null;
			m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38 = entry.m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38;
			m_TPortEntry.m_SupportsFaxmethod3_Is_Null = entry.m_TPortEntry.m_SupportsFaxmethod3_Is_Null;
			m_TPortEntry.m_SupportsFaxmethod3 = entry.m_TPortEntry.m_SupportsFaxmethod3;
			m_TPortEntry.m_CodecG711_A_law_Is_Null = entry.m_TPortEntry.m_CodecG711_A_law_Is_Null;
			m_TPortEntry.m_CodecG711_A_law = entry.m_TPortEntry.m_CodecG711_A_law;
			m_TPortEntry.m_CodecPreferenceMode_Is_Null = entry.m_TPortEntry.m_CodecPreferenceMode_Is_Null;
			m_TPortEntry.m_CodecPreferenceMode = entry.m_TPortEntry.m_CodecPreferenceMode;

			// Child data is handed to each wrapper's CopyFrom after the scalars. The wrappers on
			// both sides always exist, because each constructor runs SetTransportObject.
			this.PortParameterEntryCollection.CopyFrom( entry.PortParameterEntryCollection );
			this.PortNumberRangeEntryCollection.CopyFrom( entry.PortNumberRangeEntryCollection );
			this.PortPublicNumberEntryCollection.CopyFrom( entry.PortPublicNumberEntryCollection );
			this.PortBundleParameterEntryCollection.CopyFrom( entry.PortBundleParameterEntryCollection );
			this.PortBundleLineOutNumReplEntryCollection.CopyFrom( entry.PortBundleLineOutNumReplEntryCollection );
			this.LocationPAPEntryCollection.CopyFrom( entry.LocationPAPEntryCollection );
		}
		#endregion				
		#region ValidateNotNullMembers
		/// <summary>
		/// This method checks if any member of this DTO that declared as NOT NULL has a NULL value.
		/// If this is the case an exception is thrown. This is done, because this DTO might get passed into
		/// a methode that requires all members to be filled. If any member is null, a database exception would
		/// be thrown. This methode allows to check all members before sending the DTO to the client to avoid that
		/// an expeption is thrown by the following database operation.
		/// </summary>				
		public virtual void ValidateNotNullMembers()
		{
            // Checks run in declaration order, and the first raised flag throws with that column's
            // name. For example, a new entry with only Name set fails on PortBundleID. Columns
            // that have a SetXNull method, plus PortID and PSK_S, are left out, so they may stay
            // NULL.
            if (m_TPortEntry.m_PortBundleID_Is_Null)
					throw new SConfigDataException( SMessageResources.ID_EX_DATAACCESS_COLUMN_NULL_CONSTRAINT, new object[] {"PortBundleID"});
            if (m_TPortEntry.m_Name_Is_Null)
					throw new SConfigDataException( SMessageResources.ID_EX_DATAACCESS_COLUMN_NULL_CONSTRAINT, new object[] {"Name"});
            if (m_TPortEntry.m_Host_Is_Null)
					throw new SConfigDataException( SMessageResources.ID_EX_DATAACCESS_COLUMN_NULL_CONSTRAINT, new object[] {"Host"});
            if (m_TPortEntry.m_NonMatchingNumberBehavior_Is_Null)
					throw new SConfigDataException( SMessageResources.ID_EX_DATAACCESS_COLUMN_NULL_CONSTRAINT, new object[] {"NonMatchingNumberBehavior"});
            // The call limits are checked only for presence, so a set value of 0 passes.
            if (m_TPortEntry.m_MaxIncommingCalls_Is_Null)
					throw new SConfigDataException( SMessageResources.ID_EX_DATAACCESS_COLUMN_NULL_CONSTRAINT, new object[] {"MaxIncommingCalls"});
            if (m_TPortEntry.m_MaxOutgoingCalls_Is_Null)
					throw new SConfigDataException( SMessageResources.ID_EX_DATAACCESS_COLUMN_NULL_CONSTRAINT, new object[] {"MaxOutgoingCalls"});
            if (m_TPortEntry.m_MaxCalls_Is_Null)
					throw new SConfigDataException( SMessageResources.ID_EX_DATAACCESS_COLUMN_NULL_CONSTRAINT, new object[] {"MaxCalls"});
            if (m_TPortEntry.m_Enabled_Is_Null)
					throw new SConfigDataException( SMessageResources.ID_EX_DATAACCESS_COLUMN_NULL_CONSTRAINT, new object[] {"Enabled"});
            if (m_TPortEntry.m_CodecG711_Is_Null)
					throw new SConfigDataException( SMessageResources.ID_EX_DATAACCESS_COLUMN_NULL_CONSTRAINT, new object[] {"CodecG711"});
            if (m_TPortEntry.m_CodecG729_Is_Null)
					throw new SConfigDataException( SMessageResources.ID_EX_DATAACCESS_COLUMN_NULL_CONSTRAINT, new object[] {"CodecG729"});
            if (m_TPortEntry.m_CodecT38_Is_Null)
					throw new SConfigDataException( SMessageResources.ID_EX_DATAACCESS_COLUMN_NULL_CONSTRAINT, new object[] {"CodecT38"});
            // LocationID and ProfileID are int columns: a set value of 0 passes, and only a raised
            // flag fails.
            if (m_TPortEntry.m_LocationID_Is_Null)
					throw new SConfigDataException( SMessageResources.ID_EX_DATAACCESS_COLUMN_NULL_CONSTRAINT, new object[] {"LocationID"});
            if (m_TPortEntry.m_ProfileID_Is_Null)
					throw new SConfigDataException( SMessageResources.ID_EX_DATAACCESS_COLUMN_NULL_CONSTRAINT, new object[] {"ProfileID"});
            if (m_TPortEntry.m_PortBundleName_Is_Null)
					throw new SConfigDataException( SMessageResources.ID_EX_DATAACCESS_COLUMN_NULL_CONSTRAINT, new object[] {"PortBundleName"});
            if (m_TPortEntry.m_EnableLCR_Is_Null)
					throw new SConfigDataException( SMessageResources.ID_EX_DATAACCESS_COLUMN_NULL_CONSTRAINT, new object[] {"EnableLCR"});
            // PortBundleType is required here. The parameter check methods, however, read it
            // whether or not its flag is raised.
            if (m_TPortEntry.m_PortBundleType_Is_Null)
					throw new SConfigDataException( SMessageResources.ID_EX_DATAACCESS_COLUMN_NULL_CONSTRAINT, new object[] {"PortBundleType"});
            if (m_TPortEntry.m_ProviderID_Is_Null)
					throw new SConfigDataException( SMessageResources.ID_EX_DATAACCESS_COLUMN_NULL_CONSTRAINT, new object[] {"ProviderID"});
            if (m_TPortEntry.m_CustomProviderSettingsEnabled_Is_Null)
					throw new SConfigDataException( SMessageResources.ID_EX_DATAACCESS_COLUMN_NULL_CONSTRAINT, new object[] {"CustomProviderSettingsEnabled"});
            if (m_TPortEntry.m_ProviderSettingsName_Is_Null)
					throw new SConfigDataException( SMessageResources.ID_EX_DATAACCESS_COLUMN_NULL_CONSTRAINT, new object[] {"ProviderSettingsName"});
            if (m_TPortEntry.m_EnableCallRecording_Is_Null)
					throw new SConfigDataException( SMessageResources.ID_EX_DATAACCESS_COLUMN_NULL_CONSTRAINT, new object[] {"EnableCallRecording"});
            // A new entry already has this column set by its constructor. Only entries built from
            // service data, or given a raised flag through ApplyData or Clone, can fail here.
            if (m_TPortEntry.m_CodecG722_Is_Null)
					throw new SConfigDataException( SMessageResources.ID_EX_DATAACCESS_COLUMN_NULL_CONSTRAINT, new object[] {"CodecG722"});
            // Enum-backed columns are checked for presence only, so a number with no named member
            // still passes.
            if (m_TPortEntry.m_SiteConnectionType_Is_Null)
					throw new SConfigDataException( SMessageResources.ID_EX_DATAACCESS_COLUMN_NULL_CONSTRAINT, new object[] {"SiteConnectionType"});
            if (m_TPortEntry.m_TransportDataType_Is_Null)
					throw new SConfigDataException( SMessageResources.ID_EX_DATAACCESS_COLUMN_NULL_CONSTRAINT, new object[] {"TransportDataType"});
            if (m_TPortEntry.m_SyncDataType_Is_Null)
					throw new SConfigDataException( SMessageResources.ID_EX_DATAACCESS_COLUMN_NULL_CONSTRAINT, new object[] {"SyncDataType"});
            if (m_TPortEntry.m_MediaEncryptionType_Is_Null)
					throw new SConfigDataException( SMessageResources.ID_EX_DATAACCESS_COLUMN_NULL_CONSTRAINT, new object[] {"MediaEncryptionType"});
            if (m_TPortEntry.m_CodecTransparent_Is_Null)
					throw new SConfigDataException( SMessageResources.ID_EX_DATAACCESS_COLUMN_NULL_CONSTRAINT, new object[] {"CodecTransparent"});
            if (m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null)
					throw new SConfigDataException( SMessageResources.ID_EX_DATAACCESS_COLUMN_NULL_CONSTRAINT, new object[] {"NoSupportOfInitialInvitesWithG711AndT38"});
            if (m_TPortEntry.m_SupportsFaxmethod3_Is_Null)
					throw new SConfigDataException( SMessageResources.ID_EX_DATAACCESS_COLUMN_NULL_CONSTRAINT, new object[] {"SupportsFaxmethod3"});
            if (m_TPortEntry.m_CodecG711_A_law_Is_Null)
					throw new SConfigDataException( SMessageResources.ID_EX_DATAACCESS_COLUMN_NULL_CONSTRAINT, new object[] {"CodecG711_A_law"});
            // This is the last check. Reaching the end means every required flag is clear; the
            // values themselves have not been tested.
            if (m_TPortEntry.m_CodecPreferenceMode_Is_Null)
					throw new SConfigDataException( SMessageResources.ID_EX_DATAACCESS_COLUMN_NULL_CONSTRAINT, new object[] {"CodecPreferenceMode"});
        }
		#endregion

		#region SetDefaultValues
		/// <summary>
		///	Sets all default values for members that differ from null.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// CodecG722 is the only column with a non-null default. The constructor calls this
			// after raising all flags.
			SetCodecG722DefaultValue();
		}
		#endregion

		#region ToString()
		/// <summary>
		/// Default verbose of DTO
		/// </summary>
		public override string ToString()
		{
			// Identifies the entry by PortID once one has been delivered. Until then, for example
			// for a new PortEntry, the raised PortID flag makes it fall back to SObjectID from the
			// base class.
			string tmp = "";

            if (m_TPortEntry.m_PortID_Is_Null)
				tmp += SObjectID.ToString();
			else
                tmp += m_TPortEntry.m_PortID.ToString();

			return tmp;
        }
		#endregion

		#region Clone
        /// <summary>
        /// Creates a exact clone of the object.
        /// </summary>
		public virtual PortEntry Clone()
        {
            // Starts from a new PortEntry, which already has empty collections, raised flags and
            // the CodecG722 default. Every flag and value below overwrites those, so the defaults
            // do not leak into the copy.
            PortEntry dto = new PortEntry();
            // Unlike ApplyData, the clone takes PortID as well, so it carries the same identity.
            // m_DataRowId is not copied and stays Guid.Empty from the constructor.
            dto.m_TPortEntry.m_PortID_Is_Null = m_TPortEntry.m_PortID_Is_Null;
            dto.m_TPortEntry.m_PortID = m_TPortEntry.m_PortID;
            dto.m_TPortEntry.m_PortBundleID_Is_Null = m_TPortEntry.m_PortBundleID_Is_Null;
            dto.m_TPortEntry.m_PortBundleID = m_TPortEntry.m_PortBundleID;
            dto.m_TPortEntry.m_Name_Is_Null = m_TPortEntry.m_Name_Is_Null;
            dto.m_TPortEntry.m_Name = m_TPortEntry.m_Name;
            dto.m_TPortEntry.m_Host_Is_Null = m_TPortEntry.m_Host_Is_Null;
            dto.m_TPortEntry.m_Host = m_TPortEntry.m_Host;
            dto.m_TPortEntry.m_NonMatchingNumberBehavior_Is_Null = m_TPortEntry.m_NonMatchingNumberBehavior_Is_Null;
            dto.m_TPortEntry.m_NonMatchingNumberBehavior = m_TPortEntry.m_NonMatchingNumberBehavior;
            dto.m_TPortEntry.m_NonMatchingNumberCallingNumber_Is_Null = m_TPortEntry.m_NonMatchingNumberCallingNumber_Is_Null;
            dto.m_TPortEntry.m_NonMatchingNumberCallingNumber = m_TPortEntry.m_NonMatchingNumberCallingNumber;
            dto.m_TPortEntry.m_MaxIncommingCalls_Is_Null = m_TPortEntry.m_MaxIncommingCalls_Is_Null;
            dto.m_TPortEntry.m_MaxIncommingCalls = m_TPortEntry.m_MaxIncommingCalls;
            dto.m_TPortEntry.m_MaxOutgoingCalls_Is_Null = m_TPortEntry.m_MaxOutgoingCalls_Is_Null;
            dto.m_TPortEntry.m_MaxOutgoingCalls = m_TPortEntry.m_MaxOutgoingCalls;
            dto.m_TPortEntry.m_MaxCalls_Is_Null = m_TPortEntry.m_MaxCalls_Is_Null;
            dto.m_TPortEntry.m_MaxCalls = m_TPortEntry.m_MaxCalls;
            dto.m_TPortEntry.m_Enabled_Is_Null = m_TPortEntry.m_Enabled_Is_Null;
            dto.m_TPortEntry.m_Enabled = m_TPortEntry.m_Enabled;
            dto.m_TPortEntry.m_Description_Is_Null = m_TPortEntry.m_Description_Is_Null;
            dto.m_TPortEntry.m_Description = m_TPortEntry.m_Description;
            dto.m_TPortEntry.m_CodecG711_Is_Null = m_TPortEntry.m_CodecG711_Is_Null;
            dto.m_TPortEntry.m_CodecG711 = m_TPortEntry.m_CodecG711;
            dto.m_TPortEntry.m_CodecG729_Is_Null = m_TPortEntry.m_CodecG729_Is_Null;
            dto.m_TPortEntry.m_CodecG729 = m_TPortEntry.m_CodecG729;
            dto.m_TPortEntry.m_CodecT38_Is_Null = m_TPortEntry.m_CodecT38_Is_Null;
            dto.m_TPortEntry.m_CodecT38 = m_TPortEntry.m_CodecT38;
            dto.m_TPortEntry.m_MasterPBXPublicAccessPrefix_Is_Null = m_TPortEntry.m_MasterPBXPublicAccessPrefix_Is_Null;
            dto.m_TPortEntry.m_MasterPBXPublicAccessPrefix = m_TPortEntry.m_MasterPBXPublicAccessPrefix;
            dto.m_TPortEntry.m_LocationID_Is_Null = m_TPortEntry.m_LocationID_Is_Null;
            dto.m_TPortEntry.m_LocationID = m_TPortEntry.m_LocationID;
            dto.m_TPortEntry.m_ProfileID_Is_Null = m_TPortEntry.m_ProfileID_Is_Null;
            dto.m_TPortEntry.m_ProfileID = m_TPortEntry.m_ProfileID;
            dto.m_TPortEntry.m_PortBundleName_Is_Null = m_TPortEntry.m_PortBundleName_Is_Null;
            dto.m_TPortEntry.m_PortBundleName = m_TPortEntry.m_PortBundleName;
            dto.m_TPortEntry.m_EnableLCR_Is_Null = m_TPortEntry.m_EnableLCR_Is_Null;
            dto.m_TPortEntry.m_EnableLCR = m_TPortEntry.m_EnableLCR;
            dto.m_TPortEntry.m_AccessPrefix_Is_Null = m_TPortEntry.m_AccessPrefix_Is_Null;
            dto.m_TPortEntry.m_AccessPrefix = m_TPortEntry.m_AccessPrefix;
            dto.m_TPortEntry.m_PortBundleType_Is_Null = m_TPortEntry.m_PortBundleType_Is_Null;
            dto.m_TPortEntry.m_PortBundleType = m_TPortEntry.m_PortBundleType;
            dto.m_TPortEntry.m_ProviderID_Is_Null = m_TPortEntry.m_ProviderID_Is_Null;
            dto.m_TPortEntry.m_ProviderID = m_TPortEntry.m_ProviderID;
            dto.m_TPortEntry.m_CustomProviderSettingsEnabled_Is_Null = m_TPortEntry.m_CustomProviderSettingsEnabled_Is_Null;
            dto.m_TPortEntry.m_CustomProviderSettingsEnabled = m_TPortEntry.m_CustomProviderSettingsEnabled;
            dto.m_TPortEntry.m_ProviderSettingsName_Is_Null = m_TPortEntry.m_ProviderSettingsName_Is_Null;
            dto.m_TPortEntry.m_ProviderSettingsName = m_TPortEntry.m_ProviderSettingsName;
            dto.m_TPortEntry.m_PortBundleDescription_Is_Null = m_TPortEntry.m_PortBundleDescription_Is_Null;
            dto.m_TPortEntry.m_PortBundleDescription = m_TPortEntry.m_PortBundleDescription;
            dto.m_TPortEntry.m_OutBoundCalledNumberConversion_Is_Null = m_TPortEntry.m_OutBoundCalledNumberConversion_Is_Null;
            dto.m_TPortEntry.m_OutBoundCalledNumberConversion = m_TPortEntry.m_OutBoundCalledNumberConversion;
            dto.m_TPortEntry.m_OutBoundCallingNumberConversion_Is_Null = m_TPortEntry.m_OutBoundCallingNumberConversion_Is_Null;
            dto.m_TPortEntry.m_OutBoundCallingNumberConversion = m_TPortEntry.m_OutBoundCallingNumberConversion;
            dto.m_TPortEntry.m_InBoundCalledNumberConversion_Is_Null = m_TPortEntry.m_InBoundCalledNumberConversion_Is_Null;
            dto.m_TPortEntry.m_InBoundCalledNumberConversion = m_TPortEntry.m_InBoundCalledNumberConversion;
            dto.m_TPortEntry.m_InBoundCallingNumberConversion_Is_Null = m_TPortEntry.m_InBoundCallingNumberConversion_Is_Null;
            dto.m_TPortEntry.m_InBoundCallingNumberConversion = m_TPortEntry.m_InBoundCallingNumberConversion;
            dto.m_TPortEntry.m_EnableCallRecording_Is_Null = m_TPortEntry.m_EnableCallRecording_Is_Null;
            dto.m_TPortEntry.m_EnableCallRecording = m_TPortEntry.m_EnableCallRecording;
            dto.m_TPortEntry.m_CodecG722_Is_Null = m_TPortEntry.m_CodecG722_Is_Null;
            dto.m_TPortEntry.m_CodecG722 = m_TPortEntry.m_CodecG722;
            dto.m_TPortEntry.m_PSK_S_Is_Null = m_TPortEntry.m_PSK_S_Is_Null;
            // Byte arrays are copied by reference, so the clone and the source share the same
            // PSK_S and PSK_D arrays. Strings cannot change, so sharing them has no visible
            // effect.
            dto.m_TPortEntry.m_PSK_S = m_TPortEntry.m_PSK_S;
            dto.m_TPortEntry.m_PSK_D_Is_Null = m_TPortEntry.m_PSK_D_Is_Null;
            dto.m_TPortEntry.m_PSK_D = m_TPortEntry.m_PSK_D;
            dto.m_TPortEntry.m_SiteConnectionType_Is_Null = m_TPortEntry.m_SiteConnectionType_Is_Null;
            dto.m_TPortEntry.m_SiteConnectionType = m_TPortEntry.m_SiteConnectionType;
            dto.m_TPortEntry.m_TransportDataType_Is_Null = m_TPortEntry.m_TransportDataType_Is_Null;
            dto.m_TPortEntry.m_TransportDataType = m_TPortEntry.m_TransportDataType;
            dto.m_TPortEntry.m_SyncDataType_Is_Null = m_TPortEntry.m_SyncDataType_Is_Null;
            dto.m_TPortEntry.m_SyncDataType = m_TPortEntry.m_SyncDataType;
            dto.m_TPortEntry.m_MediaEncryptionType_Is_Null = m_TPortEntry.m_MediaEncryptionType_Is_Null;
            dto.m_TPortEntry.m_MediaEncryptionType = m_TPortEntry.m_MediaEncryptionType;
            dto.m_TPortEntry.m_CodecTransparent_Is_Null = m_TPortEntry.m_CodecTransparent_Is_Null;
            dto.m_TPortEntry.m_CodecTransparent = m_TPortEntry.m_CodecTransparent;
            dto.m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null = m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null;
            dto.m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38 = m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38;
            dto.m_TPortEntry.m_SupportsFaxmethod3_Is_Null = m_TPortEntry.m_SupportsFaxmethod3_Is_Null;
            dto.m_TPortEntry.m_SupportsFaxmethod3 = m_TPortEntry.m_SupportsFaxmethod3;
            dto.m_TPortEntry.m_CodecG711_A_law_Is_Null = m_TPortEntry.m_CodecG711_A_law_Is_Null;
            dto.m_TPortEntry.m_CodecG711_A_law = m_TPortEntry.m_CodecG711_A_law;
            dto.m_TPortEntry.m_CodecPreferenceMode_Is_Null = m_TPortEntry.m_CodecPreferenceMode_Is_Null;
            dto.m_TPortEntry.m_CodecPreferenceMode = m_TPortEntry.m_CodecPreferenceMode;

            // Collection contents are copied with CopyFrom onto the clone's own wrappers, which
            // sit on the clone's own transport arrays rather than on this entry's.
            dto.PortParameterEntryCollection.CopyFrom(this.PortParameterEntryCollection);
            dto.PortNumberRangeEntryCollection.CopyFrom(this.PortNumberRangeEntryCollection);
            dto.PortPublicNumberEntryCollection.CopyFrom(this.PortPublicNumberEntryCollection);
            dto.PortBundleParameterEntryCollection.CopyFrom(this.PortBundleParameterEntryCollection);
            dto.PortBundleLineOutNumReplEntryCollection.CopyFrom(this.PortBundleLineOutNumReplEntryCollection);
            dto.LocationPAPEntryCollection.CopyFrom(this.LocationPAPEntryCollection);

            // The returned entry has its own collection wrappers but shares the key arrays with
            // the source.
            return dto;
        }
		#endregion

		#region Verbose
		/// <summary>
		/// Creates a detailed Text of all members with its state.
		/// </summary>
		public virtual string Verbose()
		{
			// Lists every column in declaration order, one line each, as "Name: value", or "Name:
			// DBNULL" when the flag is raised. PortID is included, unlike in ApplyData.
			StringBuilder tmp = new StringBuilder();
			
            if (m_TPortEntry.m_PortID_Is_Null)
				tmp.AppendLine("PortID: DBNULL");
			else
                tmp.AppendLine("PortID: " + m_TPortEntry.m_PortID.ToString());
            if (m_TPortEntry.m_PortBundleID_Is_Null)
				tmp.AppendLine("PortBundleID: DBNULL");
			else
                tmp.AppendLine("PortBundleID: " + m_TPortEntry.m_PortBundleID.ToString());
            // String columns print their text straight after the colon, so an empty Name shows as
            // "Name: ".
            if (m_TPortEntry.m_Name_Is_Null)
				tmp.AppendLine("Name: DBNULL");
			else
                tmp.AppendLine("Name: " + m_TPortEntry.m_Name.ToString());
            if (m_TPortEntry.m_Host_Is_Null)
				tmp.AppendLine("Host: DBNULL");
			else
                tmp.AppendLine("Host: " + m_TPortEntry.m_Host.ToString());
            if (m_TPortEntry.m_NonMatchingNumberBehavior_Is_Null)
				tmp.AppendLine("NonMatchingNumberBehavior: DBNULL");
			else
                tmp.AppendLine("NonMatchingNumberBehavior: " + m_TPortEntry.m_NonMatchingNumberBehavior.ToString());
            if (m_TPortEntry.m_NonMatchingNumberCallingNumber_Is_Null)
				tmp.AppendLine("NonMatchingNumberCallingNumber: DBNULL");
			else
                tmp.AppendLine("NonMatchingNumberCallingNumber: " + m_TPortEntry.m_NonMatchingNumberCallingNumber.ToString());
            if (m_TPortEntry.m_MaxIncommingCalls_Is_Null)
				tmp.AppendLine("MaxIncommingCalls: DBNULL");
			else
                tmp.AppendLine("MaxIncommingCalls: " + m_TPortEntry.m_MaxIncommingCalls.ToString());
            if (m_TPortEntry.m_MaxOutgoingCalls_Is_Null)
				tmp.AppendLine("MaxOutgoingCalls: DBNULL");
			else
                tmp.AppendLine("MaxOutgoingCalls: " + m_TPortEntry.m_MaxOutgoingCalls.ToString());
            if (m_TPortEntry.m_MaxCalls_Is_Null)
				tmp.AppendLine("MaxCalls: DBNULL");
			else
                tmp.AppendLine("MaxCalls: " + m_TPortEntry.m_MaxCalls.ToString());
            // Booleans print through bool.ToString, as True or False.
            if (m_TPortEntry.m_Enabled_Is_Null)
				tmp.AppendLine("Enabled: DBNULL");
			else
                tmp.AppendLine("Enabled: " + m_TPortEntry.m_Enabled.ToString());
            if (m_TPortEntry.m_Description_Is_Null)
				tmp.AppendLine("Description: DBNULL");
			else
                tmp.AppendLine("Description: " + m_TPortEntry.m_Description.ToString());
            if (m_TPortEntry.m_CodecG711_Is_Null)
				tmp.AppendLine("CodecG711: DBNULL");
			else
                tmp.AppendLine("CodecG711: " + m_TPortEntry.m_CodecG711.ToString());
            if (m_TPortEntry.m_CodecG729_Is_Null)
				tmp.AppendLine("CodecG729: DBNULL");
			else
                tmp.AppendLine("CodecG729: " + m_TPortEntry.m_CodecG729.ToString());
            if (m_TPortEntry.m_CodecT38_Is_Null)
				tmp.AppendLine("CodecT38: DBNULL");
			else
                tmp.AppendLine("CodecT38: " + m_TPortEntry.m_CodecT38.ToString());
            if (m_TPortEntry.m_MasterPBXPublicAccessPrefix_Is_Null)
				tmp.AppendLine("MasterPBXPublicAccessPrefix: DBNULL");
			else
                tmp.AppendLine("MasterPBXPublicAccessPrefix: " + m_TPortEntry.m_MasterPBXPublicAccessPrefix.ToString());
            if (m_TPortEntry.m_LocationID_Is_Null)
				tmp.AppendLine("LocationID: DBNULL");
			else
                tmp.AppendLine("LocationID: " + m_TPortEntry.m_LocationID.ToString());
            if (m_TPortEntry.m_ProfileID_Is_Null)
				tmp.AppendLine("ProfileID: DBNULL");
			else
                tmp.AppendLine("ProfileID: " + m_TPortEntry.m_ProfileID.ToString());
            if (m_TPortEntry.m_PortBundleName_Is_Null)
				tmp.AppendLine("PortBundleName: DBNULL");
			else
                tmp.AppendLine("PortBundleName: " + m_TPortEntry.m_PortBundleName.ToString());
            if (m_TPortEntry.m_EnableLCR_Is_Null)
				tmp.AppendLine("EnableLCR: DBNULL");
			else
                tmp.AppendLine("EnableLCR: " + m_TPortEntry.m_EnableLCR.ToString());
            if (m_TPortEntry.m_AccessPrefix_Is_Null)
				tmp.AppendLine("AccessPrefix: DBNULL");
			else
                tmp.AppendLine("AccessPrefix: " + m_TPortEntry.m_AccessPrefix.ToString());
            // m_PortBundleType is a short, so this prints the stored number rather than the enum
            // name the PortBundleType property would give.
            if (m_TPortEntry.m_PortBundleType_Is_Null)
				tmp.AppendLine("PortBundleType: DBNULL");
			else
                tmp.AppendLine("PortBundleType: " + m_TPortEntry.m_PortBundleType.ToString());
            if (m_TPortEntry.m_ProviderID_Is_Null)
				tmp.AppendLine("ProviderID: DBNULL");
			else
                tmp.AppendLine("ProviderID: " + m_TPortEntry.m_ProviderID.ToString());
            if (m_TPortEntry.m_CustomProviderSettingsEnabled_Is_Null)
				tmp.AppendLine("CustomProviderSettingsEnabled: DBNULL");
			else
                tmp.AppendLine("CustomProviderSettingsEnabled: " + m_TPortEntry.m_CustomProviderSettingsEnabled.ToString());
            if (m_TPortEntry.m_ProviderSettingsName_Is_Null)
				tmp.AppendLine("ProviderSettingsName: DBNULL");
			else
                tmp.AppendLine("ProviderSettingsName: " + m_TPortEntry.m_ProviderSettingsName.ToString());
            if (m_TPortEntry.m_PortBundleDescription_Is_Null)
				tmp.AppendLine("PortBundleDescripton: DBNULL");
			else
                tmp.AppendLine("PortBundleDescripton: " + m_TPortEntry.m_PortBundleDescription.ToString());
            if (m_TPortEntry.m_OutBoundCalledNumberConversion_Is_Null)
				tmp.AppendLine("OutBoundCalledNumberConversion: DBNULL");
			else
                tmp.AppendLine("OutBoundCalledNumberConversion: " + m_TPortEntry.m_OutBoundCalledNumberConversion.ToString());
            if (m_TPortEntry.m_OutBoundCallingNumberConversion_Is_Null)
				tmp.AppendLine("OutBoundCallingNumberConversion: DBNULL");
			else
                tmp.AppendLine("OutBoundCallingNumberConversion: " + m_TPortEntry.m_OutBoundCallingNumberConversion.ToString());
            if (m_TPortEntry.m_InBoundCalledNumberConversion_Is_Null)
				tmp.AppendLine("InBoundCalledNumberConversion: DBNULL");
			else
                tmp.AppendLine("InBoundCalledNumberConversion: " + m_TPortEntry.m_InBoundCalledNumberConversion.ToString());
            if (m_TPortEntry.m_InBoundCallingNumberConversion_Is_Null)
				tmp.AppendLine("InBoundCallingNumberConversion: DBNULL");
			else
                tmp.AppendLine("InBoundCallingNumberConversion: " + m_TPortEntry.m_InBoundCallingNumberConversion.ToString());
            if (m_TPortEntry.m_EnableCallRecording_Is_Null)
				tmp.AppendLine("EnableCallRecording: DBNULL");
			else
                tmp.AppendLine("EnableCallRecording: " + m_TPortEntry.m_EnableCallRecording.ToString());
            if (m_TPortEntry.m_CodecG722_Is_Null)
				tmp.AppendLine("CodecG722: DBNULL");
			else
                tmp.AppendLine("CodecG722: " + m_TPortEntry.m_CodecG722.ToString());
            // ToString on a byte array returns its type name, so the key lines show that a key is
            // present but never show its bytes.
            if (m_TPortEntry.m_PSK_S_Is_Null)
				tmp.AppendLine("PSK_S: DBNULL");
			else
                tmp.AppendLine("PSK_S: " + m_TPortEntry.m_PSK_S.ToString());
            if (m_TPortEntry.m_PSK_D_Is_Null)
				tmp.AppendLine("PSK_D: DBNULL");
			else
                tmp.AppendLine("PSK_D: " + m_TPortEntry.m_PSK_D.ToString());
            // SiteConnectionType, TransportDataType, SyncDataType, MediaEncryptionType and
            // CodecPreferenceMode are also printed as their stored numbers, for the same reason as
            // PortBundleType.
            if (m_TPortEntry.m_SiteConnectionType_Is_Null)
				tmp.AppendLine("SiteConnectionType: DBNULL");
			else
                tmp.AppendLine("SiteConnectionType: " + m_TPortEntry.m_SiteConnectionType.ToString());
            if (m_TPortEntry.m_TransportDataType_Is_Null)
				tmp.AppendLine("TransportDataType: DBNULL");
			else
                tmp.AppendLine("TransportDataType: " + m_TPortEntry.m_TransportDataType.ToString());
            if (m_TPortEntry.m_SyncDataType_Is_Null)
				tmp.AppendLine("SyncDataType: DBNULL");
			else
                tmp.AppendLine("SyncDataType: " + m_TPortEntry.m_SyncDataType.ToString());
            if (m_TPortEntry.m_MediaEncryptionType_Is_Null)
				tmp.AppendLine("MediaEncryptionType: DBNULL");
			else
                tmp.AppendLine("MediaEncryptionType: " + m_TPortEntry.m_MediaEncryptionType.ToString());
            if (m_TPortEntry.m_CodecTransparent_Is_Null)
				tmp.AppendLine("CodecTransparent: DBNULL");
			else
                tmp.AppendLine("CodecTransparent: " + m_TPortEntry.m_CodecTransparent.ToString());
            if (m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null)
				tmp.AppendLine("NoSupportOfInitialInvitesWithG711AndT38: DBNULL");
			else
                tmp.AppendLine("NoSupportOfInitialInvitesWithG711AndT38: " + m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38.ToString());
            if (m_TPortEntry.m_SupportsFaxmethod3_Is_Null)
				tmp.AppendLine("SupportsFaxmethod3: DBNULL");
			else
                tmp.AppendLine("SupportsFaxmethod3: " + m_TPortEntry.m_SupportsFaxmethod3.ToString());
            if (m_TPortEntry.m_CodecG711_A_law_Is_Null)
				tmp.AppendLine("CodecG711_A_law: DBNULL");
			else
                tmp.AppendLine("CodecG711_A_law: " + m_TPortEntry.m_CodecG711_A_law.ToString());
            if (m_TPortEntry.m_CodecPreferenceMode_Is_Null)
				tmp.AppendLine("CodecPreferenceMode: DBNULL");
			else
                tmp.AppendLine("CodecPreferenceMode: " + m_TPortEntry.m_CodecPreferenceMode.ToString());

			return tmp.ToString();
		}
		#endregion

		#region Dispose
		/// <summary>
		/// Frees the memory for this DTO
		/// </summary>
		public virtual void Dispose()
		{
			// Clears the data row identity and disposes the six wrappers. m_TPortEntry and its
			// scalar values stay in place, so the scalar properties still answer after Dispose.
			m_TPortEntry.m_DataRowId = Guid.Empty;

			// The wrappers are disposed but not replaced; only SetTransportObject creates new
			// ones.
			this.PortParameterEntryCollection.Dispose();
			this.PortNumberRangeEntryCollection.Dispose();
			this.PortPublicNumberEntryCollection.Dispose();
			this.PortBundleParameterEntryCollection.Dispose();
			this.PortBundleLineOutNumReplEntryCollection.Dispose();
			this.LocationPAPEntryCollection.Dispose();
		}
		#endregion

		#region INTERNAL HELPER METHODS
		// intern method to fetch the PortParameterEntry
		private PortParameterEntry GetPortParameterEntry( string name )
		{
			// Both sides are lower-cased, so lookups ignore case: asking for "RemoteServer"
			// matches an entry named "remoteserver". The scan is linear and returns the first
			// match, so duplicate names resolve to the earliest entry. A null name throws
			// NullReferenceException at ToLower.
			string nameToLower = name.ToLower();
				
			foreach( PortParameterEntry portParameterEntry in this.PortParameterEntryCollection )
			{
				// Every lookup lower-cases each entry name again, so each property read walks the
				// collection until it finds a match.
				if( portParameterEntry.Name.ToLower().Equals( nameToLower ) )
				{
					return portParameterEntry;
				}
			}

			// Null means the parameter is absent, and getPortValue passes that on as null.
			return null;
		}
		// intern method to fetch the PortBundleParameterEntry
		private PortBundleParameterEntry GetPortBundleParameterEntry( string name )
		{
			// The same case-insensitive first-match search, over the bundle parameter collection
			// instead of the port one.
			string nameToLower = name.ToLower();
				
			foreach( PortBundleParameterEntry portBundleParameterEntry in this.PortBundleParameterEntryCollection )
			{
				if( portBundleParameterEntry.Name.ToLower().Equals( nameToLower ) )
				{
					return portBundleParameterEntry;
				}
			}

			return null;
		}
		// intern method to fetch the value from the PortParameterEntry
		private object getPortValue( string name )
		{									
			// fetch the PortParameterEntry.
			PortParameterEntry portParameterEntry = GetPortParameterEntry(name);

			// when not found return null.
			if(portParameterEntry == null)
			{
				// An absent parameter and a present but NULL one both end as null here, so callers
				// cannot tell them apart. The isXNull properties rely on exactly that.
				return null;
			}

			// switch value type of PortParameterEntry.
			switch (portParameterEntry.ValueType)
			{
				// Each case returns the column matching the declared ValueType, boxed as object,
				// or null when that column's flag is raised; the entry's other value columns are
				// ignored. For example, a T_INT parameter holding 5060 yields a boxed int 5060,
				// which the int getters accept through their "is int" test.
				case PortParameterType.T_BOOL:
					return portParameterEntry.IsValueBitNull ? null : (object)portParameterEntry.ValueBit;
				case PortParameterType.T_DECIMAL:
					return portParameterEntry.IsValueDecimalNull ? null : (object)portParameterEntry.ValueDecimal;
				case PortParameterType.T_GUID:
					return portParameterEntry.IsValueGuidNull ? null : (object)portParameterEntry.ValueGuid;
				case PortParameterType.T_INT:
					return portParameterEntry.IsValueIntNull ? null : (object)portParameterEntry.ValueInt;
				case PortParameterType.T_STR:
					return portParameterEntry.IsValueStringNull ? null : (object)portParameterEntry.ValueString;
				case PortParameterType.T_TEXT:
					return portParameterEntry.IsValueTextNull ? null : (object)portParameterEntry.ValueText;
				case PortParameterType.T_BINARY:
					return portParameterEntry.IsValueBinaryNull ? null : (object)portParameterEntry.ValueBinary;
				// An unrecognised ValueType is treated like an absent parameter.
				default:
					return null;
			}
		}
		// intern method to fetch the value from the PortBundleParameterEntry
		private object getPortBundleValue( string name )
		{									
			// fetch the PortBundleParameterEntry.
			PortBundleParameterEntry portBundleParameterEntry = GetPortBundleParameterEntry(name);

			// when not found return null.
			if(portBundleParameterEntry == null)
			{
				return null;
			}

			// switch value type of PortBundleParameterEntry.
			switch (portBundleParameterEntry.ValueType)
			{
				// Bundle parameters use the same mapping from ValueType to boxed value as
				// getPortValue.
				case PortParameterType.T_BOOL:
					return portBundleParameterEntry.IsValueBitNull ? null : (object)portBundleParameterEntry.ValueBit;
				case PortParameterType.T_DECIMAL:
					return portBundleParameterEntry.IsValueDecimalNull ? null : (object)portBundleParameterEntry.ValueDecimal;
				case PortParameterType.T_GUID:
					return portBundleParameterEntry.IsValueGuidNull ? null : (object)portBundleParameterEntry.ValueGuid;
				case PortParameterType.T_INT:
					return portBundleParameterEntry.IsValueIntNull ? null : (object)portBundleParameterEntry.ValueInt;
				case PortParameterType.T_STR:
					return portBundleParameterEntry.IsValueStringNull ? null : (object)portBundleParameterEntry.ValueString;
				case PortParameterType.T_TEXT:
					return portBundleParameterEntry.IsValueTextNull ? null : (object)portBundleParameterEntry.ValueText;
				case PortParameterType.T_BINARY:
					return portBundleParameterEntry.IsValueBinaryNull ? null : (object)portBundleParameterEntry.ValueBinary;
				default:
					return null;
			}
		}

		// intern method to check RemoteServer, while using it.
		private void checkRemoteServer()
		{			
			// PortBundleType is used as flags. The AND keeps only the bits shared with the mask,
			// and a result of 0 means the current type has none of them, so the parameter is
			// rejected before any lookup. A type combining several flags passes if any one bit
			// matches.
			if((this.PortBundleType & PortBundleType.DorteTix) == 0)
			{
				throw new SArgumentException(String.Format( "RemoteServer not valid for PortBundleType {0}", this.PortBundleType ));
			}
		}
		/// <summary>
		/// Checks if parameter is not available
		/// </summary>				
		public bool isRemoteServerNull
		{
			// Unlike the value getter, this does no bundle type check, so it can be asked on any
			// entry without throwing.
			get { return (getPortValue( "RemoteServer" ) == null); }
		}
		public string RemoteServer
		{
			// Checks the type, then reads the port-level parameter. Any result that is not a
			// string, whether absent, NULL or stored under another value type, raises the "is
			// null" exception.
			get
			{
				// check
				checkRemoteServer();
				// fetch value 
				object value = getPortValue("RemoteServer");
				if(value is string)
				{
					return (string)value;
				}
				else
				{
					throw new SArgumentException( "RemoteServer is null" );
				}
			}
		}

		// intern method to check LinkType, while using it.
		private void checkLinkType()
		{			
			if((this.PortBundleType & PortBundleType.DorteTix) == 0)
			{
				throw new SArgumentException(String.Format( "LinkType not valid for PortBundleType {0}", this.PortBundleType ));
			}
		}
		/// <summary>
		/// Checks if parameter is not available
		/// </summary>				
		public bool isLinkTypeNull
		{
			// A presence test on the port parameter list, independent of PortBundleType.
			get { return (getPortValue( "LinkType" ) == null); }
		}
		public SLinkType LinkType
		{
			get
			{
				// check
				checkLinkType();
				// fetch value 
				object value = getPortValue("LinkType");
				// Needs a boxed int: a T_INT parameter holding 2 becomes (SLinkType)2, while a
				// T_DECIMAL or T_STR value with the same number throws instead.
				if(value is int)
				{
					return (SLinkType)(int)value;
				}
				else
				{
					throw new SArgumentException( "LinkType is null" );
				}
			}
		}

		// intern method to check RemoteVelvodexStandByServer, while using it.
		private void checkRemoteVelvodexStandByServer()
		{			
			// Uses the same single-flag mask as RemoteServer and LinkType.
			if((this.PortBundleType & PortBundleType.DorteTix) == 0)
			{
				throw new SArgumentException(String.Format( "RemoteVelvodexStandByServer not valid for PortBundleType {0}", this.PortBundleType ));
			}
		}
		/// <summary>
		/// Checks if parameter is not available
		/// </summary>				
		public bool isRemoteVelvodexStandByServerNull
		{
			// Tests presence only; the value getter also demands a string.
			get { return (getPortValue( "RemoteVelvodexStandByServer" ) == null); }
		}
		public string RemoteVelvodexStandByServer
		{
			get
			{
				// check
				checkRemoteVelvodexStandByServer();
				// fetch value 
				object value = getPortValue("RemoteVelvodexStandByServer");
				if(value is string)
				{
					return (string)value;
				}
				else
				{
					throw new SArgumentException( "RemoteVelvodexStandByServer is null" );
				}
			}
		}

		// intern method to check SIPUserID, while using it.
		private void checkSIPUserID()
		{			
			// The SIP credential parameters SIPUserID, SIPUserName, SIPPassword and SIPAuthMode
			// share this five-flag mask. Changing one mask without the others makes these getters
			// disagree about which bundle types they accept.
			if((this.PortBundleType & (PortBundleType.SIP | PortBundleType.DorteTix | PortBundleType.SIP_GW | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new SArgumentException(String.Format( "SIPUserID not valid for PortBundleType {0}", this.PortBundleType ));
			}
		}
		/// <summary>
		/// Checks if parameter is not available
		/// </summary>				
		public bool isSIPUserIDNull
		{
			// Tests only that SIPUserID exists with a non-NULL value of its declared type.
			get { return (getPortValue( "SIPUserID" ) == null); }
		}
		public string SIPUserID
		{
			get
			{
				// check
				checkSIPUserID();
				// fetch value 
				object value = getPortValue("SIPUserID");
				if(value is string)
				{
					return (string)value;
				}
				else
				{
					throw new SArgumentException( "SIPUserID is null" );
				}
			}
		}

		// intern method to check SIPUserName, while using it.
		private void checkSIPUserName()
		{			
			if((this.PortBundleType & (PortBundleType.SIP | PortBundleType.DorteTix | PortBundleType.SIP_GW | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new SArgumentException(String.Format( "SIPUserName not valid for PortBundleType {0}", this.PortBundleType ));
			}
		}
		/// <summary>
		/// Checks if parameter is not available
		/// </summary>				
		public bool isSIPUserNameNull
		{
			get { return (getPortValue( "SIPUserName" ) == null); }
		}
		public string SIPUserName
		{
			get
			{
				// check
				checkSIPUserName();
				// fetch value 
				object value = getPortValue("SIPUserName");
				// Returned as stored, empty strings included; only values that are not strings
				// throw.
				if(value is string)
				{
					return (string)value;
				}
				else
				{
					throw new SArgumentException( "SIPUserName is null" );
				}
			}
		}

		// intern method to check SIPPassword, while using it.
		private void checkSIPPassword()
		{			
			// check bundletype
			if((this.PortBundleType & (PortBundleType.SIP | PortBundleType.DorteTix | PortBundleType.SIP_GW | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new SArgumentException(String.Format( "SIPPassword not valid for PortBundleType {0}", this.PortBundleType ));
			}
		}
		/// <summary>
		/// Checks if parameter is not available
		/// </summary>				
		public bool isSIPPasswordNull
		{
			// Tests whether the stored SIPPassword parameter is present, without decrypting it.
			get { return (getPortValue( "SIPPassword" ) == null); }
		}
		public string SIPPasswordDecrypted
		{
			get
			{
				// check
				checkSIPPassword();
				// fetch value 
				object value = getPortValue("SIPPassword");
				// The password is expected as a T_BINARY parameter holding encrypted bytes. They
				// go to a new SCrypt's DecryptDES, and its string result is returned. A password
				// stored under any other value type is reported as null.
				if(value is byte[])
				{					
					TorroTia.Security.SCrypt _SCrypt = new TorroTia.Security.SCrypt();
					return _SCrypt.DecryptDES( (byte[])value );
				}
				else
				{
					throw new SArgumentException( "SIPPassword is null" );
				}
			}
		}

		// intern method to check CAPIController, while using it.
		private void checkCAPIController()
		{			
			// The card parameters CAPIController, CardID and CardPortID accept only bundle types
			// with the Analog or ISDN bit set.
			if((this.PortBundleType & (PortBundleType.Analog | PortBundleType.ISDN)) == 0)
			{
				throw new SArgumentException(String.Format( "CAPIController not valid for PortBundleType {0}", this.PortBundleType ));
			}
		}
		/// <summary>
		/// Checks if parameter is not available
		/// </summary>				
		public bool isCAPIControllerNull
		{
			// An absent parameter, a NULL value and an unknown value type all give true here.
			get { return (getPortValue( "CAPIController" ) == null); }
		}
		public int CAPIController
		{
			get
			{
				// check
				checkCAPIController();
				// fetch value 
				object value = getPortValue("CAPIController");
				// Requires a boxed int. A T_DECIMAL value is a boxed decimal and fails this test.
				if(value is int)
				{
					return (int)value;
				}
				else
				{
					throw new SArgumentException( "CAPIController is null" );
				}
			}
		}

		// intern method to check CardID, while using it.
		private void checkCardID()
		{			
			// Same Analog or ISDN mask as CAPIController.
			if((this.PortBundleType & (PortBundleType.Analog | PortBundleType.ISDN)) == 0)
			{
				throw new SArgumentException(String.Format( "CardID not valid for PortBundleType {0}", this.PortBundleType ));
			}
		}
		/// <summary>
		/// Checks if parameter is not available
		/// </summary>				
		public bool isCardIDNull
		{
			get { return (getPortValue( "CardID" ) == null); }
		}
		public int CardID
		{
			get
			{
				// check
				checkCardID();
				// fetch value 
				object value = getPortValue("CardID");
				if(value is int)
				{
					return (int)value;
				}
				else
				{
					throw new SArgumentException( "CardID is null" );
				}
			}
		}

		// intern method to check CardPortID, while using it.
		private void checkCardPortID()
		{			
			if((this.PortBundleType & (PortBundleType.Analog | PortBundleType.ISDN)) == 0)
			{
				throw new SArgumentException(String.Format( "CartPortID not valid for PortBundleType {0}", this.PortBundleType ));
			}
		}
		/// <summary>
		/// Checks if parameter is not available
		/// </summary>				
		public bool isCardPortIDNull
		{
			get { return (getPortValue( "CardPortID" ) == null); }
		}
		public int CardPortID
		{
			get
			{
				// check
				checkCardPortID();
				// fetch value 
				object value = getPortValue("CardPortID");
				// Like CardID, read from the port parameters and returned without a range check.
				if(value is int)
				{
					return (int)value;
				}
				else
				{
					throw new SArgumentException( "CardPortID is null" );
				}
			}
		}

		// intern method to check SIPAuthMode, while using it.
		private void checkSIPAuthMode()
		{			
			// check bundletype
			if((this.PortBundleType & (PortBundleType.SIP | PortBundleType.DorteTix | PortBundleType.SIP_GW | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new SArgumentException(String.Format( "SIPAuthMode not valid for PortBundleType {0}", this.PortBundleType ));
			}
		}
		/// <summary>
		/// Checks if parameter is not available
		/// </summary>				
		public bool isSIPAuthModeNull
		{
			get { return (getPortValue( "SIPAuthMode" ) == null); }
		}
		public SIPAuthMode SIPAuthMode
		{
			get
			{
				// check
				checkSIPAuthMode();
				// fetch value 
				object value = getPortValue("SIPAuthMode");
				// The boxed int is unboxed directly into SIPAuthMode, without the (int) step the
				// other enum getters use.
				if(value is int)
				{					
					return (SIPAuthMode)value;
				}
				else
				{
					throw new SArgumentException( "SIPAuthMode is null" );
				}
			}
		}

		// intern method to check SIPProxyName, while using it
		private void checkSIPProxyName()
		{			
			// check bundletype
			if((this.PortBundleType & (PortBundleType.SIP | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new SArgumentException(String.Format( "SIPProxyName not valid for PortBundleType {0}", this.PortBundleType ));
			}
		}
		/// <summary>
		/// Checks if parameter is not available
		/// </summary>				
		public bool isSIPProxyNameNull
		{
			// From here on, values come from PortBundleParameterEntryCollection through
			// getPortBundleValue rather than from the port list. The proxy, outbound proxy,
			// registrar and transport getters share a three-flag mask.
			get { return (getPortBundleValue( "SIPProxyName" ) == null); }
		}
		public string SIPProxyName
		{
			get
			{
				// check
				checkSIPProxyName();
				// fetch value 
				object value = getPortBundleValue("SIPProxyName");
				if(value is string)
				{
					return (string)value;
				}
				else
				{
					throw new SArgumentException( "SIPProxyName is null" );
				}
			}
		}

		// intern method to check SIPProxyPort, while using it.
		private void checkSIPProxyPort()
		{			
			// check bundletype
			if((this.PortBundleType & (PortBundleType.SIP | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new SArgumentException(String.Format( "SIPProxyPort not valid for PortBundleType {0}", this.PortBundleType ));
			}
		}
		/// <summary>
		/// Checks if parameter is not available
		/// </summary>				
		public bool isSIPProxyPortNull
		{
			get { return (getPortBundleValue( "SIPProxyPort" ) == null); }
		}
		public int SIPProxyPort
		{
			get
			{
				// check
				checkSIPProxyPort();
				// fetch value 
				object value = getPortBundleValue("SIPProxyPort");
				// Port numbers are returned as stored, with no range check here.
				if(value is int)
				{
					return (int)value;
				}
				else
				{
					throw new SArgumentException( "SIPProxyPort is null" );
				}
			}
		}

		// intern method to check SIPOutboundProxyName, while using it.
		private void checkSIPOutboundProxyName()
		{			
			if((this.PortBundleType & (PortBundleType.SIP | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new SArgumentException(String.Format( "SIPOutboundProxyName not valid for PortBundleType {0}", this.PortBundleType ));
			}
		}
		/// <summary>
		/// Checks if parameter is not available
		/// </summary>				
		public bool isSIPOutboundProxyNameNull
		{
			get { return (getPortBundleValue( "SIPOutboundProxyName" ) == null); }
		}
		public string SIPOutboundProxyName
		{
			get
			{
				// check
				checkSIPOutboundProxyName();
				// fetch value 
				object value = getPortBundleValue("SIPOutboundProxyName");
				if(value is string)
				{
					return (string)value;
				}
				else
				{
					throw new SArgumentException( "SIPOutboundProxyName is null" );
				}
			}
		}

		// intern method to check SIPOutboundProxyPort, while using it.
		private void checkSIPOutboundProxyPort()
		{			
			if((this.PortBundleType & (PortBundleType.SIP | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new SArgumentException(String.Format( "SIPOutboundProxyPort not valid for PortBundleType {0}", this.PortBundleType ));
			}
		}
		/// <summary>
		/// Checks if parameter is not available
		/// </summary>				
		public bool isSIPOutboundProxyPortNull
		{
			get { return (getPortBundleValue( "SIPOutboundProxyPort" ) == null); }
		}
		public int SIPOutboundProxyPort
		{
			get
			{
				// check
				checkSIPOutboundProxyPort();
				// fetch value 
				object value = getPortBundleValue("SIPOutboundProxyPort");
				// Requires a boxed int from a T_INT parameter.
				if(value is int)
				{
					return (int)value;
				}
				else
				{
					throw new SArgumentException( "SIPOutboundProxyPort is null" );
				}
			}
		}

		// intern method to check SIPRegistrarName, while using it.
		private void checkSIPRegistrarName()
		{			
			if((this.PortBundleType & (PortBundleType.SIP | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new SArgumentException(String.Format( "SIPRegistrarName not valid for PortBundleType {0}", this.PortBundleType ));
			}
		}
		/// <summary>
		/// Checks if parameter is not available
		/// </summary>				
		public bool isSIPRegistrarNameNull
		{
			get { return (getPortBundleValue( "SIPRegistrarName" ) == null); }
		}
		public string SIPRegistrarName
		{
			get
			{
				// check
				checkSIPRegistrarName();
				// fetch value 
				object value = getPortBundleValue("SIPRegistrarName");
				if(value is string)
				{
					return (string)value;
				}
				else
				{
					throw new SArgumentException( "SIPRegistrarName is null" );
				}
			}
		}
		// intern method to check SIPRegistrarPort, while using it.
		private void checkSIPRegistrarPort()
		{			
			if((this.PortBundleType & (PortBundleType.SIP | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new SArgumentException(String.Format( "SIPRegistrarPort not valid for PortBundleType {0}", this.PortBundleType ));
			}
		}
		/// <summary>
		/// Checks if parameter is not available
		/// </summary>				
		public bool isSIPRegistrarPortNull
		{
			get { return (getPortBundleValue( "SIPRegistrarPort" ) == null); }
		}
		public int SIPRegistrarPort
		{
			get
			{
				// check
				checkSIPRegistrarPort();
				// fetch value 
				object value = getPortBundleValue("SIPRegistrarPort");
				if(value is int)
				{
					return (int)value;
				}
				else
				{
					throw new SArgumentException( "SIPRegistrarPort is null" );
				}
			}
		}

		// intern method to check SIPRegistrarEnable, while using it.
		private void checkSIPRegistrarEnable()
		{			
			if((this.PortBundleType & (PortBundleType.SIP | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new SArgumentException(String.Format( "SIPRegistrarEnable not valid for PortBundleType {0}", this.PortBundleType ));
			}
		}
		/// <summary>
		/// Checks if parameter is not available
		/// </summary>				
		public bool isSIPRegistrarEnableNull
		{
			get { return (getPortBundleValue( "SIPRegistrarEnable" ) == null); }
		}
		public bool SIPRegistrarEnable
		{
			get
			{
				// check
				checkSIPRegistrarEnable();
				// fetch value 
				object value = getPortBundleValue("SIPRegistrarEnable");
				// Needs a T_BOOL parameter; a stored int of 1 is not a bool and throws.
				if(value is bool)
				{
					return (bool)value;
				}
				else
				{
					throw new SArgumentException( "SIPRegistrarEnable is null" );
				}
			}
		}

		// intern method to check SIPRegistrarInterval, while using it.
		private void checkSIPRegistrarInterval()
		{			
			// Unlike the other registrar getters, this mask accepts SIP_GW, so a gateway bundle
			// can read the interval but not the registrar name, port or enable flag.
			if((this.PortBundleType & (PortBundleType.SIP | PortBundleType.SIP_GW | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new SArgumentException(String.Format( "SIPRegistrarInterval not valid for PortBundleType {0}", this.PortBundleType ));
			}
		}
		/// <summary>
		/// Checks if parameter is not available
		/// </summary>				
		public bool isSIPRegistrarIntervalNull
		{
			get { return (getPortBundleValue( "SIPRegistrarInterval" ) == null); }
		}
		public int SIPRegistrarInterval
		{
			get
			{
				// check
				checkSIPRegistrarInterval();
				// fetch value 
				object value = getPortBundleValue("SIPRegistrarInterval");
				// Returned as stored; zero or negative intervals are not rejected here.
				if(value is int)
				{
					return (int)value;
				}
				else
				{
					throw new SArgumentException( "SIPRegistrarInterval is null" );
				}
			}
		}

		// intern method to check SIPSTUNServerName, while using it.
		private void checkSIPSTUNServerName()
		{			
			// The STUN and realm getters use a mask that includes ENUM in place of SIP_GW, so an
			// ENUM bundle may read them.
			if((this.PortBundleType & (PortBundleType.SIP | PortBundleType.ENUM | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new SArgumentException(String.Format( "SIPSTUNServerName not valid for PortBundleType {0}", this.PortBundleType ));
			}
		}
		/// <summary>
		/// Checks if parameter is not available
		/// </summary>				
		public bool isSIPSTUNServerNameNull
		{
			get { return (getPortBundleValue( "SIPSTUNServerName" ) == null); }
		}
		public string SIPSTUNServerName
		{
			get
			{
				// check
				checkSIPSTUNServerName();
				// fetch value 
				object value = getPortBundleValue("SIPSTUNServerName");
				if(value is string)
				{
					return (string)value;
				}
				else
				{
					throw new SArgumentException( "SIPSTUNServerName is null" );
				}
			}
		}

        // intern method to check SIPSTUNServerPort, while using it.
		private void checkSIPSTUNServerPort()
		{			
			if((this.PortBundleType & (PortBundleType.SIP | PortBundleType.ENUM | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new SArgumentException(String.Format( "SIPSTUNServerPort not valid for PortBundleType {0}", this.PortBundleType ));
			}
		}
		/// <summary>
		/// Checks if parameter is not available
		/// </summary>				
		public bool isSIPSTUNServerPortNull
		{
			get { return (getPortBundleValue( "SIPSTUNServerPort" ) == null); }
		}
		public int SIPSTUNServerPort
		{
			get
			{
				// check
				checkSIPSTUNServerPort();
				// fetch value 
				object value = getPortBundleValue("SIPSTUNServerPort");
				// Same int test as the proxy and registrar ports.
				if(value is int)
				{
					return (int)value;
				}
				else
				{
					throw new SArgumentException( "SIPSTUNServerPort is null" );
				}
			}
		}
        // intern method to check SIPSTUNEnable, while using it.
		private void checkSIPSTUNEnable()
		{			
			if((this.PortBundleType & (PortBundleType.SIP | PortBundleType.ENUM | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new SArgumentException(String.Format( "SIPSTUNEnable not valid for PortBundleType {0}", this.PortBundleType ));
			}
		}
		/// <summary>
		/// Checks if parameter is not available
		/// </summary>				
		public bool isSIPSTUNEnableNull
		{
			get { return (getPortBundleValue( "SIPSTUNEnable" ) == null); }
		}
		public bool SIPSTUNEnable
		{
			get
			{
				// check
				checkSIPSTUNEnable();
				// fetch value 
				object value = getPortBundleValue("SIPSTUNEnable");
				// Needs a boxed bool from a T_BOOL parameter, like SIPRegistrarEnable.
				if(value is bool)
				{
					return (bool)value;
				}
				else
				{
					throw new SArgumentException( "SIPSTUNEnable is null" );
				}
			}
		}

		// intern method to check SIPRealm, while using it.
		private void checkSIPRealm()
		{			
			if((this.PortBundleType & (PortBundleType.SIP | PortBundleType.ENUM | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new SArgumentException(String.Format( "SIPRealm not valid for PortBundleType {0}", this.PortBundleType ));
			}
		}
		/// <summary>
		/// Checks if parameter is not available
		/// </summary>				
		public bool isSIPRealmNull
		{
			get { return (getPortBundleValue( "SIPRealm" ) == null); }
		}
		public string SIPRealm
		{
			get
			{
				// check
				checkSIPRealm();
				// fetch value 
				object value = getPortBundleValue("SIPRealm");
				if(value is string)
				{
					return (string)value;
				}
				else
				{
					throw new SArgumentException( "SIPRealm is null" );
				}
			}
		}

		// intern method to check SIPDTMFMode, while using it.
		private void checkSIPDTMFMode()
		{			
			// SIPDTMFMode and SIPNumberFormat use the widest mask here, covering SIP, ENUM, SIP_GW
			// and two further flags.
			if((this.PortBundleType & (PortBundleType.SIP | PortBundleType.ENUM | PortBundleType.SIP_GW | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new SArgumentException(String.Format( "SIPDTMFMode not valid for PortBundleType {0}", this.PortBundleType ));
			}
		}
		/// <summary>
		/// Checks if parameter is not available
		/// </summary>				
		public bool isSIPDTMFModeNull
		{
			get { return (getPortBundleValue( "SIPDTMFMode" ) == null); }
		}
		public SIPDTMFMode SIPDTMFMode
		{
			get
			{
				// check
				checkSIPDTMFMode();
				// fetch value 
				object value = getPortBundleValue("SIPDTMFMode");
				if(value is int)
				{
					// Cast through (int) first, so any stored int is accepted, including numbers
					// that match no named SIPDTMFMode member.
					return (SIPDTMFMode)(int)value;
				}
				else
				{
					throw new SArgumentException( "SIPDTMFMode is null" );
				}
			}
		}

		// intern method to check SipTransportType, while using it.
		private void checkSipTransportType()
		{			
			if((this.PortBundleType & (PortBundleType.SIP | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new SArgumentException(String.Format( "SipTransportType not valid for PortBundleType {0}", this.PortBundleType ));
			}
		}
		/// <summary>
		/// Checks if parameter is not available
		/// </summary>				
		public bool isSipTransportTypeNull
		{
			get { return (getPortBundleValue( "SipTransportType" ) == null); }
		}
		public SipTransportType SipTransportType
		{
			get
			{
				// check
				checkSipTransportType();
				// fetch value 
				object value = getPortBundleValue("SipTransportType");
				if(value is int)
				{
					// Also cast through (int), so an int with no matching named member is still
					// returned.
					return (SipTransportType)(int)value;
				}
				else
				{
					throw new SArgumentException( "SipTransportType is null" );
				}
			}
		}

        // intern method to check ProviderEncryptionMode, while using it.
		private void checkProviderEncryptionMode()
		{			
			// ProviderEncryptionMode uses the three-flag mask and is read from the bundle
			// parameters.
			if((this.PortBundleType & (PortBundleType.SIP | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new SArgumentException(String.Format( "ProviderEncryptionMode not valid for PortBundleType {0}", this.PortBundleType ));
			}
		}
		/// <summary>
		/// Checks if parameter is not available
		/// </summary>				
		public bool isProviderEncryptionModeNull
		{
			get { return (getPortBundleValue( "ProviderEncryptionMode" ) == null); }
		}
		public ProviderEncryptionMode ProviderEncryptionMode
		{
			get
			{
				// check
				checkProviderEncryptionMode();
				// fetch value 
				object value = getPortBundleValue("ProviderEncryptionMode");
				if(value is int)
				{
					return (ProviderEncryptionMode) ( (int)value );
				}
				else
				{
					throw new SArgumentException( "ProviderEncryptionMode is null" );
				}
			}
		}

		// intern method to check SIPNumberFormat, while using it.
		private void checkSIPNumberFormat()
		{			
			// Same widest mask as SIPDTMFMode.
			if((this.PortBundleType & (PortBundleType.SIP | PortBundleType.ENUM | PortBundleType.SIP_GW | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new SArgumentException(String.Format( "SIPNumberFormat not valid for PortBundleType {0}", this.PortBundleType ));
			}
		}
		/// <summary>
		/// Checks if parameter is not available
		/// </summary>				
		public bool isSIPNumberFormatNull
		{
			get { return (getPortBundleValue( "SIPNumberFormat" ) == null); }
		}
		public SIPNumberFormat SIPNumberFormat
		{
			get
			{
				// check
				checkSIPNumberFormat();
				// fetch value 
				object value = getPortBundleValue("SIPNumberFormat");
				if(value is int)
				{
					// Same unchecked cast as SIPDTMFMode.
					return (SIPNumberFormat)(int)value;
				}
				else
				{
					throw new SArgumentException( "SIPNumberFormat is null" );
				}
			}
		}
		#endregion

		#region OPTIONALS
        /// <summary>
        /// Specicific calling party number to save in database.
        /// </summary>
        public virtual string SpecificCallingPartyNumber
        {
            // An alias over NonMatchingNumberCallingNumber: both names read and write the same
            // field and flag, so the null guard of that setter applies here too.
            get { return this.NonMatchingNumberCallingNumber; }
            // Assigning null throws through the aliased setter; use
            // SetSpecificCallingPartyNumberNull to clear the value.
            set { this.NonMatchingNumberCallingNumber = value; }
        }
        /// <summary>
        /// Returns <b>true</b> if the member SpecificCallingPartyNumber has a DbNull value; otherwise, <b>false</b>.                        
        /// </summary>
        internal virtual bool isSpecificCallingPartyNumberNull
        {
            // Mirrors IsNonMatchingNumberCallingNumberNull, so a reset made under either name
            // shows up under both.
            get { return this.IsNonMatchingNumberCallingNumberNull; }
        }
        /// <summary>
        /// Sets the value DbNull of the member SpecificCallingPartyNumber in database.
        /// </summary>
        public void SetSpecificCallingPartyNumberNull()
        {
            this.SetNonMatchingNumberCallingNumberNull();
        }
        #endregion

        #region MISC
        /// <summary>
        /// Calling party number extension handling when number is
        /// not configured for SIP-Calls. Calllflow will continue
        /// with number from IP and support call transfer.<br>
        /// 0 - Unknown<br>
        /// 1 - Use unknown number from IP<br>
        /// 2 - Use specific outgoing number
        /// </summary>
        internal virtual SCallingPartyNumberSignalingTemplate CallingPartyNumberSignaling
        {
            // A second name for NonMatchingNumberBehavior over the same byte field and flag. A
            // value set here is what NonMatchingNumberBehavior and ValidateNotNullMembers see.
            get { return ( (SCallingPartyNumberSignalingTemplate)m_TPortEntry.m_NonMatchingNumberBehavior ); }
            set
            {
                if (!value.GetType().IsPrimitive && value.Equals(null))
                {
                    throw new SBaseException("Use SetNull() Method");
                }
                // Narrowed to a byte exactly as the NonMatchingNumberBehavior setter does.
                m_TPortEntry.m_NonMatchingNumberBehavior = (byte)value;
                m_TPortEntry.m_NonMatchingNumberBehavior_Is_Null = false;
            }
        }
        /// <summary>
        /// Returns <b>true</b> if the member CallingPartyNumberSignaling has a DbNull value; otherwise, <b>false</b>.                        
        /// </summary>
        internal virtual bool IsCallingPartyNumberSignalingNull
        {
            get { return this.IsNonMatchingNumberBehaviorNull; }
        }
        #endregion

        #region Access to binary attributes with byte[] maps
        /// <summary>
        /// Exposes PSK_D only as text: reading decrypts, writing encrypts, and assigning null
        /// clears the key.
        /// </summary>
        public string PresharedKeyDynamic
        {
            get
            {
                // A raised PSK_D flag throws rather than returning null, so callers should test
                // IsPSK_DNull first.
                if(this.IsPSK_DNull)
	            {
                    throw new SArgumentException( "PSK_D is null");
	            }

                TorroTia.Security.SCrypt crypt = new TorroTia.Security.SCrypt();
                // The stored bytes are the encrypted form, and a new SCrypt per call decrypts them
                // with DecryptDES.
                return crypt.DecryptDES(this.PSK_D);
            }
            set
            {
				// Assigning null clears the key by raising the flag only. The encrypted bytes stay
				// in m_PSK_D, but the getter refuses to read them.
				if(value == null)
				{
					this.SetPSK_DNull();
				}
				else
				{
                    TorroTia.Security.SCrypt crypt = new TorroTia.Security.SCrypt();
                    // The text is encrypted before storage, and the PSK_D setter clears the null
                    // flag, so assigning a key and reading it back passes through SCrypt in both
                    // directions.
                    this.PSK_D = crypt.EncryptDES(value);
				}
            }
        }
        /// <summary>
        /// A read-only text view of PSK_S, decrypted the same way as PresharedKeyDynamic.
        /// </summary>
        public string PresharedKeyStatic
        {
            get
            {
                // This throws for every new PortEntry, because its PSK_S flag is raised and this
                // class has no way to set it. A value exists only when the transport data
                // delivered one or Clone copied it.
                if(this.IsPSK_SNull)
	            {
                    throw new SArgumentException( "PSK_S is null");
	            }

                TorroTia.Security.SCrypt crypt = new TorroTia.Security.SCrypt();
                // Decrypted with the same SCrypt call as the dynamic key.
                return crypt.DecryptDES(this.PSK_S);
            }
        }
        #endregion
    }
}
