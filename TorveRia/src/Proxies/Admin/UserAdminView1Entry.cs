/*
 * Holds one user record as a transport entry and exposes each column as a property paired with its
 * own null flag, kept apart from the value. Writable properties store the value and clear the
 * flag, and they refuse null strings. The SetXNull methods only raise the flag, so a cleared
 * column still holds its last value. A new entry starts with every flag raised and an empty row
 * id, while the internal constructor adopts a given transport entry as it is. ApplyData copies the
 * writable columns from another entry, Clone copies every column except the row id into a fresh
 * entry, and ValidateNotNullMembers checks the eleven columns that have no SetXNull method.
 */
using System;
using System.Collections.Concurrent;
using System.Data.Common;
using System.Text;
using System.ServiceModel;
using TorveRia.Proxies;
using TorveRia.Proxies.ComplexDataTypes;
using TorveRia.Proxies.Admin;
using TorveRia.WSAdminFacade;
using TorroTia.Tracing;
using TorroTia.Exceptions;


namespace TorveRia.Proxies.Admin
{
	/// <summary>
	/// Each instance works on exactly one transport entry held in m_TUserAdminView1Entry. Every
	/// property, ApplyData, Clone, Verbose and Dispose read or write that same entry. Beyond that
	/// field the class keeps no instance state, and the only other state is the static ClassTrace.
	/// ToString relies on SObjectID from the SObject base class.
	/// </summary>
	public class UserAdminView1Entry : SObject, IDisposable
	{
		#region Variables		
		
			/// <summary>
			/// This is the single backing store for every column. Each column is a pair of fields,
			/// the value and its _Is_Null flag, and the entry also carries m_DataRowId. The field
			/// is internal so that ApplyData and Clone can read another instance's entry directly,
			/// which bypasses the setters that refuse null.
			/// </summary>
			internal TorveRia.WSAdminFacade.TUserAdminView1Enum.TUserAdminView1Entry m_TUserAdminView1Entry;
		
		#endregion		
		
		#region Constructors
		/// <summary>
		/// Builds an empty entry. It installs a new transport entry, raises every null flag and
		/// sets an empty row id, then calls SetDefaultValues. The flags have to be written after
		/// SetTransportObject, because they go into the entry that call installs. SetDefaultValues
		/// runs last, so any property it assigns clears that column's flag. Because the method is
		/// virtual, a subclass override runs here, before the subclass constructor body.
		/// </summary>
		public UserAdminView1Entry(){			
			
				SetTransportObject(new TorveRia.WSAdminFacade.TUserAdminView1Enum.TUserAdminView1Entry());
				// Raising every flag, including those of required columns, means that
				// ValidateNotNullMembers throws on a fresh entry until Name and the other required
				// columns have been assigned.
				m_TUserAdminView1Entry.m_UserID_Is_Null = true;
			
				m_TUserAdminView1Entry.m_Name_Is_Null = true;
			
				m_TUserAdminView1Entry.m_Location_Is_Null = true;
			
				m_TUserAdminView1Entry.m_Profile_Is_Null = true;
			
				m_TUserAdminView1Entry.m_Locked_Is_Null = true;
			
				m_TUserAdminView1Entry.m_LoginTime_Is_Null = true;
			
				m_TUserAdminView1Entry.m_SIPUserID_Is_Null = true;
			
				m_TUserAdminView1Entry.m_EMailAddr_Is_Null = true;
			
				m_TUserAdminView1Entry.m_Comment_Is_Null = true;
			
				m_TUserAdminView1Entry.m_ScriptPath_Is_Null = true;
			
				m_TUserAdminView1Entry.m_DefaultFwdNum_Is_Null = true;
			
				m_TUserAdminView1Entry.m_FwdOnBusy_Is_Null = true;
			
				m_TUserAdminView1Entry.m_FwdOnNoAnswer_Is_Null = true;
			
				m_TUserAdminView1Entry.m_FwdOnBusyNumber_Is_Null = true;
			
				m_TUserAdminView1Entry.m_FwdOnNoAnswerNumber_Is_Null = true;
			
				m_TUserAdminView1Entry.m_FwdOnNoAnswerTimeout_Is_Null = true;
			
				m_TUserAdminView1Entry.m_H323Alias_Is_Null = true;
			
				m_TUserAdminView1Entry.m_DefaultFwd_Is_Null = true;
			
				m_TUserAdminView1Entry.m_SuppressOwnNumber_Is_Null = true;
			
				m_TUserAdminView1Entry.m_InternalNumbers_Is_Null = true;
			
				m_TUserAdminView1Entry.m_PublicNumbers_Is_Null = true;
			
				m_TUserAdminView1Entry.m_Devices_Is_Null = true;
			
				m_TUserAdminView1Entry.m_NTAccounts_Is_Null = true;
			
				m_TUserAdminView1Entry.m_FaxType_Is_Null = true;
			
				m_TUserAdminView1Entry.m_ConferenceUser_Is_Null = true;
			
				m_TUserAdminView1Entry.m_LoginDeviceType_Is_Null = true;
			
				m_TUserAdminView1Entry.m_FeatureProfileName_Is_Null = true;
			
				m_TUserAdminView1Entry.m_FeatureProfileDisplayName_Is_Null = true;
			
				m_TUserAdminView1Entry.m_AdminProfileName_Is_Null = true;
			
				m_TUserAdminView1Entry.m_AdminProfileDisplayName_Is_Null = true;
			
				m_TUserAdminView1Entry.m_MobileExtensionEnabled_Is_Null = true;
			
				m_TUserAdminView1Entry.m_NumberMobilePhone_Is_Null = true;
			
				m_TUserAdminView1Entry.m_FileSize_Is_Null = true;
			
				m_TUserAdminView1Entry.m_SubstitutedNumbers_Is_Null = true;
			
				m_TUserAdminView1Entry.m_Shortname_Is_Null = true;
			
				m_TUserAdminView1Entry.m_InternalFaxNumbers_Is_Null = true;
			
				m_TUserAdminView1Entry.m_PublicFaxNumbers_Is_Null = true;
			
				m_TUserAdminView1Entry.m_FaxForwarding_Is_Null = true;
			
				m_TUserAdminView1Entry.m_ControlledNumber_Is_Null = true;
			
				m_TUserAdminView1Entry.m_CTIPlusEnabled_Is_Null = true;
			
				m_TUserAdminView1Entry.m_UserEmailAddress_Is_Null = true;
			
				m_TUserAdminView1Entry.m_Login_Is_Null = true;
			
				// An empty row id is also what Dispose writes back, so a freshly built entry and a
				// disposed entry look the same in this field.
				m_TUserAdminView1Entry.m_DataRowId = System.Guid.Empty;
			
								
				// Setting any Default value
				SetDefaultValues();

				
		}	

		/// <summary>
		/// Create object from a TransportObject
		/// </summary>
		/// <param name="TEntry"></param>
		internal UserAdminView1Entry(TorveRia.WSAdminFacade.TUserAdminView1Enum.TUserAdminView1Entry TEntry){
			// Adopts the caller's transport entry unchanged. It raises no flags, leaves the row id
			// alone and does not call SetDefaultValues, so the properties report whatever values
			// and flags that entry already carries.
			SetTransportObject(TEntry);	
		}		

		#endregion

		
		#region Properties
		
		/// <summary>
		/// Exposes the backing entry to other code in the assembly. The property has no setter, so
		/// replacing the entry has to go through SetTransportObject.
		/// </summary>
		internal virtual TorveRia.WSAdminFacade.TUserAdminView1Enum.TUserAdminView1Entry TUserAdminView1Entry
		{
			get{return m_TUserAdminView1Entry;}
		}

		/// <summary>
		/// Returns 0 in this class. The member is protected and virtual, so a subclass can supply a
		/// different number.
		/// </summary>
		protected virtual long ProxyNumber {
			get { return 0; }
		}

		
			/// <summary>
			/// Read-only column with no setter and no SetUserIDNull, and ApplyData never copies it.
			/// Its value comes only from the transport entry or from Clone. The getter ignores the
			/// flag, so callers should test IsUserIDNull first, because a null id still returns
			/// whatever the entry holds.
			/// </summary>
			public virtual int UserID{
				get { return m_TUserAdminView1Entry.m_UserID; }							
			}
			
				
			
