/*
 * Wraps one transport object that holds a fax client configuration row, in which each value is
 * paired with an _Is_Null flag, and exposes every value through a virtual property and an IsXNull
 * property. Setters write the value and clear its flag, SetXNull methods raise the flag without
 * touching the value, and SetXDefaultValue methods go through the setters. So the flag, not the
 * stored value, decides whether a member counts as present. The public constructor raises every
 * flag and then runs SetDefaultValues, which leaves fifteen members null, UserID among them, and
 * ValidateNotNullMembers refuses the entry until UserID is set. ApplyData and Clone copy values
 * and flags between transport objects, and Verbose and ToString turn the flags into readable text.
 */
using System;
using System.Text;
using TorroTia.Exceptions;
using TorroTia.LanguageResources;
using TorroTia.Tracing;
using TorroTia.Common;
using TorveRia.Proxies;
using static TorveRia.WSFaxClientFacade.TFaxClientLocalConfigEnum;

namespace TorveRia.Proxies.FaxClient
{
	/// <summary>
	/// Every property getter returns the stored value without looking at its flag. Callers must
	/// therefore pair each read with the matching IsXNull check. All state lives in the one
	/// transport object, and Dispose touches only its row id.
	/// </summary>
	public class FaxClientLocalConfigEntry: SObject, IDisposable 
	{
		#region classvars
		/// <summary>
		/// Created once for the type and shared by every instance. It tags trace output with the
		/// client proxies module and this type, and being protected static, derived proxies reach
		/// the same instance.
		/// </summary>
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ClientProxies, typeof(FaxClientLocalConfigEntry));
		#endregion

		#region membervars
		/// <summary>
		/// Holds every value, every null flag and the row id of this entry; the proxy keeps no copy
		/// of its own. It is internal so that ApplyData and Clone can read another entry's
		/// transport object directly. Both constructors assign it through SetTransportObject before
		/// any member is touched.
		/// </summary>
		internal TFaxClientLocalConfigEntry m_TFaxClientLocalConfigEntry;
		#endregion

		#region constructors
		/// <summary>
		/// Produces a new entry with a fresh transport object, every flag raised, an empty row id,
		/// and then defaults. After it returns, IsUserIDNull and IsSettingIDNull are true,
		/// RefreshTime reads 30000, Priority 2, and StationID an empty string. SetTransportObject
		/// and SetDefaultValues are both virtual. An override in a derived class therefore runs
		/// here, before the derived constructor's own body.
		/// </summary>
		public FaxClientLocalConfigEntry()
		{
			// The null flags are set after the transport object is attached and before
			// SetDefaultValues runs. That order matters: the defaults then clear the flags only
			// for members that have a default. Swapping the two steps would leave every member
			// flagged null.
			this.SetTransportObject(new TFaxClientLocalConfigEntry());
			// SettingID has no public setter and no default. A new entry therefore reports
			// IsSettingIDNull until a transport object with an ID is attached.
			m_TFaxClientLocalConfigEntry.m_SettingID_Is_Null = true;
			// UserID stays null after construction because SetDefaultValues skips it.
			// ValidateNotNullMembers will throw until a caller sets UserID.
			m_TFaxClientLocalConfigEntry.m_UserID_Is_Null = true;
			// The flags from here on fall into two groups. Members with a SetXDefaultValue method,
			// such as RefreshTime, StationID and the four Enabled flags, are raised here only to
			// be cleared again by SetDefaultValues. The rest stay raised and become the null
			// members of a new entry.
			m_TFaxClientLocalConfigEntry.m_RefreshTime_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_StationID_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_InternalNumber_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_Company_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_Address_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_Department_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_Name_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_Email_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_Phone_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_Fax_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_Priority_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_Cover_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_LetterHeadFirst_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_LetterHeadFollowing_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_RedialMode_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_RedialAttempts_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_RedialInterval_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_KeepSent_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_KeepFailed_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailMode_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailAttachmentFormat_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToPrinterMode_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_SucceedConfirmationPrinterName_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailMode_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailAttachmentFormat_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_FailedNotificationToPrinterMode_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_FailedNotificationPrinterName_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_ConfirmationCancel_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_ConfirmationDelete_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_ConfirmationReactivate_Is_Null = true;
			// ActionFailedMsg and ActionFailedSound have only SetNull methods, so these two flags
			// are still raised when the constructor returns. Verbose prints DBNULL for both.
			m_TFaxClientLocalConfigEntry.m_ActionFailedMsg_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_ActionFailedSound_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_ArchiveEnabled_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_ArchiveInterval_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_FailedNotificationToPrinterEnabled_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToPrinterEnabled_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailEnabled_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailEnabled_Is_Null = true;
			// Both printer gateway flags stay raised after construction. A new entry therefore
			// reports both IsSucceedConfirmationPrinterGatewayNull and
			// IsFailedNotificationPrinterGatewayNull as true, even though the related PrinterName
			// members default to empty strings.
			m_TFaxClientLocalConfigEntry.m_SucceedConfirmationPrinterGateway_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_FailedNotificationPrinterGateway_Is_Null = true;
			// The five font flags and the four margin flags below all stay raised after
			// construction. Together with SettingID, UserID, the two ActionFailed members and the
			// two gateways, that makes fifteen members that are null on a new entry.
			m_TFaxClientLocalConfigEntry.m_TextFontFace_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_TextFontSize_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_TextFontItalic_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_TextFontUnderline_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_TextFontWeight_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_TextMarginTop_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_TextMarginBottom_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_TextMarginLeft_Is_Null = true;
			m_TFaxClientLocalConfigEntry.m_TextMarginRight_Is_Null = true;
            // A new entry starts with an empty row id. Dispose resets the row id to this same
            // value.
            m_TFaxClientLocalConfigEntry.m_DataRowId = Guid.Empty;
			// This must run last, after every null flag has been raised.
			this.SetDefaultValues();
		}
		#endregion

		#region TransportObject converter
		/// <summary>
		/// Wraps an existing transport object without resetting null flags or applying defaults.
		/// The proxy and the caller then share the same instance, so changes made through either
		/// one are visible to both.
		/// </summary>
		internal FaxClientLocalConfigEntry(TFaxClientLocalConfigEntry TEntry)
		{
			// The entry therefore reports exactly the values, flags, SettingID and row id that
			// TEntry already holds. A null TEntry is accepted here, and the first property access,
			// validation or copy then throws NullReferenceException.
			this.SetTransportObject(TEntry);
		}

		/// <summary>
		/// Returns the wrapped transport object itself, not a copy, so anything a caller changes on
		/// it shows up in this entry's properties. It pairs with the internal constructor: one
		/// wraps a transport object, and this hands it back out.
		/// </summary>
		internal virtual TFaxClientLocalConfigEntry TFaxClientLocalConfigEntry
		{
            get
            {
                // Returns null only when the internal constructor or SetTransportObject was given
                // null.
                return m_TFaxClientLocalConfigEntry;
            }	
		}

		#endregion TransportObject converter


		// Gets the proxy number.
		protected virtual long ProxyNumber
		{
			// Always 0 for this class.
			get
			{
				// Being protected virtual, this can be overridden by a derived proxy to return
				// another number; this class keeps the base value.
				return 0L;
			}
		}
		#region properties - get/set
		/// <summary>
		/// SettingID is read-only here, and the public constructor marks it null without assigning
		/// a value. Within this class a value arrives only through the internal constructor,
		/// through Clone, or by writing the transport object directly. ApplyData does not copy it,
		/// so applying data never changes which setting an entry refers to.
		/// </summary>
		public virtual 
		int
		SettingID
		{
			get
			{
				// Returns whatever the transport object holds even while IsSettingIDNull is true.
				// On a new entry this is a number that was never assigned through this class.
				return m_TFaxClientLocalConfigEntry.m_SettingID;
			}
		}
		
