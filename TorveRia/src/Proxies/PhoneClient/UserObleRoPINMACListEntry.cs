/*
 * Wraps one TUserObleRoPINMACListEntry transport object and exposes its fields, each paired with
 * an _Is_Null flag that marks the value as database null. Setters store a value and clear its
 * flag, while SetObleRoPinNull and SetAutoLoginPhoneNull set the flag instead, because the string
 * setters reject null. ApplyData and Clone copy values together with their flags, and Verbose and
 * ToString read the flags to decide what to print.
 */
namespace TorveRia.Proxies.PhoneClient {

    using System;
    using System.Text;
    using TorroTia;
    using TorroTia.Exceptions;
    using TorroTia.Tracing;
    using WSPhoneClientFacade=TorveRia.WSPhoneClientFacade;

    public class UserObleRoPINMACListEntry : SObject, IDisposable {
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ClientLibPhoneClient, typeof(UserObleRoPINMACListEntry));
        /// <summary>
        /// The transport object that every property reads and writes; it is replaced only through
        /// SetTransportObject.
        /// </summary>
        internal WSPhoneClientFacade.TUserObleRoPINMACListEnum.TUserObleRoPINMACListEntry m_TUserObleRoPINMACListEntry;
        /// <summary>
        /// A new entry starts with every field marked null and an empty DataRowId, so nothing
        /// counts as set until a setter or ApplyData runs.
        /// </summary>
        public UserObleRoPINMACListEntry()
        {
            SetTransportObject(new WSPhoneClientFacade.TUserObleRoPINMACListEnum.TUserObleRoPINMACListEntry());
            m_TUserObleRoPINMACListEntry.m_UserID_Is_Null = true;
            m_TUserObleRoPINMACListEntry.m_ObleRoPin_Is_Null = true;
            m_TUserObleRoPINMACListEntry.m_AutoLoginPhone_Is_Null = true;
            m_TUserObleRoPINMACListEntry.m_AutoLogin_Is_Null = true;
            m_TUserObleRoPINMACListEntry.m_DataRowId = System.Guid.Empty;

            SetDefaultValues();
        }
        /// <summary>
        /// Wraps an entry received from the service as given, without touching its flags.
        /// </summary>
        internal UserObleRoPINMACListEntry(WSPhoneClientFacade.TUserObleRoPINMACListEnum.TUserObleRoPINMACListEntry TEntry)
        {
            SetTransportObject(TEntry);
        }
        internal virtual WSPhoneClientFacade.TUserObleRoPINMACListEnum.TUserObleRoPINMACListEntry TUserObleRoPINMACListEntry { get {
            return m_TUserObleRoPINMACListEntry;
        } }
        protected virtual long ProxyNumber { get {
            return 0;
        } }
        /// <summary>
        /// UserID has no setter; it comes from the transport entry or from Clone. Check
        /// IsUserIDNull first, since the value is returned whether or not the flag is set.
        /// </summary>
        public virtual int UserID { get {
            return m_TUserObleRoPINMACListEntry.m_UserID;
        } }
        public virtual bool IsUserIDNull { get {
            return m_TUserObleRoPINMACListEntry.m_UserID_Is_Null;
        } }
        /// <summary>
        /// Setting null throws; call SetObleRoPinNull to clear the value instead.
        /// </summary>
        public virtual string ObleRoPin { get {
            return m_TUserObleRoPINMACListEntry.m_ObleRoPin;
        }
            set {
                if (value == null) {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TUserObleRoPINMACListEntry.m_ObleRoPin = value;
                m_TUserObleRoPINMACListEntry.m_ObleRoPin_Is_Null = false;
            } 
        }
        public virtual bool IsObleRoPinNull { get {
            return m_TUserObleRoPINMACListEntry.m_ObleRoPin_Is_Null;
        } }
        public virtual string AutoLoginPhone { get {
            return m_TUserObleRoPINMACListEntry.m_AutoLoginPhone;
        }
            set {
                if (value == null) {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TUserObleRoPINMACListEntry.m_AutoLoginPhone = value;
                m_TUserObleRoPINMACListEntry.m_AutoLoginPhone_Is_Null = false;
            } 
        }
        public virtual bool IsAutoLoginPhoneNull { get {
            return m_TUserObleRoPINMACListEntry.m_AutoLoginPhone_Is_Null;
        } }
        /// <summary>
        /// AutoLogin is a bool, so it needs no null check; setting it clears its null flag.
        /// </summary>
        public virtual bool AutoLogin { get {
            return m_TUserObleRoPINMACListEntry.m_AutoLogin;
        }
            set {
                m_TUserObleRoPINMACListEntry.m_AutoLogin = value;
                m_TUserObleRoPINMACListEntry.m_AutoLogin_Is_Null = false;
            } 
        }
        public virtual bool IsAutoLoginNull { get {
            return m_TUserObleRoPINMACListEntry.m_AutoLogin_Is_Null;
        } }
        internal virtual void SetTransportObject(WSPhoneClientFacade.TUserObleRoPINMACListEnum.TUserObleRoPINMACListEntry TEntry)
        {
            m_TUserObleRoPINMACListEntry = TEntry;
        }
        /// <summary>
        /// Only the flag changes; the old string stays in the field, and code that checks
        /// IsObleRoPinNull treats it as null.
        /// </summary>
        public virtual void SetObleRoPinNull()
        {
            m_TUserObleRoPINMACListEntry.m_ObleRoPin_Is_Null = true;
        }
        public virtual void SetAutoLoginPhoneNull()
        {
            m_TUserObleRoPINMACListEntry.m_AutoLoginPhone_Is_Null = true;
        }
        /// <summary>
        /// Copies three fields with their null flags from another entry but leaves UserID and
        /// DataRowId alone, so the target keeps its identity.
        /// </summary>
        public virtual void ApplyData(UserObleRoPINMACListEntry entry)
        {
            m_TUserObleRoPINMACListEntry.m_ObleRoPin_Is_Null = entry.m_TUserObleRoPINMACListEntry.m_ObleRoPin_Is_Null;
            m_TUserObleRoPINMACListEntry.m_ObleRoPin = entry.m_TUserObleRoPINMACListEntry.m_ObleRoPin;
            m_TUserObleRoPINMACListEntry.m_AutoLoginPhone_Is_Null = entry.m_TUserObleRoPINMACListEntry.m_AutoLoginPhone_Is_Null;
            m_TUserObleRoPINMACListEntry.m_AutoLoginPhone = entry.m_TUserObleRoPINMACListEntry.m_AutoLoginPhone;
            m_TUserObleRoPINMACListEntry.m_AutoLogin_Is_Null = entry.m_TUserObleRoPINMACListEntry.m_AutoLogin_Is_Null;
            m_TUserObleRoPINMACListEntry.m_AutoLogin = entry.m_TUserObleRoPINMACListEntry.m_AutoLogin;
        }
        /// <summary>
        /// Only AutoLogin is required: a null AutoLogin throws SConfigDataException naming that
        /// member, while the other fields may stay null.
        /// </summary>
        public virtual void ValidateNotNullMembers()
        {
            if (m_TUserObleRoPINMACListEntry.m_AutoLogin_Is_Null) {
                throw new SConfigDataException(SMessageResources.ValidateMemberErrAttributeNull, new object[]{"AutoLogin"});
            }
        }
        public virtual void SetDefaultValues()
        {
        }
        /// <summary>
        /// The text is the UserID, or the base SObjectID when UserID is null; e.g. UserID 42 gives
        /// "42".
        /// </summary>
        public override string ToString()
        {
            string sRetval = "";

            if (m_TUserObleRoPINMACListEntry.m_UserID_Is_Null) {
                sRetval = sRetval + SObjectID.ToString();
            } else {
                sRetval = sRetval + m_TUserObleRoPINMACListEntry.m_UserID.ToString();
            }

            return sRetval;
        }
        /// <summary>
        /// The copy starts from the default constructor, so it has its own transport object and an
        /// empty DataRowId, then takes all four fields and flags, UserID included.
        /// </summary>
        public virtual UserObleRoPINMACListEntry Clone()
        {
            UserObleRoPINMACListEntry cObj = new UserObleRoPINMACListEntry();
            cObj.m_TUserObleRoPINMACListEntry.m_UserID_Is_Null = m_TUserObleRoPINMACListEntry.m_UserID_Is_Null;
            cObj.m_TUserObleRoPINMACListEntry.m_UserID = m_TUserObleRoPINMACListEntry.m_UserID;
            cObj.m_TUserObleRoPINMACListEntry.m_ObleRoPin_Is_Null = m_TUserObleRoPINMACListEntry.m_ObleRoPin_Is_Null;
            cObj.m_TUserObleRoPINMACListEntry.m_ObleRoPin = m_TUserObleRoPINMACListEntry.m_ObleRoPin;
            cObj.m_TUserObleRoPINMACListEntry.m_AutoLoginPhone_Is_Null = m_TUserObleRoPINMACListEntry.m_AutoLoginPhone_Is_Null;
            cObj.m_TUserObleRoPINMACListEntry.m_AutoLoginPhone = m_TUserObleRoPINMACListEntry.m_AutoLoginPhone;
            cObj.m_TUserObleRoPINMACListEntry.m_AutoLogin_Is_Null = m_TUserObleRoPINMACListEntry.m_AutoLogin_Is_Null;
            cObj.m_TUserObleRoPINMACListEntry.m_AutoLogin = m_TUserObleRoPINMACListEntry.m_AutoLogin;
            return cObj;
        }
        public virtual string Verbose()
        {
            StringBuilder sRetval = new StringBuilder();
            if (m_TUserObleRoPINMACListEntry.m_UserID_Is_Null) {
                sRetval.AppendLine("UserID: DBNULL");
            } else {
                sRetval.AppendLine("UserID: " + m_TUserObleRoPINMACListEntry.m_UserID.ToString());
            }
            if (m_TUserObleRoPINMACListEntry.m_ObleRoPin_Is_Null) {
                sRetval.AppendLine("ObleRoPin: DBNULL");
            } else {
                // The PIN value itself is never written; "***" stands in its place.
                sRetval.AppendLine("ObleRoPin: ***");
            }
            if (m_TUserObleRoPINMACListEntry.m_AutoLoginPhone_Is_Null) {
                sRetval.AppendLine("AutoLoginPhone: DBNULL");
            } else {
                // AutoLoginPhone is printed in full.
                sRetval.AppendLine("AutoLoginPhone: " + m_TUserObleRoPINMACListEntry.m_AutoLoginPhone.ToString());
            }
            if (m_TUserObleRoPINMACListEntry.m_AutoLogin_Is_Null) {
                sRetval.AppendLine("AutoLogin: DBNULL");
            } else {
                sRetval.AppendLine("AutoLogin: " + m_TUserObleRoPINMACListEntry.m_AutoLogin.ToString());
            }

            return sRetval.ToString();
        }
        /// <summary>
        /// Only DataRowId is cleared; the other fields stay readable.
        /// </summary>
        public virtual void Dispose()
        {
            m_TUserObleRoPINMACListEntry.m_DataRowId = System.Guid.Empty;
        }
    } /* TorveRia.Proxies.PhoneClient.UserObleRoPINMACListEntry */
} /* TorveRia.Proxies.PhoneClient */