			/// <summary>
			/// ToString and Verbose both branch on this flag. It is true on any entry built by the
			/// public constructor.
			/// </summary>
			public virtual bool IsUserIDNull{
				get{ return m_TUserAdminView1Entry.m_UserID_Is_Null; }
			}
				
			
			/// <summary>
			/// Required column. ValidateNotNullMembers rejects it while its flag is raised, and
			/// there is no SetNameNull. Once set, it can only become null again through ApplyData
			/// from an entry whose Name flag is raised.
			/// </summary>
			public virtual string Name{
				get {
						return m_TUserAdminView1Entry.m_Name;
					
				}
				set {
					// Null is refused rather than read as a request to clear, because null state
					// lives only in the flag. The throw leaves both the stored value and the flag
					// unchanged.
					if (value == null) {
						throw new SBaseException("Use SetNull() Method");
					}
					m_TUserAdminView1Entry.m_Name = value;
					// The flag is cleared after the value is stored, on every assignment, so
					// assigning an equal string again still leaves the column marked as set.
					m_TUserAdminView1Entry.m_Name_Is_Null = false;
				}
			}	
			
						
			/// <summary>
			/// Reports only the flag. The Name getter returns the stored string regardless of this
			/// flag.
			/// </summary>
			public virtual bool IsNameNull{
				get{ return m_TUserAdminView1Entry.m_Name_Is_Null; }
			}
				
			
			/// <summary>
			/// Required in the same way as Name. The setter refuses null, no SetLocationNull
			/// exists, and ValidateNotNullMembers checks the flag.
			/// </summary>
			public virtual string Location{
				get {
						return m_TUserAdminView1Entry.m_Location;
					
				}
				set {
					if (value == null) {
						throw new SBaseException("Use SetNull() Method");
					}
					m_TUserAdminView1Entry.m_Location = value;
					m_TUserAdminView1Entry.m_Location_Is_Null = false;
				}
			}	
			
						
			public virtual bool IsLocationNull{
				get{ return m_TUserAdminView1Entry.m_Location_Is_Null; }
			}
				
			
			/// <summary>
			/// Required column, validated right after Location. It follows the same setter rule: a
			/// null value throws, and any other value clears the flag.
			/// </summary>
			public virtual string Profile{
				get {
						return m_TUserAdminView1Entry.m_Profile;
					
				}
				set {
					if (value == null) {
						throw new SBaseException("Use SetNull() Method");
					}
					m_TUserAdminView1Entry.m_Profile = value;
					m_TUserAdminView1Entry.m_Profile_Is_Null = false;
				}
			}	
			
						
			public virtual bool IsProfileNull{
				get{ return m_TUserAdminView1Entry.m_Profile_Is_Null; }
			}
				
			
			/// <summary>
			/// Value-type column, so the setter needs no null check. Any assignment, including
			/// false, marks the column set. It is one of the required columns.
			/// </summary>
			public virtual bool Locked{
				get {
						return m_TUserAdminView1Entry.m_Locked;
					
				}
				set {
						m_TUserAdminView1Entry.m_Locked = value;
						// Without this line an entry whose Locked was set to false would still
						// fail ValidateNotNullMembers.
						m_TUserAdminView1Entry.m_Locked_Is_Null = false;
				}
			}	
			
						
			public virtual bool IsLockedNull{
				get{ return m_TUserAdminView1Entry.m_Locked_Is_Null; }
			}
				
		
			/// <summary>
			/// Both time properties share one stored DateTime. This getter wraps the stored value
			/// in a new SDateTime on every call, even when IsLoginTimeNull is true. The setter
			/// stores value.DateTime with no conversion, so the caller has to supply a UTC time for
			/// the stored value to stay UTC.
			/// </summary>
			public virtual SDateTime LoginTimeUTC{
				get { return new SDateTime(m_TUserAdminView1Entry.m_LoginTime); }
				set {
					// A null SDateTime is refused for the same reason as null strings. Clearing
					// the time goes through SetLoginTimeNull.
					if (value == null) {
						throw new SBaseException("Use SetNull() Method");
					}
					// DateTime in UTC Format
					m_TUserAdminView1Entry.m_LoginTime = value.DateTime;
					// Clearing the flag here means a time assigned through LoginTimeUTC counts as
					// set for Verbose, ApplyData and Clone.
					m_TUserAdminView1Entry.m_LoginTime_Is_Null = false;
				}
			}
			/// <summary>
			/// Second view of the same stored field. The getter converts the stored value with
			/// DateTime.ToLocalTime, which treats Unspecified kind as UTC and leaves Local kind
			/// unchanged.
			/// </summary>
			public virtual SDateTime LoginTimeLocal {
				get { return new SDateTime(m_TUserAdminView1Entry.m_LoginTime.ToLocalTime()); }
				set {
					if (value == null) {
						throw new SBaseException("Use SetNull() Method");
					}
					// The value is stored first and converted in place two lines below.
					// ToUniversalTime treats Unspecified kind as local time. For example, in a
					// UTC+2 zone, setting 10:00 stores 08:00 UTC, and reading LoginTimeLocal
					// returns 10:00 again.
					m_TUserAdminView1Entry.m_LoginTime =  value.DateTime;
					// The flag is cleared before the conversion, but both steps touch only this
					// entry, so the order does not change the result.
					m_TUserAdminView1Entry.m_LoginTime_Is_Null = false;
					// Now changing back to UTC format
					m_TUserAdminView1Entry.m_LoginTime = m_TUserAdminView1Entry.m_LoginTime.ToUniversalTime();
				}
			}
			
			/// <summary>
			/// Raises the flag only. The stored time stays, so both time getters still return it,
			/// while Verbose prints DBNULL for it.
			/// </summary>
			public virtual void SetLoginTimeNull(){
				m_TUserAdminView1Entry.m_LoginTime_Is_Null = true;
			}
			
			/// <summary>
			/// The time getters do not consult this flag, so callers should check it before
			/// trusting LoginTimeUTC or LoginTimeLocal.
			/// </summary>
			public virtual bool IsLoginTimeNull{
				get{ return m_TUserAdminView1Entry.m_LoginTime_Is_Null; }
			}
				
			
			/// <summary>
			/// Optional column. The setter refuses null, but the column can be cleared with
			/// SetSIPUserIDNull, and ValidateNotNullMembers does not check it.
			/// </summary>
			public virtual string SIPUserID{
				get {
						return m_TUserAdminView1Entry.m_SIPUserID;
					
				}
				set {
					if (value == null) {
						throw new SBaseException("Use SetNull() Method");
					}
					m_TUserAdminView1Entry.m_SIPUserID = value;
					m_TUserAdminView1Entry.m_SIPUserID_Is_Null = false;
				}
			}	
			
			/// <summary>
			/// Raises the flag only. The old string remains in the entry, and ApplyData and Clone
			/// copy it together with the raised flag.
			/// </summary>
			public virtual void SetSIPUserIDNull(){
				m_TUserAdminView1Entry.m_SIPUserID_Is_Null = true;
			}
			
			public virtual bool IsSIPUserIDNull{
				get{ return m_TUserAdminView1Entry.m_SIPUserID_Is_Null; }
			}
				
			
			/// <summary>
			/// Optional string column with the same rules as SIPUserID. It is stored separately
			/// from UserEmailAddress; neither one is derived from the other here.
			/// </summary>
			public virtual string EMailAddr{
				get {
						return m_TUserAdminView1Entry.m_EMailAddr;
					
				}
				set {
					if (value == null) {
						throw new SBaseException("Use SetNull() Method");
					}
					m_TUserAdminView1Entry.m_EMailAddr = value;
					m_TUserAdminView1Entry.m_EMailAddr_Is_Null = false;
				}
			}	
			
			/// <summary>
			/// Raises the flag only, leaving the previous address in the entry.
			/// </summary>
			public virtual void SetEMailAddrNull(){
				m_TUserAdminView1Entry.m_EMailAddr_Is_Null = true;
			}
			
			public virtual bool IsEMailAddrNull{
				get{ return m_TUserAdminView1Entry.m_EMailAddr_Is_Null; }
			}
				
			
			/// <summary>
			/// Optional string column: the setter refuses null, SetCommentNull clears it, and it is
			/// not validated.
			/// </summary>
			public virtual string Comment{
				get {
						return m_TUserAdminView1Entry.m_Comment;
					
				}
				set {
					if (value == null) {
						throw new SBaseException("Use SetNull() Method");
					}
					m_TUserAdminView1Entry.m_Comment = value;
					m_TUserAdminView1Entry.m_Comment_Is_Null = false;
				}
			}	
			
			public virtual void SetCommentNull(){
				m_TUserAdminView1Entry.m_Comment_Is_Null = true;
			}
			
			public virtual bool IsCommentNull{
				get{ return m_TUserAdminView1Entry.m_Comment_Is_Null; }
			}
				
			
			/// <summary>
			/// Optional string column. The class stores it as given and does not check it as a
			/// path.
			/// </summary>
			public virtual string ScriptPath{
				get {
						return m_TUserAdminView1Entry.m_ScriptPath;
					
				}
				set {
					if (value == null) {
						throw new SBaseException("Use SetNull() Method");
					}
					m_TUserAdminView1Entry.m_ScriptPath = value;
					m_TUserAdminView1Entry.m_ScriptPath_Is_Null = false;
				}
			}	
			
			public virtual void SetScriptPathNull(){
				m_TUserAdminView1Entry.m_ScriptPath_Is_Null = true;
			}
			
			public virtual bool IsScriptPathNull{
				get{ return m_TUserAdminView1Entry.m_ScriptPath_Is_Null; }
			}
				
			
			/// <summary>
			/// Optional string column. The class keeps it apart from DefaultFwd; nothing here ties
			/// the two together.
			/// </summary>
			public virtual string DefaultFwdNum{
				get {
						return m_TUserAdminView1Entry.m_DefaultFwdNum;
					
				}
				set {
					if (value == null) {
						throw new SBaseException("Use SetNull() Method");
					}
					m_TUserAdminView1Entry.m_DefaultFwdNum = value;
					m_TUserAdminView1Entry.m_DefaultFwdNum_Is_Null = false;
				}
			}	
			
			public virtual void SetDefaultFwdNumNull(){
				m_TUserAdminView1Entry.m_DefaultFwdNum_Is_Null = true;
			}
			
			public virtual bool IsDefaultFwdNumNull{
				get{ return m_TUserAdminView1Entry.m_DefaultFwdNum_Is_Null; }
			}
				
			
			/// <summary>
			/// Optional short column. Any short is accepted without a range check, and every
			/// assignment marks the column set.
			/// </summary>
			public virtual short FwdOnBusy{
				get {
						return m_TUserAdminView1Entry.m_FwdOnBusy;
					
				}
				set {
						m_TUserAdminView1Entry.m_FwdOnBusy = value;
						m_TUserAdminView1Entry.m_FwdOnBusy_Is_Null = false;
				}
			}	
			
			/// <summary>
			/// Raises the flag only; the getter keeps returning the last stored short.
			/// </summary>
			public virtual void SetFwdOnBusyNull(){
				m_TUserAdminView1Entry.m_FwdOnBusy_Is_Null = true;
			}
			
			public virtual bool IsFwdOnBusyNull{
				get{ return m_TUserAdminView1Entry.m_FwdOnBusy_Is_Null; }
			}
				
			
			/// <summary>
			/// Optional short column with the same unchecked storage as FwdOnBusy.
			/// </summary>
			public virtual short FwdOnNoAnswer{
				get {
						return m_TUserAdminView1Entry.m_FwdOnNoAnswer;
					
				}
				set {
						m_TUserAdminView1Entry.m_FwdOnNoAnswer = value;
						m_TUserAdminView1Entry.m_FwdOnNoAnswer_Is_Null = false;
				}
			}	
			
			public virtual void SetFwdOnNoAnswerNull(){
				m_TUserAdminView1Entry.m_FwdOnNoAnswer_Is_Null = true;
			}
			