		/// <summary>
		/// ToString and Verbose both branch on this flag. While it is true, ToString falls back to
		/// SObjectID and Verbose prints DBNULL.
		/// </summary>
		public virtual 
		bool
		IsSettingIDNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_SettingID_Is_Null;
			}
		}

		/// <summary>
		/// UserID is the first member ValidateNotNullMembers checks and the only required member
		/// with no default, so a caller must set it on every new entry before validation passes.
		/// There is no SetUserIDNull. Among the public methods, only ApplyData from an entry whose
		/// UserID is null can raise the flag again.
		/// </summary>
		public virtual 
		int
		UserID
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_UserID;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_UserID = value;
				// The flag is cleared right after the write, so value and flag change together.
				// Any int is accepted, including zero and negative numbers, because this class
				// makes no range check.
				m_TFaxClientLocalConfigEntry.m_UserID_Is_Null = false;
			}
		}
		
		/// <summary>
		/// True on every entry built with the public constructor until UserID is assigned, and
		/// ValidateNotNullMembers throws while it is true.
		/// </summary>
		public virtual 
		bool
		IsUserIDNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_UserID_Is_Null;
			}
		}

		/// <summary>
		/// RefreshTime defaults to 30000 and, like every int member here, accepts any value.
		/// SetRefreshTimeNull can mark it absent again later without changing the stored number.
		/// </summary>
		public virtual 
		int
		RefreshTime
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_RefreshTime;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_RefreshTime = value;
				m_TFaxClientLocalConfigEntry.m_RefreshTime_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsRefreshTimeNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_RefreshTime_Is_Null;
			}
		}

		/// <summary>
		/// StationID is the second member that ValidateNotNullMembers checks. SetDefaultValues
		/// gives it an empty string, which counts as present, so a new entry passes that check
		/// without any action by the caller.
		/// </summary>
		public virtual 
		string
		StationID
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_StationID;
			}
			// Null is rejected so that a string member can only become null through its SetXNull
			// method, which keeps the value and its flag consistent. An empty string counts as a
			// set value and clears the flag.
			set
			{
				// StationID has no SetStationIDNull method, so once it is set it cannot be
				// returned to null through this class.
				if ( value == null )
				{
					throw new SBaseException("Use SetNull() Method");
				}

				// The text is stored as given, with no trimming or length check, and an empty
				// string is kept as is.
				m_TFaxClientLocalConfigEntry.m_StationID = value;
				m_TFaxClientLocalConfigEntry.m_StationID_Is_Null = false;
			}
		}
		
		/// <summary>
		/// Besides the raised flag of a new entry before SetDefaultValues runs, this becomes true
		/// again only when ApplyData copies a raised flag or a transport object with a raised flag
		/// is wrapped.
		/// </summary>
		public virtual 
		bool
		IsStationIDNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_StationID_Is_Null;
			}
		}

		/// <summary>
		/// InternalNumber defaults to 0. After SetInternalNumberNull the getter still returns the
		/// last stored number, so readers must consult IsInternalNumberNull to tell a real 0 from
		/// an absent value.
		/// </summary>
		public virtual 
		int
		InternalNumber
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_InternalNumber;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_InternalNumber = value;
				m_TFaxClientLocalConfigEntry.m_InternalNumber_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsInternalNumberNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_InternalNumber_Is_Null;
			}
		}

		/// <summary>
		/// Company follows the rule shared by every string member here: an empty string is a real
		/// value, the setter refuses null, and absence is expressed only through SetCompanyNull and
		/// IsCompanyNull.
		/// </summary>
		public virtual 
		string
		Company
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_Company;
			}
			set
			{
				// The null check runs before any write, so a refused call leaves both the stored
				// text and the flag exactly as they were.
				if ( value == null )
				{
					throw new SBaseException("Use SetNull() Method");
				}

				m_TFaxClientLocalConfigEntry.m_Company = value;
				m_TFaxClientLocalConfigEntry.m_Company_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsCompanyNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_Company_Is_Null;
			}
		}

		/// <summary>
		/// Address defaults to an empty string. Assigning "" again still clears the flag, just as
		/// any other text would.
		/// </summary>
		public virtual 
		string
		Address
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_Address;
			}
			set
			{
				if ( value == null )
				{
					throw new SBaseException("Use SetNull() Method");
				}

				m_TFaxClientLocalConfigEntry.m_Address = value;
				m_TFaxClientLocalConfigEntry.m_Address_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsAddressNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_Address_Is_Null;
			}
		}

		/// <summary>
		/// Department behaves like Company: its default is an empty string, the setter refuses
		/// null, and SetDepartmentNull marks it absent.
		/// </summary>
		public virtual 
		string
		Department
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_Department;
			}
			set
			{
				if ( value == null )
				{
					throw new SBaseException("Use SetNull() Method");
				}

				m_TFaxClientLocalConfigEntry.m_Department = value;
				m_TFaxClientLocalConfigEntry.m_Department_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsDepartmentNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_Department_Is_Null;
			}
		}

		/// <summary>
		/// Name defaults to an empty string and is not among the members ValidateNotNullMembers
		/// requires, so an entry can pass validation with Name null.
		/// </summary>
		public virtual 
		string
		Name
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_Name;
			}
			set
			{
				if ( value == null )
				{
					throw new SBaseException("Use SetNull() Method");
				}

				m_TFaxClientLocalConfigEntry.m_Name = value;
				m_TFaxClientLocalConfigEntry.m_Name_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsNameNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_Name_Is_Null;
			}
		}

		/// <summary>
		/// Email is stored exactly as given. This class applies no format check, and an empty
		/// string is an accepted value that clears IsEmailNull.
		/// </summary>
		public virtual 
		string
		Email
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_Email;
			}
			set
			{
				if ( value == null )
				{
					throw new SBaseException("Use SetNull() Method");
				}

				m_TFaxClientLocalConfigEntry.m_Email = value;
				m_TFaxClientLocalConfigEntry.m_Email_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsEmailNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_Email_Is_Null;
			}
		}

		/// <summary>
		/// Phone is held as text, so any characters, including separators and leading zeros, pass
		/// through unchanged.
		/// </summary>
		public virtual 
		string
		Phone
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_Phone;
			}
			set
			{
				if ( value == null )
				{
					throw new SBaseException("Use SetNull() Method");
				}

				m_TFaxClientLocalConfigEntry.m_Phone = value;
				m_TFaxClientLocalConfigEntry.m_Phone_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsPhoneNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_Phone_Is_Null;
			}
		}

		/// <summary>
		/// Fax, like Phone, is stored as text and defaults to an empty string.
		/// </summary>
		public virtual 
		string
		Fax
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_Fax;
			}
			set
			{
				if ( value == null )
				{
					throw new SBaseException("Use SetNull() Method");
				}

				m_TFaxClientLocalConfigEntry.m_Fax = value;
				m_TFaxClientLocalConfigEntry.m_Fax_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsFaxNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_Fax_Is_Null;
			}
		}

		/// <summary>
		/// Priority defaults to 2 and accepts any int. SetPriorityNull keeps the number but raises
		/// the flag.
		/// </summary>
		public virtual 
		int
		Priority
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_Priority;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_Priority = value;
				m_TFaxClientLocalConfigEntry.m_Priority_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsPriorityNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_Priority_Is_Null;
			}
		}

		/// <summary>
		/// Cover defaults to false. Because a bool cannot express absence, IsCoverNull is the only
		/// way to tell an explicit false from a value hidden by SetCoverNull.
		/// </summary>
		public virtual 
		bool
		Cover
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_Cover;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_Cover = value;
				m_TFaxClientLocalConfigEntry.m_Cover_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsCoverNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_Cover_Is_Null;
			}
		}

		/// <summary>
		/// LetterHeadFirst and LetterHeadFollowing are independent strings, each with its own
		/// empty-string default and its own null flag.
		/// </summary>
		public virtual 
		string
		LetterHeadFirst
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_LetterHeadFirst;
			}
			set
			{
				if ( value == null )
				{
					throw new SBaseException("Use SetNull() Method");
				}

				m_TFaxClientLocalConfigEntry.m_LetterHeadFirst = value;
				m_TFaxClientLocalConfigEntry.m_LetterHeadFirst_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsLetterHeadFirstNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_LetterHeadFirst_Is_Null;
			}
		}

		public virtual 
		string
		LetterHeadFollowing
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_LetterHeadFollowing;
			}
			set
			{
				if ( value == null )
				{
					throw new SBaseException("Use SetNull() Method");
				}

				m_TFaxClientLocalConfigEntry.m_LetterHeadFollowing = value;
				m_TFaxClientLocalConfigEntry.m_LetterHeadFollowing_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsLetterHeadFollowingNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_LetterHeadFollowing_Is_Null;
			}
		}

		/// <summary>
		/// RedialMode defaults to 0. This class stores whatever int it receives, without checking
		/// it against the two redial members that follow.
		/// </summary>
		public virtual 
		int
		RedialMode
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_RedialMode;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_RedialMode = value;
				m_TFaxClientLocalConfigEntry.m_RedialMode_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsRedialModeNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_RedialMode_Is_Null;
			}
		}

		/// <summary>
		/// RedialAttempts defaults to 1. Setting it clears only its own flag and leaves RedialMode
		/// and RedialInterval unchanged.
		/// </summary>
		public virtual 
		int
		RedialAttempts
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_RedialAttempts;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_RedialAttempts = value;
				m_TFaxClientLocalConfigEntry.m_RedialAttempts_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsRedialAttemptsNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_RedialAttempts_Is_Null;
			}
		}

		/// <summary>
		/// RedialInterval defaults to 60 and, like the other redial members, has its own SetNull
		/// method.
		/// </summary>
		public virtual 
		int
		RedialInterval
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_RedialInterval;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_RedialInterval = value;
				m_TFaxClientLocalConfigEntry.m_RedialInterval_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsRedialIntervalNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_RedialInterval_Is_Null;
			}
		}

		/// <summary>
		/// KeepSent and KeepFailed both default to true, so a new entry reads true for both unless
		/// a caller changes them.
		/// </summary>
		public virtual 
		bool
		KeepSent
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_KeepSent;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_KeepSent = value;
				m_TFaxClientLocalConfigEntry.m_KeepSent_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsKeepSentNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_KeepSent_Is_Null;
			}
		}

		public virtual 
		bool
		KeepFailed
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_KeepFailed;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_KeepFailed = value;
				m_TFaxClientLocalConfigEntry.m_KeepFailed_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsKeepFailedNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_KeepFailed_Is_Null;
			}
		}

		/// <summary>
		/// The SucceedConfirmation mode and format members default to 0, and the printer name
		/// defaults to an empty string. This class does not tie any of them to
		/// SucceedConfirmationToEmailEnabled or SucceedConfirmationToPrinterEnabled; each value and
		/// flag is set on its own.
		/// </summary>
		public virtual 
		int
		SucceedConfirmationToEmailMode
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailMode;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailMode = value;
				m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailMode_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsSucceedConfirmationToEmailModeNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailMode_Is_Null;
			}
		}

		/// <summary>
		/// The attachment format defaults to 0 and is stored without checking it against
		/// SucceedConfirmationToEmailMode.
		/// </summary>
		public virtual 
		int
		SucceedConfirmationToEmailAttachmentFormat
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailAttachmentFormat;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailAttachmentFormat = value;
				m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailAttachmentFormat_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsSucceedConfirmationToEmailAttachmentFormatNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailAttachmentFormat_Is_Null;
			}
		}

		public virtual 
		int
		SucceedConfirmationToPrinterMode
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToPrinterMode;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToPrinterMode = value;
				m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToPrinterMode_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsSucceedConfirmationToPrinterModeNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToPrinterMode_Is_Null;
			}
		}

		/// <summary>
		/// Defaults to an empty string, while the matching SucceedConfirmationPrinterGateway has no
		/// default and stays null on a new entry.
		/// </summary>
		public virtual 
		string
		SucceedConfirmationPrinterName
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_SucceedConfirmationPrinterName;
			}
			set
			{
				if ( value == null )
				{
					throw new SBaseException("Use SetNull() Method");
				}

				m_TFaxClientLocalConfigEntry.m_SucceedConfirmationPrinterName = value;
				m_TFaxClientLocalConfigEntry.m_SucceedConfirmationPrinterName_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsSucceedConfirmationPrinterNameNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_SucceedConfirmationPrinterName_Is_Null;
			}
		}

		/// <summary>
		/// The FailedNotification members mirror the SucceedConfirmation ones: the modes and the
		/// format default to 0, the printer name to an empty string, and the gateway stays null
		/// until it is set.
		/// </summary>
		public virtual 
		int
		FailedNotificationToEmailMode
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailMode;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailMode = value;
				m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailMode_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsFailedNotificationToEmailModeNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailMode_Is_Null;
			}
		}

		public virtual 
		int
		FailedNotificationToEmailAttachmentFormat
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailAttachmentFormat;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailAttachmentFormat = value;
				m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailAttachmentFormat_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsFailedNotificationToEmailAttachmentFormatNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailAttachmentFormat_Is_Null;
			}
		}

		public virtual 
		int
		FailedNotificationToPrinterMode
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_FailedNotificationToPrinterMode;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_FailedNotificationToPrinterMode = value;
				m_TFaxClientLocalConfigEntry.m_FailedNotificationToPrinterMode_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsFailedNotificationToPrinterModeNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_FailedNotificationToPrinterMode_Is_Null;
			}
		}

		/// <summary>
		/// Like every string setter here, this one refuses null.
		/// SetFailedNotificationPrinterNameNull is the way to mark the name absent.
		/// </summary>
		public virtual 
		string
		FailedNotificationPrinterName
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_FailedNotificationPrinterName;
			}
			set
			{
				if ( value == null )
				{
					throw new SBaseException("Use SetNull() Method");
				}

				m_TFaxClientLocalConfigEntry.m_FailedNotificationPrinterName = value;
				m_TFaxClientLocalConfigEntry.m_FailedNotificationPrinterName_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsFailedNotificationPrinterNameNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_FailedNotificationPrinterName_Is_Null;
			}
		}

		/// <summary>
		/// ConfirmationCancel, ConfirmationDelete and ConfirmationReactivate all default to true
		/// and each has its own SetNull method.
		/// </summary>
		public virtual 
		bool
		ConfirmationCancel
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_ConfirmationCancel;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_ConfirmationCancel = value;
				m_TFaxClientLocalConfigEntry.m_ConfirmationCancel_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsConfirmationCancelNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_ConfirmationCancel_Is_Null;
			}
		}

		public virtual 
		bool
		ConfirmationDelete
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_ConfirmationDelete;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_ConfirmationDelete = value;
				m_TFaxClientLocalConfigEntry.m_ConfirmationDelete_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsConfirmationDeleteNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_ConfirmationDelete_Is_Null;
			}
		}

		public virtual 
		bool
		ConfirmationReactivate
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_ConfirmationReactivate;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_ConfirmationReactivate = value;
				m_TFaxClientLocalConfigEntry.m_ConfirmationReactivate_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsConfirmationReactivateNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_ConfirmationReactivate_Is_Null;
			}
		}

		/// <summary>
		/// While IsActionFailedMsgNull is true, the getter still returns the stored bool. Callers
		/// should check the flag before acting on the value.
		/// </summary>
		public virtual 
		bool
		ActionFailedMsg
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_ActionFailedMsg;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_ActionFailedMsg = value;
				m_TFaxClientLocalConfigEntry.m_ActionFailedMsg_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsActionFailedMsgNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_ActionFailedMsg_Is_Null;
			}
		}

		/// <summary>
		/// ActionFailedSound likewise has no default method. After the public constructor its flag
		/// stays raised until this setter or ApplyData clears it.
		/// </summary>
		public virtual 
		bool
		ActionFailedSound
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_ActionFailedSound;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_ActionFailedSound = value;
				m_TFaxClientLocalConfigEntry.m_ActionFailedSound_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsActionFailedSoundNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_ActionFailedSound_Is_Null;
			}
		}

		/// <summary>
		/// ArchiveEnabled defaults to true and ArchiveInterval to 30. The two are stored
		/// separately, and neither is checked against the other.
		/// </summary>
		public virtual 
		bool
		ArchiveEnabled
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_ArchiveEnabled;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_ArchiveEnabled = value;
				m_TFaxClientLocalConfigEntry.m_ArchiveEnabled_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsArchiveEnabledNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_ArchiveEnabled_Is_Null;
			}
		}

		public virtual 
		int
		ArchiveInterval
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_ArchiveInterval;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_ArchiveInterval = value;
				m_TFaxClientLocalConfigEntry.m_ArchiveInterval_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsArchiveIntervalNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_ArchiveInterval_Is_Null;
			}
		}

		/// <summary>
		/// This is the first of the four Enabled flags that ValidateNotNullMembers checks. No
		/// SetNull method exists for it, so only ApplyData or a wrapped transport object can make
		/// it null again.
		/// </summary>
		public virtual 
		bool
		FailedNotificationToPrinterEnabled
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_FailedNotificationToPrinterEnabled;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_FailedNotificationToPrinterEnabled = value;
				m_TFaxClientLocalConfigEntry.m_FailedNotificationToPrinterEnabled_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsFailedNotificationToPrinterEnabledNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_FailedNotificationToPrinterEnabled_Is_Null;
			}
		}

		/// <summary>
		/// Required by ValidateNotNullMembers, which checks it second among the four Enabled flags.
		/// It defaults to false and has no SetNull method.
		/// </summary>
		public virtual 
		bool
		SucceedConfirmationToPrinterEnabled
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToPrinterEnabled;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToPrinterEnabled = value;
				m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToPrinterEnabled_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsSucceedConfirmationToPrinterEnabledNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToPrinterEnabled_Is_Null;
			}
		}

		/// <summary>
		/// Required by ValidateNotNullMembers, which checks it third among the four Enabled flags.
		/// It defaults to false and has no SetNull method.
		/// </summary>
		public virtual 
		bool
		FailedNotificationToEmailEnabled
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailEnabled;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailEnabled = value;
				m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailEnabled_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsFailedNotificationToEmailEnabledNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailEnabled_Is_Null;
			}
		}

		/// <summary>
		/// The last of the required Enabled flags. It defaults to false, so a new entry already
		/// satisfies this check.
		/// </summary>
		public virtual 
		bool
		SucceedConfirmationToEmailEnabled
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailEnabled;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailEnabled = value;
				m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailEnabled_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsSucceedConfirmationToEmailEnabledNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailEnabled_Is_Null;
			}
		}

		/// <summary>
		/// Unlike the printer name, this gateway is skipped by SetDefaultValues. It reads as null
		/// on a new entry, and only an explicit assignment makes
		/// IsSucceedConfirmationPrinterGatewayNull false.
		/// </summary>
		public virtual 
		string
		SucceedConfirmationPrinterGateway
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_SucceedConfirmationPrinterGateway;
			}
			set
			{
				if ( value == null )
				{
					throw new SBaseException("Use SetNull() Method");
				}

				m_TFaxClientLocalConfigEntry.m_SucceedConfirmationPrinterGateway = value;
				m_TFaxClientLocalConfigEntry.m_SucceedConfirmationPrinterGateway_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsSucceedConfirmationPrinterGatewayNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_SucceedConfirmationPrinterGateway_Is_Null;
			}
		}

		/// <summary>
		/// Same rule as the succeed gateway: there is no default, the setter refuses null, and
		/// SetFailedNotificationPrinterGatewayNull marks it absent.
		/// </summary>
		public virtual 
		string
		FailedNotificationPrinterGateway
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_FailedNotificationPrinterGateway;
			}
			set
			{
				if ( value == null )
				{
					throw new SBaseException("Use SetNull() Method");
				}

				m_TFaxClientLocalConfigEntry.m_FailedNotificationPrinterGateway = value;
				m_TFaxClientLocalConfigEntry.m_FailedNotificationPrinterGateway_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsFailedNotificationPrinterGatewayNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_FailedNotificationPrinterGateway_Is_Null;
			}
		}

		/// <summary>
		/// TextFontFace is the only string among the text font and margin members. Its setter is
		/// therefore the only one in that group that throws on null; the int and bool members
		/// accept any value.
		/// </summary>
		public virtual 
		string
		TextFontFace
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_TextFontFace;
			}
			set
			{
				if ( value == null )
				{
					throw new SBaseException("Use SetNull() Method");
				}

				m_TFaxClientLocalConfigEntry.m_TextFontFace = value;
				m_TFaxClientLocalConfigEntry.m_TextFontFace_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsTextFontFaceNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_TextFontFace_Is_Null;
			}
		}

		/// <summary>
		/// Font size, weight and the four margins are plain ints with no defaults and no range
		/// checks. Each stays null on a new entry until its setter runs.
		/// </summary>
		public virtual 
		int
		TextFontSize
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_TextFontSize;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_TextFontSize = value;
				m_TFaxClientLocalConfigEntry.m_TextFontSize_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsTextFontSizeNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_TextFontSize_Is_Null;
			}
		}

		/// <summary>
		/// TextFontItalic and TextFontUnderline are bools with no defaults, so IsTextFontItalicNull
		/// is what separates an unset style from an explicit false.
		/// </summary>
		public virtual 
		bool
		TextFontItalic
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_TextFontItalic;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_TextFontItalic = value;
				m_TFaxClientLocalConfigEntry.m_TextFontItalic_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsTextFontItalicNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_TextFontItalic_Is_Null;
			}
		}

		public virtual 
		bool
		TextFontUnderline
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_TextFontUnderline;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_TextFontUnderline = value;
				m_TFaxClientLocalConfigEntry.m_TextFontUnderline_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsTextFontUnderlineNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_TextFontUnderline_Is_Null;
			}
		}

		/// <summary>
		/// TextFontWeight accepts any int; this class does not map it to named weights.
		/// </summary>
		public virtual 
		int
		TextFontWeight
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_TextFontWeight;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_TextFontWeight = value;
				m_TFaxClientLocalConfigEntry.m_TextFontWeight_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsTextFontWeightNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_TextFontWeight_Is_Null;
			}
		}

		/// <summary>
		/// The four margins are independent. Setting one clears only its own flag, so a partly
		/// filled set of margins is possible and can only be detected through the individual
		/// IsXNull properties.
		/// </summary>
		public virtual 
		int
		TextMarginTop
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_TextMarginTop;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_TextMarginTop = value;
				m_TFaxClientLocalConfigEntry.m_TextMarginTop_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsTextMarginTopNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_TextMarginTop_Is_Null;
			}
		}

		public virtual 
		int
		TextMarginBottom
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_TextMarginBottom;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_TextMarginBottom = value;
				m_TFaxClientLocalConfigEntry.m_TextMarginBottom_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsTextMarginBottomNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_TextMarginBottom_Is_Null;
			}
		}

		public virtual 
		int
		TextMarginLeft
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_TextMarginLeft;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_TextMarginLeft = value;
				m_TFaxClientLocalConfigEntry.m_TextMarginLeft_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsTextMarginLeftNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_TextMarginLeft_Is_Null;
			}
		}

		public virtual 
		int
		TextMarginRight
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_TextMarginRight;
			}
			set
			{
				m_TFaxClientLocalConfigEntry.m_TextMarginRight = value;
				m_TFaxClientLocalConfigEntry.m_TextMarginRight_Is_Null = false;
			}
		}
		
		public virtual 
		bool
		IsTextMarginRightNull
		{
			get
			{
				return m_TFaxClientLocalConfigEntry.m_TextMarginRight_Is_Null;
			}
		}
		#endregion		

		/// <summary>
		/// Stores the reference as given; nothing is copied. Every getter and setter reads and
		/// writes this shared object.
		/// </summary>
		internal virtual
		void
		SetTransportObject(TFaxClientLocalConfigEntry TEntry)
		{
			// Both constructors call this before touching any member, so every getter and setter
			// depends on it. Calling it again replaces the whole backing state at once: values,
			// flags and row id then all come from the new object, and changes through this proxy
			// no longer reach the old one.
			m_TFaxClientLocalConfigEntry = TEntry;
		}

		#region SetXXXDefaultValue() methods

		/// <summary>
		/// Goes through the setter, so this also clears the null flag. All SetXDefaultValue methods
		/// behave the same way.
		/// </summary>
		public virtual void SetRefreshTimeDefaultValue()
		{
			// The value 30000 also clears IsRefreshTimeNull, which SetDefaultValues depends on.
			RefreshTime = 30000;
		}
		/// <summary>
		/// Only raises the flag. The stored value is kept and is still returned by the RefreshTime
		/// getter. Code that reads a value must check IsRefreshTimeNull first. The same applies to
		/// every SetXNull method below.
		/// </summary>
		public virtual void SetRefreshTimeNull()
		{
			m_TFaxClientLocalConfigEntry.m_RefreshTime_Is_Null = true;
		}
		
		/// <summary>
		/// There is no SetStationIDNull beside this method. The empty-string default is what lets a
		/// new entry pass the StationID check in ValidateNotNullMembers.
		/// </summary>
		public virtual void SetStationIDDefaultValue()
		{
			// An empty string passes the setter's null check and still clears the flag.
			StationID = "";
		}
		
		public virtual void SetInternalNumberDefaultValue()
		{
			// Zero counts as a value once written through the setter, so IsInternalNumberNull
			// turns false.
			InternalNumber = 0;
		}
		public virtual void SetInternalNumberNull()
		{
			// Only the flag changes; a later InternalNumber read still returns the last stored
			// number.
			m_TFaxClientLocalConfigEntry.m_InternalNumber_Is_Null = true;
		}
		
		public virtual void SetCompanyDefaultValue()
		{
			// Company and the other text members below default to an empty string. Going through
			// the setter means the null check passes and the flag clears.
			Company = "";
		}
		public virtual void SetCompanyNull()
		{
			m_TFaxClientLocalConfigEntry.m_Company_Is_Null = true;
		}
		
		public virtual void SetAddressDefaultValue()
		{
			Address = "";
		}
		public virtual void SetAddressNull()
		{
			m_TFaxClientLocalConfigEntry.m_Address_Is_Null = true;
		}
		
		public virtual void SetDepartmentDefaultValue()
		{
			Department = "";
		}
		public virtual void SetDepartmentNull()
		{
			m_TFaxClientLocalConfigEntry.m_Department_Is_Null = true;
		}
		
		public virtual void SetNameDefaultValue()
		{
			Name = "";
		}
		public virtual void SetNameNull()
		{
			m_TFaxClientLocalConfigEntry.m_Name_Is_Null = true;
		}
		
		public virtual void SetEmailDefaultValue()
		{
			Email = "";
		}
		public virtual void SetEmailNull()
		{
			m_TFaxClientLocalConfigEntry.m_Email_Is_Null = true;
		}
		
		public virtual void SetPhoneDefaultValue()
		{
			Phone = "";
		}
		public virtual void SetPhoneNull()
		{
			m_TFaxClientLocalConfigEntry.m_Phone_Is_Null = true;
		}
		
		public virtual void SetFaxDefaultValue()
		{
			Fax = "";
		}
		public virtual void SetFaxNull()
		{
			m_TFaxClientLocalConfigEntry.m_Fax_Is_Null = true;
		}
		
		public virtual void SetPriorityDefaultValue()
		{
			// Priority starts at 2 rather than 0, unlike most int defaults here.
			Priority = 2;
		}
		public virtual void SetPriorityNull()
		{
			m_TFaxClientLocalConfigEntry.m_Priority_Is_Null = true;
		}
		
		public virtual void SetCoverDefaultValue()
		{
			// Writing false still clears IsCoverNull, so a new entry reports Cover as present and
			// false.
			Cover = false;
		}
		public virtual void SetCoverNull()
		{
			m_TFaxClientLocalConfigEntry.m_Cover_Is_Null = true;
		}
		
		public virtual void SetLetterHeadFirstDefaultValue()
		{
			LetterHeadFirst = "";
		}
		public virtual void SetLetterHeadFirstNull()
		{
			m_TFaxClientLocalConfigEntry.m_LetterHeadFirst_Is_Null = true;
		}
		
		public virtual void SetLetterHeadFollowingDefaultValue()
		{
			LetterHeadFollowing = "";
		}
		public virtual void SetLetterHeadFollowingNull()
		{
			m_TFaxClientLocalConfigEntry.m_LetterHeadFollowing_Is_Null = true;
		}
		
		public virtual void SetRedialModeDefaultValue()
		{
			RedialMode = 0;
		}
		public virtual void SetRedialModeNull()
		{
			m_TFaxClientLocalConfigEntry.m_RedialMode_Is_Null = true;
		}
		
		public virtual void SetRedialAttemptsDefaultValue()
		{
			// RedialAttempts starts at 1.
			RedialAttempts = 1;
		}
		public virtual void SetRedialAttemptsNull()
		{
			m_TFaxClientLocalConfigEntry.m_RedialAttempts_Is_Null = true;
		}
		
		public virtual void SetRedialIntervalDefaultValue()
		{
			// RedialInterval starts at 60.
			RedialInterval = 60;
		}
		public virtual void SetRedialIntervalNull()
		{
			m_TFaxClientLocalConfigEntry.m_RedialInterval_Is_Null = true;
		}
		
		public virtual void SetKeepSentDefaultValue()
		{
			// KeepSent starts as true. SetKeepSentNull hides that value behind the flag without
			// resetting it.
			KeepSent = true;
		}
		public virtual void SetKeepSentNull()
		{
			m_TFaxClientLocalConfigEntry.m_KeepSent_Is_Null = true;
		}
		
		public virtual void SetKeepFailedDefaultValue()
		{
			// KeepFailed starts as true, the same as KeepSent.
			KeepFailed = true;
		}
		public virtual void SetKeepFailedNull()
		{
			m_TFaxClientLocalConfigEntry.m_KeepFailed_Is_Null = true;
		}
		
		public virtual void SetSucceedConfirmationToEmailModeDefaultValue()
		{
			// The succeed email mode, attachment format and printer mode all start at 0.
			SucceedConfirmationToEmailMode = 0;
		}
		public virtual void SetSucceedConfirmationToEmailModeNull()
		{
			m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailMode_Is_Null = true;
		}
		
		public virtual void SetSucceedConfirmationToEmailAttachmentFormatDefaultValue()
		{
			SucceedConfirmationToEmailAttachmentFormat = 0;
		}
		public virtual void SetSucceedConfirmationToEmailAttachmentFormatNull()
		{
			m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailAttachmentFormat_Is_Null = true;
		}
		
		public virtual void SetSucceedConfirmationToPrinterModeDefaultValue()
		{
			SucceedConfirmationToPrinterMode = 0;
		}
		public virtual void SetSucceedConfirmationToPrinterModeNull()
		{
			m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToPrinterMode_Is_Null = true;
		}
		
		public virtual void SetSucceedConfirmationPrinterNameDefaultValue()
		{
			// The printer name starts empty, while its gateway has no default at all.
			SucceedConfirmationPrinterName = "";
		}
		public virtual void SetSucceedConfirmationPrinterNameNull()
		{
			m_TFaxClientLocalConfigEntry.m_SucceedConfirmationPrinterName_Is_Null = true;
		}
		
		public virtual void SetFailedNotificationToEmailModeDefaultValue()
		{
			// The failed notification modes and attachment format also start at 0.
			FailedNotificationToEmailMode = 0;
		}
		public virtual void SetFailedNotificationToEmailModeNull()
		{
			m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailMode_Is_Null = true;
		}
		
		public virtual void SetFailedNotificationToEmailAttachmentFormatDefaultValue()
		{
			FailedNotificationToEmailAttachmentFormat = 0;
		}
		public virtual void SetFailedNotificationToEmailAttachmentFormatNull()
		{
			m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailAttachmentFormat_Is_Null = true;
		}
		
		public virtual void SetFailedNotificationToPrinterModeDefaultValue()
		{
			FailedNotificationToPrinterMode = 0;
		}
		public virtual void SetFailedNotificationToPrinterModeNull()
		{
			m_TFaxClientLocalConfigEntry.m_FailedNotificationToPrinterMode_Is_Null = true;
		}
		
		public virtual void SetFailedNotificationPrinterNameDefaultValue()
		{
			FailedNotificationPrinterName = "";
		}
		public virtual void SetFailedNotificationPrinterNameNull()
		{
			m_TFaxClientLocalConfigEntry.m_FailedNotificationPrinterName_Is_Null = true;
		}
		
		public virtual void SetConfirmationCancelDefaultValue()
		{
			// All three Confirmation members start as true.
			ConfirmationCancel = true;
		}
		public virtual void SetConfirmationCancelNull()
		{
			m_TFaxClientLocalConfigEntry.m_ConfirmationCancel_Is_Null = true;
		}
		
		public virtual void SetConfirmationDeleteDefaultValue()
		{
			ConfirmationDelete = true;
		}
		public virtual void SetConfirmationDeleteNull()
		{
			m_TFaxClientLocalConfigEntry.m_ConfirmationDelete_Is_Null = true;
		}
		
		public virtual void SetConfirmationReactivateDefaultValue()
		{
			ConfirmationReactivate = true;
		}
		public virtual void SetConfirmationReactivateNull()
		{
			m_TFaxClientLocalConfigEntry.m_ConfirmationReactivate_Is_Null = true;
		}
		
		/// <summary>
		/// ActionFailedMsg has no default method, so after construction it stays null until it is
		/// set.
		/// </summary>
		public virtual void SetActionFailedMsgNull()
		{
			m_TFaxClientLocalConfigEntry.m_ActionFailedMsg_Is_Null = true;
		}
		
		public virtual void SetActionFailedSoundNull()
		{
			m_TFaxClientLocalConfigEntry.m_ActionFailedSound_Is_Null = true;
		}
		
		public virtual void SetArchiveEnabledDefaultValue()
		{
			// ArchiveEnabled starts as true.
			ArchiveEnabled = true;
		}
		public virtual void SetArchiveEnabledNull()
		{
			m_TFaxClientLocalConfigEntry.m_ArchiveEnabled_Is_Null = true;
		}
		
		public virtual void SetArchiveIntervalDefaultValue()
		{
			// ArchiveInterval starts at 30.
			ArchiveInterval = 30;
		}
		public virtual void SetArchiveIntervalNull()
		{
			m_TFaxClientLocalConfigEntry.m_ArchiveInterval_Is_Null = true;
		}
		
		/// <summary>
		/// This is one of the four flags that ValidateNotNullMembers requires. Its default of false
		/// keeps a freshly built entry valid for this member.
		/// </summary>
		public virtual void SetFailedNotificationToPrinterEnabledDefaultValue()
		{
			FailedNotificationToPrinterEnabled = false;
		}
		
		public virtual void SetSucceedConfirmationToPrinterEnabledDefaultValue()
		{
			// Same pattern for SucceedConfirmationToPrinterEnabled: writing false clears a flag
			// that validation requires.
			SucceedConfirmationToPrinterEnabled = false;
		}
		
		public virtual void SetFailedNotificationToEmailEnabledDefaultValue()
		{
			// FailedNotificationToEmailEnabled starts as false, which keeps its validation check
			// satisfied on a new entry.
			FailedNotificationToEmailEnabled = false;
		}
		
		public virtual void SetSucceedConfirmationToEmailEnabledDefaultValue()
		{
			// SucceedConfirmationToEmailEnabled starts as false and is the last of the four
			// required Enabled flags to be given a default.
			SucceedConfirmationToEmailEnabled = false;
		}
		
		/// <summary>
		/// The printer gateway, text font and margin members have only SetNull methods.
		/// SetDefaultValues never touches them.
		/// </summary>
		public virtual void SetSucceedConfirmationPrinterGatewayNull()
		{
			m_TFaxClientLocalConfigEntry.m_SucceedConfirmationPrinterGateway_Is_Null = true;
		}
		
		public virtual void SetFailedNotificationPrinterGatewayNull()
		{
			m_TFaxClientLocalConfigEntry.m_FailedNotificationPrinterGateway_Is_Null = true;
		}
		
		public virtual void SetTextFontFaceNull()
		{
			// The last face name stays stored. Verbose prints DBNULL for it anyway, because it
			// checks the flag first.
			m_TFaxClientLocalConfigEntry.m_TextFontFace_Is_Null = true;
		}
		
		public virtual void SetTextFontSizeNull()
		{
			m_TFaxClientLocalConfigEntry.m_TextFontSize_Is_Null = true;
		}
		
		public virtual void SetTextFontItalicNull()
		{
			m_TFaxClientLocalConfigEntry.m_TextFontItalic_Is_Null = true;
		}
		
		public virtual void SetTextFontUnderlineNull()
		{
			m_TFaxClientLocalConfigEntry.m_TextFontUnderline_Is_Null = true;
		}
		
		public virtual void SetTextFontWeightNull()
		{
			m_TFaxClientLocalConfigEntry.m_TextFontWeight_Is_Null = true;
		}
		
		public virtual void SetTextMarginTopNull()
		{
			m_TFaxClientLocalConfigEntry.m_TextMarginTop_Is_Null = true;
		}
		
		public virtual void SetTextMarginBottomNull()
		{
			m_TFaxClientLocalConfigEntry.m_TextMarginBottom_Is_Null = true;
		}
		
		public virtual void SetTextMarginLeftNull()
		{
			m_TFaxClientLocalConfigEntry.m_TextMarginLeft_Is_Null = true;
		}
		
		public virtual void SetTextMarginRightNull()
		{
			m_TFaxClientLocalConfigEntry.m_TextMarginRight_Is_Null = true;
		}
		
		#endregion SetXXXDefaultValue() methods
		
		/// <summary>
		/// Copies every member and its null flag from entry into this object. SettingID and
		/// m_DataRowId are deliberately not copied, so this entry keeps its own identity and row. A
		/// null entry throws NullReferenceException on the first line. Each value is written
		/// together with its flag, so a null in the source stays null here even if this entry held
		/// a value.
		/// </summary>
		public virtual void ApplyData(FaxClientLocalConfigEntry entry)
		{
			// Each pair writes the flag and then the value straight into the transport objects,
			// without going through the public setters. Neither the string null check nor the
			// setter's flag clearing runs, and each flag ends up exactly as in the source. Passing
			// this entry to itself rewrites every field with its own value and changes nothing.
			m_TFaxClientLocalConfigEntry.m_UserID_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_UserID_Is_Null;
			// UserID is copied together with its flag. Applying from an entry that has no UserID
			// makes this entry fail ValidateNotNullMembers again.
			m_TFaxClientLocalConfigEntry.m_UserID = entry.m_TFaxClientLocalConfigEntry.m_UserID;
			m_TFaxClientLocalConfigEntry.m_RefreshTime_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_RefreshTime_Is_Null;
			m_TFaxClientLocalConfigEntry.m_RefreshTime = entry.m_TFaxClientLocalConfigEntry.m_RefreshTime;
			// Because StationID's flag is copied too, ApplyData can make StationID null even
			// though StationID has no SetNull method.
			m_TFaxClientLocalConfigEntry.m_StationID_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_StationID_Is_Null;
			m_TFaxClientLocalConfigEntry.m_StationID = entry.m_TFaxClientLocalConfigEntry.m_StationID;
			m_TFaxClientLocalConfigEntry.m_InternalNumber_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_InternalNumber_Is_Null;
			m_TFaxClientLocalConfigEntry.m_InternalNumber = entry.m_TFaxClientLocalConfigEntry.m_InternalNumber;
			m_TFaxClientLocalConfigEntry.m_Company_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_Company_Is_Null;
			m_TFaxClientLocalConfigEntry.m_Company = entry.m_TFaxClientLocalConfigEntry.m_Company;
			m_TFaxClientLocalConfigEntry.m_Address_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_Address_Is_Null;
			m_TFaxClientLocalConfigEntry.m_Address = entry.m_TFaxClientLocalConfigEntry.m_Address;
			m_TFaxClientLocalConfigEntry.m_Department_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_Department_Is_Null;
			m_TFaxClientLocalConfigEntry.m_Department = entry.m_TFaxClientLocalConfigEntry.m_Department;
			m_TFaxClientLocalConfigEntry.m_Name_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_Name_Is_Null;
			m_TFaxClientLocalConfigEntry.m_Name = entry.m_TFaxClientLocalConfigEntry.m_Name;
			m_TFaxClientLocalConfigEntry.m_Email_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_Email_Is_Null;
			m_TFaxClientLocalConfigEntry.m_Email = entry.m_TFaxClientLocalConfigEntry.m_Email;
			m_TFaxClientLocalConfigEntry.m_Phone_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_Phone_Is_Null;
			m_TFaxClientLocalConfigEntry.m_Phone = entry.m_TFaxClientLocalConfigEntry.m_Phone;
			m_TFaxClientLocalConfigEntry.m_Fax_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_Fax_Is_Null;
			m_TFaxClientLocalConfigEntry.m_Fax = entry.m_TFaxClientLocalConfigEntry.m_Fax;
			m_TFaxClientLocalConfigEntry.m_Priority_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_Priority_Is_Null;
			m_TFaxClientLocalConfigEntry.m_Priority = entry.m_TFaxClientLocalConfigEntry.m_Priority;
			m_TFaxClientLocalConfigEntry.m_Cover_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_Cover_Is_Null;
			m_TFaxClientLocalConfigEntry.m_Cover = entry.m_TFaxClientLocalConfigEntry.m_Cover;
			m_TFaxClientLocalConfigEntry.m_LetterHeadFirst_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_LetterHeadFirst_Is_Null;
			m_TFaxClientLocalConfigEntry.m_LetterHeadFirst = entry.m_TFaxClientLocalConfigEntry.m_LetterHeadFirst;
			m_TFaxClientLocalConfigEntry.m_LetterHeadFollowing_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_LetterHeadFollowing_Is_Null;
			m_TFaxClientLocalConfigEntry.m_LetterHeadFollowing = entry.m_TFaxClientLocalConfigEntry.m_LetterHeadFollowing;
			m_TFaxClientLocalConfigEntry.m_RedialMode_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_RedialMode_Is_Null;
			m_TFaxClientLocalConfigEntry.m_RedialMode = entry.m_TFaxClientLocalConfigEntry.m_RedialMode;
			m_TFaxClientLocalConfigEntry.m_RedialAttempts_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_RedialAttempts_Is_Null;
			m_TFaxClientLocalConfigEntry.m_RedialAttempts = entry.m_TFaxClientLocalConfigEntry.m_RedialAttempts;
			m_TFaxClientLocalConfigEntry.m_RedialInterval_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_RedialInterval_Is_Null;
			m_TFaxClientLocalConfigEntry.m_RedialInterval = entry.m_TFaxClientLocalConfigEntry.m_RedialInterval;
			m_TFaxClientLocalConfigEntry.m_KeepSent_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_KeepSent_Is_Null;
			m_TFaxClientLocalConfigEntry.m_KeepSent = entry.m_TFaxClientLocalConfigEntry.m_KeepSent;
			m_TFaxClientLocalConfigEntry.m_KeepFailed_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_KeepFailed_Is_Null;
			m_TFaxClientLocalConfigEntry.m_KeepFailed = entry.m_TFaxClientLocalConfigEntry.m_KeepFailed;
			m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailMode_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailMode_Is_Null;
			m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailMode = entry.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailMode;
			m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailAttachmentFormat_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailAttachmentFormat_Is_Null;
			m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailAttachmentFormat = entry.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailAttachmentFormat;
			m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToPrinterMode_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToPrinterMode_Is_Null;
			m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToPrinterMode = entry.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToPrinterMode;
			m_TFaxClientLocalConfigEntry.m_SucceedConfirmationPrinterName_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationPrinterName_Is_Null;
			m_TFaxClientLocalConfigEntry.m_SucceedConfirmationPrinterName = entry.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationPrinterName;
			m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailMode_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailMode_Is_Null;
			m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailMode = entry.m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailMode;
			m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailAttachmentFormat_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailAttachmentFormat_Is_Null;
			m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailAttachmentFormat = entry.m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailAttachmentFormat;
			m_TFaxClientLocalConfigEntry.m_FailedNotificationToPrinterMode_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_FailedNotificationToPrinterMode_Is_Null;
			m_TFaxClientLocalConfigEntry.m_FailedNotificationToPrinterMode = entry.m_TFaxClientLocalConfigEntry.m_FailedNotificationToPrinterMode;
			m_TFaxClientLocalConfigEntry.m_FailedNotificationPrinterName_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_FailedNotificationPrinterName_Is_Null;
			m_TFaxClientLocalConfigEntry.m_FailedNotificationPrinterName = entry.m_TFaxClientLocalConfigEntry.m_FailedNotificationPrinterName;
			m_TFaxClientLocalConfigEntry.m_ConfirmationCancel_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_ConfirmationCancel_Is_Null;
			m_TFaxClientLocalConfigEntry.m_ConfirmationCancel = entry.m_TFaxClientLocalConfigEntry.m_ConfirmationCancel;
			m_TFaxClientLocalConfigEntry.m_ConfirmationDelete_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_ConfirmationDelete_Is_Null;
			m_TFaxClientLocalConfigEntry.m_ConfirmationDelete = entry.m_TFaxClientLocalConfigEntry.m_ConfirmationDelete;
			m_TFaxClientLocalConfigEntry.m_ConfirmationReactivate_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_ConfirmationReactivate_Is_Null;
			m_TFaxClientLocalConfigEntry.m_ConfirmationReactivate = entry.m_TFaxClientLocalConfigEntry.m_ConfirmationReactivate;
			m_TFaxClientLocalConfigEntry.m_ActionFailedMsg_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_ActionFailedMsg_Is_Null;
			m_TFaxClientLocalConfigEntry.m_ActionFailedMsg = entry.m_TFaxClientLocalConfigEntry.m_ActionFailedMsg;
			m_TFaxClientLocalConfigEntry.m_ActionFailedSound_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_ActionFailedSound_Is_Null;
			m_TFaxClientLocalConfigEntry.m_ActionFailedSound = entry.m_TFaxClientLocalConfigEntry.m_ActionFailedSound;
			m_TFaxClientLocalConfigEntry.m_ArchiveEnabled_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_ArchiveEnabled_Is_Null;
			m_TFaxClientLocalConfigEntry.m_ArchiveEnabled = entry.m_TFaxClientLocalConfigEntry.m_ArchiveEnabled;
			m_TFaxClientLocalConfigEntry.m_ArchiveInterval_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_ArchiveInterval_Is_Null;
			m_TFaxClientLocalConfigEntry.m_ArchiveInterval = entry.m_TFaxClientLocalConfigEntry.m_ArchiveInterval;
			// The four Enabled flags are copied as well. An entry that passed
			// ValidateNotNullMembers can fail it after ApplyData if the source lacks these values.
			m_TFaxClientLocalConfigEntry.m_FailedNotificationToPrinterEnabled_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_FailedNotificationToPrinterEnabled_Is_Null;
			m_TFaxClientLocalConfigEntry.m_FailedNotificationToPrinterEnabled = entry.m_TFaxClientLocalConfigEntry.m_FailedNotificationToPrinterEnabled;
			m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToPrinterEnabled_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToPrinterEnabled_Is_Null;
			m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToPrinterEnabled = entry.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToPrinterEnabled;
			m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailEnabled_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailEnabled_Is_Null;
			m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailEnabled = entry.m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailEnabled;
			m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailEnabled_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailEnabled_Is_Null;
			m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailEnabled = entry.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailEnabled;
			m_TFaxClientLocalConfigEntry.m_SucceedConfirmationPrinterGateway_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationPrinterGateway_Is_Null;
			m_TFaxClientLocalConfigEntry.m_SucceedConfirmationPrinterGateway = entry.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationPrinterGateway;
			m_TFaxClientLocalConfigEntry.m_FailedNotificationPrinterGateway_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_FailedNotificationPrinterGateway_Is_Null;
			m_TFaxClientLocalConfigEntry.m_FailedNotificationPrinterGateway = entry.m_TFaxClientLocalConfigEntry.m_FailedNotificationPrinterGateway;
			m_TFaxClientLocalConfigEntry.m_TextFontFace_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_TextFontFace_Is_Null;
			m_TFaxClientLocalConfigEntry.m_TextFontFace = entry.m_TFaxClientLocalConfigEntry.m_TextFontFace;
			m_TFaxClientLocalConfigEntry.m_TextFontSize_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_TextFontSize_Is_Null;
			m_TFaxClientLocalConfigEntry.m_TextFontSize = entry.m_TFaxClientLocalConfigEntry.m_TextFontSize;
			m_TFaxClientLocalConfigEntry.m_TextFontItalic_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_TextFontItalic_Is_Null;
			m_TFaxClientLocalConfigEntry.m_TextFontItalic = entry.m_TFaxClientLocalConfigEntry.m_TextFontItalic;
			m_TFaxClientLocalConfigEntry.m_TextFontUnderline_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_TextFontUnderline_Is_Null;
			m_TFaxClientLocalConfigEntry.m_TextFontUnderline = entry.m_TFaxClientLocalConfigEntry.m_TextFontUnderline;
			m_TFaxClientLocalConfigEntry.m_TextFontWeight_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_TextFontWeight_Is_Null;
			m_TFaxClientLocalConfigEntry.m_TextFontWeight = entry.m_TFaxClientLocalConfigEntry.m_TextFontWeight;
			m_TFaxClientLocalConfigEntry.m_TextMarginTop_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_TextMarginTop_Is_Null;
			m_TFaxClientLocalConfigEntry.m_TextMarginTop = entry.m_TFaxClientLocalConfigEntry.m_TextMarginTop;
			m_TFaxClientLocalConfigEntry.m_TextMarginBottom_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_TextMarginBottom_Is_Null;
			m_TFaxClientLocalConfigEntry.m_TextMarginBottom = entry.m_TFaxClientLocalConfigEntry.m_TextMarginBottom;
			m_TFaxClientLocalConfigEntry.m_TextMarginLeft_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_TextMarginLeft_Is_Null;
			m_TFaxClientLocalConfigEntry.m_TextMarginLeft = entry.m_TFaxClientLocalConfigEntry.m_TextMarginLeft;
			m_TFaxClientLocalConfigEntry.m_TextMarginRight_Is_Null = entry.m_TFaxClientLocalConfigEntry.m_TextMarginRight_Is_Null;
			// SettingID is not touched here. After applying, ToString still reports this entry's
			// own id, or its SObjectID if it has none.
			m_TFaxClientLocalConfigEntry.m_TextMarginRight = entry.m_TFaxClientLocalConfigEntry.m_TextMarginRight;
		}
		
		#region mandatory and range validations
		/// <summary>
		/// Throws SConfigDataException for the first required member whose null flag is set,
		/// checking in the order written. Only one missing member is reported per call. After the
		/// public constructor, only UserID can fail here unless a caller has nulled one of the
		/// others. StationID and the four Enabled flags all get defaults, and StationID has no
		/// SetNull method.
		/// </summary>
		public virtual void
		ValidateNotNullMembers()
		{

			// Example: a new entry whose caller has set UserID passes every check, because
			// SetDefaultValues cleared StationID and the four Enabled flags. The same entry
			// without UserID throws here, with the member name UserID.
			if( m_TFaxClientLocalConfigEntry.m_UserID_Is_Null )
			{
				throw new SConfigDataException( SMessageResources.ExceptionMemberNotAllowedNull, "UserID" );
			}
			
			// Reached only when UserID is present. A StationID that was made null by ApplyData or
			// a wrapped transport object stops validation here.
			if( m_TFaxClientLocalConfigEntry.m_StationID_Is_Null )
			{
				throw new SConfigDataException( SMessageResources.ExceptionMemberNotAllowedNull, "StationID" );
			}
			
			// The four Enabled checks run in this order. If several are null, the exception names
			// FailedNotificationToPrinterEnabled first.
			if( m_TFaxClientLocalConfigEntry.m_FailedNotificationToPrinterEnabled_Is_Null )
			{
				throw new SConfigDataException( SMessageResources.ExceptionMemberNotAllowedNull, "FailedNotificationToPrinterEnabled" );
			}
			
			if( m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToPrinterEnabled_Is_Null )
			{
				throw new SConfigDataException( SMessageResources.ExceptionMemberNotAllowedNull, "SucceedConfirmationToPrinterEnabled" );
			}
			
			if( m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailEnabled_Is_Null )
			{
				throw new SConfigDataException( SMessageResources.ExceptionMemberNotAllowedNull, "FailedNotificationToEmailEnabled" );
			}
			
			if( m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailEnabled_Is_Null )
			{
				// Returning normally means all six required flags are clear. Any of the other
				// members may still be null.
				throw new SConfigDataException( SMessageResources.ExceptionMemberNotAllowedNull, "SucceedConfirmationToEmailEnabled" );
			}
					
		}
		#endregion
		
		/// <summary>
		/// Fills in defaults for every member that has a SetXDefaultValue method. Each one goes
		/// through the public setter, so it also clears that member's null flag. SettingID and
		/// UserID are left alone, so they keep whatever null state they had before.
		/// ActionFailedMsg, ActionFailedSound, both printer gateways, and all the text font and
		/// margin members have no default method here. After the public constructor they therefore
		/// stay null.
		/// </summary>
		public virtual void
		SetDefaultValues()
		{
			// Do not set the default values for primary key members
			SetRefreshTimeDefaultValue();
			// Calling this on an entry that already holds data overwrites all 36 defaulted
			// members, including values the caller set. SettingID, UserID and the 13 members
			// without defaults keep their values and flags. The order of the calls does not affect
			// the result, since each call touches only its own member.
			SetStationIDDefaultValue();
			SetInternalNumberDefaultValue();
			SetCompanyDefaultValue();
			SetAddressDefaultValue();
			SetDepartmentDefaultValue();
			SetNameDefaultValue();
			SetEmailDefaultValue();
			SetPhoneDefaultValue();
			SetFaxDefaultValue();
			// Priority is set to 2 here, one of the few non-zero int defaults, along with
			// RefreshTime, RedialAttempts, RedialInterval and ArchiveInterval.
			SetPriorityDefaultValue();
			SetCoverDefaultValue();
			SetLetterHeadFirstDefaultValue();
			SetLetterHeadFollowingDefaultValue();
			SetRedialModeDefaultValue();
			SetRedialAttemptsDefaultValue();
			SetRedialIntervalDefaultValue();
			SetKeepSentDefaultValue();
			SetKeepFailedDefaultValue();
			SetSucceedConfirmationToEmailModeDefaultValue();
			SetSucceedConfirmationToEmailAttachmentFormatDefaultValue();
			SetSucceedConfirmationToPrinterModeDefaultValue();
			SetSucceedConfirmationPrinterNameDefaultValue();
			SetFailedNotificationToEmailModeDefaultValue();
			SetFailedNotificationToEmailAttachmentFormatDefaultValue();
			SetFailedNotificationToPrinterModeDefaultValue();
			SetFailedNotificationPrinterNameDefaultValue();
			SetConfirmationCancelDefaultValue();
			SetConfirmationDeleteDefaultValue();
			SetConfirmationReactivateDefaultValue();
			SetArchiveEnabledDefaultValue();
			SetArchiveIntervalDefaultValue();
			// The four Enabled defaults come last. Their false values are what let
			// ValidateNotNullMembers accept a new entry once UserID is set.
			SetFailedNotificationToPrinterEnabledDefaultValue();
			SetSucceedConfirmationToPrinterEnabledDefaultValue();
			SetFailedNotificationToEmailEnabledDefaultValue();
			SetSucceedConfirmationToEmailEnabledDefaultValue();
		}
		
		/// <summary>
		/// Uses SettingID when it is set. Otherwise it falls back to SObjectID, so entries not yet
		/// stored can still be told apart.
		/// </summary>
		public override string ToString()
		{
			// Example: a new entry returns the SObjectID text. A wrapped transport object with
			// SettingID 7 and a clear flag returns "7".
			string sDescription = "";
			if ( m_TFaxClientLocalConfigEntry.m_SettingID_Is_Null )
			{
				sDescription += SObjectID.ToString();
			}
			else
			{
				// The stored id is used only when its flag is clear, so a number hidden behind a
				// raised flag never appears.
				sDescription += m_TFaxClientLocalConfigEntry.m_SettingID.ToString();
			}

			return sDescription;
		}
		
		
		/// <summary>
		/// Builds a new entry with the public constructor, so defaults are applied first and then
		/// overwritten field by field. Unlike ApplyData, this copies SettingID and its null flag.
		/// m_DataRowId is not copied, so the clone keeps Guid.Empty from its constructor. Strings
		/// are copied by reference, which is harmless because .NET strings are immutable.
		/// </summary>
		public virtual FaxClientLocalConfigEntry Clone()
		{
			
			// The new entry gets its own transport object, so later changes to either entry do not
			// reach the other.
			FaxClientLocalConfigEntry newEntry = new FaxClientLocalConfigEntry();
			
			
			// Copying the SettingID flag and value gives the clone the same ToString id as the
			// source, which ApplyData would not.
			newEntry.m_TFaxClientLocalConfigEntry.m_SettingID_Is_Null = this.m_TFaxClientLocalConfigEntry.m_SettingID_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_SettingID = this.m_TFaxClientLocalConfigEntry.m_SettingID;
			// Each following pair copies the flag and then the value. Every member then matches
			// the source exactly, including members the source had marked null and members whose
			// defaults the constructor had just set.
			newEntry.m_TFaxClientLocalConfigEntry.m_UserID_Is_Null = this.m_TFaxClientLocalConfigEntry.m_UserID_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_UserID = this.m_TFaxClientLocalConfigEntry.m_UserID;
			newEntry.m_TFaxClientLocalConfigEntry.m_RefreshTime_Is_Null = this.m_TFaxClientLocalConfigEntry.m_RefreshTime_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_RefreshTime = this.m_TFaxClientLocalConfigEntry.m_RefreshTime;
			newEntry.m_TFaxClientLocalConfigEntry.m_StationID_Is_Null = this.m_TFaxClientLocalConfigEntry.m_StationID_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_StationID = this.m_TFaxClientLocalConfigEntry.m_StationID;
			newEntry.m_TFaxClientLocalConfigEntry.m_InternalNumber_Is_Null = this.m_TFaxClientLocalConfigEntry.m_InternalNumber_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_InternalNumber = this.m_TFaxClientLocalConfigEntry.m_InternalNumber;
			newEntry.m_TFaxClientLocalConfigEntry.m_Company_Is_Null = this.m_TFaxClientLocalConfigEntry.m_Company_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_Company = this.m_TFaxClientLocalConfigEntry.m_Company;
			newEntry.m_TFaxClientLocalConfigEntry.m_Address_Is_Null = this.m_TFaxClientLocalConfigEntry.m_Address_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_Address = this.m_TFaxClientLocalConfigEntry.m_Address;
			newEntry.m_TFaxClientLocalConfigEntry.m_Department_Is_Null = this.m_TFaxClientLocalConfigEntry.m_Department_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_Department = this.m_TFaxClientLocalConfigEntry.m_Department;
			newEntry.m_TFaxClientLocalConfigEntry.m_Name_Is_Null = this.m_TFaxClientLocalConfigEntry.m_Name_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_Name = this.m_TFaxClientLocalConfigEntry.m_Name;
			newEntry.m_TFaxClientLocalConfigEntry.m_Email_Is_Null = this.m_TFaxClientLocalConfigEntry.m_Email_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_Email = this.m_TFaxClientLocalConfigEntry.m_Email;
			newEntry.m_TFaxClientLocalConfigEntry.m_Phone_Is_Null = this.m_TFaxClientLocalConfigEntry.m_Phone_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_Phone = this.m_TFaxClientLocalConfigEntry.m_Phone;
			newEntry.m_TFaxClientLocalConfigEntry.m_Fax_Is_Null = this.m_TFaxClientLocalConfigEntry.m_Fax_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_Fax = this.m_TFaxClientLocalConfigEntry.m_Fax;
			newEntry.m_TFaxClientLocalConfigEntry.m_Priority_Is_Null = this.m_TFaxClientLocalConfigEntry.m_Priority_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_Priority = this.m_TFaxClientLocalConfigEntry.m_Priority;
			newEntry.m_TFaxClientLocalConfigEntry.m_Cover_Is_Null = this.m_TFaxClientLocalConfigEntry.m_Cover_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_Cover = this.m_TFaxClientLocalConfigEntry.m_Cover;
			newEntry.m_TFaxClientLocalConfigEntry.m_LetterHeadFirst_Is_Null = this.m_TFaxClientLocalConfigEntry.m_LetterHeadFirst_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_LetterHeadFirst = this.m_TFaxClientLocalConfigEntry.m_LetterHeadFirst;
			newEntry.m_TFaxClientLocalConfigEntry.m_LetterHeadFollowing_Is_Null = this.m_TFaxClientLocalConfigEntry.m_LetterHeadFollowing_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_LetterHeadFollowing = this.m_TFaxClientLocalConfigEntry.m_LetterHeadFollowing;
			newEntry.m_TFaxClientLocalConfigEntry.m_RedialMode_Is_Null = this.m_TFaxClientLocalConfigEntry.m_RedialMode_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_RedialMode = this.m_TFaxClientLocalConfigEntry.m_RedialMode;
			newEntry.m_TFaxClientLocalConfigEntry.m_RedialAttempts_Is_Null = this.m_TFaxClientLocalConfigEntry.m_RedialAttempts_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_RedialAttempts = this.m_TFaxClientLocalConfigEntry.m_RedialAttempts;
			newEntry.m_TFaxClientLocalConfigEntry.m_RedialInterval_Is_Null = this.m_TFaxClientLocalConfigEntry.m_RedialInterval_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_RedialInterval = this.m_TFaxClientLocalConfigEntry.m_RedialInterval;
			newEntry.m_TFaxClientLocalConfigEntry.m_KeepSent_Is_Null = this.m_TFaxClientLocalConfigEntry.m_KeepSent_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_KeepSent = this.m_TFaxClientLocalConfigEntry.m_KeepSent;
			newEntry.m_TFaxClientLocalConfigEntry.m_KeepFailed_Is_Null = this.m_TFaxClientLocalConfigEntry.m_KeepFailed_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_KeepFailed = this.m_TFaxClientLocalConfigEntry.m_KeepFailed;
			newEntry.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailMode_Is_Null = this.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailMode_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailMode = this.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailMode;
			newEntry.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailAttachmentFormat_Is_Null = this.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailAttachmentFormat_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailAttachmentFormat = this.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailAttachmentFormat;
			newEntry.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToPrinterMode_Is_Null = this.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToPrinterMode_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToPrinterMode = this.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToPrinterMode;
			newEntry.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationPrinterName_Is_Null = this.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationPrinterName_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationPrinterName = this.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationPrinterName;
			newEntry.m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailMode_Is_Null = this.m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailMode_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailMode = this.m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailMode;
			newEntry.m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailAttachmentFormat_Is_Null = this.m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailAttachmentFormat_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailAttachmentFormat = this.m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailAttachmentFormat;
			newEntry.m_TFaxClientLocalConfigEntry.m_FailedNotificationToPrinterMode_Is_Null = this.m_TFaxClientLocalConfigEntry.m_FailedNotificationToPrinterMode_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_FailedNotificationToPrinterMode = this.m_TFaxClientLocalConfigEntry.m_FailedNotificationToPrinterMode;
			newEntry.m_TFaxClientLocalConfigEntry.m_FailedNotificationPrinterName_Is_Null = this.m_TFaxClientLocalConfigEntry.m_FailedNotificationPrinterName_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_FailedNotificationPrinterName = this.m_TFaxClientLocalConfigEntry.m_FailedNotificationPrinterName;
			newEntry.m_TFaxClientLocalConfigEntry.m_ConfirmationCancel_Is_Null = this.m_TFaxClientLocalConfigEntry.m_ConfirmationCancel_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_ConfirmationCancel = this.m_TFaxClientLocalConfigEntry.m_ConfirmationCancel;
			newEntry.m_TFaxClientLocalConfigEntry.m_ConfirmationDelete_Is_Null = this.m_TFaxClientLocalConfigEntry.m_ConfirmationDelete_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_ConfirmationDelete = this.m_TFaxClientLocalConfigEntry.m_ConfirmationDelete;
			newEntry.m_TFaxClientLocalConfigEntry.m_ConfirmationReactivate_Is_Null = this.m_TFaxClientLocalConfigEntry.m_ConfirmationReactivate_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_ConfirmationReactivate = this.m_TFaxClientLocalConfigEntry.m_ConfirmationReactivate;
			// Flags of members without defaults are copied too. A source with ActionFailedMsg set
			// yields a clone with it set, even though the constructor had raised that flag.
			newEntry.m_TFaxClientLocalConfigEntry.m_ActionFailedMsg_Is_Null = this.m_TFaxClientLocalConfigEntry.m_ActionFailedMsg_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_ActionFailedMsg = this.m_TFaxClientLocalConfigEntry.m_ActionFailedMsg;
			newEntry.m_TFaxClientLocalConfigEntry.m_ActionFailedSound_Is_Null = this.m_TFaxClientLocalConfigEntry.m_ActionFailedSound_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_ActionFailedSound = this.m_TFaxClientLocalConfigEntry.m_ActionFailedSound;
			newEntry.m_TFaxClientLocalConfigEntry.m_ArchiveEnabled_Is_Null = this.m_TFaxClientLocalConfigEntry.m_ArchiveEnabled_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_ArchiveEnabled = this.m_TFaxClientLocalConfigEntry.m_ArchiveEnabled;
			newEntry.m_TFaxClientLocalConfigEntry.m_ArchiveInterval_Is_Null = this.m_TFaxClientLocalConfigEntry.m_ArchiveInterval_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_ArchiveInterval = this.m_TFaxClientLocalConfigEntry.m_ArchiveInterval;
			newEntry.m_TFaxClientLocalConfigEntry.m_FailedNotificationToPrinterEnabled_Is_Null = this.m_TFaxClientLocalConfigEntry.m_FailedNotificationToPrinterEnabled_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_FailedNotificationToPrinterEnabled = this.m_TFaxClientLocalConfigEntry.m_FailedNotificationToPrinterEnabled;
			newEntry.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToPrinterEnabled_Is_Null = this.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToPrinterEnabled_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToPrinterEnabled = this.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToPrinterEnabled;
			newEntry.m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailEnabled_Is_Null = this.m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailEnabled_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailEnabled = this.m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailEnabled;
			newEntry.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailEnabled_Is_Null = this.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailEnabled_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailEnabled = this.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailEnabled;
			newEntry.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationPrinterGateway_Is_Null = this.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationPrinterGateway_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationPrinterGateway = this.m_TFaxClientLocalConfigEntry.m_SucceedConfirmationPrinterGateway;
			newEntry.m_TFaxClientLocalConfigEntry.m_FailedNotificationPrinterGateway_Is_Null = this.m_TFaxClientLocalConfigEntry.m_FailedNotificationPrinterGateway_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_FailedNotificationPrinterGateway = this.m_TFaxClientLocalConfigEntry.m_FailedNotificationPrinterGateway;
			newEntry.m_TFaxClientLocalConfigEntry.m_TextFontFace_Is_Null = this.m_TFaxClientLocalConfigEntry.m_TextFontFace_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_TextFontFace = this.m_TFaxClientLocalConfigEntry.m_TextFontFace;
			newEntry.m_TFaxClientLocalConfigEntry.m_TextFontSize_Is_Null = this.m_TFaxClientLocalConfigEntry.m_TextFontSize_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_TextFontSize = this.m_TFaxClientLocalConfigEntry.m_TextFontSize;
			newEntry.m_TFaxClientLocalConfigEntry.m_TextFontItalic_Is_Null = this.m_TFaxClientLocalConfigEntry.m_TextFontItalic_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_TextFontItalic = this.m_TFaxClientLocalConfigEntry.m_TextFontItalic;
			newEntry.m_TFaxClientLocalConfigEntry.m_TextFontUnderline_Is_Null = this.m_TFaxClientLocalConfigEntry.m_TextFontUnderline_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_TextFontUnderline = this.m_TFaxClientLocalConfigEntry.m_TextFontUnderline;
			newEntry.m_TFaxClientLocalConfigEntry.m_TextFontWeight_Is_Null = this.m_TFaxClientLocalConfigEntry.m_TextFontWeight_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_TextFontWeight = this.m_TFaxClientLocalConfigEntry.m_TextFontWeight;
			newEntry.m_TFaxClientLocalConfigEntry.m_TextMarginTop_Is_Null = this.m_TFaxClientLocalConfigEntry.m_TextMarginTop_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_TextMarginTop = this.m_TFaxClientLocalConfigEntry.m_TextMarginTop;
			newEntry.m_TFaxClientLocalConfigEntry.m_TextMarginBottom_Is_Null = this.m_TFaxClientLocalConfigEntry.m_TextMarginBottom_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_TextMarginBottom = this.m_TFaxClientLocalConfigEntry.m_TextMarginBottom;
			newEntry.m_TFaxClientLocalConfigEntry.m_TextMarginLeft_Is_Null = this.m_TFaxClientLocalConfigEntry.m_TextMarginLeft_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_TextMarginLeft = this.m_TFaxClientLocalConfigEntry.m_TextMarginLeft;
			newEntry.m_TFaxClientLocalConfigEntry.m_TextMarginRight_Is_Null = this.m_TFaxClientLocalConfigEntry.m_TextMarginRight_Is_Null;
			newEntry.m_TFaxClientLocalConfigEntry.m_TextMarginRight = this.m_TFaxClientLocalConfigEntry.m_TextMarginRight;
			
			// The returned clone shares no mutable state with this entry, and its row id is still
			// the Guid.Empty set by its constructor.
			return newEntry;
		}
		
		/// <summary>
		/// Writes one "Name: value" line per member, in declaration order. Members whose null flag
		/// is set print "DBNULL" instead of the stale stored value. SettingID is included even
		/// though it has no setter.
		/// </summary>
		public virtual string Verbose()
		{
			// Example for a new entry: the first lines read "SettingID: DBNULL", "UserID: DBNULL",
			// "RefreshTime: 30000", and "StationID: " with nothing after the colon.
			StringBuilder sb = new StringBuilder();

			// Each block checks the flag before calling ToString, so for a raised flag the stored
			// value is never read.
			if ( m_TFaxClientLocalConfigEntry.m_SettingID_Is_Null )
			{
				sb.AppendLine("SettingID: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("SettingID: " + m_TFaxClientLocalConfigEntry.m_SettingID.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_UserID_Is_Null )
			{
				sb.AppendLine("UserID: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("UserID: " + m_TFaxClientLocalConfigEntry.m_UserID.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_RefreshTime_Is_Null )
			{
				sb.AppendLine("RefreshTime: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("RefreshTime: " + m_TFaxClientLocalConfigEntry.m_RefreshTime.ToString());
			}
			
			// StationID defaults to an empty string, so on a new entry this line ends right after
			// the colon and space.
			if ( m_TFaxClientLocalConfigEntry.m_StationID_Is_Null )
			{
				sb.AppendLine("StationID: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("StationID: " + m_TFaxClientLocalConfigEntry.m_StationID.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_InternalNumber_Is_Null )
			{
				sb.AppendLine("InternalNumber: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("InternalNumber: " + m_TFaxClientLocalConfigEntry.m_InternalNumber.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_Company_Is_Null )
			{
				sb.AppendLine("Company: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("Company: " + m_TFaxClientLocalConfigEntry.m_Company.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_Address_Is_Null )
			{
				sb.AppendLine("Address: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("Address: " + m_TFaxClientLocalConfigEntry.m_Address.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_Department_Is_Null )
			{
				sb.AppendLine("Department: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("Department: " + m_TFaxClientLocalConfigEntry.m_Department.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_Name_Is_Null )
			{
				sb.AppendLine("Name: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("Name: " + m_TFaxClientLocalConfigEntry.m_Name.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_Email_Is_Null )
			{
				sb.AppendLine("Email: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("Email: " + m_TFaxClientLocalConfigEntry.m_Email.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_Phone_Is_Null )
			{
				sb.AppendLine("Phone: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("Phone: " + m_TFaxClientLocalConfigEntry.m_Phone.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_Fax_Is_Null )
			{
				sb.AppendLine("Fax: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("Fax: " + m_TFaxClientLocalConfigEntry.m_Fax.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_Priority_Is_Null )
			{
				sb.AppendLine("Priority: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("Priority: " + m_TFaxClientLocalConfigEntry.m_Priority.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_Cover_Is_Null )
			{
				sb.AppendLine("Cover: " + "DBNULL");
			}
			else
			{
				// Bool members print through bool.ToString, so they appear as True or False.
				sb.AppendLine("Cover: " + m_TFaxClientLocalConfigEntry.m_Cover.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_LetterHeadFirst_Is_Null )
			{
				sb.AppendLine("LetterHeadFirst: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("LetterHeadFirst: " + m_TFaxClientLocalConfigEntry.m_LetterHeadFirst.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_LetterHeadFollowing_Is_Null )
			{
				sb.AppendLine("LetterHeadFollowing: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("LetterHeadFollowing: " + m_TFaxClientLocalConfigEntry.m_LetterHeadFollowing.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_RedialMode_Is_Null )
			{
				sb.AppendLine("RedialMode: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("RedialMode: " + m_TFaxClientLocalConfigEntry.m_RedialMode.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_RedialAttempts_Is_Null )
			{
				sb.AppendLine("RedialAttempts: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("RedialAttempts: " + m_TFaxClientLocalConfigEntry.m_RedialAttempts.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_RedialInterval_Is_Null )
			{
				sb.AppendLine("RedialInterval: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("RedialInterval: " + m_TFaxClientLocalConfigEntry.m_RedialInterval.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_KeepSent_Is_Null )
			{
				sb.AppendLine("KeepSent: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("KeepSent: " + m_TFaxClientLocalConfigEntry.m_KeepSent.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_KeepFailed_Is_Null )
			{
				sb.AppendLine("KeepFailed: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("KeepFailed: " + m_TFaxClientLocalConfigEntry.m_KeepFailed.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailMode_Is_Null )
			{
				sb.AppendLine("SucceedConfirmationToEmailMode: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("SucceedConfirmationToEmailMode: " + m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailMode.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailAttachmentFormat_Is_Null )
			{
				sb.AppendLine("SucceedConfirmationToEmailAttachmentFormat: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("SucceedConfirmationToEmailAttachmentFormat: " + m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailAttachmentFormat.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToPrinterMode_Is_Null )
			{
				sb.AppendLine("SucceedConfirmationToPrinterMode: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("SucceedConfirmationToPrinterMode: " + m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToPrinterMode.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_SucceedConfirmationPrinterName_Is_Null )
			{
				sb.AppendLine("SucceedConfirmationPrinterName: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("SucceedConfirmationPrinterName: " + m_TFaxClientLocalConfigEntry.m_SucceedConfirmationPrinterName.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailMode_Is_Null )
			{
				sb.AppendLine("FailedNotificationToEmailMode: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("FailedNotificationToEmailMode: " + m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailMode.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailAttachmentFormat_Is_Null )
			{
				sb.AppendLine("FailedNotificationToEmailAttachmentFormat: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("FailedNotificationToEmailAttachmentFormat: " + m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailAttachmentFormat.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_FailedNotificationToPrinterMode_Is_Null )
			{
				sb.AppendLine("FailedNotificationToPrinterMode: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("FailedNotificationToPrinterMode: " + m_TFaxClientLocalConfigEntry.m_FailedNotificationToPrinterMode.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_FailedNotificationPrinterName_Is_Null )
			{
				sb.AppendLine("FailedNotificationPrinterName: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("FailedNotificationPrinterName: " + m_TFaxClientLocalConfigEntry.m_FailedNotificationPrinterName.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_ConfirmationCancel_Is_Null )
			{
				sb.AppendLine("ConfirmationCancel: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("ConfirmationCancel: " + m_TFaxClientLocalConfigEntry.m_ConfirmationCancel.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_ConfirmationDelete_Is_Null )
			{
				sb.AppendLine("ConfirmationDelete: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("ConfirmationDelete: " + m_TFaxClientLocalConfigEntry.m_ConfirmationDelete.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_ConfirmationReactivate_Is_Null )
			{
				sb.AppendLine("ConfirmationReactivate: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("ConfirmationReactivate: " + m_TFaxClientLocalConfigEntry.m_ConfirmationReactivate.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_ActionFailedMsg_Is_Null )
			{
				sb.AppendLine("ActionFailedMsg: " + "DBNULL");
			}
			else
			{
				// On a new entry this line and the ActionFailedSound line print DBNULL, because
				// neither member has a default.
				sb.AppendLine("ActionFailedMsg: " + m_TFaxClientLocalConfigEntry.m_ActionFailedMsg.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_ActionFailedSound_Is_Null )
			{
				sb.AppendLine("ActionFailedSound: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("ActionFailedSound: " + m_TFaxClientLocalConfigEntry.m_ActionFailedSound.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_ArchiveEnabled_Is_Null )
			{
				sb.AppendLine("ArchiveEnabled: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("ArchiveEnabled: " + m_TFaxClientLocalConfigEntry.m_ArchiveEnabled.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_ArchiveInterval_Is_Null )
			{
				sb.AppendLine("ArchiveInterval: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("ArchiveInterval: " + m_TFaxClientLocalConfigEntry.m_ArchiveInterval.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_FailedNotificationToPrinterEnabled_Is_Null )
			{
				sb.AppendLine("FailedNotificationToPrinterEnabled: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("FailedNotificationToPrinterEnabled: " + m_TFaxClientLocalConfigEntry.m_FailedNotificationToPrinterEnabled.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToPrinterEnabled_Is_Null )
			{
				sb.AppendLine("SucceedConfirmationToPrinterEnabled: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("SucceedConfirmationToPrinterEnabled: " + m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToPrinterEnabled.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailEnabled_Is_Null )
			{
				sb.AppendLine("FailedNotificationToEmailEnabled: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("FailedNotificationToEmailEnabled: " + m_TFaxClientLocalConfigEntry.m_FailedNotificationToEmailEnabled.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailEnabled_Is_Null )
			{
				sb.AppendLine("SucceedConfirmationToEmailEnabled: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("SucceedConfirmationToEmailEnabled: " + m_TFaxClientLocalConfigEntry.m_SucceedConfirmationToEmailEnabled.ToString());
			}
			
			// On a new entry this line and every remaining gateway, text font and margin line
			// print DBNULL, since none of them got a default.
			if ( m_TFaxClientLocalConfigEntry.m_SucceedConfirmationPrinterGateway_Is_Null )
			{
				sb.AppendLine("SucceedConfirmationPrinterGateway: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("SucceedConfirmationPrinterGateway: " + m_TFaxClientLocalConfigEntry.m_SucceedConfirmationPrinterGateway.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_FailedNotificationPrinterGateway_Is_Null )
			{
				sb.AppendLine("FailedNotificationPrinterGateway: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("FailedNotificationPrinterGateway: " + m_TFaxClientLocalConfigEntry.m_FailedNotificationPrinterGateway.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_TextFontFace_Is_Null )
			{
				sb.AppendLine("TextFontFace: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("TextFontFace: " + m_TFaxClientLocalConfigEntry.m_TextFontFace.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_TextFontSize_Is_Null )
			{
				sb.AppendLine("TextFontSize: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("TextFontSize: " + m_TFaxClientLocalConfigEntry.m_TextFontSize.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_TextFontItalic_Is_Null )
			{
				sb.AppendLine("TextFontItalic: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("TextFontItalic: " + m_TFaxClientLocalConfigEntry.m_TextFontItalic.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_TextFontUnderline_Is_Null )
			{
				sb.AppendLine("TextFontUnderline: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("TextFontUnderline: " + m_TFaxClientLocalConfigEntry.m_TextFontUnderline.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_TextFontWeight_Is_Null )
			{
				sb.AppendLine("TextFontWeight: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("TextFontWeight: " + m_TFaxClientLocalConfigEntry.m_TextFontWeight.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_TextMarginTop_Is_Null )
			{
				sb.AppendLine("TextMarginTop: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("TextMarginTop: " + m_TFaxClientLocalConfigEntry.m_TextMarginTop.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_TextMarginBottom_Is_Null )
			{
				sb.AppendLine("TextMarginBottom: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("TextMarginBottom: " + m_TFaxClientLocalConfigEntry.m_TextMarginBottom.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_TextMarginLeft_Is_Null )
			{
				sb.AppendLine("TextMarginLeft: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("TextMarginLeft: " + m_TFaxClientLocalConfigEntry.m_TextMarginLeft.ToString());
			}
			
			if ( m_TFaxClientLocalConfigEntry.m_TextMarginRight_Is_Null )
			{
				sb.AppendLine("TextMarginRight: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("TextMarginRight: " + m_TFaxClientLocalConfigEntry.m_TextMarginRight.ToString());
			}
			
			// AppendLine adds Environment.NewLine, so the result ends with a line break after the
			// TextMarginRight line.
			return sb.ToString();
		}
		#region IDisposable Members



        /// <summary>
        /// Only clears the row id; no other state is released. Calling it repeatedly is harmless,
        /// and the object stays usable afterwards.
        /// </summary>
        public virtual void Dispose()
        {
            // Because the transport object is shared, clearing its row id here also clears it for
            // every other holder of the same instance. Guid.Empty is the value the public
            // constructor assigns, so by row id a disposed entry matches a freshly built one.
            m_TFaxClientLocalConfigEntry.m_DataRowId = Guid.Empty;
        }


        #endregion
	}
}
