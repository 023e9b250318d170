/*
 * Wraps one user record held in a TUserEnum.TUserEntry transport object, where each attribute is a
 * field paired with an _Is_Null flag, and exposes every pair through properties that lock and then
 * read or write it. SetTransportObject builds nine child collections over foreign enums nested in
 * that transport object, and Update folds their changes back through asTEntryEnum before handing
 * the entry to the owning UserEnum. All members share m_TUserEntry and m_UserEnum and serialize on
 * the UserEnum through MonitorEnter and MonitorExit, so an entry without an enum runs unlocked.
 * Clone and ApplyData copy field and flag pairs directly between transport objects rather than
 * through the properties.
 */
using System;
using System.Threading;

using TorveRia.WSUser;
using TorveRia.Proxies.ComplexDataTypes;

using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorveRia.Proxies.Groups;

namespace TorveRia.Proxies.Users
{
	/// <summary>
	/// Entry class managed by an Enum object;
	/// Direct operation is not allowed.
	/// </summary>
	public class UserEntryBase : SUpdateObject, IDisposable
	{

        #region Members

		/// <summary>
		/// The transport object
		/// </summary>
		internal TUserEnum.TUserEntry m_TUserEntry;

        /// <summary>
		/// Link for going from entry to enumeration.
		/// </summary>
		internal UserEnum m_UserEnum;

        /// <summary>
        /// Entry for enumeration 'UserNTAccountEnum'.
        //'ForeignTableName:=''UserNTAccount'',LinkTableName:=''UserNTAccount'',ForeignKeyName:=''UserID'',Persistent,Uni,Readonly'
        //'XPathsUniqueLinking:='''''.
        /// XPath is '/TUserEnum/TUserEntry/UserNTAccountEnum'.
        /// </summary>
        private UserNTAccountEntryCollection m_UserNTAccountEntryCollection;

        /// <summary>
        /// Entry for enumeration 'InternalNumberEnum'.
        //'ForeignTableName:=''InternalNumber'',LinkTableName:=''InternalNumber'',ForeignKeyName:=''UserID'',Persistent,Uni,Readonly'
        //'XPathsUniqueLinking:='''''.
        /// XPath is '/TUserEnum/TUserEntry/InternalNumberEnum'.
        /// </summary>
        private InternalNumberEntryCollection m_InternalNumberEntryCollection;

        /// <summary>
        /// Entry for enumeration 'MembershipEnum'.
        //'ForeignTableName:=''Membership'',Suppress,LinkTableName:=''Membership'',LinkTableFilter:=''(Type=1)'',ForeignKeyName:=''ObjectID'',Persistent,Uni,Readonly'
        //'XPathsUniqueLinking:='''''.
        /// XPath is '/TUserEnum/TUserEntry/MembershipEnum'.
        /// </summary>
        private MembershipEntryCollection m_MembershipEntryCollection;

        /// <summary>
        /// Entry for enumeration 'CurrentUserDeviceEnum'.
        //'ForeignTableName:=''CurrentUserDevice'',LinkTableName:=''CurrentUserDevice'',ForeignKeyName:=''UserID'',Persistent,Uni,Readonly'
        //'XPathsUniqueLinking:='''''.
        /// XPath is '/TUserEnum/TUserEntry/CurrentUserDeviceEnum'.
        /// </summary>
        private CurrentUserDeviceEntryCollection m_CurrentUserDeviceEntryCollection;

        /// <summary>
        /// Entry for enumeration 'ParallelCallEnum'.
        //'ForeignTableName:=''ParallelCall'',LinkTableName:=''ParallelCall'',ForeignKeyName:=''UserID'',Persistent,Uni,Readonly'
        //'XPathsUniqueLinking:='''''.
        /// XPath is '/TUserEnum/TUserEntry/ParallelCallEnum'.
        /// </summary>
        private ParallelCallEntryCollection m_ParallelCallEntryCollection;

        /// <summary>
        /// Entry for enumeration 'UserIntrusionNumberEnum'.
        //'ForeignTableName:=''UserIntrusionNumber'',LinkTableName:=''UserIntrusionNumber'',ForeignKeyName:=''UserID'',Persistent,Uni,Readonly'
        //'XPathsUniqueLinking:='''''.
        /// XPath is '/TUserEnum/TUserEntry/UserIntrusionNumberEnum'.
        /// </summary>
        private UserIntrusionNumberEntryCollection m_UserIntrusionNumberEntryCollection;

        /// <summary>
        /// Entry for enumeration 'SubstitutedNumberEnum'.
        //'ForeignTableName:=''SubstitutedNumber'',LinkTableName:=''SubstitutedNumber'',ForeignKeyName:=''UserID'',Persistent,Uni,Readonly'
        //'XPathsUniqueLinking:='''''.
        /// XPath is '/TUserEnum/TUserEntry/SubstitutedNumberEnum'.
        /// </summary>
        private SubstitutedNumberEntryCollection m_SubstitutedNumberEntryCollection;

        /// <summary>
        /// Entry for enumeration 'FaxForwardingEnum'.
        //'ForeignTableName:=''FaxForwarding'',LinkTableName:=''FaxForwarding'',ForeignKeyName:=''UserID'',Persistent,Uni,Readonly'
        //'XPathsUniqueLinking:='''''.
        /// XPath is '/TUserEnum/TUserEntry/FaxForwardingEnum'.
        /// </summary>
        private FaxForwardingEntryCollection m_FaxForwardingEntryCollection;

        /// <summary>
        /// Entry for enumeration 'UserEmailAddressesEnum'.
        //'ForeignTableName:=''UserEmailAddresses'',LinkTableName:=''UserEmailAddresses'',ForeignKeyName:=''UserID'',Persistent,Uni,Readonly'
        //'XPathsUniqueLinking:='''''.
        /// XPath is '/TUserEnum/TUserEntry/UserEmailAddressesEnum'.
        /// </summary>
        private UserEmailAddressesEntryCollection m_UserEmailAddressesEntryCollection;

        #endregion Members

        #region Constructors

		#region Public Constructors

        /// <summary>
        /// Constructor for new Entry.
        /// </summary>
        public UserEntryBase()
			: base()
		{
            // Running without a lock requires both a null m_UserEnum and an empty row id.
            // SetTransportObject below already calls the collection getters, so it relies on a
            // freshly created transport object starting with an empty DataRowId. The row id is
            // then set to Guid.Empty explicitly before SetDefaultValues, which goes through
            // MonitorEnter for every default.
            m_UserEnum = null;

            //Set transfer object
            SetTransportObject(new TUserEnum.TUserEntry());

			// Initialize
			//Primary key

            m_TUserEntry.m_UserID_Is_Null = true;

			//Attributes
            m_TUserEntry.m_Name_Is_Null = true;
            // From here on every attribute starts null, as the key and Name do above.
            // SetDefaultValues later clears the flag only for attributes that have a default.
            // Name, ProfileID, LocationID, NewVoicemail, FeatureProfileID, AdminProfileID,
            // MobileExtensionEnabled and PasswordPolicyEnabled stay null. ValidateNotNullMembers
            // requires all of them, so they must be set before Update(true).
            m_TUserEntry.m_ACDEnabled_Is_Null = true;
            // DefaultFwd gets no default later, so a new entry keeps this flag set and reaches the
            // enum with it still set unless a caller assigns the property. A value of 0 and a null
            // are different states here: only the flag tells them apart, and the getter cannot.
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
            // SetDefaultValues stores an empty string for DefaultFwdNum moments later, so after
            // construction IsDefaultFwdNumNull is already false. No number was given, yet the
            // attribute no longer counts as null.
            m_TUserEntry.m_DefaultFwdNum_Is_Null = true;
            m_TUserEntry.m_MaxRedialListLen_Is_Null = true;
            m_TUserEntry.m_MaxPhoneCallListLen_Is_Null = true;
            // SetDefaultValues does not touch ScriptPath, and no property writes it. Verbose
            // therefore prints "ScriptPath: DBNULL" for an entry made by this constructor until
            // Clone or a transport object supplies a value.
            m_TUserEntry.m_ScriptPath_Is_Null = true;
            m_TUserEntry.m_Comment_Is_Null = true;
            m_TUserEntry.m_EMailAddr_Is_Null = true;
            m_TUserEntry.m_ShortName_Is_Null = true;
            m_TUserEntry.m_ObleRoPin_Is_Null = true;
            m_TUserEntry.m_Locked_Is_Null = true;
            m_TUserEntry.m_AutoLogin_Is_Null = true;
            m_TUserEntry.m_AutoLoginPhone_Is_Null = true;
            m_TUserEntry.m_AutoLoginEndpoint_Is_Null = true;
            m_TUserEntry.m_FwdOnBusy_Is_Null = true;
            m_TUserEntry.m_FwdOnNoAnswer_Is_Null = true;
            m_TUserEntry.m_FwdOnBusyNumber_Is_Null = true;
            m_TUserEntry.m_FwdOnNoAnswerNumber_Is_Null = true;
            // SetDefaultValues resets this one to 15 with its flag cleared, so a new entry reads
            // FwdOnNoAnswerTimeout as 15 and IsFwdOnNoAnswerTimeoutNull as false. The
            // FwdOnNoAnswer switch and FwdOnNoAnswerNumber get their own defaults of 0 and an
            // empty string.
            m_TUserEntry.m_FwdOnNoAnswerTimeout_Is_Null = true;
            m_TUserEntry.m_VoiceMailFile_Is_Null = true;
            // MaxVoiceMailRecLen is reset to 180 by SetDefaultValues, so this null state lasts
            // only until the end of the constructor.
            m_TUserEntry.m_MaxVoiceMailRecLen_Is_Null = true;
            m_TUserEntry.m_H323Alias_Is_Null = true;
            m_TUserEntry.m_H323LoginAllowed_Is_Null = true;
            m_TUserEntry.m_CurrentUserSituation_Is_Null = true;
            m_TUserEntry.m_FaxType_Is_Null = true;
            m_TUserEntry.m_ExchangeMailbox_Is_Null = true;
            m_TUserEntry.m_ExchangeMailboxID_Is_Null = true;
            // LastFailedPINAuth has no default. While its flag stays set, both the UTC and the
            // Local getters still build an SDateTime from whatever the transport object's
            // constructor left in the raw field, so callers test IsLastFailedPINAuthNull first.
            m_TUserEntry.m_LastFailedPINAuth_Is_Null = true;
            m_TUserEntry.m_NumFailedPINAuth_Is_Null = true;
            m_TUserEntry.m_CodecG711_Is_Null = true;
            m_TUserEntry.m_CodecG729_Is_Null = true;
            m_TUserEntry.m_CodecT38_Is_Null = true;
            // LoginTime, like LastFailedPINAuth, stays null with no default. SetLoginTimeNull
            // returns a loaded entry to this same state later, but it leaves the old time in the
            // field.
            m_TUserEntry.m_LoginTime_Is_Null = true;
            m_TUserEntry.m_ConferenceUser_Is_Null = true;
            m_TUserEntry.m_RecordingCodec_Is_Null = true;
            m_TUserEntry.m_SIPLoginAllowed_Is_Null = true;
            m_TUserEntry.m_SIPAuthMode_Is_Null = true;
            m_TUserEntry.m_LoginDeviceType_Is_Null = true;
            // On a new entry the ProfileID getter returns the starting value of the raw field
            // while the flag reports null. Callers therefore check IsProfileIDNull rather than
            // compare the value with 0 to detect a missing profile.
            m_TUserEntry.m_ProfileID_Is_Null = true;
            m_TUserEntry.m_LocationID_Is_Null = true;
            m_TUserEntry.m_NewVoicemail_Is_Null = true;
            m_TUserEntry.m_FeatureProfileID_Is_Null = true;
            m_TUserEntry.m_WindowsLoginAllowed_Is_Null = true;
            m_TUserEntry.m_AdminProfileID_Is_Null = true;
            m_TUserEntry.m_RIEnabled_Is_Null = true;
            m_TUserEntry.m_RIUsePIN_Is_Null = true;
            // SetDefaultValues later gives RIEnabled false and RIUsePIN true but leaves RIPIN
            // null. A new entry can therefore have RIUsePIN true with no PIN bytes, and nothing in
            // this class requires RIPIN.
            m_TUserEntry.m_RIPIN_Is_Null = true;
            m_TUserEntry.m_EnableParallelCalls_Is_Null = true;
            // MobileExtensionEnabled is the only bool that ValidateNotNullMembers requires without
            // a matching Set...DefaultValue method. Every other required bool is cleared by
            // SetDefaultValues before the constructor returns.
            m_TUserEntry.m_MobileExtensionEnabled_Is_Null = true;
            m_TUserEntry.m_NumberMobilePhone_Is_Null = true;
            m_TUserEntry.m_IpPbxLoginAllowed_Is_Null = true;
            m_TUserEntry.m_CodecG722_Is_Null = true;
            m_TUserEntry.m_MediaEncryptionType_Is_Null = true;
            m_TUserEntry.m_CodecTransparent_Is_Null = true;
            m_TUserEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null = true;
            m_TUserEntry.m_SupportsFaxmethod3_Is_Null = true;
            m_TUserEntry.m_CodecG711_A_law_Is_Null = true;
            m_TUserEntry.m_CodecPreferenceMode_Is_Null = true;
            m_TUserEntry.m_UseServerDefaultCodecs_Is_Null = true;
            m_TUserEntry.m_RecordingWizard_Is_Null = true;
            // PasswordPolicyEnabled is the only enum-typed attribute that ValidateNotNullMembers
            // requires and SetDefaultValues leaves null. FaxType, SIPAuthMode, LoginDeviceType and
            // the other required enums all get defaults.
            m_TUserEntry.m_PasswordPolicyEnabled_Is_Null = true;
            m_TUserEntry.m_CertificateThumbprint_Is_Null = true;
            m_TUserEntry.m_Login_Is_Null = true;
            m_TUserEntry.m_FederatedLoginAllowed_Is_Null = true;
            m_TUserEntry.m_VoiceMessageQuotaHandling_Is_Null = true;
            m_TUserEntry.m_AppMode_Is_Null = true;
            // The nine foreign enums are not touched by this list of flags. SetTransportObject has
            // already replaced any missing enum with an empty one before these assignments run.
            m_TUserEntry.m_VoiceTranscriptionEnabled_Is_Null = true;

			// Mark as new data
            m_TUserEntry.m_DataRowId = Guid.Empty;

			//Initialize
			SetDefaultValues();
		}

        /// <summary>
        /// Internal constructor for an Entry;
        /// Binding the Entry to the associated Enum,
        /// and setting its value by a transport struct.
        /// </summary>
        /// <param name="UsersEnum"></param>
        /// <param name="TEntry"></param>
        internal UserEntryBase(UserEnum UsersEnum, TUserEnum.TUserEntry TEntry)
        {
            // No defaults are applied here; the entry takes the transport values and null flags
            // exactly as received. The enum link is set first so that the collections built in
            // SetTransportObject receive it and the getters there lock on the enum. If UsersEnum
            // is null and TEntry carries a row id, SetTransportObject throws from MonitorEnter.
            m_UserEnum = UsersEnum;
            // This call runs with all nine collection fields still null, so each "Dispose old
            // collection" check finds nothing and the method only creates. Any foreign enum
            // missing from TEntry is replaced with an empty one inside m_TUserEntry, and the live
            // entry arrays found there become the contents of the nine collections.
            SetTransportObject(TEntry);
        }

        #endregion Public Constructors

        #endregion Constructors

        #region Properties

        #region Public Properties

        /// <summary>
		/// Used by class <see cref="UserEnum"/>.
		/// </summary>
		internal virtual TUserEnum.TUserEntry TUsersEntry
		{
			// This hands out the transport object without taking the lock. Writes made through it
			// bypass the null checks in the setters.
			get { return m_TUserEntry; }
		}

        /// <summary>
        /// Call this only from within a locked context
        /// </summary>
        protected virtual long ProxyNumber
        {
            get
            {
                // A detached entry reports 0. m_UserEnum is read here without locking, which is
                // why callers must already hold the lock.
                if (m_UserEnum == null)
                    return 0;

                // Every entry of one enum reports the same number, because the value is the enum's
                // own and not stored per entry. Dispose sets m_UserEnum to null, and after that
                // this property reports 0.
                return m_UserEnum.ProxyNumber;
            }
        }

		/// <summary>
		/// Attribute of 'UserEntry'.
        /// SQL Name 'UserNTAccountEnum'.
		/// </summary>
		public virtual UserNTAccountEntryCollection UserNTAccountEntryCollection
		{
			get
			{
                // The lock covers only reading the reference; the caller uses the returned
                // collection after the lock is released.
                object mutex = MonitorEnter("UserNTAccountEntryCollection,Get");
                try
                {
                    // The field changes only inside SetTransportObject, which disposes the old
                    // collection before assigning a new one. A reference kept from before a later
                    // SetTransportObject call can therefore point to a disposed collection.
                    return m_UserNTAccountEntryCollection;
                }
                finally
                {
                    // The return value is read before this finally block runs, so the lock is
                    // released after the read and before the caller receives the reference.
                    MonitorExit(mutex);
                }
			}
		}