			public virtual bool IsFwdOnNoAnswerNull{
				get{ return m_TUserAdminView1Entry.m_FwdOnNoAnswer_Is_Null; }
			}
				
			
			/// <summary>
			/// Optional string column. The setter refuses null, and it is stored independently of
			/// FwdOnBusy.
			/// </summary>
			public virtual string FwdOnBusyNumber{
				get {
						return m_TUserAdminView1Entry.m_FwdOnBusyNumber;
					
				}
				set {
					if (value == null) {
						throw new SBaseException("Use SetNull() Method");
					}
					m_TUserAdminView1Entry.m_FwdOnBusyNumber = value;
					m_TUserAdminView1Entry.m_FwdOnBusyNumber_Is_Null = false;
				}
			}	
			
			public virtual void SetFwdOnBusyNumberNull(){
				m_TUserAdminView1Entry.m_FwdOnBusyNumber_Is_Null = true;
			}
			
			public virtual bool IsFwdOnBusyNumberNull{
				get{ return m_TUserAdminView1Entry.m_FwdOnBusyNumber_Is_Null; }
			}
				
			
			/// <summary>
			/// Optional string column, stored independently of FwdOnNoAnswer and
			/// FwdOnNoAnswerTimeout.
			/// </summary>
			public virtual string FwdOnNoAnswerNumber{
				get {
						return m_TUserAdminView1Entry.m_FwdOnNoAnswerNumber;
					
				}
				set {
					if (value == null) {
						throw new SBaseException("Use SetNull() Method");
					}
					m_TUserAdminView1Entry.m_FwdOnNoAnswerNumber = value;
					m_TUserAdminView1Entry.m_FwdOnNoAnswerNumber_Is_Null = false;
				}
			}	
			
			public virtual void SetFwdOnNoAnswerNumberNull(){
				m_TUserAdminView1Entry.m_FwdOnNoAnswerNumber_Is_Null = true;
			}
			
			public virtual bool IsFwdOnNoAnswerNumberNull{
				get{ return m_TUserAdminView1Entry.m_FwdOnNoAnswerNumber_Is_Null; }
			}
				
			
			/// <summary>
			/// Optional int column. Any int, including zero or a negative value, is stored
			/// unchecked and marks the column set.
			/// </summary>
			public virtual int FwdOnNoAnswerTimeout{
				get {
						return m_TUserAdminView1Entry.m_FwdOnNoAnswerTimeout;
					
				}
				set {
						m_TUserAdminView1Entry.m_FwdOnNoAnswerTimeout = value;
						m_TUserAdminView1Entry.m_FwdOnNoAnswerTimeout_Is_Null = false;
				}
			}	
			
			/// <summary>
			/// Raises the flag only; the stored int stays in the entry.
			/// </summary>
			public virtual void SetFwdOnNoAnswerTimeoutNull(){
				m_TUserAdminView1Entry.m_FwdOnNoAnswerTimeout_Is_Null = true;
			}
			
			public virtual bool IsFwdOnNoAnswerTimeoutNull{
				get{ return m_TUserAdminView1Entry.m_FwdOnNoAnswerTimeout_Is_Null; }
			}
				
			
			/// <summary>
			/// Optional string column: null is refused, and SetH323AliasNull clears it.
			/// </summary>
			public virtual string H323Alias{
				get {
						return m_TUserAdminView1Entry.m_H323Alias;
					
				}
				set {
					if (value == null) {
						throw new SBaseException("Use SetNull() Method");
					}
					m_TUserAdminView1Entry.m_H323Alias = value;
					m_TUserAdminView1Entry.m_H323Alias_Is_Null = false;
				}
			}	
			
			public virtual void SetH323AliasNull(){
				m_TUserAdminView1Entry.m_H323Alias_Is_Null = true;
			}
			
			public virtual bool IsH323AliasNull{
				get{ return m_TUserAdminView1Entry.m_H323Alias_Is_Null; }
			}
				
			
			/// <summary>
			/// Optional short column with no range check. It is stored apart from DefaultFwdNum.
			/// </summary>
			public virtual short DefaultFwd{
				get {
						return m_TUserAdminView1Entry.m_DefaultFwd;
					
				}
				set {
						m_TUserAdminView1Entry.m_DefaultFwd = value;
						m_TUserAdminView1Entry.m_DefaultFwd_Is_Null = false;
				}
			}	
			
			public virtual void SetDefaultFwdNull(){
				m_TUserAdminView1Entry.m_DefaultFwd_Is_Null = true;
			}
			
			public virtual bool IsDefaultFwdNull{
				get{ return m_TUserAdminView1Entry.m_DefaultFwd_Is_Null; }
			}
				
			
			/// <summary>
			/// Optional short column, stored unchecked like the other short columns.
			/// </summary>
			public virtual short SuppressOwnNumber{
				get {
						return m_TUserAdminView1Entry.m_SuppressOwnNumber;
					
				}
				set {
						m_TUserAdminView1Entry.m_SuppressOwnNumber = value;
						m_TUserAdminView1Entry.m_SuppressOwnNumber_Is_Null = false;
				}
			}	
			
			public virtual void SetSuppressOwnNumberNull(){
				m_TUserAdminView1Entry.m_SuppressOwnNumber_Is_Null = true;
			}
			
			public virtual bool IsSuppressOwnNumberNull{
				get{ return m_TUserAdminView1Entry.m_SuppressOwnNumber_Is_Null; }
			}
				
			
			/// <summary>
			/// Read-only column. With no setter, its value comes only from the transport entry or
			/// from Clone, and ApplyData leaves it untouched. The getter ignores the null flag.
			/// </summary>
			public virtual string InternalNumbers{
				get {
						return m_TUserAdminView1Entry.m_InternalNumbers;
					
				}			
			}	
			
						
			public virtual bool IsInternalNumbersNull{
				get{ return m_TUserAdminView1Entry.m_InternalNumbers_Is_Null; }
			}
				
			
			/// <summary>
			/// Read-only column handled like InternalNumbers: Clone copies it, ApplyData skips it,
			/// and nothing in this class writes it.
			/// </summary>
			public virtual string PublicNumbers{
				get {
						return m_TUserAdminView1Entry.m_PublicNumbers;
					
				}			
			}	
			
						
			public virtual bool IsPublicNumbersNull{
				get{ return m_TUserAdminView1Entry.m_PublicNumbers_Is_Null; }
			}
				
			
			/// <summary>
			/// Optional string column. Unlike the two number columns just above it, it is writable,
			/// so ApplyData copies it.
			/// </summary>
			public virtual string Devices{
				get {
						return m_TUserAdminView1Entry.m_Devices;
					
				}
				set {
					if (value == null) {
						throw new SBaseException("Use SetNull() Method");
					}
					m_TUserAdminView1Entry.m_Devices = value;
					m_TUserAdminView1Entry.m_Devices_Is_Null = false;
				}
			}	
			
			public virtual void SetDevicesNull(){
				m_TUserAdminView1Entry.m_Devices_Is_Null = true;
			}
			
			public virtual bool IsDevicesNull{
				get{ return m_TUserAdminView1Entry.m_Devices_Is_Null; }
			}
				
			
			/// <summary>
			/// Optional string column: the setter refuses null, and SetNTAccountsNull clears it.
			/// </summary>
			public virtual string NTAccounts{
				get {
						return m_TUserAdminView1Entry.m_NTAccounts;
					
				}
				set {
					if (value == null) {
						throw new SBaseException("Use SetNull() Method");
					}
					m_TUserAdminView1Entry.m_NTAccounts = value;
					m_TUserAdminView1Entry.m_NTAccounts_Is_Null = false;
				}
			}	
			
			public virtual void SetNTAccountsNull(){
				m_TUserAdminView1Entry.m_NTAccounts_Is_Null = true;
			}
			