        /// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'InternalNumberEnum'.
		/// </summary>
		public virtual InternalNumberEntryCollection InternalNumberEntryCollection
		{
			get
			{
                object mutex = MonitorEnter("InternalNumberEntryCollection,Get");
                try
                {
                    // Built in SetTransportObject over InternalNumbersEntries of
                    // m_TInternalNumberEnum. Update and fillTransportObjectsCollections write it
                    // back through asTEntryEnum, while ApplyData and Clone fill it with CopyFrom.
                    return m_InternalNumberEntryCollection;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

        /// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'MembershipEnum'.
		/// </summary>
		public virtual MembershipEntryCollection MembershipEntryCollection
		{
			get
			{
                object mutex = MonitorEnter("MembershipEntryCollection,Get");
                try
                {
                    // Built over the MembershipEntries array exactly as the transport object holds
                    // it. Nothing in this class filters that array before the collection receives
                    // it, and Update writes it back as m_TMembershipEnum.
                    return m_MembershipEntryCollection;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

        /// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'CurrentUserDeviceEnum'.
		/// </summary>
		public virtual CurrentUserDeviceEntryCollection CurrentUserDeviceEntryCollection
		{
			get
			{
                object mutex = MonitorEnter("CurrentUserDeviceEntryCollection,Get");
                try
                {
                    // Built over CurrentUserDevicesEntries. An absent m_TCurrentUserDeviceEnum
                    // makes SetTransportObject supply an empty enum, so this getter returns an
                    // empty collection rather than null.
                    return m_CurrentUserDeviceEntryCollection;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

        /// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'ParallelCallEnum'.
		/// </summary>
		public virtual ParallelCallEntryCollection ParallelCallEntryCollection
		{
			get
			{
                object mutex = MonitorEnter("ParallelCallEntryCollection,Get");
                try
                {
                    // The EnableParallelCalls attribute is a separate bool field. Setting it does
                    // not change this collection, and adding or removing entries here does not
                    // change that flag.
                    return m_ParallelCallEntryCollection;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

        /// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'UserIntrusionNumberEnum'.
		/// </summary>
		public virtual UserIntrusionNumberEntryCollection UserIntrusionNumberEntryCollection
		{
			get
			{
                object mutex = MonitorEnter("UserIntrusionNumberEntryCollection,Get");
                try
                {
                    // Built over UserIntrusionNumbersEntries. Its changes reach the transport
                    // object only when Update or fillTransportObjectsCollections calls
                    // asTEntryEnum on it.
                    return m_UserIntrusionNumberEntryCollection;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'SubstitutedNumberEnum'.
		/// </summary>
		public virtual SubstitutedNumberEntryCollection SubstitutedNumberEntryCollection
		{
			get
			{
                object mutex = MonitorEnter("SubstitutedNumberEntryCollection,Get");
                try
                {
                    // Built over SubstitutedNumbersEntries. Like the other eight collections, it
                    // is constructed with the entry, the current m_UserEnum and the live entries
                    // array only; the deleted-entries array stays in the transport object.
                    return m_SubstitutedNumberEntryCollection;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'FaxForwardingEnum'.
		/// </summary>
		public virtual FaxForwardingEntryCollection FaxForwardingEntryCollection
		{
			get
			{
                object mutex = MonitorEnter("FaxForwardingEntryCollection,Get");
                try
                {
                    // This collection is independent of the scalar FaxType attribute. Setting
                    // FaxType does not add or remove forwarding entries here, and changes here do
                    // not alter FaxType.
                    return m_FaxForwardingEntryCollection;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'UserEmailAddressesEnum'.
		/// </summary>
		public virtual UserEmailAddressesEntryCollection UserEmailAddressesEntryCollection
		{
			get
			{
                object mutex = MonitorEnter("UserEmailAddressesEntryCollection,Get");
                try
                {
                    // These addresses live apart from the single EMailAddr string attribute.
                    // Nothing in this class copies values between the two.
                    return m_UserEmailAddressesEntryCollection;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'UserID'.
		/// </summary>
		public virtual int UserID
		{
			get
			{
                object mutex = MonitorEnter("UserID,Get");
                try
                {
                    // There is no setter; the key comes only from a transport object. A new entry
                    // therefore keeps UserID flagged null, and the getter returns the field's
                    // unset value.
                    return m_TUserEntry.m_UserID;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
		/// ToString reads this flag to choose between the key and SObjectID. An entry from the
		/// internal constructor takes the flag from its transport object, while one from the public
		/// constructor keeps it true unless Clone copies another entry's key and flag into it.
		/// </summary>
		public virtual bool IsUserIDNull
		{
			get
			{
                object mutex = MonitorEnter("IsUserIDNull,Get");
                try
                {
                    return m_TUserEntry.m_UserID_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'Name'.
		/// </summary>
		public virtual string Name
		{
            get
            {
                object mutex = MonitorEnter("Name,Get");
                try
                {
                    // The field is returned even when IsNameNull is true, so on a new entry this
                    // yields whatever the transport object's constructor left there.
                    return m_TUserEntry.m_Name;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// An empty string passes the null check and clears the flag, so ValidateNotNullMembers
			// then accepts Name. No length or content check is made here.
			set
			{
                object mutex = MonitorEnter("Name,Set");
                try
                {
                    // Null is refused so that the stored value and the null flag cannot disagree;
                    // an attribute is made null only through its flag. The flag is cleared only
                    // after the value has been stored.
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");

                    m_TUserEntry.m_Name = value;
                    m_TUserEntry.m_Name_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsNameNull
		{
			get
			{
                object mutex = MonitorEnter("IsNameNull,Get");
                try
                {
                    return m_TUserEntry.m_Name_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'ACDEnabled'.
        /// </summary>
		public virtual Int16 ACDEnabled
		{
            get
            {
                object mutex = MonitorEnter("ACDEnabled,Get");
                try
                {
                    return m_TUserEntry.m_ACDEnabled;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// Any Int16 is stored, including negatives such as -1, without a range check. The
			// assignment clears a flag that the constructor or SetACDEnabledNull had set.
			set
			{
                object mutex = MonitorEnter("ACDEnabled,Set");
                try
                {
                    m_TUserEntry.m_ACDEnabled = value;
                    m_TUserEntry.m_ACDEnabled_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsACDEnabledNull
		{
			get
			{
                object mutex = MonitorEnter("IsACDEnabledNull,Get");
                try
                {
                    return m_TUserEntry.m_ACDEnabled_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'DefaultFwd'.
        /// </summary>
		public virtual Int16 DefaultFwd
		{
            get
            {
                object mutex = MonitorEnter("DefaultFwd,Get");
                try
                {
                    return m_TUserEntry.m_DefaultFwd;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// After SetDefaultFwdNull the flag is cleared again by a later assignment here, by
			// ApplyData copying a source whose flag is clear, or by SetTransportObject replacing
			// the whole transport object.
			set
			{
                object mutex = MonitorEnter("DefaultFwd,Set");
                try
                {
                    m_TUserEntry.m_DefaultFwd = value;
                    m_TUserEntry.m_DefaultFwd_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsDefaultFwdNull
		{
			get
			{
                object mutex = MonitorEnter("IsDefaultFwdNull,Get");
                try
                {
                    return m_TUserEntry.m_DefaultFwd_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'SuppressOwnNumber'.
        /// </summary>
		public virtual Int16 SuppressOwnNumber
		{
            get
            {
                object mutex = MonitorEnter("SuppressOwnNumber,Get");
                try
                {
                    return m_TUserEntry.m_SuppressOwnNumber;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// This is an Int16 with no default and no range check. Verbose prints the stored
			// number, for example "SuppressOwnNumber: 1", once the flag is clear.
			set
			{
                object mutex = MonitorEnter("SuppressOwnNumber,Set");
                try
                {
                    m_TUserEntry.m_SuppressOwnNumber = value;
                    m_TUserEntry.m_SuppressOwnNumber_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsSuppressOwnNumberNull
		{
			get
			{
                object mutex = MonitorEnter("IsSuppressOwnNumberNull,Get");
                try
                {
                    return m_TUserEntry.m_SuppressOwnNumber_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'DelRedialListOnExit'.
        /// </summary>
		public virtual Int16 DelRedialListOnExit
		{
            get
            {
                object mutex = MonitorEnter("DelRedialListOnExit,Get");
                try
                {
                    return m_TUserEntry.m_DelRedialListOnExit;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// DelRedialListOnExit, DelPhoneCallListOnExit and DelPhoneCBListOnExit are handled
			// alike: each is an Int16 with no default, and each has its own Set...Null method.
			set
			{
                object mutex = MonitorEnter("DelRedialListOnExit,Set");
                try
                {
                    m_TUserEntry.m_DelRedialListOnExit = value;
                    m_TUserEntry.m_DelRedialListOnExit_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsDelRedialListOnExitNull
		{
			get
			{
                object mutex = MonitorEnter("IsDelRedialListOnExitNull,Get");
                try
                {
                    return m_TUserEntry.m_DelRedialListOnExit_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'DelPhoneCallListOnExit'.
        /// </summary>
		public virtual Int16 DelPhoneCallListOnExit
		{
            get
            {
                object mutex = MonitorEnter("DelPhoneCallListOnExit,Get");
                try
                {
                    return m_TUserEntry.m_DelPhoneCallListOnExit;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// Stores the Int16 as given. Like its two siblings, this attribute is absent from both
			// SetDefaultValues and ValidateNotNullMembers, so a new entry may reach Update with it
			// still null.
			set
			{
                object mutex = MonitorEnter("DelPhoneCallListOnExit,Set");
                try
                {
                    m_TUserEntry.m_DelPhoneCallListOnExit = value;
                    m_TUserEntry.m_DelPhoneCallListOnExit_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsDelPhoneCallListOnExitNull
		{
			get
			{
                object mutex = MonitorEnter("IsDelPhoneCallListOnExitNull,Get");
                try
                {
                    return m_TUserEntry.m_DelPhoneCallListOnExit_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'DelPhoneCBListOnExit'.
        /// </summary>
		public virtual Int16 DelPhoneCBListOnExit
		{
            get
            {
                object mutex = MonitorEnter("DelPhoneCBListOnExit,Get");
                try
                {
                    return m_TUserEntry.m_DelPhoneCBListOnExit;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			set
			{
                object mutex = MonitorEnter("DelPhoneCBListOnExit,Set");
                try
                {
                    m_TUserEntry.m_DelPhoneCBListOnExit = value;
                    m_TUserEntry.m_DelPhoneCBListOnExit_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsDelPhoneCBListOnExitNull
		{
			get
			{
                object mutex = MonitorEnter("IsDelPhoneCBListOnExitNull,Get");
                try
                {
                    return m_TUserEntry.m_DelPhoneCBListOnExit_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'SecondCallEnabled'.
        /// </summary>
		public virtual Int16 SecondCallEnabled
		{
            get
            {
                object mutex = MonitorEnter("SecondCallEnabled,Get");
                try
                {
                    return m_TUserEntry.m_SecondCallEnabled;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// SetSecondCallEnabledDefaultValue writes 1 through this setter. A new entry therefore
			// reads 1 here with the flag clear, while an entry from a transport object keeps
			// whatever value it arrived with.
			set
			{
                object mutex = MonitorEnter("SecondCallEnabled,Set");
                try
                {
                    m_TUserEntry.m_SecondCallEnabled = value;
                    m_TUserEntry.m_SecondCallEnabled_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsSecondCallEnabledNull
		{
			get
			{
                object mutex = MonitorEnter("IsSecondCallEnabledNull,Get");
                try
                {
                    return m_TUserEntry.m_SecondCallEnabled_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'FwdSecCall'.
        /// </summary>
		public virtual Int16 FwdSecCall
		{
            get
            {
                object mutex = MonitorEnter("FwdSecCall,Get");
                try
                {
                    return m_TUserEntry.m_FwdSecCall;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// The default is 0, and storing it clears the null flag. On a new entry
			// IsFwdSecCallNull is therefore false even though the value equals the Int16 zero a
			// null field might also hold.
			set
			{
                object mutex = MonitorEnter("FwdSecCall,Set");
                try
                {
                    m_TUserEntry.m_FwdSecCall = value;
                    m_TUserEntry.m_FwdSecCall_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsFwdSecCallNull
		{
			get
			{
                object mutex = MonitorEnter("IsFwdSecCallNull,Get");
                try
                {
                    return m_TUserEntry.m_FwdSecCall_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'EnablePhoneCallList'.
        /// </summary>
		public virtual Int16 EnablePhoneCallList
		{
            get
            {
                object mutex = MonitorEnter("EnablePhoneCallList,Get");
                try
                {
                    return m_TUserEntry.m_EnablePhoneCallList;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// The default method stores 1 here, so a new entry starts with EnablePhoneCallList 1
			// and its flag clear.
			set
			{
                object mutex = MonitorEnter("EnablePhoneCallList,Set");
                try
                {
                    m_TUserEntry.m_EnablePhoneCallList = value;
                    m_TUserEntry.m_EnablePhoneCallList_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsEnablePhoneCallListNull
		{
			get
			{
                object mutex = MonitorEnter("IsEnablePhoneCallListNull,Get");
                try
                {
                    return m_TUserEntry.m_EnablePhoneCallList_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'RedialImmediately'.
        /// </summary>
		public virtual Int16 RedialImmediately
		{
            get
            {
                object mutex = MonitorEnter("RedialImmediately,Get");
                try
                {
                    return m_TUserEntry.m_RedialImmediately;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// The default method stores 1 here as well. No range check applies, so 0, 1 or any
			// other Int16 is kept unchanged.
			set
			{
                object mutex = MonitorEnter("RedialImmediately,Set");
                try
                {
                    m_TUserEntry.m_RedialImmediately = value;
                    m_TUserEntry.m_RedialImmediately_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsRedialImmediatelyNull
		{
			get
			{
                object mutex = MonitorEnter("IsRedialImmediatelyNull,Get");
                try
                {
                    return m_TUserEntry.m_RedialImmediately_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'DisableLCRForNextCall'.
        /// </summary>
		public virtual Int16 DisableLCRForNextCall
		{
            get
            {
                object mutex = MonitorEnter("DisableLCRForNextCall,Get");
                try
                {
                    return m_TUserEntry.m_DisableLCRForNextCall;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// DisableLCRForNextCall has no default, so it stays null on a new entry until assigned
			// here. SetDisableLCRForNextCallNull flips only the flag back.
			set
			{
                object mutex = MonitorEnter("DisableLCRForNextCall,Set");
                try
                {
                    m_TUserEntry.m_DisableLCRForNextCall = value;
                    m_TUserEntry.m_DisableLCRForNextCall_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsDisableLCRForNextCallNull
		{
			get
			{
                object mutex = MonitorEnter("IsDisableLCRForNextCallNull,Get");
                try
                {
                    return m_TUserEntry.m_DisableLCRForNextCall_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'DefaultFwdNum'.
        /// </summary>
		public virtual string DefaultFwdNum
		{
            get
            {
                object mutex = MonitorEnter("DefaultFwdNum,Get");
                try
                {
                    return m_TUserEntry.m_DefaultFwdNum;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// No format check applies: any non-null string, such as "abc", is stored and clears
			// the flag. Null throws SBaseException before anything changes, so a failed call
			// leaves both value and flag as they were.
			set
			{
                object mutex = MonitorEnter("DefaultFwdNum,Set");
                try
                {
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");

                    m_TUserEntry.m_DefaultFwdNum = value;
                    m_TUserEntry.m_DefaultFwdNum_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsDefaultFwdNumNull
		{
			get
			{
                object mutex = MonitorEnter("IsDefaultFwdNumNull,Get");
                try
                {
                    return m_TUserEntry.m_DefaultFwdNum_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'MaxRedialListLen'.
        /// </summary>
		public virtual int MaxRedialListLen
		{
            get
            {
                object mutex = MonitorEnter("MaxRedialListLen,Get");
                try
                {
                    return m_TUserEntry.m_MaxRedialListLen;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// Any int is stored, including 0 or a negative number. SetMaxRedialListLenDefaultValue
			// writes 20 through this setter.
			set
			{
                object mutex = MonitorEnter("MaxRedialListLen,Set");
                try
                {
                    m_TUserEntry.m_MaxRedialListLen = value;
                    m_TUserEntry.m_MaxRedialListLen_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsMaxRedialListLenNull
		{
			get
			{
                object mutex = MonitorEnter("IsMaxRedialListLenNull,Get");
                try
                {
                    return m_TUserEntry.m_MaxRedialListLen_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'MaxPhoneCallListLen'.
        /// </summary>
		public virtual int MaxPhoneCallListLen
		{
            get
            {
                object mutex = MonitorEnter("MaxPhoneCallListLen,Get");
                try
                {
                    return m_TUserEntry.m_MaxPhoneCallListLen;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// Same rules as MaxRedialListLen: any int is stored, and the default method writes 20.
			set
			{
                object mutex = MonitorEnter("MaxPhoneCallListLen,Set");
                try
                {
                    m_TUserEntry.m_MaxPhoneCallListLen = value;
                    m_TUserEntry.m_MaxPhoneCallListLen_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsMaxPhoneCallListLenNull
		{
			get
			{
                object mutex = MonitorEnter("IsMaxPhoneCallListLenNull,Get");
                try
                {
                    return m_TUserEntry.m_MaxPhoneCallListLen_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'ScriptPath'.
		/// </summary>
		public virtual string ScriptPath
		{
            get
            {
                object mutex = MonitorEnter("ScriptPath,Get");
                try
                {
                    // Read-only in this class. ApplyData leaves it untouched; only Clone and the
                    // transport object give it a value.
                    return m_TUserEntry.m_ScriptPath;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
		}

		/// <summary>
		/// No setter exists to clear this flag, so it changes only through Clone or a new transport
		/// object.
		/// </summary>
		public virtual bool IsScriptPathNull
		{
			get
			{
                object mutex = MonitorEnter("IsScriptPathNull,Get");
                try
                {
                    return m_TUserEntry.m_ScriptPath_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'Comment'.
		/// </summary>
		public virtual string Comment
		{
            get
            {
                object mutex = MonitorEnter("Comment,Get");
                try
                {
                    return m_TUserEntry.m_Comment;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// Comment, EMailAddr and ShortName follow the same rule: a non-null string is stored
			// as given, and the matching Set...Null method marks it null. None of the three has a
			// default or is required by ValidateNotNullMembers.
			set
			{
                object mutex = MonitorEnter("Comment,Set");
                try
                {
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");

                    m_TUserEntry.m_Comment = value;
                    m_TUserEntry.m_Comment_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsCommentNull
		{
			get
			{
                object mutex = MonitorEnter("IsCommentNull,Get");
                try
                {
                    return m_TUserEntry.m_Comment_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'EMailAddr'.
		/// </summary>
		public virtual string EMailAddr
		{
            get
            {
                object mutex = MonitorEnter("EMailAddr,Get");
                try
                {
                    return m_TUserEntry.m_EMailAddr;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// A null value throws here, so the only ways to make EMailAddr null are
			// SetEMailAddrNull, ApplyData copying a null flag, or a new transport object.
			set
			{
                object mutex = MonitorEnter("EMailAddr,Set");
                try
                {
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");

                    m_TUserEntry.m_EMailAddr = value;
                    m_TUserEntry.m_EMailAddr_Is_Null = false;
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
                object mutex = MonitorEnter("IsEMailAddrNull,Get");
                try
                {
                    return m_TUserEntry.m_EMailAddr_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'ShortName'.
		/// </summary>
		public virtual string ShortName
		{
            get
            {
                object mutex = MonitorEnter("ShortName,Get");
                try
                {
                    return m_TUserEntry.m_ShortName;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// ShortName is optional, with no default. Verbose prints it unmasked, unlike
			// ObleRoPin.
			set
			{
                object mutex = MonitorEnter("ShortName,Set");
                try
                {
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");

                    m_TUserEntry.m_ShortName = value;
                    m_TUserEntry.m_ShortName_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsShortNameNull
		{
			get
			{
                object mutex = MonitorEnter("IsShortNameNull,Get");
                try
                {
                    return m_TUserEntry.m_ShortName_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'ObleRoPin'.
		/// </summary>
		public virtual string ObleRoPin
		{
            get
            {
                object mutex = MonitorEnter("ObleRoPin,Get");
                try
                {
                    return m_TUserEntry.m_ObleRoPin;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// The getter, ApplyData and Clone pass this string through unchanged. Only Verbose
			// hides it, printing three asterisks whenever the flag is clear.
			set
			{
                object mutex = MonitorEnter("ObleRoPin,Set");
                try
                {
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");

                    m_TUserEntry.m_ObleRoPin = value;
                    m_TUserEntry.m_ObleRoPin_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsObleRoPinNull
		{
			get
			{
                object mutex = MonitorEnter("IsObleRoPinNull,Get");
                try
                {
                    return m_TUserEntry.m_ObleRoPin_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'Locked'.
        /// </summary>
		public virtual bool Locked
		{
            get
            {
                object mutex = MonitorEnter("Locked,Get");
                try
                {
                    return m_TUserEntry.m_Locked;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// Locked is required and defaults to false, so a new entry passes validation for it.
			// This class has no SetLockedNull method, so the flag is set again only by ApplyData
			// copying a null flag or by a replacement transport object.
			set
			{
                object mutex = MonitorEnter("Locked,Set");
                try
                {
                    m_TUserEntry.m_Locked = value;
                    m_TUserEntry.m_Locked_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsLockedNull
		{
			get
			{
                object mutex = MonitorEnter("IsLockedNull,Get");
                try
                {
                    return m_TUserEntry.m_Locked_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'AutoLogin'.
        /// </summary>
		public virtual bool AutoLogin
		{
            get
            {
                object mutex = MonitorEnter("AutoLogin,Get");
                try
                {
                    return m_TUserEntry.m_AutoLogin;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// AutoLogin is required and defaults to false. Setting it does not touch
			// AutoLoginPhone or AutoLoginEndpoint, which are separate optional fields.
			set
			{
                object mutex = MonitorEnter("AutoLogin,Set");
                try
                {
                    m_TUserEntry.m_AutoLogin = value;
                    m_TUserEntry.m_AutoLogin_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsAutoLoginNull
		{
			get
			{
                object mutex = MonitorEnter("IsAutoLoginNull,Get");
                try
                {
                    return m_TUserEntry.m_AutoLogin_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'AutoLoginPhone'.
		/// </summary>
		public virtual string AutoLoginPhone
		{
            get
            {
                object mutex = MonitorEnter("AutoLoginPhone,Get");
                try
                {
                    return m_TUserEntry.m_AutoLoginPhone;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// This is an optional string with no default. A null value throws, and
			// SetAutoLoginPhoneNull is the way to mark it null.
			set
			{
                object mutex = MonitorEnter("AutoLoginPhone,Set");
                try
                {
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");

                    m_TUserEntry.m_AutoLoginPhone = value;
                    m_TUserEntry.m_AutoLoginPhone_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsAutoLoginPhoneNull
		{
			get
			{
                object mutex = MonitorEnter("IsAutoLoginPhoneNull,Get");
                try
                {
                    return m_TUserEntry.m_AutoLoginPhone_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'AutoLoginEndpoint'.
        /// </summary>
		public virtual byte AutoLoginEndpoint
		{
            get
            {
                object mutex = MonitorEnter("AutoLoginEndpoint,Get");
                try
                {
                    return m_TUserEntry.m_AutoLoginEndpoint;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// The byte type already limits the value to 0 through 255, and no further check is
			// made. AutoLoginEndpoint has no default and may stay null.
			set
			{
                object mutex = MonitorEnter("AutoLoginEndpoint,Set");
                try
                {
                    m_TUserEntry.m_AutoLoginEndpoint = value;
                    m_TUserEntry.m_AutoLoginEndpoint_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsAutoLoginEndpointNull
		{
			get
			{
                object mutex = MonitorEnter("IsAutoLoginEndpointNull,Get");
                try
                {
                    return m_TUserEntry.m_AutoLoginEndpoint_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'FwdOnBusy'.
        /// </summary>
		public virtual Int16 FwdOnBusy
		{
            get
            {
                object mutex = MonitorEnter("FwdOnBusy,Get");
                try
                {
                    return m_TUserEntry.m_FwdOnBusy;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// FwdOnBusy defaults to 0 and FwdOnBusyNumber to an empty string. After
			// SetDefaultValues both are non-null even though no forwarding target was given.
			set
			{
                object mutex = MonitorEnter("FwdOnBusy,Set");
                try
                {
                    m_TUserEntry.m_FwdOnBusy = value;
                    m_TUserEntry.m_FwdOnBusy_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsFwdOnBusyNull
		{
			get
			{
                object mutex = MonitorEnter("IsFwdOnBusyNull,Get");
                try
                {
                    return m_TUserEntry.m_FwdOnBusy_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'FwdOnNoAnswer'.
        /// </summary>
		public virtual Int16 FwdOnNoAnswer
		{
            get
            {
                object mutex = MonitorEnter("FwdOnNoAnswer,Get");
                try
                {
                    return m_TUserEntry.m_FwdOnNoAnswer;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// FwdOnNoAnswer defaults to 0. Its related timeout defaults to 15 and its number to an
			// empty string, and each of the three has its own flag.
			set
			{
                object mutex = MonitorEnter("FwdOnNoAnswer,Set");
                try
                {
                    m_TUserEntry.m_FwdOnNoAnswer = value;
                    m_TUserEntry.m_FwdOnNoAnswer_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsFwdOnNoAnswerNull
		{
			get
			{
                object mutex = MonitorEnter("IsFwdOnNoAnswerNull,Get");
                try
                {
                    return m_TUserEntry.m_FwdOnNoAnswer_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'FwdOnBusyNumber'.
		/// </summary>
		public virtual string FwdOnBusyNumber
		{
            get
            {
                object mutex = MonitorEnter("FwdOnBusyNumber,Get");
                try
                {
                    return m_TUserEntry.m_FwdOnBusyNumber;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// A non-null string is stored as given, and an empty string counts as set. The default
			// method relies on that when it stores "".
			set
			{
                object mutex = MonitorEnter("FwdOnBusyNumber,Set");
                try
                {
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");

                    m_TUserEntry.m_FwdOnBusyNumber = value;
                    m_TUserEntry.m_FwdOnBusyNumber_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsFwdOnBusyNumberNull
		{
			get
			{
                object mutex = MonitorEnter("IsFwdOnBusyNumberNull,Get");
                try
                {
                    return m_TUserEntry.m_FwdOnBusyNumber_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'FwdOnNoAnswerNumber'.
		/// </summary>
		public virtual string FwdOnNoAnswerNumber
		{
            get
            {
                object mutex = MonitorEnter("FwdOnNoAnswerNumber,Get");
                try
                {
                    return m_TUserEntry.m_FwdOnNoAnswerNumber;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// Same rules as FwdOnBusyNumber. The two numbers are independent fields, and setting
			// one leaves the other unchanged.
			set
			{
                object mutex = MonitorEnter("FwdOnNoAnswerNumber,Set");
                try
                {
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");

                    m_TUserEntry.m_FwdOnNoAnswerNumber = value;
                    m_TUserEntry.m_FwdOnNoAnswerNumber_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsFwdOnNoAnswerNumberNull
		{
			get
			{
                object mutex = MonitorEnter("IsFwdOnNoAnswerNumberNull,Get");
                try
                {
                    return m_TUserEntry.m_FwdOnNoAnswerNumber_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'FwdOnNoAnswerTimeout'.
        /// </summary>
		public virtual int FwdOnNoAnswerTimeout
		{
            get
            {
                object mutex = MonitorEnter("FwdOnNoAnswerTimeout,Get");
                try
                {
                    return m_TUserEntry.m_FwdOnNoAnswerTimeout;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// Any int, including 0 or a negative number, is stored as given. The default method
			// writes 15 through this setter.
			set
			{
                object mutex = MonitorEnter("FwdOnNoAnswerTimeout,Set");
                try
                {
                    m_TUserEntry.m_FwdOnNoAnswerTimeout = value;
                    m_TUserEntry.m_FwdOnNoAnswerTimeout_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsFwdOnNoAnswerTimeoutNull
		{
			get
			{
                object mutex = MonitorEnter("IsFwdOnNoAnswerTimeoutNull,Get");
                try
                {
                    return m_TUserEntry.m_FwdOnNoAnswerTimeout_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'VoiceMailFile'.
		/// </summary>
		public virtual string VoiceMailFile
		{
            get
            {
                object mutex = MonitorEnter("VoiceMailFile,Get");
                try
                {
                    return m_TUserEntry.m_VoiceMailFile;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// VoiceMailFile is an optional string with no default. SetVoiceMailFileNull marks it
			// null and leaves the old path in the field.
			set
			{
                object mutex = MonitorEnter("VoiceMailFile,Set");
                try
                {
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");

                    m_TUserEntry.m_VoiceMailFile = value;
                    m_TUserEntry.m_VoiceMailFile_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsVoiceMailFileNull
		{
			get
			{
                object mutex = MonitorEnter("IsVoiceMailFileNull,Get");
                try
                {
                    return m_TUserEntry.m_VoiceMailFile_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'MaxVoiceMailRecLen'.
        /// </summary>
		public virtual int MaxVoiceMailRecLen
		{
            get
            {
                object mutex = MonitorEnter("MaxVoiceMailRecLen,Get");
                try
                {
                    return m_TUserEntry.m_MaxVoiceMailRecLen;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// Any int is stored. SetMaxVoiceMailRecLenDefaultValue writes 180 through here.
			set
			{
                object mutex = MonitorEnter("MaxVoiceMailRecLen,Set");
                try
                {
                    m_TUserEntry.m_MaxVoiceMailRecLen = value;
                    m_TUserEntry.m_MaxVoiceMailRecLen_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsMaxVoiceMailRecLenNull
		{
			get
			{
                object mutex = MonitorEnter("IsMaxVoiceMailRecLenNull,Get");
                try
                {
                    return m_TUserEntry.m_MaxVoiceMailRecLen_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'H323Alias'.
		/// </summary>
		public virtual string H323Alias
		{
            get
            {
                object mutex = MonitorEnter("H323Alias,Get");
                try
                {
                    return m_TUserEntry.m_H323Alias;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// H323Alias is optional and has no default. It is not tied to H323LoginAllowed, which
			// is a separate required bool.
			set
			{
                object mutex = MonitorEnter("H323Alias,Set");
                try
                {
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");

                    m_TUserEntry.m_H323Alias = value;
                    m_TUserEntry.m_H323Alias_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsH323AliasNull
		{
			get
			{
                object mutex = MonitorEnter("IsH323AliasNull,Get");
                try
                {
                    return m_TUserEntry.m_H323Alias_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'H323LoginAllowed'.
        /// </summary>
		public virtual bool H323LoginAllowed
		{
            get
            {
                object mutex = MonitorEnter("H323LoginAllowed,Get");
                try
                {
                    return m_TUserEntry.m_H323LoginAllowed;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// H323LoginAllowed is required by ValidateNotNullMembers and defaults to false, so a
			// new entry passes that check without an assignment.
			set
			{
                object mutex = MonitorEnter("H323LoginAllowed,Set");
                try
                {
                    m_TUserEntry.m_H323LoginAllowed = value;
                    m_TUserEntry.m_H323LoginAllowed_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsH323LoginAllowedNull
		{
			get
			{
                object mutex = MonitorEnter("IsH323LoginAllowedNull,Get");
                try
                {
                    return m_TUserEntry.m_H323LoginAllowed_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'CurrentUserSituation'.
        /// </summary>
		public virtual int CurrentUserSituation
		{
            get
            {
                object mutex = MonitorEnter("CurrentUserSituation,Get");
                try
                {
                    return m_TUserEntry.m_CurrentUserSituation;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// Any int is stored. CurrentUserSituation has no default and is not required, so it
			// may reach the enum null.
			set
			{
                object mutex = MonitorEnter("CurrentUserSituation,Set");
                try
                {
                    m_TUserEntry.m_CurrentUserSituation = value;
                    m_TUserEntry.m_CurrentUserSituation_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsCurrentUserSituationNull
		{
			get
			{
                object mutex = MonitorEnter("IsCurrentUserSituationNull,Get");
                try
                {
                    return m_TUserEntry.m_CurrentUserSituation_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

        /// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'FaxType'.
        /// </summary>
		public virtual FaxType FaxType
		{
			get
			{
                object mutex = MonitorEnter("FaxType,Get");
                try
                {
                    // The cast does not check the number against the defined FaxType members, so
                    // any stored byte comes back as a FaxType, whether it is a named member or
                    // not.
                    return (FaxType)m_TUserEntry.m_FaxType;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			set
			{
                object mutex = MonitorEnter("FaxType,Set");
                try
                {
                    // Stored as a byte. In an unchecked context an enum value above 255 is
                    // truncated without error; for example, 300 becomes 44.
                    m_TUserEntry.m_FaxType = (byte)value;
                    m_TUserEntry.m_FaxType_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
		/// FaxType is required, and SetFaxTypeDefaultValue clears this flag on a new entry by
		/// storing SFaxTypeNoFax through the setter. This class has no SetFaxTypeNull method.
		/// </summary>
		public virtual bool IsFaxTypeNull
		{
			get
			{
                object mutex = MonitorEnter("IsFaxTypeNull,Get");
                try
                {
                    return m_TUserEntry.m_FaxType_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'ExchangeMailbox'.
		/// </summary>
		public virtual string ExchangeMailbox
		{
            get
            {
                object mutex = MonitorEnter("ExchangeMailbox,Get");
                try
                {
                    return m_TUserEntry.m_ExchangeMailbox;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// ExchangeMailbox and ExchangeMailboxID are separate fields with separate flags.
			// Setting one does not touch the other.
			set
			{
                object mutex = MonitorEnter("ExchangeMailbox,Set");
                try
                {
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");

                    m_TUserEntry.m_ExchangeMailbox = value;
                    m_TUserEntry.m_ExchangeMailbox_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsExchangeMailboxNull
		{
			get
			{
                object mutex = MonitorEnter("IsExchangeMailboxNull,Get");
                try
                {
                    return m_TUserEntry.m_ExchangeMailbox_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'ExchangeMailboxID'.
		/// </summary>
		public virtual string ExchangeMailboxID
		{
            get
            {
                object mutex = MonitorEnter("ExchangeMailboxID,Get");
                try
                {
                    return m_TUserEntry.m_ExchangeMailboxID;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// Any non-null string is stored; null throws SBaseException before the field or flag
			// changes.
			set
			{
                object mutex = MonitorEnter("ExchangeMailboxID,Set");
                try
                {
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");

                    m_TUserEntry.m_ExchangeMailboxID = value;
                    m_TUserEntry.m_ExchangeMailboxID_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsExchangeMailboxIDNull
		{
			get
			{
                object mutex = MonitorEnter("IsExchangeMailboxIDNull,Get");
                try
                {
                    return m_TUserEntry.m_ExchangeMailboxID_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'LastFailedPINAuth'.
        /// Timestamps are always represented/stored using UTC
        /// </summary>
        public virtual SDateTime LastFailedPINAuthUTC
        {
            get
            {
                object mutex = MonitorEnter("LastFailedPINAuthUTC,Get");
                try
                {
                    // This wraps the raw field. It still returns a timestamp even when
                    // IsLastFailedPINAuthNull is true, built from whatever the field holds.
                    return new SDateTime(m_TUserEntry.m_LastFailedPINAuth);
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            // The value is stored as given, with no conversion, so the caller must pass a UTC
            // time. A local time passed here is kept unchanged and later reads back shifted
            // through LastFailedPINAuthLocal.
            set
            {
                object mutex = MonitorEnter("LastFailedPINAuthUTC,Set");
                try
                {
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");

                    // Only the DateTime read from value is stored; the SDateTime object itself is
                    // not kept by the entry.
                    m_TUserEntry.m_LastFailedPINAuth = value.DateTime;
                    m_TUserEntry.m_LastFailedPINAuth_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }
        /// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'LastFailedPINAuth'.
        /// Timestamps are always represented/stored using UTC
        /// </summary>
        public virtual SDateTime LastFailedPINAuthLocal
        {
            // DateTime.ToLocalTime treats an Unspecified Kind as UTC, which matches the rule that
            // the field holds UTC. In a zone at UTC+2, a stored 12:00 reads back as 14:00.
            get
            {
                object mutex = MonitorEnter("LastFailedPINAuthLocal,Get");
                try
                {
                    return new SDateTime(m_TUserEntry.m_LastFailedPINAuth.ToLocalTime());
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            set
            {
                object mutex = MonitorEnter("LastFailedPINAuthLocal,Set");
                try
                {
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");

                    // Round trip at UTC+2: setting 14:00 here stores 12:00. LastFailedPINAuthUTC
                    // then returns 12:00, and this property's getter returns 14:00 again.
                    m_TUserEntry.m_LastFailedPINAuth = value.DateTime;
                    m_TUserEntry.m_LastFailedPINAuth_Is_Null = false;
                    // The conversion happens after storing. DateTime.ToUniversalTime treats a
                    // Local or Unspecified Kind as local time and leaves a Utc Kind unchanged.
                    // Example at UTC+2: 14:00 given becomes 12:00 stored.
                    m_TUserEntry.m_LastFailedPINAuth = m_TUserEntry.m_LastFailedPINAuth.ToUniversalTime();
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

		public virtual bool IsLastFailedPINAuthNull
		{
			get
			{
                object mutex = MonitorEnter("IsLastFailedPINAuthNull,Get");
                try
                {
                    return m_TUserEntry.m_LastFailedPINAuth_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'NumFailedPINAuth'.
        /// </summary>
		public virtual int NumFailedPINAuth
		{
            get
            {
                object mutex = MonitorEnter("NumFailedPINAuth,Get");
                try
                {
                    return m_TUserEntry.m_NumFailedPINAuth;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// No default applies, and the count is not linked to LastFailedPINAuth: changing it
			// does not touch the timestamp, and SetNumFailedPINAuthNull clears only the count's
			// flag.
			set
			{
                object mutex = MonitorEnter("NumFailedPINAuth,Set");
                try
                {
                    m_TUserEntry.m_NumFailedPINAuth = value;
                    m_TUserEntry.m_NumFailedPINAuth_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsNumFailedPINAuthNull
		{
			get
			{
                object mutex = MonitorEnter("IsNumFailedPINAuthNull,Get");
                try
                {
                    return m_TUserEntry.m_NumFailedPINAuth_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'CodecG711'.
        /// </summary>
		public virtual bool CodecG711
		{
            get
            {
                object mutex = MonitorEnter("CodecG711,Get");
                try
                {
                    return m_TUserEntry.m_CodecG711;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// CodecG711 is required and defaults to true. CodecG711_A_law is a separate flag with
			// its own default of true.
			set
			{
                object mutex = MonitorEnter("CodecG711,Set");
                try
                {
                    m_TUserEntry.m_CodecG711 = value;
                    m_TUserEntry.m_CodecG711_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsCodecG711Null
		{
			get
			{
                object mutex = MonitorEnter("IsCodecG711Null,Get");
                try
                {
                    return m_TUserEntry.m_CodecG711_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'CodecG729'.
        /// </summary>
		public virtual bool CodecG729
		{
            get
            {
                object mutex = MonitorEnter("CodecG729,Get");
                try
                {
                    return m_TUserEntry.m_CodecG729;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// CodecG729 is required and defaults to false.
			set
			{
                object mutex = MonitorEnter("CodecG729,Set");
                try
                {
                    m_TUserEntry.m_CodecG729 = value;
                    m_TUserEntry.m_CodecG729_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsCodecG729Null
		{
			get
			{
                object mutex = MonitorEnter("IsCodecG729Null,Get");
                try
                {
                    return m_TUserEntry.m_CodecG729_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'CodecT38'.
        /// </summary>
		public virtual bool CodecT38
		{
            get
            {
                object mutex = MonitorEnter("CodecT38,Get");
                try
                {
                    return m_TUserEntry.m_CodecT38;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// CodecT38 is required and defaults to false. SupportsFaxmethod3 and
			// NoSupportOfInitialInvitesWithG711AndT38 are separate fields.
			set
			{
                object mutex = MonitorEnter("CodecT38,Set");
                try
                {
                    m_TUserEntry.m_CodecT38 = value;
                    m_TUserEntry.m_CodecT38_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsCodecT38Null
		{
			get
			{
                object mutex = MonitorEnter("IsCodecT38Null,Get");
                try
                {
                    return m_TUserEntry.m_CodecT38_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'LoginTime'.
        /// Timestamps are always represented/stored using UTC
        /// </summary>
        public virtual SDateTime LoginTimeUTC
        {
            get
            {
                object mutex = MonitorEnter("LoginTimeUTC,Get");
                try
                {
                    return new SDateTime(m_TUserEntry.m_LoginTime);
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            // Same rule as LastFailedPINAuthUTC: no conversion, so the caller must pass UTC.
            set
            {
                object mutex = MonitorEnter("LoginTimeUTC,Set");
                try
                {
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");

                    // Only the DateTime inside value is stored, with its Kind unchanged. A later
                    // read through LoginTimeLocal treats it as UTC.
                    m_TUserEntry.m_LoginTime = value.DateTime;
                    m_TUserEntry.m_LoginTime_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }
        /// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'LoginTime'.
        /// Timestamps are always represented/stored using UTC
        /// </summary>
        public virtual SDateTime LoginTimeLocal
        {
            get
            {
                object mutex = MonitorEnter("LoginTimeLocal,Get");
                try
                {
                    // Same as LastFailedPINAuthLocal: a stored 12:00 UTC reads as 14:00 at UTC+2.
                    return new SDateTime(m_TUserEntry.m_LoginTime.ToLocalTime());
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            set
            {
                object mutex = MonitorEnter("LoginTimeLocal,Set");
                try
                {
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");

                    m_TUserEntry.m_LoginTime = value.DateTime;
                    m_TUserEntry.m_LoginTime_Is_Null = false;
                    // Converted to UTC after storing, with the same Kind rules as
                    // LastFailedPINAuthLocal.
                    m_TUserEntry.m_LoginTime = m_TUserEntry.m_LoginTime.ToUniversalTime();
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

		/// <summary>
		/// Verbose prints "LoginTime: DBNULL" while this is true; otherwise it prints the stored
		/// UTC value.
		/// </summary>
		public virtual bool IsLoginTimeNull
		{
			get
			{
                object mutex = MonitorEnter("IsLoginTimeNull,Get");
                try
                {
                    return m_TUserEntry.m_LoginTime_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'ConferenceUser'.
        /// </summary>
		public virtual bool ConferenceUser
		{
            get
            {
                object mutex = MonitorEnter("ConferenceUser,Get");
                try
                {
                    return m_TUserEntry.m_ConferenceUser;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// ConferenceUser is required and defaults to false.
			set
			{
                object mutex = MonitorEnter("ConferenceUser,Set");
                try
                {
                    m_TUserEntry.m_ConferenceUser = value;
                    m_TUserEntry.m_ConferenceUser_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsConferenceUserNull
		{
			get
			{
                object mutex = MonitorEnter("IsConferenceUserNull,Get");
                try
                {
                    return m_TUserEntry.m_ConferenceUser_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

        /// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'RecordingCodec'.
        /// </summary>
		public virtual RecordingCodec RecordingCodec
		{
			get
			{
                object mutex = MonitorEnter("RecordingCodec,Get");
                try
                {
                    // The cast is unchecked, as in the FaxType getter. RecordingCodec has no
                    // default, so on a new entry this returns the enum value for whatever number
                    // the field starts with.
                    return (RecordingCodec)m_TUserEntry.m_RecordingCodec;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			set
			{
                object mutex = MonitorEnter("RecordingCodec,Set");
                try
                {
                    // Same byte storage and unchecked narrowing as FaxType.
                    m_TUserEntry.m_RecordingCodec = (byte)value;
                    m_TUserEntry.m_RecordingCodec_Is_Null = false;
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
                object mutex = MonitorEnter("IsRecordingCodecNull,Get");
                try
                {
                    return m_TUserEntry.m_RecordingCodec_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'SIPLoginAllowed'.
        /// </summary>
		public virtual bool SIPLoginAllowed
		{
            get
            {
                object mutex = MonitorEnter("SIPLoginAllowed,Get");
                try
                {
                    return m_TUserEntry.m_SIPLoginAllowed;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// SIPLoginAllowed is required and defaults to true, so a new entry allows it until a
			// caller sets false.
			set
			{
                object mutex = MonitorEnter("SIPLoginAllowed,Set");
                try
                {
                    m_TUserEntry.m_SIPLoginAllowed = value;
                    m_TUserEntry.m_SIPLoginAllowed_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsSIPLoginAllowedNull
		{
			get
			{
                object mutex = MonitorEnter("IsSIPLoginAllowedNull,Get");
                try
                {
                    return m_TUserEntry.m_SIPLoginAllowed_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

        /// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'SIPAuthMode'.
        /// </summary>
		public virtual SIPAuthMode SIPAuthMode
		{
			get
			{
                object mutex = MonitorEnter("SIPAuthMode,Get");
                try
                {
                    // The stored byte is cast back unchecked. SetSIPAuthModeDefaultValue stores
                    // SIPAuthModeUseServerDefault, which satisfies the required check.
                    return (SIPAuthMode)m_TUserEntry.m_SIPAuthMode;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			set
			{
                object mutex = MonitorEnter("SIPAuthMode,Set");
                try
                {
                    // Same byte storage and unchecked narrowing as FaxType.
                    m_TUserEntry.m_SIPAuthMode = (byte)value;
                    m_TUserEntry.m_SIPAuthMode_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsSIPAuthModeNull
		{
			get
			{
                object mutex = MonitorEnter("IsSIPAuthModeNull,Get");
                try
                {
                    return m_TUserEntry.m_SIPAuthMode_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

        /// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'LoginDeviceType'.
        /// </summary>
		public virtual LoginDeviceType LoginDeviceType
		{
			get
			{
                object mutex = MonitorEnter("LoginDeviceType,Get");
                try
                {
                    // The stored byte is cast back unchecked. The default method stores
                    // LoginDeviceTypeDefault through the setter.
                    return (LoginDeviceType)m_TUserEntry.m_LoginDeviceType;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			set
			{
                object mutex = MonitorEnter("LoginDeviceType,Set");
                try
                {
                    // Same byte storage and unchecked narrowing as FaxType.
                    m_TUserEntry.m_LoginDeviceType = (byte)value;
                    m_TUserEntry.m_LoginDeviceType_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsLoginDeviceTypeNull
		{
			get
			{
                object mutex = MonitorEnter("IsLoginDeviceTypeNull,Get");
                try
                {
                    return m_TUserEntry.m_LoginDeviceType_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'ProfileID'.
        /// </summary>
		public virtual int ProfileID
		{
            get
            {
                object mutex = MonitorEnter("ProfileID,Get");
                try
                {
                    return m_TUserEntry.m_ProfileID;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// The number is stored as given. A value of 0 clears the flag like any other, so after
			// ProfileID = 0 validation passes for this attribute.
			set
			{
                object mutex = MonitorEnter("ProfileID,Set");
                try
                {
                    m_TUserEntry.m_ProfileID = value;
                    m_TUserEntry.m_ProfileID_Is_Null = false;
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
                object mutex = MonitorEnter("IsProfileIDNull,Get");
                try
                {
                    return m_TUserEntry.m_ProfileID_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'LocationID'.
        /// </summary>
		public virtual int LocationID
		{
            get
            {
                object mutex = MonitorEnter("LocationID,Get");
                try
                {
                    return m_TUserEntry.m_LocationID;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// LocationID is required with no default, so it follows the same rule as ProfileID:
			// any int, including 0, clears the flag.
			set
			{
                object mutex = MonitorEnter("LocationID,Set");
                try
                {
                    m_TUserEntry.m_LocationID = value;
                    m_TUserEntry.m_LocationID_Is_Null = false;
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
                object mutex = MonitorEnter("IsLocationIDNull,Get");
                try
                {
                    return m_TUserEntry.m_LocationID_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'NewVoicemail'.
        /// </summary>
		public virtual int NewVoicemail
		{
            get
            {
                object mutex = MonitorEnter("NewVoicemail,Get");
                try
                {
                    return m_TUserEntry.m_NewVoicemail;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// NewVoicemail is an int that is required but has no default, so a new entry must
			// assign it before a validating Update.
			set
			{
                object mutex = MonitorEnter("NewVoicemail,Set");
                try
                {
                    m_TUserEntry.m_NewVoicemail = value;
                    m_TUserEntry.m_NewVoicemail_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsNewVoicemailNull
		{
			get
			{
                object mutex = MonitorEnter("IsNewVoicemailNull,Get");
                try
                {
                    return m_TUserEntry.m_NewVoicemail_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'FeatureProfileID'.
        /// </summary>
		public virtual int FeatureProfileID
		{
            get
            {
                object mutex = MonitorEnter("FeatureProfileID,Get");
                try
                {
                    return m_TUserEntry.m_FeatureProfileID;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// FeatureProfileID is required with no default. The getter returns the raw field
			// whether or not the flag is set.
			set
			{
                object mutex = MonitorEnter("FeatureProfileID,Set");
                try
                {
                    m_TUserEntry.m_FeatureProfileID = value;
                    m_TUserEntry.m_FeatureProfileID_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsFeatureProfileIDNull
		{
			get
			{
                object mutex = MonitorEnter("IsFeatureProfileIDNull,Get");
                try
                {
                    return m_TUserEntry.m_FeatureProfileID_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'WindowsLoginAllowed'.
        /// </summary>
		public virtual bool WindowsLoginAllowed
		{
            get
            {
                object mutex = MonitorEnter("WindowsLoginAllowed,Get");
                try
                {
                    return m_TUserEntry.m_WindowsLoginAllowed;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// WindowsLoginAllowed is required and defaults to true.
			set
			{
                object mutex = MonitorEnter("WindowsLoginAllowed,Set");
                try
                {
                    m_TUserEntry.m_WindowsLoginAllowed = value;
                    m_TUserEntry.m_WindowsLoginAllowed_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsWindowsLoginAllowedNull
		{
			get
			{
                object mutex = MonitorEnter("IsWindowsLoginAllowedNull,Get");
                try
                {
                    return m_TUserEntry.m_WindowsLoginAllowed_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'AdminProfileID'.
        /// </summary>
		public virtual int AdminProfileID
		{
            get
            {
                object mutex = MonitorEnter("AdminProfileID,Get");
                try
                {
                    return m_TUserEntry.m_AdminProfileID;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// AdminProfileID is required with no default. It is checked after WindowsLoginAllowed
			// and before MobileExtensionEnabled.
			set
			{
                object mutex = MonitorEnter("AdminProfileID,Set");
                try
                {
                    m_TUserEntry.m_AdminProfileID = value;
                    m_TUserEntry.m_AdminProfileID_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsAdminProfileIDNull
		{
			get
			{
                object mutex = MonitorEnter("IsAdminProfileIDNull,Get");
                try
                {
                    return m_TUserEntry.m_AdminProfileID_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'RIEnabled'.
        /// </summary>
		public virtual bool RIEnabled
		{
            get
            {
                object mutex = MonitorEnter("RIEnabled,Get");
                try
                {
                    return m_TUserEntry.m_RIEnabled;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// RIEnabled defaults to false and also has SetRIEnabledNull, so it may be either set
			// or null when it reaches the enum.
			set
			{
                object mutex = MonitorEnter("RIEnabled,Set");
                try
                {
                    m_TUserEntry.m_RIEnabled = value;
                    m_TUserEntry.m_RIEnabled_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsRIEnabledNull
		{
			get
			{
                object mutex = MonitorEnter("IsRIEnabledNull,Get");
                try
                {
                    return m_TUserEntry.m_RIEnabled_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'RIUsePIN'.
        /// </summary>
		public virtual bool RIUsePIN
		{
            get
            {
                object mutex = MonitorEnter("RIUsePIN,Get");
                try
                {
                    return m_TUserEntry.m_RIUsePIN;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// RIUsePIN defaults to true, independent of whether RIPIN holds any bytes.
			set
			{
                object mutex = MonitorEnter("RIUsePIN,Set");
                try
                {
                    m_TUserEntry.m_RIUsePIN = value;
                    m_TUserEntry.m_RIUsePIN_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsRIUsePINNull
		{
			get
			{
                object mutex = MonitorEnter("IsRIUsePINNull,Get");
                try
                {
                    return m_TUserEntry.m_RIUsePIN_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'RIPIN'.
		/// </summary>
		public virtual byte[] RIPIN
		{
            get
            {
                object mutex = MonitorEnter("RIPIN,Get");
                try
                {
                    // The stored array itself is returned, so changing its bytes changes the
                    // entry.
                    return m_TUserEntry.m_RIPIN;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			set
			{
                object mutex = MonitorEnter("RIPIN,Set");
                try
                {
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");

                    // The caller's array is stored by reference, not copied, so later changes to
                    // it show up in the entry.
                    m_TUserEntry.m_RIPIN = value;
                    m_TUserEntry.m_RIPIN_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
		/// SetRIPINNull sets only this flag. The array stays referenced by the field, is still
		/// returned by the getter and is still shared with any clone.
		/// </summary>
		public virtual bool IsRIPINNull
		{
			get
			{
                object mutex = MonitorEnter("IsRIPINNull,Get");
                try
                {
                    return m_TUserEntry.m_RIPIN_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'EnableParallelCalls'.
        /// </summary>
		public virtual bool EnableParallelCalls
		{
            get
            {
                object mutex = MonitorEnter("EnableParallelCalls,Get");
                try
                {
                    return m_TUserEntry.m_EnableParallelCalls;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// EnableParallelCalls has no default and is not required, so it may reach the enum
			// null.
			set
			{
                object mutex = MonitorEnter("EnableParallelCalls,Set");
                try
                {
                    m_TUserEntry.m_EnableParallelCalls = value;
                    m_TUserEntry.m_EnableParallelCalls_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsEnableParallelCallsNull
		{
			get
			{
                object mutex = MonitorEnter("IsEnableParallelCallsNull,Get");
                try
                {
                    return m_TUserEntry.m_EnableParallelCalls_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'MobileExtensionEnabled'.
        /// </summary>
		public virtual bool MobileExtensionEnabled
		{
            get
            {
                object mutex = MonitorEnter("MobileExtensionEnabled,Get");
                try
                {
                    return m_TUserEntry.m_MobileExtensionEnabled;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// A new entry fails Update(true) with an SConfigDataException naming
			// MobileExtensionEnabled until this setter or ApplyData has run, provided every
			// earlier check in ValidateNotNullMembers passes.
			set
			{
                object mutex = MonitorEnter("MobileExtensionEnabled,Set");
                try
                {
                    m_TUserEntry.m_MobileExtensionEnabled = value;
                    m_TUserEntry.m_MobileExtensionEnabled_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsMobileExtensionEnabledNull
		{
			get
			{
                object mutex = MonitorEnter("IsMobileExtensionEnabledNull,Get");
                try
                {
                    return m_TUserEntry.m_MobileExtensionEnabled_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'NumberMobilePhone'.
		/// </summary>
		public virtual string NumberMobilePhone
		{
			get
			{
                object mutex = MonitorEnter("NumberMobilePhone,Get");
                try
                {
                    return m_TUserEntry.m_NumberMobilePhone;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
			// NumberMobilePhone is optional and not tied to MobileExtensionEnabled. Setting one
			// does not change the other.
			set
			{
                object mutex = MonitorEnter("NumberMobilePhone,Set");
                try
                {
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");

                    m_TUserEntry.m_NumberMobilePhone = value;
                    m_TUserEntry.m_NumberMobilePhone_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsNumberMobilePhoneNull
		{
			get
			{
                object mutex = MonitorEnter("IsNumberMobilePhoneNull,Get");
                try
                {
                    return m_TUserEntry.m_NumberMobilePhone_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'IpPbxLoginAllowed'.
        /// </summary>
		public virtual bool IpPbxLoginAllowed
		{
            get
            {
                object mutex = MonitorEnter("IpPbxLoginAllowed,Get");
                try
                {
                    return m_TUserEntry.m_IpPbxLoginAllowed;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// IpPbxLoginAllowed is required and defaults to false.
			set
			{
                object mutex = MonitorEnter("IpPbxLoginAllowed,Set");
                try
                {
                    m_TUserEntry.m_IpPbxLoginAllowed = value;
                    m_TUserEntry.m_IpPbxLoginAllowed_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsIpPbxLoginAllowedNull
		{
			get
			{
                object mutex = MonitorEnter("IsIpPbxLoginAllowedNull,Get");
                try
                {
                    return m_TUserEntry.m_IpPbxLoginAllowed_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'CodecG722'.
        /// </summary>
		public virtual bool CodecG722
		{
            get
            {
                object mutex = MonitorEnter("CodecG722,Get");
                try
                {
                    return m_TUserEntry.m_CodecG722;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// CodecG722 is required and defaults to true.
			set
			{
                object mutex = MonitorEnter("CodecG722,Set");
                try
                {
                    m_TUserEntry.m_CodecG722 = value;
                    m_TUserEntry.m_CodecG722_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsCodecG722Null
		{
			get
			{
                object mutex = MonitorEnter("IsCodecG722Null,Get");
                try
                {
                    return m_TUserEntry.m_CodecG722_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'MediaEncryptionType'.
        /// </summary>
		public virtual UserMediaEncryptionType MediaEncryptionType
		{
			get
			{
                object mutex = MonitorEnter("MediaEncryptionType,Get");
                try
                {
                    // The Int16 field is cast back unchecked. SetMediaEncryptionTypeDefaultValue
                    // stores Preferred through the setter.
                    return (UserMediaEncryptionType)m_TUserEntry.m_MediaEncryptionType;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			set
			{
                object mutex = MonitorEnter("MediaEncryptionType,Set");
                try
                {
                    // Stored as Int16. In an unchecked context, values outside -32768..32767 are
                    // truncated without error.
                    m_TUserEntry.m_MediaEncryptionType = (Int16)value;
                    m_TUserEntry.m_MediaEncryptionType_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsMediaEncryptionTypeNull
		{
			get
			{
                object mutex = MonitorEnter("IsMediaEncryptionTypeNull,Get");
                try
                {
                    return m_TUserEntry.m_MediaEncryptionType_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'CodecTransparent'.
        /// </summary>
		public virtual bool CodecTransparent
		{
            get
            {
                object mutex = MonitorEnter("CodecTransparent,Get");
                try
                {
                    return m_TUserEntry.m_CodecTransparent;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// CodecTransparent is required and defaults to false.
			set
			{
                object mutex = MonitorEnter("CodecTransparent,Set");
                try
                {
                    m_TUserEntry.m_CodecTransparent = value;
                    m_TUserEntry.m_CodecTransparent_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsCodecTransparentNull
		{
			get
			{
                object mutex = MonitorEnter("IsCodecTransparentNull,Get");
                try
                {
                    return m_TUserEntry.m_CodecTransparent_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'NoSupportOfInitialInvitesWithG711AndT38'.
        /// </summary>
		public virtual bool NoSupportOfInitialInvitesWithG711AndT38
		{
            get
            {
                object mutex = MonitorEnter("NoSupportOfInitialInvitesWithG711AndT38,Get");
                try
                {
                    return m_TUserEntry.m_NoSupportOfInitialInvitesWithG711AndT38;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// This attribute is required and defaults to false.
			set
			{
                object mutex = MonitorEnter("NoSupportOfInitialInvitesWithG711AndT38,Set");
                try
                {
                    m_TUserEntry.m_NoSupportOfInitialInvitesWithG711AndT38 = value;
                    m_TUserEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsNoSupportOfInitialInvitesWithG711AndT38Null
		{
			get
			{
                object mutex = MonitorEnter("IsNoSupportOfInitialInvitesWithG711AndT38Null,Get");
                try
                {
                    return m_TUserEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'SupportsFaxmethod3'.
        /// </summary>
		public virtual bool SupportsFaxmethod3
		{
            get
            {
                object mutex = MonitorEnter("SupportsFaxmethod3,Get");
                try
                {
                    return m_TUserEntry.m_SupportsFaxmethod3;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// SupportsFaxmethod3 is required and defaults to true.
			set
			{
                object mutex = MonitorEnter("SupportsFaxmethod3,Set");
                try
                {
                    m_TUserEntry.m_SupportsFaxmethod3 = value;
                    m_TUserEntry.m_SupportsFaxmethod3_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsSupportsFaxmethod3Null
		{
			get
			{
                object mutex = MonitorEnter("IsSupportsFaxmethod3Null,Get");
                try
                {
                    return m_TUserEntry.m_SupportsFaxmethod3_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'CodecG711_A_law'.
        /// </summary>
		public virtual bool CodecG711_A_law
		{
            get
            {
                object mutex = MonitorEnter("CodecG711_A_law,Get");
                try
                {
                    return m_TUserEntry.m_CodecG711_A_law;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// CodecG711_A_law is required and defaults to true.
			set
			{
                object mutex = MonitorEnter("CodecG711_A_law,Set");
                try
                {
                    m_TUserEntry.m_CodecG711_A_law = value;
                    m_TUserEntry.m_CodecG711_A_law_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsCodecG711_A_lawNull
		{
			get
			{
                object mutex = MonitorEnter("IsCodecG711_A_lawNull,Get");
                try
                {
                    return m_TUserEntry.m_CodecG711_A_law_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

        /// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'CodecPreferenceMode'.
        /// </summary>
		public virtual CodecUserPreferenceModeType CodecPreferenceMode
		{
			get
			{
                object mutex = MonitorEnter("CodecPreferenceMode,Get");
                try
                {
                    // The Int16 field is cast back unchecked. The default method stores
                    // PreferQualityInclHD through the setter.
                    return (CodecUserPreferenceModeType)m_TUserEntry.m_CodecPreferenceMode;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			set
			{
                object mutex = MonitorEnter("CodecPreferenceMode,Set");
                try
                {
                    // Stored as Int16, with the same unchecked narrowing as MediaEncryptionType.
                    m_TUserEntry.m_CodecPreferenceMode = (Int16)value;
                    m_TUserEntry.m_CodecPreferenceMode_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsCodecPreferenceModeNull
		{
			get
			{
                object mutex = MonitorEnter("IsCodecPreferenceModeNull,Get");
                try
                {
                    return m_TUserEntry.m_CodecPreferenceMode_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'UseServerDefaultCodecs'.
        /// </summary>
		public virtual bool UseServerDefaultCodecs
		{
            get
            {
                object mutex = MonitorEnter("UseServerDefaultCodecs,Get");
                try
                {
                    return m_TUserEntry.m_UseServerDefaultCodecs;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// UseServerDefaultCodecs is required and defaults to true. Setting it does not change
			// the individual codec flags.
			set
			{
                object mutex = MonitorEnter("UseServerDefaultCodecs,Set");
                try
                {
                    m_TUserEntry.m_UseServerDefaultCodecs = value;
                    m_TUserEntry.m_UseServerDefaultCodecs_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsUseServerDefaultCodecsNull
		{
			get
			{
                object mutex = MonitorEnter("IsUseServerDefaultCodecsNull,Get");
                try
                {
                    return m_TUserEntry.m_UseServerDefaultCodecs_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'RecordingWizard'.
        /// </summary>
		public virtual bool RecordingWizard
		{
            get
            {
                object mutex = MonitorEnter("RecordingWizard,Get");
                try
                {
                    return m_TUserEntry.m_RecordingWizard;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// RecordingWizard is required and defaults to true.
			set
			{
                object mutex = MonitorEnter("RecordingWizard,Set");
                try
                {
                    m_TUserEntry.m_RecordingWizard = value;
                    m_TUserEntry.m_RecordingWizard_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsRecordingWizardNull
		{
			get
			{
                object mutex = MonitorEnter("IsRecordingWizardNull,Get");
                try
                {
                    return m_TUserEntry.m_RecordingWizard_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

        /// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'PasswordPolicyEnabled'.
        /// </summary>
		public virtual PasswordPolicyEnabled PasswordPolicyEnabled
		{
			get
			{
                object mutex = MonitorEnter("PasswordPolicyEnabled,Get");
                try
                {
                    // No default applies here. On a new entry this returns the enum value for the
                    // field's starting number while the flag is still set, so the setter must run
                    // before a validating Update.
                    return (PasswordPolicyEnabled)m_TUserEntry.m_PasswordPolicyEnabled;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			set
			{
                object mutex = MonitorEnter("PasswordPolicyEnabled,Set");
                try
                {
                    // Same byte storage and unchecked narrowing as FaxType.
                    m_TUserEntry.m_PasswordPolicyEnabled = (byte)value;
                    m_TUserEntry.m_PasswordPolicyEnabled_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsPasswordPolicyEnabledNull
		{
			get
			{
                object mutex = MonitorEnter("IsPasswordPolicyEnabledNull,Get");
                try
                {
                    return m_TUserEntry.m_PasswordPolicyEnabled_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'CertificateThumbprint'.
		/// </summary>
		public virtual string CertificateThumbprint
		{
            get
            {
                object mutex = MonitorEnter("CertificateThumbprint,Get");
                try
                {
                    return m_TUserEntry.m_CertificateThumbprint;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// Any non-null string is stored without a format check. CertificateThumbprint is
			// optional and has SetCertificateThumbprintNull.
			set
			{
                object mutex = MonitorEnter("CertificateThumbprint,Set");
                try
                {
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");

                    m_TUserEntry.m_CertificateThumbprint = value;
                    m_TUserEntry.m_CertificateThumbprint_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsCertificateThumbprintNull
		{
			get
			{
                object mutex = MonitorEnter("IsCertificateThumbprintNull,Get");
                try
                {
                    return m_TUserEntry.m_CertificateThumbprint_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'Login'.
		/// </summary>
		public virtual string Login
		{
            get
            {
                object mutex = MonitorEnter("Login,Get");
                try
                {
                    return m_TUserEntry.m_Login;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// Login is separate from Name. Name is required, while Login is optional and has
			// SetLoginNull.
			set
			{
                object mutex = MonitorEnter("Login,Set");
                try
                {
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");

                    m_TUserEntry.m_Login = value;
                    m_TUserEntry.m_Login_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsLoginNull
		{
			get
			{
                object mutex = MonitorEnter("IsLoginNull,Get");
                try
                {
                    return m_TUserEntry.m_Login_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		/// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'FederatedLoginAllowed'.
        /// </summary>
		public virtual bool FederatedLoginAllowed
		{
            get
            {
                object mutex = MonitorEnter("FederatedLoginAllowed,Get");
                try
                {
                    return m_TUserEntry.m_FederatedLoginAllowed;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			// FederatedLoginAllowed is required and defaults to false.
			set
			{
                object mutex = MonitorEnter("FederatedLoginAllowed,Set");
                try
                {
                    m_TUserEntry.m_FederatedLoginAllowed = value;
                    m_TUserEntry.m_FederatedLoginAllowed_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsFederatedLoginAllowedNull
		{
			get
			{
                object mutex = MonitorEnter("IsFederatedLoginAllowedNull,Get");
                try
                {
                    return m_TUserEntry.m_FederatedLoginAllowed_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

        /// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'VoiceMessageQuotaHandling'.
        /// </summary>
		public virtual VoiceMessageQuotaHandling VoiceMessageQuotaHandling
		{
			get
			{
                object mutex = MonitorEnter("VoiceMessageQuotaHandling,Get");
                try
                {
                    return (VoiceMessageQuotaHandling)m_TUserEntry.m_VoiceMessageQuotaHandling;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			set
			{
                object mutex = MonitorEnter("VoiceMessageQuotaHandling,Set");
                try
                {
                    // The number is stored as an int, a wider field than the byte used for
                    // FaxType. The getter casts it back unchecked.
                    m_TUserEntry.m_VoiceMessageQuotaHandling = (int)value;
                    m_TUserEntry.m_VoiceMessageQuotaHandling_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsVoiceMessageQuotaHandlingNull
		{
			get
			{
                object mutex = MonitorEnter("IsVoiceMessageQuotaHandlingNull,Get");
                try
                {
                    return m_TUserEntry.m_VoiceMessageQuotaHandling_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

        /// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'AppMode'.
        /// </summary>
		public virtual AppMode AppMode
		{
			get
			{
                object mutex = MonitorEnter("AppMode,Get");
                try
                {
                    return (AppMode)m_TUserEntry.m_AppMode;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			set
			{
                object mutex = MonitorEnter("AppMode,Set");
                try
                {
                    // Stored as an int, like VoiceMessageQuotaHandling. The default method stores
                    // UseServerDefault.
                    m_TUserEntry.m_AppMode = (int)value;
                    m_TUserEntry.m_AppMode_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

		public virtual bool IsAppModeNull
		{
			get
			{
                object mutex = MonitorEnter("IsAppModeNull,Get");
                try
                {
                    return m_TUserEntry.m_AppMode_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

        /// <summary>
        /// Attribute of 'UserEntry'.
        /// SQL Name 'VoiceTranscriptionEnabled'.
        /// </summary>
		public virtual VoiceTranscriptionEnabled VoiceTranscriptionEnabled
		{
			get
			{
                object mutex = MonitorEnter("VoiceTranscriptionEnabled,Get");
                try
                {
                    return (VoiceTranscriptionEnabled)m_TUserEntry.m_VoiceTranscriptionEnabled;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
			set
			{
                object mutex = MonitorEnter("VoiceTranscriptionEnabled,Set");
                try
                {
                    // Stored as an int. The default method stores UseServerDefault, which clears
                    // the flag for the last check in ValidateNotNullMembers.
                    m_TUserEntry.m_VoiceTranscriptionEnabled = (int)value;
                    m_TUserEntry.m_VoiceTranscriptionEnabled_Is_Null = false;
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
                object mutex = MonitorEnter("IsVoiceTranscriptionEnabledNull,Get");
                try
                {
                    return m_TUserEntry.m_VoiceTranscriptionEnabled_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

        #endregion Public Properties

        #endregion Properties

        #region Functions

        #region Public Functions

        /// <summary>
        /// Internal. Set the internal transport object and associated collections --
        /// initially or after call to buildTransferObject of outer object.
        /// </summary>
        /// <param name="TEntry"></param>
        internal virtual void SetTransportObject(TUserEnum.TUserEntry TEntry)
		{
			//Set transport object
			m_TUserEntry = TEntry;

            // The transport object may arrive without a foreign enum. In that case an empty one,
            // with empty entry and deleted-entry arrays, is put in its place so the collection
            // below never receives null.
            if (m_TUserEntry.m_TUserNTAccountEnum == null)
            {
                //Foreign enums may not exist
                m_TUserEntry.m_TUserNTAccountEnum = new TorveRia.WSUser.TUserNTAccountEnum();
                // Both arrays are zero-length rather than null, so the collection receives an
                // empty array and Update later writes back an enum with no entries.
                m_TUserEntry.m_TUserNTAccountEnum.UserNTAccountsEntries = new TUserNTAccountEnum.TUserNTAccountEntry[0];
                m_TUserEntry.m_TUserNTAccountEnum.UserNTAccountsDeletedEntries = new TUserNTAccountEnum.TUserNTAccountEntry[0];
            }
            // The getter reads the previous collection under the entry's lock. It is null only on
            // the first call from a constructor. The old collection is disposed before the new one
            // replaces it.
            if (this.UserNTAccountEntryCollection != null)
                this.UserNTAccountEntryCollection.Dispose();
            // Only the live entries array is handed to the collection; the deleted-entries array
            // stays in the transport object. The (UserEntry) cast throws InvalidCastException
            // unless this object is a UserEntry, so an instance of exactly UserEntryBase cannot be
            // constructed.
            m_UserNTAccountEntryCollection = new UserNTAccountEntryCollection((UserEntry)this, m_UserEnum, m_TUserEntry.m_TUserNTAccountEnum.UserNTAccountsEntries);

            // The nine blocks are independent, so a transport object may carry some foreign enums
            // and lack others. Only the missing ones are replaced.
            if (m_TUserEntry.m_TInternalNumberEnum == null)
            {
                //Foreign enums may not exist
                m_TUserEntry.m_TInternalNumberEnum = new TorveRia.WSUser.TInternalNumberEnum();
                m_TUserEntry.m_TInternalNumberEnum.InternalNumbersEntries = new TInternalNumberEnum.TInternalNumberEntry[0];
                m_TUserEntry.m_TInternalNumberEnum.InternalNumbersDeletedEntries = new TInternalNumberEnum.TInternalNumberEntry[0];
            }
            // Reading through the getter takes the entry's lock only for the read. The Dispose
            // call itself runs after that lock is released, because this method takes no lock of
            // its own.
            if (this.InternalNumberEntryCollection != null)
                this.InternalNumberEntryCollection.Dispose();
            // If one of these constructors throws, earlier collections are already replaced. The
            // failing one's old collection has been disposed but is still assigned, and later
            // collections are untouched.
            m_InternalNumberEntryCollection = new InternalNumberEntryCollection((UserEntry)this, m_UserEnum, m_TUserEntry.m_TInternalNumberEnum.InternalNumbersEntries);

            if (m_TUserEntry.m_TMembershipEnum == null)
            {
                //Foreign enums may not exist
                m_TUserEntry.m_TMembershipEnum = new TorveRia.WSUser.TMembershipEnum();
                m_TUserEntry.m_TMembershipEnum.MembershipEntries = new TMembershipEnum.TMembershipEntry[0];
                m_TUserEntry.m_TMembershipEnum.MembershipDeletedEntries = new TMembershipEnum.TMembershipEntry[0];
            }
            if (this.MembershipEntryCollection != null)
                this.MembershipEntryCollection.Dispose();
            // The collection is built over MembershipEntries only; MembershipDeletedEntries stays
            // in the transport object.
            m_MembershipEntryCollection = new MembershipEntryCollection((UserEntry)this, m_UserEnum, m_TUserEntry.m_TMembershipEnum.MembershipEntries);

            if (m_TUserEntry.m_TCurrentUserDeviceEnum == null)
            {
                //Foreign enums may not exist
                m_TUserEntry.m_TCurrentUserDeviceEnum = new TorveRia.WSUser.TCurrentUserDeviceEnum();
                m_TUserEntry.m_TCurrentUserDeviceEnum.CurrentUserDevicesEntries = new TCurrentUserDeviceEnum.TCurrentUserDeviceEntry[0];
                m_TUserEntry.m_TCurrentUserDeviceEnum.CurrentUserDevicesDeletedEntries = new TCurrentUserDeviceEnum.TCurrentUserDeviceEntry[0];
            }
            if (this.CurrentUserDeviceEntryCollection != null)
                this.CurrentUserDeviceEntryCollection.Dispose();
            m_CurrentUserDeviceEntryCollection = new CurrentUserDeviceEntryCollection((UserEntry)this, m_UserEnum, m_TUserEntry.m_TCurrentUserDeviceEnum.CurrentUserDevicesEntries);

            if (m_TUserEntry.m_TParallelCallEnum == null)
            {
                //Foreign enums may not exist
                m_TUserEntry.m_TParallelCallEnum = new TorveRia.WSUser.TParallelCallEnum();
                m_TUserEntry.m_TParallelCallEnum.ParallelCallsEntries = new TParallelCallEnum.TParallelCallEntry[0];
                m_TUserEntry.m_TParallelCallEnum.ParallelCallsDeletedEntries = new TParallelCallEnum.TParallelCallEntry[0];
            }
            if (this.ParallelCallEntryCollection != null)
                this.ParallelCallEntryCollection.Dispose();
            // Same pattern for parallel calls. The live array, possibly empty, is passed; a null
            // array cannot reach here from a freshly supplied enum.
            m_ParallelCallEntryCollection = new ParallelCallEntryCollection((UserEntry)this, m_UserEnum, m_TUserEntry.m_TParallelCallEnum.ParallelCallsEntries);

            if (m_TUserEntry.m_TUserIntrusionNumberEnum == null)
            {
                //Foreign enums may not exist
                m_TUserEntry.m_TUserIntrusionNumberEnum = new TorveRia.WSUser.TUserIntrusionNumberEnum();
                m_TUserEntry.m_TUserIntrusionNumberEnum.UserIntrusionNumbersEntries = new TUserIntrusionNumberEnum.TUserIntrusionNumberEntry[0];
                m_TUserEntry.m_TUserIntrusionNumberEnum.UserIntrusionNumbersDeletedEntries = new TUserIntrusionNumberEnum.TUserIntrusionNumberEntry[0];
            }
            if (this.UserIntrusionNumberEntryCollection != null)
                this.UserIntrusionNumberEntryCollection.Dispose();
            m_UserIntrusionNumberEntryCollection = new UserIntrusionNumberEntryCollection((UserEntry)this, m_UserEnum, m_TUserEntry.m_TUserIntrusionNumberEnum.UserIntrusionNumbersEntries);

            if (m_TUserEntry.m_TSubstitutedNumberEnum == null)
            {
                //Foreign enums may not exist
                m_TUserEntry.m_TSubstitutedNumberEnum = new TorveRia.WSUser.TSubstitutedNumberEnum();
                m_TUserEntry.m_TSubstitutedNumberEnum.SubstitutedNumbersEntries = new TSubstitutedNumberEnum.TSubstitutedNumberEntry[0];
                m_TUserEntry.m_TSubstitutedNumberEnum.SubstitutedNumbersDeletedEntries = new TSubstitutedNumberEnum.TSubstitutedNumberEntry[0];
            }
            if (this.SubstitutedNumberEntryCollection != null)
                this.SubstitutedNumberEntryCollection.Dispose();
            m_SubstitutedNumberEntryCollection = new SubstitutedNumberEntryCollection((UserEntry)this, m_UserEnum, m_TUserEntry.m_TSubstitutedNumberEnum.SubstitutedNumbersEntries);

            if (m_TUserEntry.m_TFaxForwardingEnum == null)
            {
                //Foreign enums may not exist
                m_TUserEntry.m_TFaxForwardingEnum = new TorveRia.WSUser.TFaxForwardingEnum();
                m_TUserEntry.m_TFaxForwardingEnum.FaxForwardingEntries = new TFaxForwardingEnum.TFaxForwardingEntry[0];
                m_TUserEntry.m_TFaxForwardingEnum.FaxForwardingDeletedEntries = new TFaxForwardingEnum.TFaxForwardingEntry[0];
            }
            if (this.FaxForwardingEntryCollection != null)
                this.FaxForwardingEntryCollection.Dispose();
            m_FaxForwardingEntryCollection = new FaxForwardingEntryCollection((UserEntry)this, m_UserEnum, m_TUserEntry.m_TFaxForwardingEnum.FaxForwardingEntries);

            if (m_TUserEntry.m_TUserEmailAddressesEnum == null)
            {
                //Foreign enums may not exist
                m_TUserEntry.m_TUserEmailAddressesEnum = new TorveRia.WSUser.TUserEmailAddressesEnum();
                m_TUserEntry.m_TUserEmailAddressesEnum.UserEmailAddressesEntries = new TUserEmailAddressesEnum.TUserEmailAddressesEntry[0];
                m_TUserEntry.m_TUserEmailAddressesEnum.UserEmailAddressesDeletedEntries = new TUserEmailAddressesEnum.TUserEmailAddressesEntry[0];
            }
            if (this.UserEmailAddressesEntryCollection != null)
                this.UserEmailAddressesEntryCollection.Dispose();
            // After this last block every collection field is non-null. Update, ApplyData, Clone,
            // Dispose and fillTransportObjectsCollections call methods on the getters' results
            // without a null check.
            m_UserEmailAddressesEntryCollection = new UserEmailAddressesEntryCollection((UserEntry)this, m_UserEnum, m_TUserEntry.m_TUserEmailAddressesEnum.UserEmailAddressesEntries);
		}

        /// <summary>
        /// Validates (if requested), collects the changes of the
        /// associated collections and updates the entry in its enum.
        /// </summary>
        /// <param name="validateAndSave"></param>
        public override void Update(bool validateAndSave)
        {
            // For a detached entry this returns null, and MonitorEnter throws here if such an
            // entry still has a row id, before any validation runs.
            object mutex = MonitorEnter("Update");
            try
            {
                // Validation runs before anything is changed, so a missing required value aborts
                // with the transport object untouched. With validateAndSave false, required
                // members that are null go on to the enum unchecked.
                if (validateAndSave)
                    ValidateNotNullMembers();

                // Enter collected changes
                m_TUserEntry.m_TUserNTAccountEnum = this.UserNTAccountEntryCollection.asTEntryEnum();
                // The folds run in this fixed order. If one asTEntryEnum throws, the enums before
                // it are already replaced in the transport object, the rest keep their old values,
                // and no enum call is made.
                m_TUserEntry.m_TInternalNumberEnum = this.InternalNumberEntryCollection.asTEntryEnum();
                m_TUserEntry.m_TMembershipEnum = this.MembershipEntryCollection.asTEntryEnum();
                m_TUserEntry.m_TCurrentUserDeviceEnum = this.CurrentUserDeviceEntryCollection.asTEntryEnum();
                m_TUserEntry.m_TParallelCallEnum = this.ParallelCallEntryCollection.asTEntryEnum();
                m_TUserEntry.m_TUserIntrusionNumberEnum = this.UserIntrusionNumberEntryCollection.asTEntryEnum();
                m_TUserEntry.m_TSubstitutedNumberEnum = this.SubstitutedNumberEntryCollection.asTEntryEnum();
                m_TUserEntry.m_TFaxForwardingEnum = this.FaxForwardingEntryCollection.asTEntryEnum();
                m_TUserEntry.m_TUserEmailAddressesEnum = this.UserEmailAddressesEntryCollection.asTEntryEnum();

                // Update in enum
                if (m_UserEnum == null)
                {
                    // Placeholder/Aux/Foreign entry
                    throw new SBaseException("EntryObject is not part of an EnumObject.");
                }

                // By the time execution reaches this point, the collection changes are already
                // written into the transport object. This holds even when the detached-entry
                // exception above is thrown. If the enum rejects a validated update, it is called
                // again with validation off so the entry is put back into the enum's collection.
                // The first exception is then rethrown with its stack trace intact. A failure with
                // validateAndSave false gets no second attempt. If the second call itself throws,
                // that exception replaces the first.
                try
                {
                    // The enum receives the whole entry, including the transport object just
                    // filled. validateAndSave is passed through unchanged on this first attempt.
                    m_UserEnum.Update((UserEntry)this, validateAndSave);
                }
                catch (Exception)
                {
                    // Just make sure the entry is back in its former collection!!
                    if (validateAndSave)
                        m_UserEnum.Update((UserEntry)this, false);

                    throw;
                }
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

		public virtual void SetACDEnabledNull()
		{
            object mutex = MonitorEnter("SetACDEnabledNull");
            try
            {
                // Only the flag changes. The old value stays in the field and the getter keeps
                // returning it, so check IsACDEnabledNull first. Verbose and
                // ValidateNotNullMembers go by the flag, not the value.
                m_TUserEntry.m_ACDEnabled_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetDefaultFwdNull()
		{
            object mutex = MonitorEnter("SetDefaultFwdNull");
            try
            {
                // Only the flag changes. The earlier Int16 stays in the field, so the getter still
                // returns it.
                m_TUserEntry.m_DefaultFwd_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetSuppressOwnNumberNull()
		{
            object mutex = MonitorEnter("SetSuppressOwnNumberNull");
            try
            {
                m_TUserEntry.m_SuppressOwnNumber_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetDelRedialListOnExitNull()
		{
            object mutex = MonitorEnter("SetDelRedialListOnExitNull");
            try
            {
                m_TUserEntry.m_DelRedialListOnExit_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetDelPhoneCallListOnExitNull()
		{
            object mutex = MonitorEnter("SetDelPhoneCallListOnExitNull");
            try
            {
                m_TUserEntry.m_DelPhoneCallListOnExit_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetDelPhoneCBListOnExitNull()
		{
            object mutex = MonitorEnter("SetDelPhoneCBListOnExitNull");
            try
            {
                m_TUserEntry.m_DelPhoneCBListOnExit_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetSecondCallEnabledDefaultValue()
		{
            object mutex = MonitorEnter("SetSecondCallEnabledDefaultValue");
            try
            {
                // The default goes through the property setter, so the value is stored and its
                // null flag cleared together under the lock.
                this.SecondCallEnabled = 1;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetSecondCallEnabledNull()
		{
            object mutex = MonitorEnter("SetSecondCallEnabledNull");
            try
            {
                m_TUserEntry.m_SecondCallEnabled_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetFwdSecCallDefaultValue()
		{
            object mutex = MonitorEnter("SetFwdSecCallDefaultValue");
            try
            {
                // The outer lock and the setter's lock are the same enum monitor, taken twice by
                // one thread and released twice. For a detached new entry both are null and
                // nothing is locked.
                this.FwdSecCall = 0;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetFwdSecCallNull()
		{
            object mutex = MonitorEnter("SetFwdSecCallNull");
            try
            {
                m_TUserEntry.m_FwdSecCall_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetEnablePhoneCallListDefaultValue()
		{
            object mutex = MonitorEnter("SetEnablePhoneCallListDefaultValue");
            try
            {
                this.EnablePhoneCallList = 1;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetEnablePhoneCallListNull()
		{
            object mutex = MonitorEnter("SetEnablePhoneCallListNull");
            try
            {
                m_TUserEntry.m_EnablePhoneCallList_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetRedialImmediatelyDefaultValue()
		{
            object mutex = MonitorEnter("SetRedialImmediatelyDefaultValue");
            try
            {
                this.RedialImmediately = 1;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetRedialImmediatelyNull()
		{
            object mutex = MonitorEnter("SetRedialImmediatelyNull");
            try
            {
                m_TUserEntry.m_RedialImmediately_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetDisableLCRForNextCallNull()
		{
            object mutex = MonitorEnter("SetDisableLCRForNextCallNull");
            try
            {
                m_TUserEntry.m_DisableLCRForNextCall_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetDefaultFwdNumDefaultValue()
		{
            object mutex = MonitorEnter("SetDefaultFwdNumDefaultValue");
            try
            {
                // An empty string counts as a set value, not as null; IsDefaultFwdNumNull is false
                // after this.
                this.DefaultFwdNum = "";
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetDefaultFwdNumNull()
		{
            object mutex = MonitorEnter("SetDefaultFwdNumNull");
            try
            {
                // The empty-string default or an earlier number stays in the field. Verbose prints
                // "DefaultFwdNum: DBNULL" because it reads the flag.
                m_TUserEntry.m_DefaultFwdNum_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetMaxRedialListLenDefaultValue()
		{
            object mutex = MonitorEnter("SetMaxRedialListLenDefaultValue");
            try
            {
                // Afterwards MaxRedialListLen reads 20 and IsMaxRedialListLenNull reads false. A
                // later SetMaxRedialListLenNull flips only the flag, so the getter still returns
                // 20.
                this.MaxRedialListLen = 20;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetMaxRedialListLenNull()
		{
            object mutex = MonitorEnter("SetMaxRedialListLenNull");
            try
            {
                m_TUserEntry.m_MaxRedialListLen_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetMaxPhoneCallListLenDefaultValue()
		{
            object mutex = MonitorEnter("SetMaxPhoneCallListLenDefaultValue");
            try
            {
                this.MaxPhoneCallListLen = 20;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetMaxPhoneCallListLenNull()
		{
            object mutex = MonitorEnter("SetMaxPhoneCallListLenNull");
            try
            {
                m_TUserEntry.m_MaxPhoneCallListLen_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetCommentNull()
		{
            object mutex = MonitorEnter("SetCommentNull");
            try
            {
                m_TUserEntry.m_Comment_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetEMailAddrNull()
		{
            object mutex = MonitorEnter("SetEMailAddrNull");
            try
            {
                m_TUserEntry.m_EMailAddr_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetShortNameNull()
		{
            object mutex = MonitorEnter("SetShortNameNull");
            try
            {
                m_TUserEntry.m_ShortName_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetObleRoPinNull()
		{
            object mutex = MonitorEnter("SetObleRoPinNull");
            try
            {
                m_TUserEntry.m_ObleRoPin_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetLockedDefaultValue()
		{
            object mutex = MonitorEnter("SetLockedDefaultValue");
            try
            {
                // Storing false through the setter clears the Locked flag, which is what lets a
                // new entry pass the Locked check in ValidateNotNullMembers.
                this.Locked = false;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetAutoLoginDefaultValue()
		{
            object mutex = MonitorEnter("SetAutoLoginDefaultValue");
            try
            {
                this.AutoLogin = false;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetAutoLoginPhoneNull()
		{
            object mutex = MonitorEnter("SetAutoLoginPhoneNull");
            try
            {
                m_TUserEntry.m_AutoLoginPhone_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetAutoLoginEndpointNull()
		{
            object mutex = MonitorEnter("SetAutoLoginEndpointNull");
            try
            {
                m_TUserEntry.m_AutoLoginEndpoint_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetFwdOnBusyDefaultValue()
		{
            object mutex = MonitorEnter("SetFwdOnBusyDefaultValue");
            try
            {
                this.FwdOnBusy = 0;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetFwdOnBusyNull()
		{
            object mutex = MonitorEnter("SetFwdOnBusyNull");
            try
            {
                m_TUserEntry.m_FwdOnBusy_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetFwdOnNoAnswerDefaultValue()
		{
            object mutex = MonitorEnter("SetFwdOnNoAnswerDefaultValue");
            try
            {
                this.FwdOnNoAnswer = 0;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetFwdOnNoAnswerNull()
		{
            object mutex = MonitorEnter("SetFwdOnNoAnswerNull");
            try
            {
                m_TUserEntry.m_FwdOnNoAnswer_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetFwdOnBusyNumberDefaultValue()
		{
            object mutex = MonitorEnter("SetFwdOnBusyNumberDefaultValue");
            try
            {
                this.FwdOnBusyNumber = "";
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetFwdOnBusyNumberNull()
		{
            object mutex = MonitorEnter("SetFwdOnBusyNumberNull");
            try
            {
                m_TUserEntry.m_FwdOnBusyNumber_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetFwdOnNoAnswerNumberDefaultValue()
		{
            object mutex = MonitorEnter("SetFwdOnNoAnswerNumberDefaultValue");
            try
            {
                this.FwdOnNoAnswerNumber = "";
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetFwdOnNoAnswerNumberNull()
		{
            object mutex = MonitorEnter("SetFwdOnNoAnswerNumberNull");
            try
            {
                m_TUserEntry.m_FwdOnNoAnswerNumber_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetFwdOnNoAnswerTimeoutDefaultValue()
		{
            object mutex = MonitorEnter("SetFwdOnNoAnswerTimeoutDefaultValue");
            try
            {
                // Example: right after construction FwdOnNoAnswerTimeout reads 15. Calling this
                // again on a loaded entry whose value is 30 overwrites it with 15.
                this.FwdOnNoAnswerTimeout = 15;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetFwdOnNoAnswerTimeoutNull()
		{
            object mutex = MonitorEnter("SetFwdOnNoAnswerTimeoutNull");
            try
            {
                m_TUserEntry.m_FwdOnNoAnswerTimeout_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetVoiceMailFileNull()
		{
            object mutex = MonitorEnter("SetVoiceMailFileNull");
            try
            {
                m_TUserEntry.m_VoiceMailFile_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetMaxVoiceMailRecLenDefaultValue()
		{
            object mutex = MonitorEnter("SetMaxVoiceMailRecLenDefaultValue");
            try
            {
               // The value goes through the int setter, so after this IsMaxVoiceMailRecLenNull is
               // false and the getter returns 180.
               this.MaxVoiceMailRecLen = 180;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetMaxVoiceMailRecLenNull()
		{
            object mutex = MonitorEnter("SetMaxVoiceMailRecLenNull");
            try
            {
                m_TUserEntry.m_MaxVoiceMailRecLen_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetH323AliasNull()
		{
            object mutex = MonitorEnter("SetH323AliasNull");
            try
            {
                m_TUserEntry.m_H323Alias_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetH323LoginAllowedDefaultValue()
		{
            object mutex = MonitorEnter("SetH323LoginAllowedDefaultValue");
            try
            {
                this.H323LoginAllowed = false;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetCurrentUserSituationNull()
		{
            object mutex = MonitorEnter("SetCurrentUserSituationNull");
            try
            {
                m_TUserEntry.m_CurrentUserSituation_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetFaxTypeDefaultValue()
		{
            object mutex = MonitorEnter("SetFaxTypeDefaultValue");
            try
            {
                // The value passes through the FaxType setter, so the member's number is narrowed
                // to a byte on the way in and the flag is cleared.
                this.FaxType = FaxType.SFaxTypeNoFax;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetExchangeMailboxNull()
		{
            object mutex = MonitorEnter("SetExchangeMailboxNull");
            try
            {
                m_TUserEntry.m_ExchangeMailbox_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetExchangeMailboxIDNull()
		{
            object mutex = MonitorEnter("SetExchangeMailboxIDNull");
            try
            {
                m_TUserEntry.m_ExchangeMailboxID_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetLastFailedPINAuthNull()
		{
            object mutex = MonitorEnter("SetLastFailedPINAuthNull");
            try
            {
                m_TUserEntry.m_LastFailedPINAuth_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetNumFailedPINAuthNull()
		{
            object mutex = MonitorEnter("SetNumFailedPINAuthNull");
            try
            {
                m_TUserEntry.m_NumFailedPINAuth_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetCodecG711DefaultValue()
		{
            object mutex = MonitorEnter("SetCodecG711DefaultValue");
            try
            {
                this.CodecG711 = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetCodecG729DefaultValue()
		{
            object mutex = MonitorEnter("SetCodecG729DefaultValue");
            try
            {
                this.CodecG729 = false;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetCodecT38DefaultValue()
		{
            object mutex = MonitorEnter("SetCodecT38DefaultValue");
            try
            {
                this.CodecT38 = false;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetLoginTimeNull()
		{
            object mutex = MonitorEnter("SetLoginTimeNull");
            try
            {
                m_TUserEntry.m_LoginTime_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetConferenceUserDefaultValue()
		{
            object mutex = MonitorEnter("SetConferenceUserDefaultValue");
            try
            {
                this.ConferenceUser = false;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetRecordingCodecNull()
		{
            object mutex = MonitorEnter("SetRecordingCodecNull");
            try
            {
                m_TUserEntry.m_RecordingCodec_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetSIPLoginAllowedDefaultValue()
		{
            object mutex = MonitorEnter("SetSIPLoginAllowedDefaultValue");
            try
            {
                this.SIPLoginAllowed = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetSIPAuthModeDefaultValue()
		{
            object mutex = MonitorEnter("SetSIPAuthModeDefaultValue");
            try
            {
                // The value passes through the SIPAuthMode setter and is stored as a byte,
                // satisfying the required SIPAuthMode check.
                this.SIPAuthMode = SIPAuthMode.SIPAuthModeUseServerDefault;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetLoginDeviceTypeDefaultValue()
		{
            object mutex = MonitorEnter("SetLoginDeviceTypeDefaultValue");
            try
            {
                // The value passes through the setter, narrowed to a byte, and clears the
                // LoginDeviceType flag.
                this.LoginDeviceType = LoginDeviceType.LoginDeviceTypeDefault;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetWindowsLoginAllowedDefaultValue()
		{
            object mutex = MonitorEnter("SetWindowsLoginAllowedDefaultValue");
            try
            {
                this.WindowsLoginAllowed = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetRIEnabledDefaultValue()
		{
            object mutex = MonitorEnter("SetRIEnabledDefaultValue");
            try
            {
                this.RIEnabled = false;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetRIEnabledNull()
		{
            object mutex = MonitorEnter("SetRIEnabledNull");
            try
            {
                m_TUserEntry.m_RIEnabled_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetRIUsePINDefaultValue()
		{
            object mutex = MonitorEnter("SetRIUsePINDefaultValue");
            try
            {
                this.RIUsePIN = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetRIUsePINNull()
		{
            object mutex = MonitorEnter("SetRIUsePINNull");
            try
            {
                m_TUserEntry.m_RIUsePIN_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetRIPINNull()
		{
            object mutex = MonitorEnter("SetRIPINNull");
            try
            {
                m_TUserEntry.m_RIPIN_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetEnableParallelCallsNull()
		{
            object mutex = MonitorEnter("SetEnableParallelCallsNull");
            try
            {
                m_TUserEntry.m_EnableParallelCalls_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetNumberMobilePhoneNull()
		{
            object mutex = MonitorEnter("SetNumberMobilePhoneNull");
            try
            {
                m_TUserEntry.m_NumberMobilePhone_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetIpPbxLoginAllowedDefaultValue()
		{
            object mutex = MonitorEnter("SetIpPbxLoginAllowedDefaultValue");
            try
            {
                this.IpPbxLoginAllowed = false;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetCodecG722DefaultValue()
		{
            object mutex = MonitorEnter("SetCodecG722DefaultValue");
            try
            {
                this.CodecG722 = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetMediaEncryptionTypeDefaultValue()
		{
            object mutex = MonitorEnter("SetMediaEncryptionTypeDefaultValue");
            try
            {
                // The value passes through the setter and is stored as an Int16.
                this.MediaEncryptionType = UserMediaEncryptionType.Preferred;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetCodecTransparentDefaultValue()
		{
            object mutex = MonitorEnter("SetCodecTransparentDefaultValue");
            try
            {
                this.CodecTransparent = false;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetNoSupportOfInitialInvitesWithG711AndT38DefaultValue()
		{
            object mutex = MonitorEnter("SetNoSupportOfInitialInvitesWithG711AndT38DefaultValue");
            try
            {
                this.NoSupportOfInitialInvitesWithG711AndT38 = false;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetSupportsFaxmethod3DefaultValue()
		{
            object mutex = MonitorEnter("SetSupportsFaxmethod3DefaultValue");
            try
            {
                this.SupportsFaxmethod3 = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetCodecG711_A_lawDefaultValue()
		{
            object mutex = MonitorEnter("SetCodecG711_A_lawDefaultValue");
            try
            {
                this.CodecG711_A_law = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetCodecPreferenceModeDefaultValue()
		{
            object mutex = MonitorEnter("SetCodecPreferenceModeDefaultValue");
            try
            {
                this.CodecPreferenceMode = CodecUserPreferenceModeType.PreferQualityInclHD;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetUseServerDefaultCodecsDefaultValue()
		{
            object mutex = MonitorEnter("SetUseServerDefaultCodecsDefaultValue");
            try
            {
                this.UseServerDefaultCodecs = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetRecordingWizardDefaultValue()
		{
            object mutex = MonitorEnter("SetRecordingWizardDefaultValue");
            try
            {
                this.RecordingWizard = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetCertificateThumbprintNull()
		{
            object mutex = MonitorEnter("SetCertificateThumbprintNull");
            try
            {
                m_TUserEntry.m_CertificateThumbprint_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetLoginNull()
		{
            object mutex = MonitorEnter("SetLoginNull");
            try
            {
                m_TUserEntry.m_Login_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetFederatedLoginAllowedDefaultValue()
		{
            object mutex = MonitorEnter("SetFederatedLoginAllowedDefaultValue");
            try
            {
                this.FederatedLoginAllowed = false;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetVoiceMessageQuotaHandlingDefaultValue()
		{
            object mutex = MonitorEnter("SetVoiceMessageQuotaHandlingDefaultValue");
            try
            {
                // The value passes through the setter and is stored as an int, clearing the flag
                // that ValidateNotNullMembers checks.
                this.VoiceMessageQuotaHandling = VoiceMessageQuotaHandling.DeleteOldRecording;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetAppModeDefaultValue()
		{
            object mutex = MonitorEnter("SetAppModeDefaultValue");
            try
            {
                this.AppMode = AppMode.UseServerDefault;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

		public virtual void SetVoiceTranscriptionEnabledDefaultValue()
		{
            object mutex = MonitorEnter("SetVoiceTranscriptionEnabledDefaultValue");
            try
            {
                // This is the last default applied by SetDefaultValues, and it satisfies the final
                // check in ValidateNotNullMembers.
                this.VoiceTranscriptionEnabled = VoiceTranscriptionEnabled.UseServerDefault;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

        public virtual void ApplyData(UserEntry entry)
        {
            object mutex = MonitorEnter("ApplyData");
            try
            {
                // Every attribute and its null flag are copied from the source. UserID, ScriptPath
                // and DataRowId are left as they are, so this entry keeps its own key and row id.
                // Only this entry's lock is held, and the source's fields are read directly. A
                // null entry throws NullReferenceException.
                m_TUserEntry.m_Name_Is_Null = entry.m_TUserEntry.m_Name_Is_Null;
                // Each pair is copied flag first, then value. Because this entry's lock is held
                // throughout, readers that go through the properties never see one of its pairs
                // half copied.
                m_TUserEntry.m_Name = entry.m_TUserEntry.m_Name;
                m_TUserEntry.m_ACDEnabled_Is_Null = entry.m_TUserEntry.m_ACDEnabled_Is_Null;
                m_TUserEntry.m_ACDEnabled = entry.m_TUserEntry.m_ACDEnabled;
                m_TUserEntry.m_DefaultFwd_Is_Null = entry.m_TUserEntry.m_DefaultFwd_Is_Null;
                m_TUserEntry.m_DefaultFwd = entry.m_TUserEntry.m_DefaultFwd;
                m_TUserEntry.m_SuppressOwnNumber_Is_Null = entry.m_TUserEntry.m_SuppressOwnNumber_Is_Null;
                m_TUserEntry.m_SuppressOwnNumber = entry.m_TUserEntry.m_SuppressOwnNumber;
                m_TUserEntry.m_DelRedialListOnExit_Is_Null = entry.m_TUserEntry.m_DelRedialListOnExit_Is_Null;
                m_TUserEntry.m_DelRedialListOnExit = entry.m_TUserEntry.m_DelRedialListOnExit;
                m_TUserEntry.m_DelPhoneCallListOnExit_Is_Null = entry.m_TUserEntry.m_DelPhoneCallListOnExit_Is_Null;
                m_TUserEntry.m_DelPhoneCallListOnExit = entry.m_TUserEntry.m_DelPhoneCallListOnExit;
                m_TUserEntry.m_DelPhoneCBListOnExit_Is_Null = entry.m_TUserEntry.m_DelPhoneCBListOnExit_Is_Null;
                m_TUserEntry.m_DelPhoneCBListOnExit = entry.m_TUserEntry.m_DelPhoneCBListOnExit;
                m_TUserEntry.m_SecondCallEnabled_Is_Null = entry.m_TUserEntry.m_SecondCallEnabled_Is_Null;
                m_TUserEntry.m_SecondCallEnabled = entry.m_TUserEntry.m_SecondCallEnabled;
                m_TUserEntry.m_FwdSecCall_Is_Null = entry.m_TUserEntry.m_FwdSecCall_Is_Null;
                m_TUserEntry.m_FwdSecCall = entry.m_TUserEntry.m_FwdSecCall;
                m_TUserEntry.m_EnablePhoneCallList_Is_Null = entry.m_TUserEntry.m_EnablePhoneCallList_Is_Null;
                m_TUserEntry.m_EnablePhoneCallList = entry.m_TUserEntry.m_EnablePhoneCallList;
                m_TUserEntry.m_RedialImmediately_Is_Null = entry.m_TUserEntry.m_RedialImmediately_Is_Null;
                m_TUserEntry.m_RedialImmediately = entry.m_TUserEntry.m_RedialImmediately;
                m_TUserEntry.m_DisableLCRForNextCall_Is_Null = entry.m_TUserEntry.m_DisableLCRForNextCall_Is_Null;
                m_TUserEntry.m_DisableLCRForNextCall = entry.m_TUserEntry.m_DisableLCRForNextCall;
                m_TUserEntry.m_DefaultFwdNum_Is_Null = entry.m_TUserEntry.m_DefaultFwdNum_Is_Null;
                m_TUserEntry.m_DefaultFwdNum = entry.m_TUserEntry.m_DefaultFwdNum;
                m_TUserEntry.m_MaxRedialListLen_Is_Null = entry.m_TUserEntry.m_MaxRedialListLen_Is_Null;
                m_TUserEntry.m_MaxRedialListLen = entry.m_TUserEntry.m_MaxRedialListLen;
                m_TUserEntry.m_MaxPhoneCallListLen_Is_Null = entry.m_TUserEntry.m_MaxPhoneCallListLen_Is_Null;
                m_TUserEntry.m_MaxPhoneCallListLen = entry.m_TUserEntry.m_MaxPhoneCallListLen;
                m_TUserEntry.m_Comment_Is_Null = entry.m_TUserEntry.m_Comment_Is_Null;
                m_TUserEntry.m_Comment = entry.m_TUserEntry.m_Comment;
                m_TUserEntry.m_EMailAddr_Is_Null = entry.m_TUserEntry.m_EMailAddr_Is_Null;
                m_TUserEntry.m_EMailAddr = entry.m_TUserEntry.m_EMailAddr;
                m_TUserEntry.m_ShortName_Is_Null = entry.m_TUserEntry.m_ShortName_Is_Null;
                m_TUserEntry.m_ShortName = entry.m_TUserEntry.m_ShortName;
                m_TUserEntry.m_ObleRoPin_Is_Null = entry.m_TUserEntry.m_ObleRoPin_Is_Null;
                m_TUserEntry.m_ObleRoPin = entry.m_TUserEntry.m_ObleRoPin;
                m_TUserEntry.m_Locked_Is_Null = entry.m_TUserEntry.m_Locked_Is_Null;
                m_TUserEntry.m_Locked = entry.m_TUserEntry.m_Locked;
                m_TUserEntry.m_AutoLogin_Is_Null = entry.m_TUserEntry.m_AutoLogin_Is_Null;
                m_TUserEntry.m_AutoLogin = entry.m_TUserEntry.m_AutoLogin;
                m_TUserEntry.m_AutoLoginPhone_Is_Null = entry.m_TUserEntry.m_AutoLoginPhone_Is_Null;
                m_TUserEntry.m_AutoLoginPhone = entry.m_TUserEntry.m_AutoLoginPhone;
                m_TUserEntry.m_AutoLoginEndpoint_Is_Null = entry.m_TUserEntry.m_AutoLoginEndpoint_Is_Null;
                m_TUserEntry.m_AutoLoginEndpoint = entry.m_TUserEntry.m_AutoLoginEndpoint;
                m_TUserEntry.m_FwdOnBusy_Is_Null = entry.m_TUserEntry.m_FwdOnBusy_Is_Null;
                m_TUserEntry.m_FwdOnBusy = entry.m_TUserEntry.m_FwdOnBusy;
                m_TUserEntry.m_FwdOnNoAnswer_Is_Null = entry.m_TUserEntry.m_FwdOnNoAnswer_Is_Null;
                m_TUserEntry.m_FwdOnNoAnswer = entry.m_TUserEntry.m_FwdOnNoAnswer;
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
                m_TUserEntry.m_H323Alias_Is_Null = entry.m_TUserEntry.m_H323Alias_Is_Null;
                m_TUserEntry.m_H323Alias = entry.m_TUserEntry.m_H323Alias;
                m_TUserEntry.m_H323LoginAllowed_Is_Null = entry.m_TUserEntry.m_H323LoginAllowed_Is_Null;
                m_TUserEntry.m_H323LoginAllowed = entry.m_TUserEntry.m_H323LoginAllowed;
                m_TUserEntry.m_CurrentUserSituation_Is_Null = entry.m_TUserEntry.m_CurrentUserSituation_Is_Null;
                m_TUserEntry.m_CurrentUserSituation = entry.m_TUserEntry.m_CurrentUserSituation;
                m_TUserEntry.m_FaxType_Is_Null = entry.m_TUserEntry.m_FaxType_Is_Null;
                // The raw byte is copied, with no enum cast, so a number outside the FaxType
                // members carries over unchanged.
                m_TUserEntry.m_FaxType = entry.m_TUserEntry.m_FaxType;
                m_TUserEntry.m_ExchangeMailbox_Is_Null = entry.m_TUserEntry.m_ExchangeMailbox_Is_Null;
                m_TUserEntry.m_ExchangeMailbox = entry.m_TUserEntry.m_ExchangeMailbox;
                m_TUserEntry.m_ExchangeMailboxID_Is_Null = entry.m_TUserEntry.m_ExchangeMailboxID_Is_Null;
                m_TUserEntry.m_ExchangeMailboxID = entry.m_TUserEntry.m_ExchangeMailboxID;
                m_TUserEntry.m_LastFailedPINAuth_Is_Null = entry.m_TUserEntry.m_LastFailedPINAuth_Is_Null;
                // Timestamps are copied as the raw DateTime, so no UTC or local conversion happens
                // here.
                m_TUserEntry.m_LastFailedPINAuth = entry.m_TUserEntry.m_LastFailedPINAuth;
                m_TUserEntry.m_NumFailedPINAuth_Is_Null = entry.m_TUserEntry.m_NumFailedPINAuth_Is_Null;
                m_TUserEntry.m_NumFailedPINAuth = entry.m_TUserEntry.m_NumFailedPINAuth;
                m_TUserEntry.m_CodecG711_Is_Null = entry.m_TUserEntry.m_CodecG711_Is_Null;
                m_TUserEntry.m_CodecG711 = entry.m_TUserEntry.m_CodecG711;
                m_TUserEntry.m_CodecG729_Is_Null = entry.m_TUserEntry.m_CodecG729_Is_Null;
                m_TUserEntry.m_CodecG729 = entry.m_TUserEntry.m_CodecG729;
                m_TUserEntry.m_CodecT38_Is_Null = entry.m_TUserEntry.m_CodecT38_Is_Null;
                m_TUserEntry.m_CodecT38 = entry.m_TUserEntry.m_CodecT38;
                m_TUserEntry.m_LoginTime_Is_Null = entry.m_TUserEntry.m_LoginTime_Is_Null;
                m_TUserEntry.m_LoginTime = entry.m_TUserEntry.m_LoginTime;
                m_TUserEntry.m_ConferenceUser_Is_Null = entry.m_TUserEntry.m_ConferenceUser_Is_Null;
                m_TUserEntry.m_ConferenceUser = entry.m_TUserEntry.m_ConferenceUser;
                m_TUserEntry.m_RecordingCodec_Is_Null = entry.m_TUserEntry.m_RecordingCodec_Is_Null;
                m_TUserEntry.m_RecordingCodec = entry.m_TUserEntry.m_RecordingCodec;
                m_TUserEntry.m_SIPLoginAllowed_Is_Null = entry.m_TUserEntry.m_SIPLoginAllowed_Is_Null;
                m_TUserEntry.m_SIPLoginAllowed = entry.m_TUserEntry.m_SIPLoginAllowed;
                m_TUserEntry.m_SIPAuthMode_Is_Null = entry.m_TUserEntry.m_SIPAuthMode_Is_Null;
                m_TUserEntry.m_SIPAuthMode = entry.m_TUserEntry.m_SIPAuthMode;
                m_TUserEntry.m_LoginDeviceType_Is_Null = entry.m_TUserEntry.m_LoginDeviceType_Is_Null;
                m_TUserEntry.m_LoginDeviceType = entry.m_TUserEntry.m_LoginDeviceType;
                m_TUserEntry.m_ProfileID_Is_Null = entry.m_TUserEntry.m_ProfileID_Is_Null;
                m_TUserEntry.m_ProfileID = entry.m_TUserEntry.m_ProfileID;
                m_TUserEntry.m_LocationID_Is_Null = entry.m_TUserEntry.m_LocationID_Is_Null;
                m_TUserEntry.m_LocationID = entry.m_TUserEntry.m_LocationID;
                m_TUserEntry.m_NewVoicemail_Is_Null = entry.m_TUserEntry.m_NewVoicemail_Is_Null;
                m_TUserEntry.m_NewVoicemail = entry.m_TUserEntry.m_NewVoicemail;
                m_TUserEntry.m_FeatureProfileID_Is_Null = entry.m_TUserEntry.m_FeatureProfileID_Is_Null;
                m_TUserEntry.m_FeatureProfileID = entry.m_TUserEntry.m_FeatureProfileID;
                m_TUserEntry.m_WindowsLoginAllowed_Is_Null = entry.m_TUserEntry.m_WindowsLoginAllowed_Is_Null;
                m_TUserEntry.m_WindowsLoginAllowed = entry.m_TUserEntry.m_WindowsLoginAllowed;
                m_TUserEntry.m_AdminProfileID_Is_Null = entry.m_TUserEntry.m_AdminProfileID_Is_Null;
                m_TUserEntry.m_AdminProfileID = entry.m_TUserEntry.m_AdminProfileID;
                m_TUserEntry.m_RIEnabled_Is_Null = entry.m_TUserEntry.m_RIEnabled_Is_Null;
                m_TUserEntry.m_RIEnabled = entry.m_TUserEntry.m_RIEnabled;
                m_TUserEntry.m_RIUsePIN_Is_Null = entry.m_TUserEntry.m_RIUsePIN_Is_Null;
                m_TUserEntry.m_RIUsePIN = entry.m_TUserEntry.m_RIUsePIN;
                m_TUserEntry.m_RIPIN_Is_Null = entry.m_TUserEntry.m_RIPIN_Is_Null;
                // The RIPIN array is assigned by reference, so both entries share one array
                // afterwards.
                m_TUserEntry.m_RIPIN = entry.m_TUserEntry.m_RIPIN;
                m_TUserEntry.m_EnableParallelCalls_Is_Null = entry.m_TUserEntry.m_EnableParallelCalls_Is_Null;
                m_TUserEntry.m_EnableParallelCalls = entry.m_TUserEntry.m_EnableParallelCalls;
                m_TUserEntry.m_MobileExtensionEnabled_Is_Null = entry.m_TUserEntry.m_MobileExtensionEnabled_Is_Null;
                m_TUserEntry.m_MobileExtensionEnabled = entry.m_TUserEntry.m_MobileExtensionEnabled;
                m_TUserEntry.m_NumberMobilePhone_Is_Null = entry.m_TUserEntry.m_NumberMobilePhone_Is_Null;
                m_TUserEntry.m_NumberMobilePhone = entry.m_TUserEntry.m_NumberMobilePhone;
                m_TUserEntry.m_IpPbxLoginAllowed_Is_Null = entry.m_TUserEntry.m_IpPbxLoginAllowed_Is_Null;
                m_TUserEntry.m_IpPbxLoginAllowed = entry.m_TUserEntry.m_IpPbxLoginAllowed;
                m_TUserEntry.m_CodecG722_Is_Null = entry.m_TUserEntry.m_CodecG722_Is_Null;
                m_TUserEntry.m_CodecG722 = entry.m_TUserEntry.m_CodecG722;
                m_TUserEntry.m_MediaEncryptionType_Is_Null = entry.m_TUserEntry.m_MediaEncryptionType_Is_Null;
                m_TUserEntry.m_MediaEncryptionType = entry.m_TUserEntry.m_MediaEncryptionType;
                m_TUserEntry.m_CodecTransparent_Is_Null = entry.m_TUserEntry.m_CodecTransparent_Is_Null;
                m_TUserEntry.m_CodecTransparent = entry.m_TUserEntry.m_CodecTransparent;
                m_TUserEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null = entry.m_TUserEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null;
                m_TUserEntry.m_NoSupportOfInitialInvitesWithG711AndT38 = entry.m_TUserEntry.m_NoSupportOfInitialInvitesWithG711AndT38;
                m_TUserEntry.m_SupportsFaxmethod3_Is_Null = entry.m_TUserEntry.m_SupportsFaxmethod3_Is_Null;
                m_TUserEntry.m_SupportsFaxmethod3 = entry.m_TUserEntry.m_SupportsFaxmethod3;
                m_TUserEntry.m_CodecG711_A_law_Is_Null = entry.m_TUserEntry.m_CodecG711_A_law_Is_Null;
                m_TUserEntry.m_CodecG711_A_law = entry.m_TUserEntry.m_CodecG711_A_law;
                m_TUserEntry.m_CodecPreferenceMode_Is_Null = entry.m_TUserEntry.m_CodecPreferenceMode_Is_Null;
                m_TUserEntry.m_CodecPreferenceMode = entry.m_TUserEntry.m_CodecPreferenceMode;
                m_TUserEntry.m_UseServerDefaultCodecs_Is_Null = entry.m_TUserEntry.m_UseServerDefaultCodecs_Is_Null;
                m_TUserEntry.m_UseServerDefaultCodecs = entry.m_TUserEntry.m_UseServerDefaultCodecs;
                m_TUserEntry.m_RecordingWizard_Is_Null = entry.m_TUserEntry.m_RecordingWizard_Is_Null;
                m_TUserEntry.m_RecordingWizard = entry.m_TUserEntry.m_RecordingWizard;
                m_TUserEntry.m_PasswordPolicyEnabled_Is_Null = entry.m_TUserEntry.m_PasswordPolicyEnabled_Is_Null;
                m_TUserEntry.m_PasswordPolicyEnabled = entry.m_TUserEntry.m_PasswordPolicyEnabled;
                m_TUserEntry.m_CertificateThumbprint_Is_Null = entry.m_TUserEntry.m_CertificateThumbprint_Is_Null;
                m_TUserEntry.m_CertificateThumbprint = entry.m_TUserEntry.m_CertificateThumbprint;
                m_TUserEntry.m_Login_Is_Null = entry.m_TUserEntry.m_Login_Is_Null;
                m_TUserEntry.m_Login = entry.m_TUserEntry.m_Login;
                m_TUserEntry.m_FederatedLoginAllowed_Is_Null = entry.m_TUserEntry.m_FederatedLoginAllowed_Is_Null;
                m_TUserEntry.m_FederatedLoginAllowed = entry.m_TUserEntry.m_FederatedLoginAllowed;
                m_TUserEntry.m_VoiceMessageQuotaHandling_Is_Null = entry.m_TUserEntry.m_VoiceMessageQuotaHandling_Is_Null;
                m_TUserEntry.m_VoiceMessageQuotaHandling = entry.m_TUserEntry.m_VoiceMessageQuotaHandling;
                m_TUserEntry.m_AppMode_Is_Null = entry.m_TUserEntry.m_AppMode_Is_Null;
                m_TUserEntry.m_AppMode = entry.m_TUserEntry.m_AppMode;
                m_TUserEntry.m_VoiceTranscriptionEnabled_Is_Null = entry.m_TUserEntry.m_VoiceTranscriptionEnabled_Is_Null;
                m_TUserEntry.m_VoiceTranscriptionEnabled = entry.m_TUserEntry.m_VoiceTranscriptionEnabled;

                // The source's collection getters take the source's lock. If the source belongs to
                // a different enum, both enum locks are held together from here on.
                this.UserNTAccountEntryCollection.CopyFrom(entry.UserNTAccountEntryCollection);
                this.InternalNumberEntryCollection.CopyFrom(entry.InternalNumberEntryCollection);
                this.MembershipEntryCollection.CopyFrom(entry.MembershipEntryCollection);
                this.CurrentUserDeviceEntryCollection.CopyFrom(entry.CurrentUserDeviceEntryCollection);
                this.ParallelCallEntryCollection.CopyFrom(entry.ParallelCallEntryCollection);
                this.UserIntrusionNumberEntryCollection.CopyFrom(entry.UserIntrusionNumberEntryCollection);
                this.SubstitutedNumberEntryCollection.CopyFrom(entry.SubstitutedNumberEntryCollection);
                this.FaxForwardingEntryCollection.CopyFrom(entry.FaxForwardingEntryCollection);
                // The collections are copied last, after every scalar attribute. If a CopyFrom
                // throws, the attributes are already overwritten and only some collections have
                // been copied.
                this.UserEmailAddressesEntryCollection.CopyFrom(entry.UserEmailAddressesEntryCollection);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Throws SConfigDataException if validation fails, ie.
        /// if the SDataObject value is (DBNULL) and NotAllowedDB.
        /// </summary>
        /// <returns></returns>
        public virtual void ValidateNotNullMembers()
        {
            // Only flags are read, never values, so an empty Name string or a ProfileID of 0
            // passes.
            object mutex = MonitorEnter("ValidateNotNullMembers");
            try
            {
                // The checks run in this fixed order and stop at the first null, so the exception
                // names only one field. Members not listed here, such as ACDEnabled, DefaultFwd
                // and the PIN fields, pass this check while null.
                if (m_TUserEntry.m_Name_Is_Null)
                    throw new SConfigDataException(SMessageResources.ARG_VALUE_IS_NULL, "Name");

                if (m_TUserEntry.m_Locked_Is_Null)
                    throw new SConfigDataException(SMessageResources.ARG_VALUE_IS_NULL, "Locked");

                if (m_TUserEntry.m_AutoLogin_Is_Null)
                    throw new SConfigDataException(SMessageResources.ARG_VALUE_IS_NULL, "AutoLogin");

                if (m_TUserEntry.m_H323LoginAllowed_Is_Null)
                    throw new SConfigDataException(SMessageResources.ARG_VALUE_IS_NULL, "H323LoginAllowed");

                if (m_TUserEntry.m_FaxType_Is_Null)
                    throw new SConfigDataException(SMessageResources.ARG_VALUE_IS_NULL, "FaxType");

                if (m_TUserEntry.m_CodecG711_Is_Null)
                    throw new SConfigDataException(SMessageResources.ARG_VALUE_IS_NULL, "CodecG711");

                if (m_TUserEntry.m_CodecG729_Is_Null)
                    throw new SConfigDataException(SMessageResources.ARG_VALUE_IS_NULL, "CodecG729");

                if (m_TUserEntry.m_CodecT38_Is_Null)
                    throw new SConfigDataException(SMessageResources.ARG_VALUE_IS_NULL, "CodecT38");

                if (m_TUserEntry.m_ConferenceUser_Is_Null)
                    throw new SConfigDataException(SMessageResources.ARG_VALUE_IS_NULL, "ConferenceUser");

                if (m_TUserEntry.m_SIPLoginAllowed_Is_Null)
                    throw new SConfigDataException(SMessageResources.ARG_VALUE_IS_NULL, "SIPLoginAllowed");

                if (m_TUserEntry.m_SIPAuthMode_Is_Null)
                    throw new SConfigDataException(SMessageResources.ARG_VALUE_IS_NULL, "SIPAuthMode");

                if (m_TUserEntry.m_LoginDeviceType_Is_Null)
                    throw new SConfigDataException(SMessageResources.ARG_VALUE_IS_NULL, "LoginDeviceType");

                // Example: a new entry with only Name set passes Name, Locked, AutoLogin,
                // H323LoginAllowed and the other defaulted checks, then fails here at ProfileID,
                // the first required attribute without a default.
                if (m_TUserEntry.m_ProfileID_Is_Null)
                    throw new SConfigDataException(SMessageResources.ARG_VALUE_IS_NULL, "ProfileID");

                if (m_TUserEntry.m_LocationID_Is_Null)
                    throw new SConfigDataException(SMessageResources.ARG_VALUE_IS_NULL, "LocationID");

                if (m_TUserEntry.m_NewVoicemail_Is_Null)
                    throw new SConfigDataException(SMessageResources.ARG_VALUE_IS_NULL, "NewVoicemail");

                if (m_TUserEntry.m_FeatureProfileID_Is_Null)
                    throw new SConfigDataException(SMessageResources.ARG_VALUE_IS_NULL, "FeatureProfileID");

                if (m_TUserEntry.m_WindowsLoginAllowed_Is_Null)
                    throw new SConfigDataException(SMessageResources.ARG_VALUE_IS_NULL, "WindowsLoginAllowed");

                if (m_TUserEntry.m_AdminProfileID_Is_Null)
                    throw new SConfigDataException(SMessageResources.ARG_VALUE_IS_NULL, "AdminProfileID");

                // With ProfileID, LocationID, NewVoicemail, FeatureProfileID and AdminProfileID
                // set, a new entry fails next here. WindowsLoginAllowed, which sits among them,
                // already has its default.
                if (m_TUserEntry.m_MobileExtensionEnabled_Is_Null)
                    throw new SConfigDataException(SMessageResources.ARG_VALUE_IS_NULL, "MobileExtensionEnabled");

                if (m_TUserEntry.m_IpPbxLoginAllowed_Is_Null)
                    throw new SConfigDataException(SMessageResources.ARG_VALUE_IS_NULL, "IpPbxLoginAllowed");

                if (m_TUserEntry.m_CodecG722_Is_Null)
                    throw new SConfigDataException(SMessageResources.ARG_VALUE_IS_NULL, "CodecG722");

                if (m_TUserEntry.m_MediaEncryptionType_Is_Null)
                    throw new SConfigDataException(SMessageResources.ARG_VALUE_IS_NULL, "MediaEncryptionType");

                if (m_TUserEntry.m_CodecTransparent_Is_Null)
                    throw new SConfigDataException(SMessageResources.ARG_VALUE_IS_NULL, "CodecTransparent");

                if (m_TUserEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null)
                    throw new SConfigDataException(SMessageResources.ARG_VALUE_IS_NULL, "NoSupportOfInitialInvitesWithG711AndT38");

                if (m_TUserEntry.m_SupportsFaxmethod3_Is_Null)
                    throw new SConfigDataException(SMessageResources.ARG_VALUE_IS_NULL, "SupportsFaxmethod3");

                if (m_TUserEntry.m_CodecG711_A_law_Is_Null)
                    throw new SConfigDataException(SMessageResources.ARG_VALUE_IS_NULL, "CodecG711_A_law");

                if (m_TUserEntry.m_CodecPreferenceMode_Is_Null)
                    throw new SConfigDataException(SMessageResources.ARG_VALUE_IS_NULL, "CodecPreferenceMode");

                if (m_TUserEntry.m_UseServerDefaultCodecs_Is_Null)
                    throw new SConfigDataException(SMessageResources.ARG_VALUE_IS_NULL, "UseServerDefaultCodecs");

                if (m_TUserEntry.m_RecordingWizard_Is_Null)
                    throw new SConfigDataException(SMessageResources.ARG_VALUE_IS_NULL, "RecordingWizard");

                // Past MobileExtensionEnabled, this is the only check a new entry with intact
                // defaults can fail. Every check after it has a default.
                if (m_TUserEntry.m_PasswordPolicyEnabled_Is_Null)
                    throw new SConfigDataException(SMessageResources.ARG_VALUE_IS_NULL, "PasswordPolicyEnabled");

                if (m_TUserEntry.m_FederatedLoginAllowed_Is_Null)
                    throw new SConfigDataException(SMessageResources.ARG_VALUE_IS_NULL, "FederatedLoginAllowed");

                if (m_TUserEntry.m_VoiceMessageQuotaHandling_Is_Null)
                    throw new SConfigDataException(SMessageResources.ARG_VALUE_IS_NULL, "VoiceMessageQuotaHandling");

                // Loaded entries can fail any of these checks too, because the internal
                // constructor applies no defaults. A transport object that arrives with AppMode
                // flagged null makes a validating Update throw here.
                if (m_TUserEntry.m_AppMode_Is_Null)
                    throw new SConfigDataException(SMessageResources.ARG_VALUE_IS_NULL, "AppMode");

                if (m_TUserEntry.m_VoiceTranscriptionEnabled_Is_Null)
                    throw new SConfigDataException(SMessageResources.ARG_VALUE_IS_NULL, "VoiceTranscriptionEnabled");

            }
            finally
            {
                MonitorExit(mutex);
            }
        } // End of ValidateNotNullMembers .

        /// <summary>
        /// Re-fills transport object collections from collections.
        /// </summary>
        /// <param name="Entry"></param>
        internal static void fillTransportObjectsCollections(TUserEnum.TUserEntry tEntry, UserEntry Entry)
        {
            // Writes the collections' changes into tEntry, which need not be Entry's own transport
            // object. No entry-level lock is taken here; each getter locks on Entry's enum
            // separately. A null Entry or tEntry throws NullReferenceException.
            tEntry.m_TUserNTAccountEnum = Entry.UserNTAccountEntryCollection.asTEntryEnum();
            // Given a transport object other than Entry's own, this copies collection data without
            // touching Entry's scalar fields. Given Entry's own, it repeats the fold step inside
            // Update, without validation, enum call or entry lock.
            tEntry.m_TInternalNumberEnum = Entry.InternalNumberEntryCollection.asTEntryEnum();
            tEntry.m_TMembershipEnum = Entry.MembershipEntryCollection.asTEntryEnum();
            tEntry.m_TCurrentUserDeviceEnum = Entry.CurrentUserDeviceEntryCollection.asTEntryEnum();
            tEntry.m_TParallelCallEnum = Entry.ParallelCallEntryCollection.asTEntryEnum();
            tEntry.m_TUserIntrusionNumberEnum = Entry.UserIntrusionNumberEntryCollection.asTEntryEnum();
            tEntry.m_TSubstitutedNumberEnum = Entry.SubstitutedNumberEntryCollection.asTEntryEnum();
            tEntry.m_TFaxForwardingEnum = Entry.FaxForwardingEntryCollection.asTEntryEnum();
            tEntry.m_TUserEmailAddressesEnum = Entry.UserEmailAddressesEntryCollection.asTEntryEnum();
        }

        /// <summary>
        /// Sets default value for attributes.
        /// </summary>
		public virtual void SetDefaultValues()
		{
            object mutex = MonitorEnter("SetDefaultValues");
            try
            {
                #region Attributes
                // Each call re-enters the lock taken above and sets its value through the
                // property, which also clears its null flag. Calling this on a loaded entry
                // overwrites these attributes with their defaults. Attributes without a
                // Set...DefaultValue method keep their current value and flag.
                SetSecondCallEnabledDefaultValue();
                // Order does not matter between these calls, since each touches a single
                // attribute. The list covers 41 attributes; ACDEnabled, ProfileID and the other
                // attributes without a default method are absent from it.
                SetFwdSecCallDefaultValue();
                SetEnablePhoneCallListDefaultValue();
                SetRedialImmediatelyDefaultValue();
                SetDefaultFwdNumDefaultValue();
                SetMaxRedialListLenDefaultValue();
                SetMaxPhoneCallListLenDefaultValue();
                SetLockedDefaultValue();
                SetAutoLoginDefaultValue();
                SetFwdOnBusyDefaultValue();
                SetFwdOnNoAnswerDefaultValue();
                SetFwdOnBusyNumberDefaultValue();
                SetFwdOnNoAnswerNumberDefaultValue();
                SetFwdOnNoAnswerTimeoutDefaultValue();
                SetMaxVoiceMailRecLenDefaultValue();
                SetH323LoginAllowedDefaultValue();
                SetFaxTypeDefaultValue();
                SetCodecG711DefaultValue();
                SetCodecG729DefaultValue();
                SetCodecT38DefaultValue();
                SetConferenceUserDefaultValue();
                SetSIPLoginAllowedDefaultValue();
                SetSIPAuthModeDefaultValue();
                SetLoginDeviceTypeDefaultValue();
                SetWindowsLoginAllowedDefaultValue();
                SetRIEnabledDefaultValue();
                SetRIUsePINDefaultValue();
                SetIpPbxLoginAllowedDefaultValue();
                SetCodecG722DefaultValue();
                SetMediaEncryptionTypeDefaultValue();
                SetCodecTransparentDefaultValue();
                SetNoSupportOfInitialInvitesWithG711AndT38DefaultValue();
                SetSupportsFaxmethod3DefaultValue();
                SetCodecG711_A_lawDefaultValue();
                SetCodecPreferenceModeDefaultValue();
                SetUseServerDefaultCodecsDefaultValue();
                SetRecordingWizardDefaultValue();
                SetFederatedLoginAllowedDefaultValue();
                SetVoiceMessageQuotaHandlingDefaultValue();
                SetAppModeDefaultValue();
                // With an enum present the whole method runs as one locked block, so other threads
                // on the same enum do not see a half-defaulted entry through the properties.
                SetVoiceTranscriptionEnabledDefaultValue();
                #endregion Attributes
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

        /// <summary>
        /// Override ToString().
        /// Returns the string of the SObject primary key
        /// or SObjectID if primary key is not present.
        /// Never returns null.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            object mutex = MonitorEnter("ToString");
            try
            {
                // Generate string of object primary key
                string Name = "";

                // A new entry has no key yet, so its SObjectID is used instead.
                if (this.IsUserIDNull == true)
                {
                    // Example: a stored entry with UserID 42 returns "42", while a new entry
                    // returns the text of its SObjectID instead.
                    Name += SObjectID.ToString();
                }
                else
                {
                    // The key is read from the field directly; the IsUserIDNull call above already
                    // re-entered the same lock once.
                    Name += m_TUserEntry.m_UserID.ToString();
                }

                return Name;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        ///<summary>
        /// Makes a deep copy of this object.
        ///</summary>
		public virtual UserEntry Clone()
		{
            object mutex = MonitorEnter("Clone");
            try
            {
                // The new UserEntry runs the public constructor, so it starts with no enum, an
                // empty row id and default values. Everything but the enum link and row id is
                // overwritten below. The clone is therefore detached and unlocked, and Update on
                // it throws "EntryObject is not part of an EnumObject.".
                UserEntry Entry = new UserEntry();

                //Set complete transport object
                Entry.m_TUserEntry.m_UserID_Is_Null = m_TUserEntry.m_UserID_Is_Null;
                // Unlike ApplyData, Clone also copies the key and ScriptPath.
                Entry.m_TUserEntry.m_UserID = m_TUserEntry.m_UserID;
                Entry.m_TUserEntry.m_Name_Is_Null = m_TUserEntry.m_Name_Is_Null;
                Entry.m_TUserEntry.m_Name = m_TUserEntry.m_Name;
                Entry.m_TUserEntry.m_ACDEnabled_Is_Null = m_TUserEntry.m_ACDEnabled_Is_Null;
                Entry.m_TUserEntry.m_ACDEnabled = m_TUserEntry.m_ACDEnabled;
                Entry.m_TUserEntry.m_DefaultFwd_Is_Null = m_TUserEntry.m_DefaultFwd_Is_Null;
                Entry.m_TUserEntry.m_DefaultFwd = m_TUserEntry.m_DefaultFwd;
                Entry.m_TUserEntry.m_SuppressOwnNumber_Is_Null = m_TUserEntry.m_SuppressOwnNumber_Is_Null;
                Entry.m_TUserEntry.m_SuppressOwnNumber = m_TUserEntry.m_SuppressOwnNumber;
                Entry.m_TUserEntry.m_DelRedialListOnExit_Is_Null = m_TUserEntry.m_DelRedialListOnExit_Is_Null;
                Entry.m_TUserEntry.m_DelRedialListOnExit = m_TUserEntry.m_DelRedialListOnExit;
                Entry.m_TUserEntry.m_DelPhoneCallListOnExit_Is_Null = m_TUserEntry.m_DelPhoneCallListOnExit_Is_Null;
                Entry.m_TUserEntry.m_DelPhoneCallListOnExit = m_TUserEntry.m_DelPhoneCallListOnExit;
                Entry.m_TUserEntry.m_DelPhoneCBListOnExit_Is_Null = m_TUserEntry.m_DelPhoneCBListOnExit_Is_Null;
                Entry.m_TUserEntry.m_DelPhoneCBListOnExit = m_TUserEntry.m_DelPhoneCBListOnExit;
                Entry.m_TUserEntry.m_SecondCallEnabled_Is_Null = m_TUserEntry.m_SecondCallEnabled_Is_Null;
                Entry.m_TUserEntry.m_SecondCallEnabled = m_TUserEntry.m_SecondCallEnabled;
                Entry.m_TUserEntry.m_FwdSecCall_Is_Null = m_TUserEntry.m_FwdSecCall_Is_Null;
                Entry.m_TUserEntry.m_FwdSecCall = m_TUserEntry.m_FwdSecCall;
                Entry.m_TUserEntry.m_EnablePhoneCallList_Is_Null = m_TUserEntry.m_EnablePhoneCallList_Is_Null;
                Entry.m_TUserEntry.m_EnablePhoneCallList = m_TUserEntry.m_EnablePhoneCallList;
                Entry.m_TUserEntry.m_RedialImmediately_Is_Null = m_TUserEntry.m_RedialImmediately_Is_Null;
                Entry.m_TUserEntry.m_RedialImmediately = m_TUserEntry.m_RedialImmediately;
                Entry.m_TUserEntry.m_DisableLCRForNextCall_Is_Null = m_TUserEntry.m_DisableLCRForNextCall_Is_Null;
                Entry.m_TUserEntry.m_DisableLCRForNextCall = m_TUserEntry.m_DisableLCRForNextCall;
                Entry.m_TUserEntry.m_DefaultFwdNum_Is_Null = m_TUserEntry.m_DefaultFwdNum_Is_Null;
                Entry.m_TUserEntry.m_DefaultFwdNum = m_TUserEntry.m_DefaultFwdNum;
                Entry.m_TUserEntry.m_MaxRedialListLen_Is_Null = m_TUserEntry.m_MaxRedialListLen_Is_Null;
                Entry.m_TUserEntry.m_MaxRedialListLen = m_TUserEntry.m_MaxRedialListLen;
                Entry.m_TUserEntry.m_MaxPhoneCallListLen_Is_Null = m_TUserEntry.m_MaxPhoneCallListLen_Is_Null;
                Entry.m_TUserEntry.m_MaxPhoneCallListLen = m_TUserEntry.m_MaxPhoneCallListLen;
                // ScriptPath has no setter, so copying the field directly is the only way this
                // method can give the clone that value.
                Entry.m_TUserEntry.m_ScriptPath_Is_Null = m_TUserEntry.m_ScriptPath_Is_Null;
                Entry.m_TUserEntry.m_ScriptPath = m_TUserEntry.m_ScriptPath;
                Entry.m_TUserEntry.m_Comment_Is_Null = m_TUserEntry.m_Comment_Is_Null;
                Entry.m_TUserEntry.m_Comment = m_TUserEntry.m_Comment;
                Entry.m_TUserEntry.m_EMailAddr_Is_Null = m_TUserEntry.m_EMailAddr_Is_Null;
                Entry.m_TUserEntry.m_EMailAddr = m_TUserEntry.m_EMailAddr;
                Entry.m_TUserEntry.m_ShortName_Is_Null = m_TUserEntry.m_ShortName_Is_Null;
                Entry.m_TUserEntry.m_ShortName = m_TUserEntry.m_ShortName;
                Entry.m_TUserEntry.m_ObleRoPin_Is_Null = m_TUserEntry.m_ObleRoPin_Is_Null;
                Entry.m_TUserEntry.m_ObleRoPin = m_TUserEntry.m_ObleRoPin;
                Entry.m_TUserEntry.m_Locked_Is_Null = m_TUserEntry.m_Locked_Is_Null;
                Entry.m_TUserEntry.m_Locked = m_TUserEntry.m_Locked;
                Entry.m_TUserEntry.m_AutoLogin_Is_Null = m_TUserEntry.m_AutoLogin_Is_Null;
                Entry.m_TUserEntry.m_AutoLogin = m_TUserEntry.m_AutoLogin;
                Entry.m_TUserEntry.m_AutoLoginPhone_Is_Null = m_TUserEntry.m_AutoLoginPhone_Is_Null;
                Entry.m_TUserEntry.m_AutoLoginPhone = m_TUserEntry.m_AutoLoginPhone;
                Entry.m_TUserEntry.m_AutoLoginEndpoint_Is_Null = m_TUserEntry.m_AutoLoginEndpoint_Is_Null;
                Entry.m_TUserEntry.m_AutoLoginEndpoint = m_TUserEntry.m_AutoLoginEndpoint;
                Entry.m_TUserEntry.m_FwdOnBusy_Is_Null = m_TUserEntry.m_FwdOnBusy_Is_Null;
                Entry.m_TUserEntry.m_FwdOnBusy = m_TUserEntry.m_FwdOnBusy;
                Entry.m_TUserEntry.m_FwdOnNoAnswer_Is_Null = m_TUserEntry.m_FwdOnNoAnswer_Is_Null;
                Entry.m_TUserEntry.m_FwdOnNoAnswer = m_TUserEntry.m_FwdOnNoAnswer;
                Entry.m_TUserEntry.m_FwdOnBusyNumber_Is_Null = m_TUserEntry.m_FwdOnBusyNumber_Is_Null;
                Entry.m_TUserEntry.m_FwdOnBusyNumber = m_TUserEntry.m_FwdOnBusyNumber;
                Entry.m_TUserEntry.m_FwdOnNoAnswerNumber_Is_Null = m_TUserEntry.m_FwdOnNoAnswerNumber_Is_Null;
                Entry.m_TUserEntry.m_FwdOnNoAnswerNumber = m_TUserEntry.m_FwdOnNoAnswerNumber;
                Entry.m_TUserEntry.m_FwdOnNoAnswerTimeout_Is_Null = m_TUserEntry.m_FwdOnNoAnswerTimeout_Is_Null;
                Entry.m_TUserEntry.m_FwdOnNoAnswerTimeout = m_TUserEntry.m_FwdOnNoAnswerTimeout;
                Entry.m_TUserEntry.m_VoiceMailFile_Is_Null = m_TUserEntry.m_VoiceMailFile_Is_Null;
                Entry.m_TUserEntry.m_VoiceMailFile = m_TUserEntry.m_VoiceMailFile;
                Entry.m_TUserEntry.m_MaxVoiceMailRecLen_Is_Null = m_TUserEntry.m_MaxVoiceMailRecLen_Is_Null;
                Entry.m_TUserEntry.m_MaxVoiceMailRecLen = m_TUserEntry.m_MaxVoiceMailRecLen;
                Entry.m_TUserEntry.m_H323Alias_Is_Null = m_TUserEntry.m_H323Alias_Is_Null;
                Entry.m_TUserEntry.m_H323Alias = m_TUserEntry.m_H323Alias;
                Entry.m_TUserEntry.m_H323LoginAllowed_Is_Null = m_TUserEntry.m_H323LoginAllowed_Is_Null;
                Entry.m_TUserEntry.m_H323LoginAllowed = m_TUserEntry.m_H323LoginAllowed;
                Entry.m_TUserEntry.m_CurrentUserSituation_Is_Null = m_TUserEntry.m_CurrentUserSituation_Is_Null;
                Entry.m_TUserEntry.m_CurrentUserSituation = m_TUserEntry.m_CurrentUserSituation;
                Entry.m_TUserEntry.m_FaxType_Is_Null = m_TUserEntry.m_FaxType_Is_Null;
                Entry.m_TUserEntry.m_FaxType = m_TUserEntry.m_FaxType;
                Entry.m_TUserEntry.m_ExchangeMailbox_Is_Null = m_TUserEntry.m_ExchangeMailbox_Is_Null;
                Entry.m_TUserEntry.m_ExchangeMailbox = m_TUserEntry.m_ExchangeMailbox;
                Entry.m_TUserEntry.m_ExchangeMailboxID_Is_Null = m_TUserEntry.m_ExchangeMailboxID_Is_Null;
                Entry.m_TUserEntry.m_ExchangeMailboxID = m_TUserEntry.m_ExchangeMailboxID;
                Entry.m_TUserEntry.m_LastFailedPINAuth_Is_Null = m_TUserEntry.m_LastFailedPINAuth_Is_Null;
                // Timestamps and enum-backed numbers are copied raw, so the clone holds the same
                // UTC values and the same stored numbers, including any outside the enum members.
                Entry.m_TUserEntry.m_LastFailedPINAuth = m_TUserEntry.m_LastFailedPINAuth;
                Entry.m_TUserEntry.m_NumFailedPINAuth_Is_Null = m_TUserEntry.m_NumFailedPINAuth_Is_Null;
                Entry.m_TUserEntry.m_NumFailedPINAuth = m_TUserEntry.m_NumFailedPINAuth;
                Entry.m_TUserEntry.m_CodecG711_Is_Null = m_TUserEntry.m_CodecG711_Is_Null;
                Entry.m_TUserEntry.m_CodecG711 = m_TUserEntry.m_CodecG711;
                Entry.m_TUserEntry.m_CodecG729_Is_Null = m_TUserEntry.m_CodecG729_Is_Null;
                Entry.m_TUserEntry.m_CodecG729 = m_TUserEntry.m_CodecG729;
                Entry.m_TUserEntry.m_CodecT38_Is_Null = m_TUserEntry.m_CodecT38_Is_Null;
                Entry.m_TUserEntry.m_CodecT38 = m_TUserEntry.m_CodecT38;
                Entry.m_TUserEntry.m_LoginTime_Is_Null = m_TUserEntry.m_LoginTime_Is_Null;
                Entry.m_TUserEntry.m_LoginTime = m_TUserEntry.m_LoginTime;
                Entry.m_TUserEntry.m_ConferenceUser_Is_Null = m_TUserEntry.m_ConferenceUser_Is_Null;
                Entry.m_TUserEntry.m_ConferenceUser = m_TUserEntry.m_ConferenceUser;
                Entry.m_TUserEntry.m_RecordingCodec_Is_Null = m_TUserEntry.m_RecordingCodec_Is_Null;
                Entry.m_TUserEntry.m_RecordingCodec = m_TUserEntry.m_RecordingCodec;
                Entry.m_TUserEntry.m_SIPLoginAllowed_Is_Null = m_TUserEntry.m_SIPLoginAllowed_Is_Null;
                Entry.m_TUserEntry.m_SIPLoginAllowed = m_TUserEntry.m_SIPLoginAllowed;
                Entry.m_TUserEntry.m_SIPAuthMode_Is_Null = m_TUserEntry.m_SIPAuthMode_Is_Null;
                Entry.m_TUserEntry.m_SIPAuthMode = m_TUserEntry.m_SIPAuthMode;
                Entry.m_TUserEntry.m_LoginDeviceType_Is_Null = m_TUserEntry.m_LoginDeviceType_Is_Null;
                Entry.m_TUserEntry.m_LoginDeviceType = m_TUserEntry.m_LoginDeviceType;
                Entry.m_TUserEntry.m_ProfileID_Is_Null = m_TUserEntry.m_ProfileID_Is_Null;
                Entry.m_TUserEntry.m_ProfileID = m_TUserEntry.m_ProfileID;
                Entry.m_TUserEntry.m_LocationID_Is_Null = m_TUserEntry.m_LocationID_Is_Null;
                Entry.m_TUserEntry.m_LocationID = m_TUserEntry.m_LocationID;
                Entry.m_TUserEntry.m_NewVoicemail_Is_Null = m_TUserEntry.m_NewVoicemail_Is_Null;
                Entry.m_TUserEntry.m_NewVoicemail = m_TUserEntry.m_NewVoicemail;
                Entry.m_TUserEntry.m_FeatureProfileID_Is_Null = m_TUserEntry.m_FeatureProfileID_Is_Null;
                Entry.m_TUserEntry.m_FeatureProfileID = m_TUserEntry.m_FeatureProfileID;
                Entry.m_TUserEntry.m_WindowsLoginAllowed_Is_Null = m_TUserEntry.m_WindowsLoginAllowed_Is_Null;
                Entry.m_TUserEntry.m_WindowsLoginAllowed = m_TUserEntry.m_WindowsLoginAllowed;
                Entry.m_TUserEntry.m_AdminProfileID_Is_Null = m_TUserEntry.m_AdminProfileID_Is_Null;
                Entry.m_TUserEntry.m_AdminProfileID = m_TUserEntry.m_AdminProfileID;
                Entry.m_TUserEntry.m_RIEnabled_Is_Null = m_TUserEntry.m_RIEnabled_Is_Null;
                Entry.m_TUserEntry.m_RIEnabled = m_TUserEntry.m_RIEnabled;
                Entry.m_TUserEntry.m_RIUsePIN_Is_Null = m_TUserEntry.m_RIUsePIN_Is_Null;
                Entry.m_TUserEntry.m_RIUsePIN = m_TUserEntry.m_RIUsePIN;
                Entry.m_TUserEntry.m_RIPIN_Is_Null = m_TUserEntry.m_RIPIN_Is_Null;
                // The RIPIN array is assigned by reference, so this clone and the source share one
                // array. The other members copied here are values or strings.
                Entry.m_TUserEntry.m_RIPIN = m_TUserEntry.m_RIPIN;
                Entry.m_TUserEntry.m_EnableParallelCalls_Is_Null = m_TUserEntry.m_EnableParallelCalls_Is_Null;
                Entry.m_TUserEntry.m_EnableParallelCalls = m_TUserEntry.m_EnableParallelCalls;
                Entry.m_TUserEntry.m_MobileExtensionEnabled_Is_Null = m_TUserEntry.m_MobileExtensionEnabled_Is_Null;
                Entry.m_TUserEntry.m_MobileExtensionEnabled = m_TUserEntry.m_MobileExtensionEnabled;
                Entry.m_TUserEntry.m_NumberMobilePhone_Is_Null = m_TUserEntry.m_NumberMobilePhone_Is_Null;
                Entry.m_TUserEntry.m_NumberMobilePhone = m_TUserEntry.m_NumberMobilePhone;
                Entry.m_TUserEntry.m_IpPbxLoginAllowed_Is_Null = m_TUserEntry.m_IpPbxLoginAllowed_Is_Null;
                Entry.m_TUserEntry.m_IpPbxLoginAllowed = m_TUserEntry.m_IpPbxLoginAllowed;
                Entry.m_TUserEntry.m_CodecG722_Is_Null = m_TUserEntry.m_CodecG722_Is_Null;
                Entry.m_TUserEntry.m_CodecG722 = m_TUserEntry.m_CodecG722;
                Entry.m_TUserEntry.m_MediaEncryptionType_Is_Null = m_TUserEntry.m_MediaEncryptionType_Is_Null;
                Entry.m_TUserEntry.m_MediaEncryptionType = m_TUserEntry.m_MediaEncryptionType;
                Entry.m_TUserEntry.m_CodecTransparent_Is_Null = m_TUserEntry.m_CodecTransparent_Is_Null;
                Entry.m_TUserEntry.m_CodecTransparent = m_TUserEntry.m_CodecTransparent;
                Entry.m_TUserEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null = m_TUserEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null;
                Entry.m_TUserEntry.m_NoSupportOfInitialInvitesWithG711AndT38 = m_TUserEntry.m_NoSupportOfInitialInvitesWithG711AndT38;
                Entry.m_TUserEntry.m_SupportsFaxmethod3_Is_Null = m_TUserEntry.m_SupportsFaxmethod3_Is_Null;
                Entry.m_TUserEntry.m_SupportsFaxmethod3 = m_TUserEntry.m_SupportsFaxmethod3;
                Entry.m_TUserEntry.m_CodecG711_A_law_Is_Null = m_TUserEntry.m_CodecG711_A_law_Is_Null;
                Entry.m_TUserEntry.m_CodecG711_A_law = m_TUserEntry.m_CodecG711_A_law;
                Entry.m_TUserEntry.m_CodecPreferenceMode_Is_Null = m_TUserEntry.m_CodecPreferenceMode_Is_Null;
                Entry.m_TUserEntry.m_CodecPreferenceMode = m_TUserEntry.m_CodecPreferenceMode;
                Entry.m_TUserEntry.m_UseServerDefaultCodecs_Is_Null = m_TUserEntry.m_UseServerDefaultCodecs_Is_Null;
                Entry.m_TUserEntry.m_UseServerDefaultCodecs = m_TUserEntry.m_UseServerDefaultCodecs;
                Entry.m_TUserEntry.m_RecordingWizard_Is_Null = m_TUserEntry.m_RecordingWizard_Is_Null;
                Entry.m_TUserEntry.m_RecordingWizard = m_TUserEntry.m_RecordingWizard;
                Entry.m_TUserEntry.m_PasswordPolicyEnabled_Is_Null = m_TUserEntry.m_PasswordPolicyEnabled_Is_Null;
                Entry.m_TUserEntry.m_PasswordPolicyEnabled = m_TUserEntry.m_PasswordPolicyEnabled;
                Entry.m_TUserEntry.m_CertificateThumbprint_Is_Null = m_TUserEntry.m_CertificateThumbprint_Is_Null;
                Entry.m_TUserEntry.m_CertificateThumbprint = m_TUserEntry.m_CertificateThumbprint;
                Entry.m_TUserEntry.m_Login_Is_Null = m_TUserEntry.m_Login_Is_Null;
                Entry.m_TUserEntry.m_Login = m_TUserEntry.m_Login;
                Entry.m_TUserEntry.m_FederatedLoginAllowed_Is_Null = m_TUserEntry.m_FederatedLoginAllowed_Is_Null;
                Entry.m_TUserEntry.m_FederatedLoginAllowed = m_TUserEntry.m_FederatedLoginAllowed;
                Entry.m_TUserEntry.m_VoiceMessageQuotaHandling_Is_Null = m_TUserEntry.m_VoiceMessageQuotaHandling_Is_Null;
                Entry.m_TUserEntry.m_VoiceMessageQuotaHandling = m_TUserEntry.m_VoiceMessageQuotaHandling;
                Entry.m_TUserEntry.m_AppMode_Is_Null = m_TUserEntry.m_AppMode_Is_Null;
                Entry.m_TUserEntry.m_AppMode = m_TUserEntry.m_AppMode;
                Entry.m_TUserEntry.m_VoiceTranscriptionEnabled_Is_Null = m_TUserEntry.m_VoiceTranscriptionEnabled_Is_Null;
                Entry.m_TUserEntry.m_VoiceTranscriptionEnabled = m_TUserEntry.m_VoiceTranscriptionEnabled;

                // The clone's collections were built over its own empty foreign enums by its
                // constructor, and CopyFrom now fills them from this entry's collections. The
                // clone's row id stays Guid.Empty throughout.
                Entry.UserNTAccountEntryCollection.CopyFrom(this.UserNTAccountEntryCollection);
                Entry.InternalNumberEntryCollection.CopyFrom(this.InternalNumberEntryCollection);
                Entry.MembershipEntryCollection.CopyFrom(this.MembershipEntryCollection);
                Entry.CurrentUserDeviceEntryCollection.CopyFrom(this.CurrentUserDeviceEntryCollection);
                Entry.ParallelCallEntryCollection.CopyFrom(this.ParallelCallEntryCollection);
                Entry.UserIntrusionNumberEntryCollection.CopyFrom(this.UserIntrusionNumberEntryCollection);
                Entry.SubstitutedNumberEntryCollection.CopyFrom(this.SubstitutedNumberEntryCollection);
                Entry.FaxForwardingEntryCollection.CopyFrom(this.FaxForwardingEntryCollection);
                Entry.UserEmailAddressesEntryCollection.CopyFrom(this.UserEmailAddressesEntryCollection);

                // The lock held here is this entry's; the clone is returned after the finally
                // releases it. The clone's own operations take no lock because it has no enum.
                return Entry;
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

        /// <summary>
        /// This function returns an inspection string.
        /// Use it for debugging and diagnostics only.
        /// </summary>
        public virtual string Verbose()
        {
            object mutex = MonitorEnter("Verbose");
            try
            {
                // Each attribute yields one line, either "Name: value" or "Name: DBNULL", in
                // transport-field order, with AppendLine adding Environment.NewLine. The nine
                // collections are not included.
                System.Text.StringBuilder Ret = new System.Text.StringBuilder();
                // UserID is listed first even though no property writes it, so a new entry shows
                // "UserID: DBNULL".
                if (m_TUserEntry.m_UserID_Is_Null)
                    Ret.AppendLine("UserID: DBNULL");
                else
                    Ret.AppendLine("UserID: " + m_TUserEntry.m_UserID.ToString());

                if (m_TUserEntry.m_Name_Is_Null)
                    Ret.AppendLine("Name: DBNULL");
                else
                    Ret.AppendLine("Name: " + m_TUserEntry.m_Name.ToString());

                if (m_TUserEntry.m_ACDEnabled_Is_Null)
                    Ret.AppendLine("ACDEnabled: DBNULL");
                else
                    Ret.AppendLine("ACDEnabled: " + m_TUserEntry.m_ACDEnabled.ToString());

                if (m_TUserEntry.m_DefaultFwd_Is_Null)
                    Ret.AppendLine("DefaultFwd: DBNULL");
                else
                    Ret.AppendLine("DefaultFwd: " + m_TUserEntry.m_DefaultFwd.ToString());

                if (m_TUserEntry.m_SuppressOwnNumber_Is_Null)
                    Ret.AppendLine("SuppressOwnNumber: DBNULL");
                else
                    Ret.AppendLine("SuppressOwnNumber: " + m_TUserEntry.m_SuppressOwnNumber.ToString());

                if (m_TUserEntry.m_DelRedialListOnExit_Is_Null)
                    Ret.AppendLine("DelRedialListOnExit: DBNULL");
                else
                    Ret.AppendLine("DelRedialListOnExit: " + m_TUserEntry.m_DelRedialListOnExit.ToString());

                if (m_TUserEntry.m_DelPhoneCallListOnExit_Is_Null)
                    Ret.AppendLine("DelPhoneCallListOnExit: DBNULL");
                else
                    Ret.AppendLine("DelPhoneCallListOnExit: " + m_TUserEntry.m_DelPhoneCallListOnExit.ToString());

                if (m_TUserEntry.m_DelPhoneCBListOnExit_Is_Null)
                    Ret.AppendLine("DelPhoneCBListOnExit: DBNULL");
                else
                    Ret.AppendLine("DelPhoneCBListOnExit: " + m_TUserEntry.m_DelPhoneCBListOnExit.ToString());

                if (m_TUserEntry.m_SecondCallEnabled_Is_Null)
                    Ret.AppendLine("SecondCallEnabled: DBNULL");
                else
                    Ret.AppendLine("SecondCallEnabled: " + m_TUserEntry.m_SecondCallEnabled.ToString());

                if (m_TUserEntry.m_FwdSecCall_Is_Null)
                    Ret.AppendLine("FwdSecCall: DBNULL");
                else
                    Ret.AppendLine("FwdSecCall: " + m_TUserEntry.m_FwdSecCall.ToString());

                if (m_TUserEntry.m_EnablePhoneCallList_Is_Null)
                    Ret.AppendLine("EnablePhoneCallList: DBNULL");
                else
                    Ret.AppendLine("EnablePhoneCallList: " + m_TUserEntry.m_EnablePhoneCallList.ToString());

                if (m_TUserEntry.m_RedialImmediately_Is_Null)
                    Ret.AppendLine("RedialImmediately: DBNULL");
                else
                    Ret.AppendLine("RedialImmediately: " + m_TUserEntry.m_RedialImmediately.ToString());

                if (m_TUserEntry.m_DisableLCRForNextCall_Is_Null)
                    Ret.AppendLine("DisableLCRForNextCall: DBNULL");
                else
                    Ret.AppendLine("DisableLCRForNextCall: " + m_TUserEntry.m_DisableLCRForNextCall.ToString());

                if (m_TUserEntry.m_DefaultFwdNum_Is_Null)
                    Ret.AppendLine("DefaultFwdNum: DBNULL");
                else
                    Ret.AppendLine("DefaultFwdNum: " + m_TUserEntry.m_DefaultFwdNum.ToString());

                if (m_TUserEntry.m_MaxRedialListLen_Is_Null)
                    Ret.AppendLine("MaxRedialListLen: DBNULL");
                else
                    Ret.AppendLine("MaxRedialListLen: " + m_TUserEntry.m_MaxRedialListLen.ToString());

                if (m_TUserEntry.m_MaxPhoneCallListLen_Is_Null)
                    Ret.AppendLine("MaxPhoneCallListLen: DBNULL");
                else
                    Ret.AppendLine("MaxPhoneCallListLen: " + m_TUserEntry.m_MaxPhoneCallListLen.ToString());

                // ScriptPath is read-only in this class but still printed here, so loaded values
                // appear in the output.
                if (m_TUserEntry.m_ScriptPath_Is_Null)
                    Ret.AppendLine("ScriptPath: DBNULL");
                else
                    Ret.AppendLine("ScriptPath: " + m_TUserEntry.m_ScriptPath.ToString());

                if (m_TUserEntry.m_Comment_Is_Null)
                    Ret.AppendLine("Comment: DBNULL");
                else
                    Ret.AppendLine("Comment: " + m_TUserEntry.m_Comment.ToString());

                if (m_TUserEntry.m_EMailAddr_Is_Null)
                    Ret.AppendLine("EMailAddr: DBNULL");
                else
                    Ret.AppendLine("EMailAddr: " + m_TUserEntry.m_EMailAddr.ToString());

                if (m_TUserEntry.m_ShortName_Is_Null)
                    Ret.AppendLine("ShortName: DBNULL");
                else
                    Ret.AppendLine("ShortName: " + m_TUserEntry.m_ShortName.ToString());

                // The PIN is masked, so the output shows only whether it is null.
                if (m_TUserEntry.m_ObleRoPin_Is_Null)
                    Ret.AppendLine("ObleRoPin: DBNULL");
                else
                    Ret.AppendLine("ObleRoPin: ***");

                // Bool attributes print through bool.ToString, as "True" or "False".
                if (m_TUserEntry.m_Locked_Is_Null)
                    Ret.AppendLine("Locked: DBNULL");
                else
                    Ret.AppendLine("Locked: " + m_TUserEntry.m_Locked.ToString());

                if (m_TUserEntry.m_AutoLogin_Is_Null)
                    Ret.AppendLine("AutoLogin: DBNULL");
                else
                    Ret.AppendLine("AutoLogin: " + m_TUserEntry.m_AutoLogin.ToString());

                if (m_TUserEntry.m_AutoLoginPhone_Is_Null)
                    Ret.AppendLine("AutoLoginPhone: DBNULL");
                else
                    Ret.AppendLine("AutoLoginPhone: " + m_TUserEntry.m_AutoLoginPhone.ToString());

                if (m_TUserEntry.m_AutoLoginEndpoint_Is_Null)
                    Ret.AppendLine("AutoLoginEndpoint: DBNULL");
                else
                    Ret.AppendLine("AutoLoginEndpoint: " + m_TUserEntry.m_AutoLoginEndpoint.ToString());

                if (m_TUserEntry.m_FwdOnBusy_Is_Null)
                    Ret.AppendLine("FwdOnBusy: DBNULL");
                else
                    Ret.AppendLine("FwdOnBusy: " + m_TUserEntry.m_FwdOnBusy.ToString());

                if (m_TUserEntry.m_FwdOnNoAnswer_Is_Null)
                    Ret.AppendLine("FwdOnNoAnswer: DBNULL");
                else
                    Ret.AppendLine("FwdOnNoAnswer: " + m_TUserEntry.m_FwdOnNoAnswer.ToString());

                if (m_TUserEntry.m_FwdOnBusyNumber_Is_Null)
                    Ret.AppendLine("FwdOnBusyNumber: DBNULL");
                else
                    Ret.AppendLine("FwdOnBusyNumber: " + m_TUserEntry.m_FwdOnBusyNumber.ToString());

                if (m_TUserEntry.m_FwdOnNoAnswerNumber_Is_Null)
                    Ret.AppendLine("FwdOnNoAnswerNumber: DBNULL");
                else
                    Ret.AppendLine("FwdOnNoAnswerNumber: " + m_TUserEntry.m_FwdOnNoAnswerNumber.ToString());

                if (m_TUserEntry.m_FwdOnNoAnswerTimeout_Is_Null)
                    Ret.AppendLine("FwdOnNoAnswerTimeout: DBNULL");
                else
                    Ret.AppendLine("FwdOnNoAnswerTimeout: " + m_TUserEntry.m_FwdOnNoAnswerTimeout.ToString());

                if (m_TUserEntry.m_VoiceMailFile_Is_Null)
                    Ret.AppendLine("VoiceMailFile: DBNULL");
                else
                    Ret.AppendLine("VoiceMailFile: " + m_TUserEntry.m_VoiceMailFile.ToString());

                if (m_TUserEntry.m_MaxVoiceMailRecLen_Is_Null)
                    Ret.AppendLine("MaxVoiceMailRecLen: DBNULL");
                else
                    Ret.AppendLine("MaxVoiceMailRecLen: " + m_TUserEntry.m_MaxVoiceMailRecLen.ToString());

                if (m_TUserEntry.m_H323Alias_Is_Null)
                    Ret.AppendLine("H323Alias: DBNULL");
                else
                    Ret.AppendLine("H323Alias: " + m_TUserEntry.m_H323Alias.ToString());

                if (m_TUserEntry.m_H323LoginAllowed_Is_Null)
                    Ret.AppendLine("H323LoginAllowed: DBNULL");
                else
                    Ret.AppendLine("H323LoginAllowed: " + m_TUserEntry.m_H323LoginAllowed.ToString());

                if (m_TUserEntry.m_CurrentUserSituation_Is_Null)
                    Ret.AppendLine("CurrentUserSituation: DBNULL");
                else
                    Ret.AppendLine("CurrentUserSituation: " + m_TUserEntry.m_CurrentUserSituation.ToString());

                // Enum-backed fields print their stored number, not the member name.
                if (m_TUserEntry.m_FaxType_Is_Null)
                    Ret.AppendLine("FaxType: DBNULL");
                else
                    Ret.AppendLine("FaxType: " + m_TUserEntry.m_FaxType.ToString());

                if (m_TUserEntry.m_ExchangeMailbox_Is_Null)
                    Ret.AppendLine("ExchangeMailbox: DBNULL");
                else
                    Ret.AppendLine("ExchangeMailbox: " + m_TUserEntry.m_ExchangeMailbox.ToString());

                if (m_TUserEntry.m_ExchangeMailboxID_Is_Null)
                    Ret.AppendLine("ExchangeMailboxID: DBNULL");
                else
                    Ret.AppendLine("ExchangeMailboxID: " + m_TUserEntry.m_ExchangeMailboxID.ToString());

                // Timestamps print as stored, which is UTC, using the current culture's date
                // format.
                if (m_TUserEntry.m_LastFailedPINAuth_Is_Null)
                    Ret.AppendLine("LastFailedPINAuth: DBNULL");
                else
                    Ret.AppendLine("LastFailedPINAuth: " + m_TUserEntry.m_LastFailedPINAuth.ToString());

                if (m_TUserEntry.m_NumFailedPINAuth_Is_Null)
                    Ret.AppendLine("NumFailedPINAuth: DBNULL");
                else
                    Ret.AppendLine("NumFailedPINAuth: " + m_TUserEntry.m_NumFailedPINAuth.ToString());

                if (m_TUserEntry.m_CodecG711_Is_Null)
                    Ret.AppendLine("CodecG711: DBNULL");
                else
                    Ret.AppendLine("CodecG711: " + m_TUserEntry.m_CodecG711.ToString());

                if (m_TUserEntry.m_CodecG729_Is_Null)
                    Ret.AppendLine("CodecG729: DBNULL");
                else
                    Ret.AppendLine("CodecG729: " + m_TUserEntry.m_CodecG729.ToString());

                if (m_TUserEntry.m_CodecT38_Is_Null)
                    Ret.AppendLine("CodecT38: DBNULL");
                else
                    Ret.AppendLine("CodecT38: " + m_TUserEntry.m_CodecT38.ToString());

                if (m_TUserEntry.m_LoginTime_Is_Null)
                    Ret.AppendLine("LoginTime: DBNULL");
                else
                    Ret.AppendLine("LoginTime: " + m_TUserEntry.m_LoginTime.ToString());

                if (m_TUserEntry.m_ConferenceUser_Is_Null)
                    Ret.AppendLine("ConferenceUser: DBNULL");
                else
                    Ret.AppendLine("ConferenceUser: " + m_TUserEntry.m_ConferenceUser.ToString());

                if (m_TUserEntry.m_RecordingCodec_Is_Null)
                    Ret.AppendLine("RecordingCodec: DBNULL");
                else
                    Ret.AppendLine("RecordingCodec: " + m_TUserEntry.m_RecordingCodec.ToString());

                if (m_TUserEntry.m_SIPLoginAllowed_Is_Null)
                    Ret.AppendLine("SIPLoginAllowed: DBNULL");
                else
                    Ret.AppendLine("SIPLoginAllowed: " + m_TUserEntry.m_SIPLoginAllowed.ToString());

                if (m_TUserEntry.m_SIPAuthMode_Is_Null)
                    Ret.AppendLine("SIPAuthMode: DBNULL");
                else
                    Ret.AppendLine("SIPAuthMode: " + m_TUserEntry.m_SIPAuthMode.ToString());

                if (m_TUserEntry.m_LoginDeviceType_Is_Null)
                    Ret.AppendLine("LoginDeviceType: DBNULL");
                else
                    Ret.AppendLine("LoginDeviceType: " + m_TUserEntry.m_LoginDeviceType.ToString());

                if (m_TUserEntry.m_ProfileID_Is_Null)
                    Ret.AppendLine("ProfileID: DBNULL");
                else
                    Ret.AppendLine("ProfileID: " + m_TUserEntry.m_ProfileID.ToString());

                if (m_TUserEntry.m_LocationID_Is_Null)
                    Ret.AppendLine("LocationID: DBNULL");
                else
                    Ret.AppendLine("LocationID: " + m_TUserEntry.m_LocationID.ToString());

                if (m_TUserEntry.m_NewVoicemail_Is_Null)
                    Ret.AppendLine("NewVoicemail: DBNULL");
                else
                    Ret.AppendLine("NewVoicemail: " + m_TUserEntry.m_NewVoicemail.ToString());

                if (m_TUserEntry.m_FeatureProfileID_Is_Null)
                    Ret.AppendLine("FeatureProfileID: DBNULL");
                else
                    Ret.AppendLine("FeatureProfileID: " + m_TUserEntry.m_FeatureProfileID.ToString());

                if (m_TUserEntry.m_WindowsLoginAllowed_Is_Null)
                    Ret.AppendLine("WindowsLoginAllowed: DBNULL");
                else
                    Ret.AppendLine("WindowsLoginAllowed: " + m_TUserEntry.m_WindowsLoginAllowed.ToString());

                if (m_TUserEntry.m_AdminProfileID_Is_Null)
                    Ret.AppendLine("AdminProfileID: DBNULL");
                else
                    Ret.AppendLine("AdminProfileID: " + m_TUserEntry.m_AdminProfileID.ToString());

                if (m_TUserEntry.m_RIEnabled_Is_Null)
                    Ret.AppendLine("RIEnabled: DBNULL");
                else
                    Ret.AppendLine("RIEnabled: " + m_TUserEntry.m_RIEnabled.ToString());

                if (m_TUserEntry.m_RIUsePIN_Is_Null)
                    Ret.AppendLine("RIUsePIN: DBNULL");
                else
                    Ret.AppendLine("RIUsePIN: " + m_TUserEntry.m_RIUsePIN.ToString());

                // byte[].ToString() returns the type name, so the RIPIN bytes never appear in the
                // output.
                if (m_TUserEntry.m_RIPIN_Is_Null)
                    Ret.AppendLine("RIPIN: DBNULL");
                else
                    Ret.AppendLine("RIPIN: " + m_TUserEntry.m_RIPIN.ToString());

                if (m_TUserEntry.m_EnableParallelCalls_Is_Null)
                    Ret.AppendLine("EnableParallelCalls: DBNULL");
                else
                    Ret.AppendLine("EnableParallelCalls: " + m_TUserEntry.m_EnableParallelCalls.ToString());

                if (m_TUserEntry.m_MobileExtensionEnabled_Is_Null)
                    Ret.AppendLine("MobileExtensionEnabled: DBNULL");
                else
                    Ret.AppendLine("MobileExtensionEnabled: " + m_TUserEntry.m_MobileExtensionEnabled.ToString());

                if (m_TUserEntry.m_NumberMobilePhone_Is_Null)
                    Ret.AppendLine("NumberMobilePhone: DBNULL");
                else
                    Ret.AppendLine("NumberMobilePhone: " + m_TUserEntry.m_NumberMobilePhone.ToString());

                if (m_TUserEntry.m_IpPbxLoginAllowed_Is_Null)
                    Ret.AppendLine("IpPbxLoginAllowed: DBNULL");
                else
                    Ret.AppendLine("IpPbxLoginAllowed: " + m_TUserEntry.m_IpPbxLoginAllowed.ToString());

                if (m_TUserEntry.m_CodecG722_Is_Null)
                    Ret.AppendLine("CodecG722: DBNULL");
                else
                    Ret.AppendLine("CodecG722: " + m_TUserEntry.m_CodecG722.ToString());

                if (m_TUserEntry.m_MediaEncryptionType_Is_Null)
                    Ret.AppendLine("MediaEncryptionType: DBNULL");
                else
                    Ret.AppendLine("MediaEncryptionType: " + m_TUserEntry.m_MediaEncryptionType.ToString());

                if (m_TUserEntry.m_CodecTransparent_Is_Null)
                    Ret.AppendLine("CodecTransparent: DBNULL");
                else
                    Ret.AppendLine("CodecTransparent: " + m_TUserEntry.m_CodecTransparent.ToString());

                if (m_TUserEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null)
                    Ret.AppendLine("NoSupportOfInitialInvitesWithG711AndT38: DBNULL");
                else
                    Ret.AppendLine("NoSupportOfInitialInvitesWithG711AndT38: " + m_TUserEntry.m_NoSupportOfInitialInvitesWithG711AndT38.ToString());

                if (m_TUserEntry.m_SupportsFaxmethod3_Is_Null)
                    Ret.AppendLine("SupportsFaxmethod3: DBNULL");
                else
                    Ret.AppendLine("SupportsFaxmethod3: " + m_TUserEntry.m_SupportsFaxmethod3.ToString());

                if (m_TUserEntry.m_CodecG711_A_law_Is_Null)
                    Ret.AppendLine("CodecG711_A_law: DBNULL");
                else
                    Ret.AppendLine("CodecG711_A_law: " + m_TUserEntry.m_CodecG711_A_law.ToString());

                if (m_TUserEntry.m_CodecPreferenceMode_Is_Null)
                    Ret.AppendLine("CodecPreferenceMode: DBNULL");
                else
                    Ret.AppendLine("CodecPreferenceMode: " + m_TUserEntry.m_CodecPreferenceMode.ToString());

                if (m_TUserEntry.m_UseServerDefaultCodecs_Is_Null)
                    Ret.AppendLine("UseServerDefaultCodecs: DBNULL");
                else
                    Ret.AppendLine("UseServerDefaultCodecs: " + m_TUserEntry.m_UseServerDefaultCodecs.ToString());

                if (m_TUserEntry.m_RecordingWizard_Is_Null)
                    Ret.AppendLine("RecordingWizard: DBNULL");
                else
                    Ret.AppendLine("RecordingWizard: " + m_TUserEntry.m_RecordingWizard.ToString());

                if (m_TUserEntry.m_PasswordPolicyEnabled_Is_Null)
                    Ret.AppendLine("PasswordPolicyEnabled: DBNULL");
                else
                    Ret.AppendLine("PasswordPolicyEnabled: " + m_TUserEntry.m_PasswordPolicyEnabled.ToString());

                if (m_TUserEntry.m_CertificateThumbprint_Is_Null)
                    Ret.AppendLine("CertificateThumbprint: DBNULL");
                else
                    Ret.AppendLine("CertificateThumbprint: " + m_TUserEntry.m_CertificateThumbprint.ToString());

                if (m_TUserEntry.m_Login_Is_Null)
                    Ret.AppendLine("Login: DBNULL");
                else
                    Ret.AppendLine("Login: " + m_TUserEntry.m_Login.ToString());

                if (m_TUserEntry.m_FederatedLoginAllowed_Is_Null)
                    Ret.AppendLine("FederatedLoginAllowed: DBNULL");
                else
                    Ret.AppendLine("FederatedLoginAllowed: " + m_TUserEntry.m_FederatedLoginAllowed.ToString());

                if (m_TUserEntry.m_VoiceMessageQuotaHandling_Is_Null)
                    Ret.AppendLine("VoiceMessageQuotaHandling: DBNULL");
                else
                    Ret.AppendLine("VoiceMessageQuotaHandling: " + m_TUserEntry.m_VoiceMessageQuotaHandling.ToString());

                if (m_TUserEntry.m_AppMode_Is_Null)
                    Ret.AppendLine("AppMode: DBNULL");
                else
                    Ret.AppendLine("AppMode: " + m_TUserEntry.m_AppMode.ToString());

                if (m_TUserEntry.m_VoiceTranscriptionEnabled_Is_Null)
                    Ret.AppendLine("VoiceTranscriptionEnabled: DBNULL");
                else
                    Ret.AppendLine("VoiceTranscriptionEnabled: " + m_TUserEntry.m_VoiceTranscriptionEnabled.ToString());

                // The string is built while the lock is held, so all lines describe one state for
                // callers that also go through the properties.
                return Ret.ToString();
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

        /// <summary>
        /// Unlinks the entry from its enum and disposes its nine collections. The transport object
        /// is kept; only its row id is cleared.
        /// </summary>
        public virtual void Dispose()
        {
            // The lock is taken while m_UserEnum is still set, so Dispose is serialized with other
            // users of the enum even though it unlinks the entry inside.
            object mutex = MonitorEnter("Dispose");
            try
            {
                // Order matters here. Once m_UserEnum is null, each collection getter below goes
                // through MonitorEnter as a detached entry, and that throws unless DataRowId is
                // already Guid.Empty. The lock taken at the start is still the one released in
                // finally, because MonitorExit gets the saved object rather than re-reading
                // m_UserEnum. Afterwards the entry behaves like a new, unlinked one, and Update
                // throws on it.
                m_UserEnum = null;
                m_TUserEntry.m_DataRowId = Guid.Empty;
                // The collection fields keep these disposed objects afterwards, so the getters go
                // on returning them.
                this.UserNTAccountEntryCollection.Dispose();
                this.InternalNumberEntryCollection.Dispose();
                this.MembershipEntryCollection.Dispose();
                this.CurrentUserDeviceEntryCollection.Dispose();
                this.ParallelCallEntryCollection.Dispose();
                this.UserIntrusionNumberEntryCollection.Dispose();
                this.SubstitutedNumberEntryCollection.Dispose();
                this.FaxForwardingEntryCollection.Dispose();
                this.UserEmailAddressesEntryCollection.Dispose();
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
		#endregion Public Functions

        #region Internal Functions

        /// <summary>
        /// Locks a mutex on proxy level that needs to prevent
        /// other threads on the same proxy from operating
        /// on any of the proxies Enums/Entries
        /// when we may have switched to another Enum/Entry within the proxy
        /// (e.g. switching between access by UserID to
        /// by UserName).
        /// </summary>
        internal virtual object MonitorEnter(string methodName)
        {
            // The lock is the owning UserEnum itself, so all entries of one enum share it, and a
            // thread holding it blocks every sibling entry. An entry with no enum gets no lock at
            // all. That is allowed only while its DataRowId is Guid.Empty, which is the case for
            // new, cloned and disposed entries. A detached entry that still carries a row id
            // throws instead. Monitor.Enter waits without a timeout and is re-entrant for the same
            // thread. The nested calls in this class depend on that, for example SetDefaultValues
            // calling Set...DefaultValue, which calls the property setter.
            object whileProxyNumberIsSelectedMutex = m_UserEnum;
            if (whileProxyNumberIsSelectedMutex == null)
            {
                // Guid.Equals compares values, so any non-empty id, such as one loaded from a
                // transport object, takes this branch.
                if (!m_TUserEntry.m_DataRowId.Equals(Guid.Empty))
                {
                    throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");
                }
                // Callers pass this null straight to MonitorExit, which returns at once, so enter
                // and exit stay paired without any lock.
                return null;
            }
            // Monitor.Enter runs before the return, so each caller's try block starts only after
            // the lock is held, and its finally never releases a monitor it did not take.
            Monitor.Enter(whileProxyNumberIsSelectedMutex);
            return whileProxyNumberIsSelectedMutex;
        }

        /// <summary>
        /// Unlocks a mutex for this proxy
        /// </summary>
        internal virtual void MonitorExit(object mutex)
        {
            // A null mutex is what MonitorEnter returns for an unlocked, detached entry, so there
            // is nothing to release.
            if (mutex == null)
                return;

            // Monitor.Exit throws SynchronizationLockException if the calling thread does not own
            // the monitor, so each MonitorExit must pair with a MonitorEnter on the same thread.
            Monitor.Exit(mutex);
        }

        #endregion Internal Functions

        #endregion Functions

        #region Static Fields

        /// <summary>
        /// This static field is created once and shared by all instances. It is registered under
        /// TraceModules.ConfigDataClient with the UserEntry type rather than UserEntryBase.
        /// </summary>
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ConfigDataClient, typeof(UserEntry));

        #endregion Static Fields

    } // End of class UserEntryBase .
} // End of namespace TorveRia.Proxies.Users