			public virtual bool IsNTAccountsNull{
				get{ return m_TUserAdminView1Entry.m_NTAccounts_Is_Null; }
			}
				
			
			/// <summary>
			/// Required column stored as a byte. The setter casts the enum down, and the getter
			/// casts the byte back without checking it, so a byte with no matching FaxType member
			/// comes back as an unnamed enum value. There is no SetFaxTypeNull.
			/// </summary>
			public virtual FaxType FaxType{
				get {
						return (FaxType)m_TUserAdminView1Entry.m_FaxType;
					
				}
				set {
						// Every assignment clears the flag, so any FaxType value satisfies
						// ValidateNotNullMembers.
						m_TUserAdminView1Entry.m_FaxType = (byte)value;
						m_TUserAdminView1Entry.m_FaxType_Is_Null = false;
				}
			}	
			
						
			public virtual bool IsFaxTypeNull{
				get{ return m_TUserAdminView1Entry.m_FaxType_Is_Null; }
			}
				
			
			/// <summary>
			/// Required bool column. As with Locked, assigning false still counts as set.
			/// </summary>
			public virtual bool ConferenceUser{
				get {
						return m_TUserAdminView1Entry.m_ConferenceUser;
					
				}
				set {
						m_TUserAdminView1Entry.m_ConferenceUser = value;
						m_TUserAdminView1Entry.m_ConferenceUser_Is_Null = false;
				}
			}	
			
						
			public virtual bool IsConferenceUserNull{
				get{ return m_TUserAdminView1Entry.m_ConferenceUser_Is_Null; }
			}
				
			
			/// <summary>
			/// Required column with the same byte round trip as FaxType. The getter maps any stored
			/// byte to a LoginDeviceType without validation.
			/// </summary>
			public virtual LoginDeviceType LoginDeviceType{
				get {
						return (LoginDeviceType)m_TUserAdminView1Entry.m_LoginDeviceType;
					
				}
				set {
						m_TUserAdminView1Entry.m_LoginDeviceType = (byte)value;
						m_TUserAdminView1Entry.m_LoginDeviceType_Is_Null = false;
				}
			}	
			
						
			public virtual bool IsLoginDeviceTypeNull{
				get{ return m_TUserAdminView1Entry.m_LoginDeviceType_Is_Null; }
			}
				
			
			/// <summary>
			/// Required string column: the setter refuses null, it has no SetNull method, and
			/// ValidateNotNullMembers checks it.
			/// </summary>
			public virtual string FeatureProfileName{
				get {
						return m_TUserAdminView1Entry.m_FeatureProfileName;
					
				}
				set {
					if (value == null) {
						throw new SBaseException("Use SetNull() Method");
					}
					m_TUserAdminView1Entry.m_FeatureProfileName = value;
					m_TUserAdminView1Entry.m_FeatureProfileName_Is_Null = false;
				}
			}	
			
						
			public virtual bool IsFeatureProfileNameNull{
				get{ return m_TUserAdminView1Entry.m_FeatureProfileName_Is_Null; }
			}
				
			
			/// <summary>
			/// Required, and validated separately from FeatureProfileName. Setting one does not set
			/// the other.
			/// </summary>
			public virtual string FeatureProfileDisplayName{
				get {
						return m_TUserAdminView1Entry.m_FeatureProfileDisplayName;
					
				}
				set {
					if (value == null) {
						throw new SBaseException("Use SetNull() Method");
					}
					m_TUserAdminView1Entry.m_FeatureProfileDisplayName = value;
					m_TUserAdminView1Entry.m_FeatureProfileDisplayName_Is_Null = false;
				}
			}	
			
						
			public virtual bool IsFeatureProfileDisplayNameNull{
				get{ return m_TUserAdminView1Entry.m_FeatureProfileDisplayName_Is_Null; }
			}
				
			
			/// <summary>
			/// Required string column. Its display name counterpart below is optional.
			/// </summary>
			public virtual string AdminProfileName{
				get {
						return m_TUserAdminView1Entry.m_AdminProfileName;
					
				}
				set {
					if (value == null) {
						throw new SBaseException("Use SetNull() Method");
					}
					m_TUserAdminView1Entry.m_AdminProfileName = value;
					m_TUserAdminView1Entry.m_AdminProfileName_Is_Null = false;
				}
			}	
			
						
			public virtual bool IsAdminProfileNameNull{
				get{ return m_TUserAdminView1Entry.m_AdminProfileName_Is_Null; }
			}
				
			
			/// <summary>
			/// Unlike AdminProfileName, this column is optional. It has
			/// SetAdminProfileDisplayNameNull, and ValidateNotNullMembers skips it.
			/// </summary>
			public virtual string AdminProfileDisplayName{
				get {
						return m_TUserAdminView1Entry.m_AdminProfileDisplayName;
					
				}
				set {
					if (value == null) {
						throw new SBaseException("Use SetNull() Method");
					}
					m_TUserAdminView1Entry.m_AdminProfileDisplayName = value;
					m_TUserAdminView1Entry.m_AdminProfileDisplayName_Is_Null = false;
				}
			}	
			
			/// <summary>
			/// Raises the flag only; the previous display name stays in the entry.
			/// </summary>
			public virtual void SetAdminProfileDisplayNameNull(){
				m_TUserAdminView1Entry.m_AdminProfileDisplayName_Is_Null = true;
			}
			
			public virtual bool IsAdminProfileDisplayNameNull{
				get{ return m_TUserAdminView1Entry.m_AdminProfileDisplayName_Is_Null; }
			}
				
			
			/// <summary>
			/// Required bool column and the last one that ValidateNotNullMembers checks.
			/// </summary>
			public virtual bool MobileExtensionEnabled{
				get {
						return m_TUserAdminView1Entry.m_MobileExtensionEnabled;
					
				}
				set {
						m_TUserAdminView1Entry.m_MobileExtensionEnabled = value;
						m_TUserAdminView1Entry.m_MobileExtensionEnabled_Is_Null = false;
				}
			}	
			
						
			public virtual bool IsMobileExtensionEnabledNull{
				get{ return m_TUserAdminView1Entry.m_MobileExtensionEnabled_Is_Null; }
			}
				
			
			/// <summary>
			/// Optional string column, stored apart from MobileExtensionEnabled; the flag does not
			/// depend on it here.
			/// </summary>
			public virtual string NumberMobilePhone{
				get {
						return m_TUserAdminView1Entry.m_NumberMobilePhone;
					
				}
				set {
					if (value == null) {
						throw new SBaseException("Use SetNull() Method");
					}
					m_TUserAdminView1Entry.m_NumberMobilePhone = value;
					m_TUserAdminView1Entry.m_NumberMobilePhone_Is_Null = false;
				}
			}	
			
			public virtual void SetNumberMobilePhoneNull(){
				m_TUserAdminView1Entry.m_NumberMobilePhone_Is_Null = true;
			}
			
			public virtual bool IsNumberMobilePhoneNull{
				get{ return m_TUserAdminView1Entry.m_NumberMobilePhone_Is_Null; }
			}
				
			
			/// <summary>
			/// Read-only int column. It has no setter and is skipped by ApplyData, but Clone copies
			/// it.
			/// </summary>
			public virtual int FileSize{
				get {
						return m_TUserAdminView1Entry.m_FileSize;
					
				}			
			}	
			
						
			public virtual bool IsFileSizeNull{
				get{ return m_TUserAdminView1Entry.m_FileSize_Is_Null; }
			}
				
			
			/// <summary>
			/// Read-only string column, copied by Clone and skipped by ApplyData.
			/// </summary>
			public virtual string SubstitutedNumbers{
				get {
						return m_TUserAdminView1Entry.m_SubstitutedNumbers;
					
				}			
			}	
			
						
			public virtual bool IsSubstitutedNumbersNull{
				get{ return m_TUserAdminView1Entry.m_SubstitutedNumbers_Is_Null; }
			}
				
			
			/// <summary>
			/// Optional string column: the setter refuses null, and SetShortnameNull clears it.
			/// </summary>
			public virtual string Shortname{
				get {
						return m_TUserAdminView1Entry.m_Shortname;
					
				}
				set {
					if (value == null) {
						throw new SBaseException("Use SetNull() Method");
					}
					m_TUserAdminView1Entry.m_Shortname = value;
					m_TUserAdminView1Entry.m_Shortname_Is_Null = false;
				}
			}	
			
			public virtual void SetShortnameNull(){
				m_TUserAdminView1Entry.m_Shortname_Is_Null = true;
			}
			
			public virtual bool IsShortnameNull{
				get{ return m_TUserAdminView1Entry.m_Shortname_Is_Null; }
			}
				
			
			/// <summary>
			/// Read-only column. Only Clone and direct access to the transport entry carry it to
			/// another instance.
			/// </summary>
			public virtual string InternalFaxNumbers{
				get {
						return m_TUserAdminView1Entry.m_InternalFaxNumbers;
					
				}			
			}	
			
						
			public virtual bool IsInternalFaxNumbersNull{
				get{ return m_TUserAdminView1Entry.m_InternalFaxNumbers_Is_Null; }
			}
				
			
			/// <summary>
			/// Read-only column handled the same way as InternalFaxNumbers.
			/// </summary>
			public virtual string PublicFaxNumbers{
				get {
						return m_TUserAdminView1Entry.m_PublicFaxNumbers;
					
				}			
			}	
			
						
			public virtual bool IsPublicFaxNumbersNull{
				get{ return m_TUserAdminView1Entry.m_PublicFaxNumbers_Is_Null; }
			}
				
			
			/// <summary>
			/// Read-only string column. It has no setter, and ApplyData skips it.
			/// </summary>
			public virtual string FaxForwarding{
				get {
						return m_TUserAdminView1Entry.m_FaxForwarding;
					
				}			
			}	
			
						
			public virtual bool IsFaxForwardingNull{
				get{ return m_TUserAdminView1Entry.m_FaxForwarding_Is_Null; }
			}
				
			
			/// <summary>
			/// Optional string column that ApplyData copies, along with its flag.
			/// </summary>
			public virtual string ControlledNumber{
				get {
						return m_TUserAdminView1Entry.m_ControlledNumber;
					
				}
				set {
					if (value == null) {
						throw new SBaseException("Use SetNull() Method");
					}
					m_TUserAdminView1Entry.m_ControlledNumber = value;
					m_TUserAdminView1Entry.m_ControlledNumber_Is_Null = false;
				}
			}	
			
			public virtual void SetControlledNumberNull(){
				m_TUserAdminView1Entry.m_ControlledNumber_Is_Null = true;
			}
			
			public virtual bool IsControlledNumberNull{
				get{ return m_TUserAdminView1Entry.m_ControlledNumber_Is_Null; }
			}
				
			
			/// <summary>
			/// Read-only bool column, the only read-only column that is not a string or an int. The
			/// getter ignores the flag.
			/// </summary>
			public virtual bool CTIPlusEnabled{
				get {
						return m_TUserAdminView1Entry.m_CTIPlusEnabled;
					
				}			
			}	
			
						
			public virtual bool IsCTIPlusEnabledNull{
				get{ return m_TUserAdminView1Entry.m_CTIPlusEnabled_Is_Null; }
			}
				
			
			/// <summary>
			/// Optional string column, stored separately from EMailAddr. ApplyData and Clone copy
			/// each of the two independently.
			/// </summary>
			public virtual string UserEmailAddress{
				get {
						return m_TUserAdminView1Entry.m_UserEmailAddress;
					
				}
				set {
					if (value == null) {
						throw new SBaseException("Use SetNull() Method");
					}
					m_TUserAdminView1Entry.m_UserEmailAddress = value;
					m_TUserAdminView1Entry.m_UserEmailAddress_Is_Null = false;
				}
			}	
			
			public virtual void SetUserEmailAddressNull(){
				m_TUserAdminView1Entry.m_UserEmailAddress_Is_Null = true;
			}
			
			public virtual bool IsUserEmailAddressNull{
				get{ return m_TUserAdminView1Entry.m_UserEmailAddress_Is_Null; }
			}
				
			
			/// <summary>
			/// Optional string column and the last column that ApplyData, Clone and Verbose handle.
			/// </summary>
			public virtual string Login{
				get {
						return m_TUserAdminView1Entry.m_Login;
					
				}
				set {
					if (value == null) {
						throw new SBaseException("Use SetNull() Method");
					}
					m_TUserAdminView1Entry.m_Login = value;
					m_TUserAdminView1Entry.m_Login_Is_Null = false;
				}
			}	
			
			/// <summary>
			/// Raises the flag only; the previous login string remains in the entry.
			/// </summary>
			public virtual void SetLoginNull(){
				m_TUserAdminView1Entry.m_Login_Is_Null = true;
			}
			
			public virtual bool IsLoginNull{
				get{ return m_TUserAdminView1Entry.m_Login_Is_Null; }
			}
				
			

		#endregion
		
		#region Methods

		/// <summary>
		/// Replaces the backing entry wholesale. It copies no data and touches no flags, so the old
		/// entry's contents are not carried over. The public constructor calls this before it
		/// writes any flag, and because the method is virtual, a subclass can intercept that call.
		/// </summary>
		internal virtual void SetTransportObject(TorveRia.WSAdminFacade.TUserAdminView1Enum.TUserAdminView1Entry TEntry)	
		{
			m_TUserAdminView1Entry = TEntry;
		}
	
		/// <summary>
		/// Copies the value and the flag of each writable column from entry into this entry, so
		/// null states travel with their values. UserID, the read-only columns and the row id are
		/// skipped and keep this entry's values. The source is read directly, not through its
		/// properties. A null entry throws at the first field access.
		/// </summary>
		public virtual void ApplyData(UserAdminView1Entry entry)	
		{			
																													
																
					// Both members of each pair are copied, so a column that is cleared in the
					// source ends up cleared here, even though its stale value is copied too.
					m_TUserAdminView1Entry.m_Name_Is_Null = entry.m_TUserAdminView1Entry.m_Name_Is_Null; 
					m_TUserAdminView1Entry.m_Name = entry.m_TUserAdminView1Entry.m_Name;							
																
					m_TUserAdminView1Entry.m_Location_Is_Null = entry.m_TUserAdminView1Entry.m_Location_Is_Null; 
					m_TUserAdminView1Entry.m_Location = entry.m_TUserAdminView1Entry.m_Location;							
																
					m_TUserAdminView1Entry.m_Profile_Is_Null = entry.m_TUserAdminView1Entry.m_Profile_Is_Null; 
					m_TUserAdminView1Entry.m_Profile = entry.m_TUserAdminView1Entry.m_Profile;							
																
					m_TUserAdminView1Entry.m_Locked_Is_Null = entry.m_TUserAdminView1Entry.m_Locked_Is_Null; 
					m_TUserAdminView1Entry.m_Locked = entry.m_TUserAdminView1Entry.m_Locked;							
																
					m_TUserAdminView1Entry.m_LoginTime_Is_Null = entry.m_TUserAdminView1Entry.m_LoginTime_Is_Null; 
					// The time is copied raw, without the UTC conversion that LoginTimeLocal
					// applies, so it keeps whatever kind and offset the source stored.
					m_TUserAdminView1Entry.m_LoginTime = entry.m_TUserAdminView1Entry.m_LoginTime;							
																
					m_TUserAdminView1Entry.m_SIPUserID_Is_Null = entry.m_TUserAdminView1Entry.m_SIPUserID_Is_Null; 
					m_TUserAdminView1Entry.m_SIPUserID = entry.m_TUserAdminView1Entry.m_SIPUserID;							
																
					m_TUserAdminView1Entry.m_EMailAddr_Is_Null = entry.m_TUserAdminView1Entry.m_EMailAddr_Is_Null; 
					m_TUserAdminView1Entry.m_EMailAddr = entry.m_TUserAdminView1Entry.m_EMailAddr;							
																
					m_TUserAdminView1Entry.m_Comment_Is_Null = entry.m_TUserAdminView1Entry.m_Comment_Is_Null; 
					m_TUserAdminView1Entry.m_Comment = entry.m_TUserAdminView1Entry.m_Comment;							
																
					m_TUserAdminView1Entry.m_ScriptPath_Is_Null = entry.m_TUserAdminView1Entry.m_ScriptPath_Is_Null; 
					m_TUserAdminView1Entry.m_ScriptPath = entry.m_TUserAdminView1Entry.m_ScriptPath;							
																
					m_TUserAdminView1Entry.m_DefaultFwdNum_Is_Null = entry.m_TUserAdminView1Entry.m_DefaultFwdNum_Is_Null; 
					m_TUserAdminView1Entry.m_DefaultFwdNum = entry.m_TUserAdminView1Entry.m_DefaultFwdNum;							
																
					m_TUserAdminView1Entry.m_FwdOnBusy_Is_Null = entry.m_TUserAdminView1Entry.m_FwdOnBusy_Is_Null; 
					m_TUserAdminView1Entry.m_FwdOnBusy = entry.m_TUserAdminView1Entry.m_FwdOnBusy;							
																
					m_TUserAdminView1Entry.m_FwdOnNoAnswer_Is_Null = entry.m_TUserAdminView1Entry.m_FwdOnNoAnswer_Is_Null; 
					m_TUserAdminView1Entry.m_FwdOnNoAnswer = entry.m_TUserAdminView1Entry.m_FwdOnNoAnswer;							
																
					m_TUserAdminView1Entry.m_FwdOnBusyNumber_Is_Null = entry.m_TUserAdminView1Entry.m_FwdOnBusyNumber_Is_Null; 
					m_TUserAdminView1Entry.m_FwdOnBusyNumber = entry.m_TUserAdminView1Entry.m_FwdOnBusyNumber;							
																
					m_TUserAdminView1Entry.m_FwdOnNoAnswerNumber_Is_Null = entry.m_TUserAdminView1Entry.m_FwdOnNoAnswerNumber_Is_Null; 
					m_TUserAdminView1Entry.m_FwdOnNoAnswerNumber = entry.m_TUserAdminView1Entry.m_FwdOnNoAnswerNumber;							
																
					m_TUserAdminView1Entry.m_FwdOnNoAnswerTimeout_Is_Null = entry.m_TUserAdminView1Entry.m_FwdOnNoAnswerTimeout_Is_Null; 
					m_TUserAdminView1Entry.m_FwdOnNoAnswerTimeout = entry.m_TUserAdminView1Entry.m_FwdOnNoAnswerTimeout;							
																
					m_TUserAdminView1Entry.m_H323Alias_Is_Null = entry.m_TUserAdminView1Entry.m_H323Alias_Is_Null; 
					m_TUserAdminView1Entry.m_H323Alias = entry.m_TUserAdminView1Entry.m_H323Alias;							
																
					m_TUserAdminView1Entry.m_DefaultFwd_Is_Null = entry.m_TUserAdminView1Entry.m_DefaultFwd_Is_Null; 
					m_TUserAdminView1Entry.m_DefaultFwd = entry.m_TUserAdminView1Entry.m_DefaultFwd;							
																
					m_TUserAdminView1Entry.m_SuppressOwnNumber_Is_Null = entry.m_TUserAdminView1Entry.m_SuppressOwnNumber_Is_Null; 
					m_TUserAdminView1Entry.m_SuppressOwnNumber = entry.m_TUserAdminView1Entry.m_SuppressOwnNumber;							
																
					// Devices follows SuppressOwnNumber directly. InternalNumbers and
					// PublicNumbers, which have no setters, are not copied.
					m_TUserAdminView1Entry.m_Devices_Is_Null = entry.m_TUserAdminView1Entry.m_Devices_Is_Null; 
					m_TUserAdminView1Entry.m_Devices = entry.m_TUserAdminView1Entry.m_Devices;							
																
					m_TUserAdminView1Entry.m_NTAccounts_Is_Null = entry.m_TUserAdminView1Entry.m_NTAccounts_Is_Null; 
					m_TUserAdminView1Entry.m_NTAccounts = entry.m_TUserAdminView1Entry.m_NTAccounts;							
																
					m_TUserAdminView1Entry.m_FaxType_Is_Null = entry.m_TUserAdminView1Entry.m_FaxType_Is_Null; 
					// The raw byte is copied, so an unnamed enum value in the source carries over
					// as is.
					m_TUserAdminView1Entry.m_FaxType = entry.m_TUserAdminView1Entry.m_FaxType;							
																
					m_TUserAdminView1Entry.m_ConferenceUser_Is_Null = entry.m_TUserAdminView1Entry.m_ConferenceUser_Is_Null; 
					m_TUserAdminView1Entry.m_ConferenceUser = entry.m_TUserAdminView1Entry.m_ConferenceUser;							
																
					m_TUserAdminView1Entry.m_LoginDeviceType_Is_Null = entry.m_TUserAdminView1Entry.m_LoginDeviceType_Is_Null; 
					m_TUserAdminView1Entry.m_LoginDeviceType = entry.m_TUserAdminView1Entry.m_LoginDeviceType;							
																
					m_TUserAdminView1Entry.m_FeatureProfileName_Is_Null = entry.m_TUserAdminView1Entry.m_FeatureProfileName_Is_Null; 
					m_TUserAdminView1Entry.m_FeatureProfileName = entry.m_TUserAdminView1Entry.m_FeatureProfileName;							
																
					m_TUserAdminView1Entry.m_FeatureProfileDisplayName_Is_Null = entry.m_TUserAdminView1Entry.m_FeatureProfileDisplayName_Is_Null; 
					m_TUserAdminView1Entry.m_FeatureProfileDisplayName = entry.m_TUserAdminView1Entry.m_FeatureProfileDisplayName;							
																
					m_TUserAdminView1Entry.m_AdminProfileName_Is_Null = entry.m_TUserAdminView1Entry.m_AdminProfileName_Is_Null; 
					m_TUserAdminView1Entry.m_AdminProfileName = entry.m_TUserAdminView1Entry.m_AdminProfileName;							
																
					m_TUserAdminView1Entry.m_AdminProfileDisplayName_Is_Null = entry.m_TUserAdminView1Entry.m_AdminProfileDisplayName_Is_Null; 
					m_TUserAdminView1Entry.m_AdminProfileDisplayName = entry.m_TUserAdminView1Entry.m_AdminProfileDisplayName;							
																
					m_TUserAdminView1Entry.m_MobileExtensionEnabled_Is_Null = entry.m_TUserAdminView1Entry.m_MobileExtensionEnabled_Is_Null; 
					m_TUserAdminView1Entry.m_MobileExtensionEnabled = entry.m_TUserAdminView1Entry.m_MobileExtensionEnabled;							
																
					m_TUserAdminView1Entry.m_NumberMobilePhone_Is_Null = entry.m_TUserAdminView1Entry.m_NumberMobilePhone_Is_Null; 
					m_TUserAdminView1Entry.m_NumberMobilePhone = entry.m_TUserAdminView1Entry.m_NumberMobilePhone;							
																																						
																		
					// FileSize and SubstitutedNumbers, both read-only, are skipped before
					// Shortname.
					m_TUserAdminView1Entry.m_Shortname_Is_Null = entry.m_TUserAdminView1Entry.m_Shortname_Is_Null; 
					m_TUserAdminView1Entry.m_Shortname = entry.m_TUserAdminView1Entry.m_Shortname;							
																		
																		
					// The read-only fax columns between Shortname and ControlledNumber are not
					// copied.
					m_TUserAdminView1Entry.m_ControlledNumber_Is_Null = entry.m_TUserAdminView1Entry.m_ControlledNumber_Is_Null; 
					m_TUserAdminView1Entry.m_ControlledNumber = entry.m_TUserAdminView1Entry.m_ControlledNumber;							
																						
																
					// The read-only CTIPlusEnabled is skipped. UserEmailAddress and Login end the
					// copy, and the row id is never touched.
					m_TUserAdminView1Entry.m_UserEmailAddress_Is_Null = entry.m_TUserAdminView1Entry.m_UserEmailAddress_Is_Null; 
					m_TUserAdminView1Entry.m_UserEmailAddress = entry.m_TUserAdminView1Entry.m_UserEmailAddress;							
																
					m_TUserAdminView1Entry.m_Login_Is_Null = entry.m_TUserAdminView1Entry.m_Login_Is_Null; 
					m_TUserAdminView1Entry.m_Login = entry.m_TUserAdminView1Entry.m_Login;							
														
		}
		
		/// <summary>
		/// Throws SConfigDataException naming the first required column whose flag is raised,
		/// checking in the order below. It returns normally only when all eleven columns are set.
		/// For example, with Name set and Location null it reports Location and never reaches
		/// Profile. Only flags are tested; stored values are never examined.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			
			
			
				if (m_TUserAdminView1Entry.m_Name_Is_Null)
				{
					// The column name is passed as the message argument for the ResNotNull
					// resource, so each failure says which column is missing.
					throw new SConfigDataException(SMessageResources.ResNotNull, new object[]{"Name"});
				}
															
					
				if (m_TUserAdminView1Entry.m_Location_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ResNotNull, new object[]{"Location"});
				}
															
					
				if (m_TUserAdminView1Entry.m_Profile_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ResNotNull, new object[]{"Profile"});
				}
															
					
				// Locked is checked only for its flag, so false passes once it has been assigned.
				if (m_TUserAdminView1Entry.m_Locked_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ResNotNull, new object[]{"Locked"});
				}
														
				
			
				
				// The columns from LoginTime through NTAccounts are optional and are skipped
				// between Locked and FaxType.
				if (m_TUserAdminView1Entry.m_FaxType_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ResNotNull, new object[]{"FaxType"});
				}
															
					
				if (m_TUserAdminView1Entry.m_ConferenceUser_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ResNotNull, new object[]{"ConferenceUser"});
				}
															
					
				if (m_TUserAdminView1Entry.m_LoginDeviceType_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ResNotNull, new object[]{"LoginDeviceType"});
				}
															
					
				if (m_TUserAdminView1Entry.m_FeatureProfileName_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ResNotNull, new object[]{"FeatureProfileName"});
				}
															
					
				if (m_TUserAdminView1Entry.m_FeatureProfileDisplayName_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ResNotNull, new object[]{"FeatureProfileDisplayName"});
				}
															
					
				// AdminProfileDisplayName, which comes next in column order, is optional and not
				// checked.
				if (m_TUserAdminView1Entry.m_AdminProfileName_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ResNotNull, new object[]{"AdminProfileName"});
				}
													
				
				
				// This is the final check. Every column after MobileExtensionEnabled, including
				// Shortname and Login, is optional.
				if (m_TUserAdminView1Entry.m_MobileExtensionEnabled_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ResNotNull, new object[]{"MobileExtensionEnabled"});
				}
															
					
																																			
						
		}
	
		
		/// <summary>
		/// Empty in this class. The public constructor calls it after raising all flags, so an
		/// override that assigns properties makes those columns non-null on new entries. Clone then
		/// overwrites anything set this way, because it copies every column afterwards.
		/// </summary>
		public virtual void SetDefaultValues()
		{
											
		}
																									
		

		/// <summary>
		/// Returns UserID as text, or SObjectID from the base class when the id flag is raised. For
		/// example, an entry with UserID 42 set gives "42". A newly constructed entry has its id
		/// flag raised, so it falls back to SObjectID.
		/// </summary>
		public override string ToString()
		{
			// The result starts empty and receives exactly one append from the branch below.
			string sResult  = "";			
				if (m_TUserAdminView1Entry.m_UserID_Is_Null)
				{
					sResult += this.SObjectID.ToString();
				}
				else
				{
					sResult += m_TUserAdminView1Entry.m_UserID.ToString();
				}
									
			return sResult;

		}

		/// <summary>
		/// Starts from an entry built by the public constructor, so its row id is empty and
		/// SetDefaultValues has run. It then copies the value and the flag of every column,
		/// including UserID and the read-only ones that ApplyData skips. The row id is not copied
		/// and stays empty. A subclass that does not override this method gets a base-class
		/// instance back.
		/// </summary>
		public virtual UserAdminView1Entry Clone()
		{

			// Building through the public constructor, not the internal one, gives the clone its
			// own transport entry, separate from this one.
			UserAdminView1Entry result = new UserAdminView1Entry();
			// UserID is copied first. ApplyData never copies it, so Clone is what keeps identity.
			result.m_TUserAdminView1Entry.m_UserID_Is_Null = m_TUserAdminView1Entry.m_UserID_Is_Null; 
			result.m_TUserAdminView1Entry.m_UserID = m_TUserAdminView1Entry.m_UserID;
			result.m_TUserAdminView1Entry.m_Name_Is_Null = m_TUserAdminView1Entry.m_Name_Is_Null; 
			result.m_TUserAdminView1Entry.m_Name = m_TUserAdminView1Entry.m_Name;
			result.m_TUserAdminView1Entry.m_Location_Is_Null = m_TUserAdminView1Entry.m_Location_Is_Null; 
			result.m_TUserAdminView1Entry.m_Location = m_TUserAdminView1Entry.m_Location;
			result.m_TUserAdminView1Entry.m_Profile_Is_Null = m_TUserAdminView1Entry.m_Profile_Is_Null; 
			result.m_TUserAdminView1Entry.m_Profile = m_TUserAdminView1Entry.m_Profile;
			result.m_TUserAdminView1Entry.m_Locked_Is_Null = m_TUserAdminView1Entry.m_Locked_Is_Null; 
			result.m_TUserAdminView1Entry.m_Locked = m_TUserAdminView1Entry.m_Locked;
			result.m_TUserAdminView1Entry.m_LoginTime_Is_Null = m_TUserAdminView1Entry.m_LoginTime_Is_Null; 
			result.m_TUserAdminView1Entry.m_LoginTime = m_TUserAdminView1Entry.m_LoginTime;
			result.m_TUserAdminView1Entry.m_SIPUserID_Is_Null = m_TUserAdminView1Entry.m_SIPUserID_Is_Null; 
			result.m_TUserAdminView1Entry.m_SIPUserID = m_TUserAdminView1Entry.m_SIPUserID;
			result.m_TUserAdminView1Entry.m_EMailAddr_Is_Null = m_TUserAdminView1Entry.m_EMailAddr_Is_Null; 
			result.m_TUserAdminView1Entry.m_EMailAddr = m_TUserAdminView1Entry.m_EMailAddr;
			result.m_TUserAdminView1Entry.m_Comment_Is_Null = m_TUserAdminView1Entry.m_Comment_Is_Null; 
			result.m_TUserAdminView1Entry.m_Comment = m_TUserAdminView1Entry.m_Comment;
			result.m_TUserAdminView1Entry.m_ScriptPath_Is_Null = m_TUserAdminView1Entry.m_ScriptPath_Is_Null; 
			result.m_TUserAdminView1Entry.m_ScriptPath = m_TUserAdminView1Entry.m_ScriptPath;
			result.m_TUserAdminView1Entry.m_DefaultFwdNum_Is_Null = m_TUserAdminView1Entry.m_DefaultFwdNum_Is_Null; 
			result.m_TUserAdminView1Entry.m_DefaultFwdNum = m_TUserAdminView1Entry.m_DefaultFwdNum;
			result.m_TUserAdminView1Entry.m_FwdOnBusy_Is_Null = m_TUserAdminView1Entry.m_FwdOnBusy_Is_Null; 
			result.m_TUserAdminView1Entry.m_FwdOnBusy = m_TUserAdminView1Entry.m_FwdOnBusy;
			result.m_TUserAdminView1Entry.m_FwdOnNoAnswer_Is_Null = m_TUserAdminView1Entry.m_FwdOnNoAnswer_Is_Null; 
			result.m_TUserAdminView1Entry.m_FwdOnNoAnswer = m_TUserAdminView1Entry.m_FwdOnNoAnswer;
			result.m_TUserAdminView1Entry.m_FwdOnBusyNumber_Is_Null = m_TUserAdminView1Entry.m_FwdOnBusyNumber_Is_Null; 
			result.m_TUserAdminView1Entry.m_FwdOnBusyNumber = m_TUserAdminView1Entry.m_FwdOnBusyNumber;
			result.m_TUserAdminView1Entry.m_FwdOnNoAnswerNumber_Is_Null = m_TUserAdminView1Entry.m_FwdOnNoAnswerNumber_Is_Null; 
			result.m_TUserAdminView1Entry.m_FwdOnNoAnswerNumber = m_TUserAdminView1Entry.m_FwdOnNoAnswerNumber;
			result.m_TUserAdminView1Entry.m_FwdOnNoAnswerTimeout_Is_Null = m_TUserAdminView1Entry.m_FwdOnNoAnswerTimeout_Is_Null; 
			result.m_TUserAdminView1Entry.m_FwdOnNoAnswerTimeout = m_TUserAdminView1Entry.m_FwdOnNoAnswerTimeout;
			result.m_TUserAdminView1Entry.m_H323Alias_Is_Null = m_TUserAdminView1Entry.m_H323Alias_Is_Null; 
			result.m_TUserAdminView1Entry.m_H323Alias = m_TUserAdminView1Entry.m_H323Alias;
			result.m_TUserAdminView1Entry.m_DefaultFwd_Is_Null = m_TUserAdminView1Entry.m_DefaultFwd_Is_Null; 
			result.m_TUserAdminView1Entry.m_DefaultFwd = m_TUserAdminView1Entry.m_DefaultFwd;
			result.m_TUserAdminView1Entry.m_SuppressOwnNumber_Is_Null = m_TUserAdminView1Entry.m_SuppressOwnNumber_Is_Null; 
			result.m_TUserAdminView1Entry.m_SuppressOwnNumber = m_TUserAdminView1Entry.m_SuppressOwnNumber;
			// Direct field access lets Clone carry read-only columns that no property can set.
			result.m_TUserAdminView1Entry.m_InternalNumbers_Is_Null = m_TUserAdminView1Entry.m_InternalNumbers_Is_Null; 
			result.m_TUserAdminView1Entry.m_InternalNumbers = m_TUserAdminView1Entry.m_InternalNumbers;
			result.m_TUserAdminView1Entry.m_PublicNumbers_Is_Null = m_TUserAdminView1Entry.m_PublicNumbers_Is_Null; 
			result.m_TUserAdminView1Entry.m_PublicNumbers = m_TUserAdminView1Entry.m_PublicNumbers;
			result.m_TUserAdminView1Entry.m_Devices_Is_Null = m_TUserAdminView1Entry.m_Devices_Is_Null; 
			result.m_TUserAdminView1Entry.m_Devices = m_TUserAdminView1Entry.m_Devices;
			result.m_TUserAdminView1Entry.m_NTAccounts_Is_Null = m_TUserAdminView1Entry.m_NTAccounts_Is_Null; 
			result.m_TUserAdminView1Entry.m_NTAccounts = m_TUserAdminView1Entry.m_NTAccounts;
			result.m_TUserAdminView1Entry.m_FaxType_Is_Null = m_TUserAdminView1Entry.m_FaxType_Is_Null; 
			result.m_TUserAdminView1Entry.m_FaxType = m_TUserAdminView1Entry.m_FaxType;
			result.m_TUserAdminView1Entry.m_ConferenceUser_Is_Null = m_TUserAdminView1Entry.m_ConferenceUser_Is_Null; 
			result.m_TUserAdminView1Entry.m_ConferenceUser = m_TUserAdminView1Entry.m_ConferenceUser;
			result.m_TUserAdminView1Entry.m_LoginDeviceType_Is_Null = m_TUserAdminView1Entry.m_LoginDeviceType_Is_Null; 
			result.m_TUserAdminView1Entry.m_LoginDeviceType = m_TUserAdminView1Entry.m_LoginDeviceType;
			result.m_TUserAdminView1Entry.m_FeatureProfileName_Is_Null = m_TUserAdminView1Entry.m_FeatureProfileName_Is_Null; 
			result.m_TUserAdminView1Entry.m_FeatureProfileName = m_TUserAdminView1Entry.m_FeatureProfileName;
			result.m_TUserAdminView1Entry.m_FeatureProfileDisplayName_Is_Null = m_TUserAdminView1Entry.m_FeatureProfileDisplayName_Is_Null; 
			result.m_TUserAdminView1Entry.m_FeatureProfileDisplayName = m_TUserAdminView1Entry.m_FeatureProfileDisplayName;
			result.m_TUserAdminView1Entry.m_AdminProfileName_Is_Null = m_TUserAdminView1Entry.m_AdminProfileName_Is_Null; 
			result.m_TUserAdminView1Entry.m_AdminProfileName = m_TUserAdminView1Entry.m_AdminProfileName;
			result.m_TUserAdminView1Entry.m_AdminProfileDisplayName_Is_Null = m_TUserAdminView1Entry.m_AdminProfileDisplayName_Is_Null; 
			result.m_TUserAdminView1Entry.m_AdminProfileDisplayName = m_TUserAdminView1Entry.m_AdminProfileDisplayName;
			result.m_TUserAdminView1Entry.m_MobileExtensionEnabled_Is_Null = m_TUserAdminView1Entry.m_MobileExtensionEnabled_Is_Null; 
			result.m_TUserAdminView1Entry.m_MobileExtensionEnabled = m_TUserAdminView1Entry.m_MobileExtensionEnabled;
			result.m_TUserAdminView1Entry.m_NumberMobilePhone_Is_Null = m_TUserAdminView1Entry.m_NumberMobilePhone_Is_Null; 
			result.m_TUserAdminView1Entry.m_NumberMobilePhone = m_TUserAdminView1Entry.m_NumberMobilePhone;
			// FileSize and SubstitutedNumbers are also read-only, and they are copied here but
			// skipped by ApplyData.
			result.m_TUserAdminView1Entry.m_FileSize_Is_Null = m_TUserAdminView1Entry.m_FileSize_Is_Null; 
			result.m_TUserAdminView1Entry.m_FileSize = m_TUserAdminView1Entry.m_FileSize;
			result.m_TUserAdminView1Entry.m_SubstitutedNumbers_Is_Null = m_TUserAdminView1Entry.m_SubstitutedNumbers_Is_Null; 
			result.m_TUserAdminView1Entry.m_SubstitutedNumbers = m_TUserAdminView1Entry.m_SubstitutedNumbers;
			result.m_TUserAdminView1Entry.m_Shortname_Is_Null = m_TUserAdminView1Entry.m_Shortname_Is_Null; 
			result.m_TUserAdminView1Entry.m_Shortname = m_TUserAdminView1Entry.m_Shortname;
			result.m_TUserAdminView1Entry.m_InternalFaxNumbers_Is_Null = m_TUserAdminView1Entry.m_InternalFaxNumbers_Is_Null; 
			result.m_TUserAdminView1Entry.m_InternalFaxNumbers = m_TUserAdminView1Entry.m_InternalFaxNumbers;
			result.m_TUserAdminView1Entry.m_PublicFaxNumbers_Is_Null = m_TUserAdminView1Entry.m_PublicFaxNumbers_Is_Null; 
			result.m_TUserAdminView1Entry.m_PublicFaxNumbers = m_TUserAdminView1Entry.m_PublicFaxNumbers;
			result.m_TUserAdminView1Entry.m_FaxForwarding_Is_Null = m_TUserAdminView1Entry.m_FaxForwarding_Is_Null; 
			result.m_TUserAdminView1Entry.m_FaxForwarding = m_TUserAdminView1Entry.m_FaxForwarding;
			result.m_TUserAdminView1Entry.m_ControlledNumber_Is_Null = m_TUserAdminView1Entry.m_ControlledNumber_Is_Null; 
			result.m_TUserAdminView1Entry.m_ControlledNumber = m_TUserAdminView1Entry.m_ControlledNumber;
			// CTIPlusEnabled is copied here even though it has no setter.
			result.m_TUserAdminView1Entry.m_CTIPlusEnabled_Is_Null = m_TUserAdminView1Entry.m_CTIPlusEnabled_Is_Null; 
			result.m_TUserAdminView1Entry.m_CTIPlusEnabled = m_TUserAdminView1Entry.m_CTIPlusEnabled;
			result.m_TUserAdminView1Entry.m_UserEmailAddress_Is_Null = m_TUserAdminView1Entry.m_UserEmailAddress_Is_Null; 
			result.m_TUserAdminView1Entry.m_UserEmailAddress = m_TUserAdminView1Entry.m_UserEmailAddress;
			result.m_TUserAdminView1Entry.m_Login_Is_Null = m_TUserAdminView1Entry.m_Login_Is_Null; 
			result.m_TUserAdminView1Entry.m_Login = m_TUserAdminView1Entry.m_Login;
			// The row id is the only field the clone does not share with the source. It remains at
			// the empty value the constructor set.
			return result;
		}		
		
		/// <summary>
		/// Gets a string representation of the data object including DBNull values.
		/// Use this data for debugging purposes only.
		/// </summary>
		/// <returns></returns>
		public virtual string Verbose()
		{
			// Builds one line per column, in the same column order as Clone, and writes DBNULL for
			// each raised flag. The row id is not printed.
			StringBuilder builder = new StringBuilder();
			
				// The id is printed even when it is null, as DBNULL. This differs from ToString,
				// which falls back to SObjectID.
				if (m_TUserAdminView1Entry.m_UserID_Is_Null)
				{
					builder.AppendLine("UserID: DBNULL");
				}
				else
				{
					builder.AppendLine("UserID: " + m_TUserAdminView1Entry.m_UserID.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_Name_Is_Null)
				{
					builder.AppendLine("Name: DBNULL");
				}
				else
				{
					builder.AppendLine("Name: " + m_TUserAdminView1Entry.m_Name.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_Location_Is_Null)
				{
					builder.AppendLine("Location: DBNULL");
				}
				else
				{
					builder.AppendLine("Location: " + m_TUserAdminView1Entry.m_Location.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_Profile_Is_Null)
				{
					builder.AppendLine("Profile: DBNULL");
				}
				else
				{
					builder.AppendLine("Profile: " + m_TUserAdminView1Entry.m_Profile.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_Locked_Is_Null)
				{
					builder.AppendLine("Locked: DBNULL");
				}
				else
				{
					// Bool columns print as True or False through bool.ToString.
					builder.AppendLine("Locked: " + m_TUserAdminView1Entry.m_Locked.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_LoginTime_Is_Null)
				{
					builder.AppendLine("LoginTime: DBNULL");
				}
				else
				{
					// Prints the stored value, which the setters keep in UTC, formatted by
					// DateTime.ToString with no local conversion.
					builder.AppendLine("LoginTime: " + m_TUserAdminView1Entry.m_LoginTime.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_SIPUserID_Is_Null)
				{
					builder.AppendLine("SIPUserID: DBNULL");
				}
				else
				{
					builder.AppendLine("SIPUserID: " + m_TUserAdminView1Entry.m_SIPUserID.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_EMailAddr_Is_Null)
				{
					builder.AppendLine("EMailAddr: DBNULL");
				}
				else
				{
					builder.AppendLine("EMailAddr: " + m_TUserAdminView1Entry.m_EMailAddr.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_Comment_Is_Null)
				{
					builder.AppendLine("Comment: DBNULL");
				}
				else
				{
					builder.AppendLine("Comment: " + m_TUserAdminView1Entry.m_Comment.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_ScriptPath_Is_Null)
				{
					builder.AppendLine("ScriptPath: DBNULL");
				}
				else
				{
					builder.AppendLine("ScriptPath: " + m_TUserAdminView1Entry.m_ScriptPath.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_DefaultFwdNum_Is_Null)
				{
					builder.AppendLine("DefaultFwdNum: DBNULL");
				}
				else
				{
					builder.AppendLine("DefaultFwdNum: " + m_TUserAdminView1Entry.m_DefaultFwdNum.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_FwdOnBusy_Is_Null)
				{
					builder.AppendLine("FwdOnBusy: DBNULL");
				}
				else
				{
					// Short columns print as plain numbers, with no mapping to meanings.
					builder.AppendLine("FwdOnBusy: " + m_TUserAdminView1Entry.m_FwdOnBusy.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_FwdOnNoAnswer_Is_Null)
				{
					builder.AppendLine("FwdOnNoAnswer: DBNULL");
				}
				else
				{
					builder.AppendLine("FwdOnNoAnswer: " + m_TUserAdminView1Entry.m_FwdOnNoAnswer.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_FwdOnBusyNumber_Is_Null)
				{
					builder.AppendLine("FwdOnBusyNumber: DBNULL");
				}
				else
				{
					builder.AppendLine("FwdOnBusyNumber: " + m_TUserAdminView1Entry.m_FwdOnBusyNumber.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_FwdOnNoAnswerNumber_Is_Null)
				{
					builder.AppendLine("FwdOnNoAnswerNumber: DBNULL");
				}
				else
				{
					builder.AppendLine("FwdOnNoAnswerNumber: " + m_TUserAdminView1Entry.m_FwdOnNoAnswerNumber.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_FwdOnNoAnswerTimeout_Is_Null)
				{
					builder.AppendLine("FwdOnNoAnswerTimeout: DBNULL");
				}
				else
				{
					builder.AppendLine("FwdOnNoAnswerTimeout: " + m_TUserAdminView1Entry.m_FwdOnNoAnswerTimeout.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_H323Alias_Is_Null)
				{
					builder.AppendLine("H323Alias: DBNULL");
				}
				else
				{
					builder.AppendLine("H323Alias: " + m_TUserAdminView1Entry.m_H323Alias.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_DefaultFwd_Is_Null)
				{
					builder.AppendLine("DefaultFwd: DBNULL");
				}
				else
				{
					builder.AppendLine("DefaultFwd: " + m_TUserAdminView1Entry.m_DefaultFwd.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_SuppressOwnNumber_Is_Null)
				{
					builder.AppendLine("SuppressOwnNumber: DBNULL");
				}
				else
				{
					builder.AppendLine("SuppressOwnNumber: " + m_TUserAdminView1Entry.m_SuppressOwnNumber.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_InternalNumbers_Is_Null)
				{
					builder.AppendLine("InternalNumbers: DBNULL");
				}
				else
				{
					builder.AppendLine("InternalNumbers: " + m_TUserAdminView1Entry.m_InternalNumbers.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_PublicNumbers_Is_Null)
				{
					builder.AppendLine("PublicNumbers: DBNULL");
				}
				else
				{
					builder.AppendLine("PublicNumbers: " + m_TUserAdminView1Entry.m_PublicNumbers.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_Devices_Is_Null)
				{
					builder.AppendLine("Devices: DBNULL");
				}
				else
				{
					builder.AppendLine("Devices: " + m_TUserAdminView1Entry.m_Devices.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_NTAccounts_Is_Null)
				{
					builder.AppendLine("NTAccounts: DBNULL");
				}
				else
				{
					builder.AppendLine("NTAccounts: " + m_TUserAdminView1Entry.m_NTAccounts.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_FaxType_Is_Null)
				{
					builder.AppendLine("FaxType: DBNULL");
				}
				else
				{
					// Prints the raw stored byte, not the FaxType member name, because the enum
					// cast is not applied here.
					builder.AppendLine("FaxType: " + m_TUserAdminView1Entry.m_FaxType.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_ConferenceUser_Is_Null)
				{
					builder.AppendLine("ConferenceUser: DBNULL");
				}
				else
				{
					builder.AppendLine("ConferenceUser: " + m_TUserAdminView1Entry.m_ConferenceUser.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_LoginDeviceType_Is_Null)
				{
					builder.AppendLine("LoginDeviceType: DBNULL");
				}
				else
				{
					// Like FaxType, this prints the stored byte number, not the LoginDeviceType
					// name.
					builder.AppendLine("LoginDeviceType: " + m_TUserAdminView1Entry.m_LoginDeviceType.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_FeatureProfileName_Is_Null)
				{
					builder.AppendLine("FeatureProfileName: DBNULL");
				}
				else
				{
					builder.AppendLine("FeatureProfileName: " + m_TUserAdminView1Entry.m_FeatureProfileName.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_FeatureProfileDisplayName_Is_Null)
				{
					builder.AppendLine("FeatureProfileDisplayName: DBNULL");
				}
				else
				{
					builder.AppendLine("FeatureProfileDisplayName: " + m_TUserAdminView1Entry.m_FeatureProfileDisplayName.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_AdminProfileName_Is_Null)
				{
					builder.AppendLine("AdminProfileName: DBNULL");
				}
				else
				{
					builder.AppendLine("AdminProfileName: " + m_TUserAdminView1Entry.m_AdminProfileName.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_AdminProfileDisplayName_Is_Null)
				{
					builder.AppendLine("AdminProfileDisplayName: DBNULL");
				}
				else
				{
					builder.AppendLine("AdminProfileDisplayName: " + m_TUserAdminView1Entry.m_AdminProfileDisplayName.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_MobileExtensionEnabled_Is_Null)
				{
					builder.AppendLine("MobileExtensionEnabled: DBNULL");
				}
				else
				{
					builder.AppendLine("MobileExtensionEnabled: " + m_TUserAdminView1Entry.m_MobileExtensionEnabled.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_NumberMobilePhone_Is_Null)
				{
					builder.AppendLine("NumberMobilePhone: DBNULL");
				}
				else
				{
					builder.AppendLine("NumberMobilePhone: " + m_TUserAdminView1Entry.m_NumberMobilePhone.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_FileSize_Is_Null)
				{
					builder.AppendLine("FileSize: DBNULL");
				}
				else
				{
					// FileSize, a read-only int, prints as its decimal value when set.
					builder.AppendLine("FileSize: " + m_TUserAdminView1Entry.m_FileSize.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_SubstitutedNumbers_Is_Null)
				{
					builder.AppendLine("SubstitutedNumbers: DBNULL");
				}
				else
				{
					builder.AppendLine("SubstitutedNumbers: " + m_TUserAdminView1Entry.m_SubstitutedNumbers.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_Shortname_Is_Null)
				{
					builder.AppendLine("Shortname: DBNULL");
				}
				else
				{
					builder.AppendLine("Shortname: " + m_TUserAdminView1Entry.m_Shortname.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_InternalFaxNumbers_Is_Null)
				{
					builder.AppendLine("InternalFaxNumbers: DBNULL");
				}
				else
				{
					builder.AppendLine("InternalFaxNumbers: " + m_TUserAdminView1Entry.m_InternalFaxNumbers.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_PublicFaxNumbers_Is_Null)
				{
					builder.AppendLine("PublicFaxNumbers: DBNULL");
				}
				else
				{
					builder.AppendLine("PublicFaxNumbers: " + m_TUserAdminView1Entry.m_PublicFaxNumbers.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_FaxForwarding_Is_Null)
				{
					builder.AppendLine("FaxForwarding: DBNULL");
				}
				else
				{
					builder.AppendLine("FaxForwarding: " + m_TUserAdminView1Entry.m_FaxForwarding.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_ControlledNumber_Is_Null)
				{
					builder.AppendLine("ControlledNumber: DBNULL");
				}
				else
				{
					builder.AppendLine("ControlledNumber: " + m_TUserAdminView1Entry.m_ControlledNumber.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_CTIPlusEnabled_Is_Null)
				{
					builder.AppendLine("CTIPlusEnabled: DBNULL");
				}
				else
				{
					// The read-only CTIPlusEnabled is included here, even though ApplyData ignores
					// it.
					builder.AppendLine("CTIPlusEnabled: " + m_TUserAdminView1Entry.m_CTIPlusEnabled.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_UserEmailAddress_Is_Null)
				{
					builder.AppendLine("UserEmailAddress: DBNULL");
				}
				else
				{
					builder.AppendLine("UserEmailAddress: " + m_TUserAdminView1Entry.m_UserEmailAddress.ToString());
				}
				
				if (m_TUserAdminView1Entry.m_Login_Is_Null)
				{
					builder.AppendLine("Login: DBNULL");
				}
				else
				{
					builder.AppendLine("Login: " + m_TUserAdminView1Entry.m_Login.ToString());
				}
						
			// The text ends with a line break after the last column, because AppendLine is used
			// for every line.
			return builder.ToString();
		}

		/// <summary>
		/// Resets the data row reference of the transport object.
		/// </summary>
		public virtual void Dispose()
		{
			// Only resets the row id to Guid.Empty, the value a new entry starts with. Flags and
			// values stay, so the properties still read normally afterwards, and calling Dispose
			// again has the same effect.
			m_TUserAdminView1Entry.m_DataRowId = System.Guid.Empty;
			
			
		}

		
		#endregion		

		#region Trace Info
		/// <summary>
		/// Static, so it is created once for the type and shared by every instance. It is built
		/// from the AdminLib trace module and this class's type.
		/// </summary>
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.AdminLib,typeof(UserAdminView1Entry));
		#endregion
	}
}
