namespace TorveRia.Proxies.IppbxServer
{
	#region ** availible usings **
	using TorveRia.Proxies.ComplexDataTypes;
	using System;
	using TorroTia.Exceptions;
	#endregion

	/// <summary>
	/// This class describes a <see cref="UserEntry" /> object, which represents an entity of type UserEntry stored in the object database 
	/// </summary>
	public partial class UserEntry: SObject,
		System.IDisposable
	{

		/// <summary>
		/// Automatic logins on the endpoint.
		/// </summary>
		public virtual byte AutoLoginEndpoint
		{
			get
			{
				// The getter does not look at the null flag; while IsAutoLoginEndpointNull is true
				// it returns whatever the backing field holds, so check the flag first.
				return m_TUserEntry.m_AutoLoginEndpoint;
			}
			set
			{
				// CheckChanged must run before the assignment below, because it is handed the old
				// value and the old null flag; moving it after the write would compare the new
				// value with itself.
				m_IsAutoLoginEndpointDirty = CheckChanged(m_IsAutoLoginEndpointDirty, this.m_TUserEntry.m_AutoLoginEndpoint, value, this.m_TUserEntry.m_AutoLoginEndpoint_Is_Null);
                // The null flag is cleared only after the value is stored, so a field that was
                // null becomes non-null by any assignment, even one of the type's default value.
                m_TUserEntry.m_AutoLoginEndpoint = value;
				m_TUserEntry.m_AutoLoginEndpoint_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="AutoLoginEndpoint"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsAutoLoginEndpointNull
		{
			get
			{
				return this.m_TUserEntry.m_AutoLoginEndpoint_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property AutoLoginEndpoint has been changed. 
		/// </summary>
		public virtual bool AutoLoginEndpointChanged
		{
			get
			{
				return this.m_IsAutoLoginEndpointDirty;
			}
		}

		/// <summary>
		/// Forwarding when the endpoint is busy.
		/// </summary>
		public virtual short FwdOnBusy
		{
			get
			{
				return m_TUserEntry.m_FwdOnBusy;
			}
			set
			{
				m_IsFwdOnBusyDirty = CheckChanged(m_IsFwdOnBusyDirty, this.m_TUserEntry.m_FwdOnBusy, value, this.m_TUserEntry.m_FwdOnBusy_Is_Null);
                m_TUserEntry.m_FwdOnBusy = value;
				m_TUserEntry.m_FwdOnBusy_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="FwdOnBusy"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsFwdOnBusyNull
		{
			get
			{
				return this.m_TUserEntry.m_FwdOnBusy_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property FwdOnBusy has been changed. 
		/// </summary>
		public virtual bool FwdOnBusyChanged
		{
			get
			{
				return this.m_IsFwdOnBusyDirty;
			}
		}

		/// <summary>
		/// Forwarding when the endpoint does not respond to a call.
		/// </summary>
		public virtual short FwdOnNoAnswer
		{
			get
			{
				return m_TUserEntry.m_FwdOnNoAnswer;
			}
			set
			{
				m_IsFwdOnNoAnswerDirty = CheckChanged(m_IsFwdOnNoAnswerDirty, this.m_TUserEntry.m_FwdOnNoAnswer, value, this.m_TUserEntry.m_FwdOnNoAnswer_Is_Null);
                m_TUserEntry.m_FwdOnNoAnswer = value;
				m_TUserEntry.m_FwdOnNoAnswer_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="FwdOnNoAnswer"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsFwdOnNoAnswerNull
		{
			get
			{
				return this.m_TUserEntry.m_FwdOnNoAnswer_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property FwdOnNoAnswer has been changed. 
		/// </summary>
		public virtual bool FwdOnNoAnswerChanged
		{
			get
			{
				return this.m_IsFwdOnNoAnswerDirty;
			}
		}

		/// <summary>
		/// Telephone number forwarding when busy.
		/// </summary>
		public virtual string FwdOnBusyNumber
		{
			get
			{
				return m_TUserEntry.m_FwdOnBusyNumber;
			}
			set
			{
				// A null string never reaches the backing field through this setter; clearing the
				// value must go through SetNull so that the null flag, not a null reference, marks
				// it as empty.
				if(value == null)
				{
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				}

				// The result is written back to the dirty flag, and the previous dirty flag is
				// passed in, so whether an earlier change survives a later assignment is decided
				// by CheckChanged alone.
				m_IsFwdOnBusyNumberDirty = CheckChanged(m_IsFwdOnBusyNumberDirty, this.m_TUserEntry.m_FwdOnBusyNumber, value, this.m_TUserEntry.m_FwdOnBusyNumber_Is_Null);
                m_TUserEntry.m_FwdOnBusyNumber = value;
				m_TUserEntry.m_FwdOnBusyNumber_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="FwdOnBusyNumber"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsFwdOnBusyNumberNull
		{
			get
			{
				return this.m_TUserEntry.m_FwdOnBusyNumber_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property FwdOnBusyNumber has been changed. 
		/// </summary>
		public virtual bool FwdOnBusyNumberChanged
		{
			get
			{
				return this.m_IsFwdOnBusyNumberDirty;
			}
		}

		/// <summary>
		/// Telephone number forwarding when no reply.
		/// </summary>
		public virtual string FwdOnNoAnswerNumber
		{
			get
			{
				return m_TUserEntry.m_FwdOnNoAnswerNumber;
			}
			set
			{
				if(value == null)
				{
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				}

				m_IsFwdOnNoAnswerNumberDirty = CheckChanged(m_IsFwdOnNoAnswerNumberDirty, this.m_TUserEntry.m_FwdOnNoAnswerNumber, value, this.m_TUserEntry.m_FwdOnNoAnswerNumber_Is_Null);
                m_TUserEntry.m_FwdOnNoAnswerNumber = value;
				m_TUserEntry.m_FwdOnNoAnswerNumber_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="FwdOnNoAnswerNumber"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsFwdOnNoAnswerNumberNull
		{
			get
			{
				return this.m_TUserEntry.m_FwdOnNoAnswerNumber_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property FwdOnNoAnswerNumber has been changed. 
		/// </summary>
		public virtual bool FwdOnNoAnswerNumberChanged
		{
			get
			{
				return this.m_IsFwdOnNoAnswerNumberDirty;
			}
		}

		/// <summary>
		/// Time after which an unanswered call will be forwarded to the set forwarding number.
		/// </summary>
		public virtual int FwdOnNoAnswerTimeout
		{
			get
			{
				return m_TUserEntry.m_FwdOnNoAnswerTimeout;
			}
			set
			{
				m_IsFwdOnNoAnswerTimeoutDirty = CheckChanged(m_IsFwdOnNoAnswerTimeoutDirty, this.m_TUserEntry.m_FwdOnNoAnswerTimeout, value, this.m_TUserEntry.m_FwdOnNoAnswerTimeout_Is_Null);
                m_TUserEntry.m_FwdOnNoAnswerTimeout = value;
				m_TUserEntry.m_FwdOnNoAnswerTimeout_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="FwdOnNoAnswerTimeout"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsFwdOnNoAnswerTimeoutNull
		{
			get
			{
				return this.m_TUserEntry.m_FwdOnNoAnswerTimeout_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property FwdOnNoAnswerTimeout has been changed. 
		/// </summary>
		public virtual bool FwdOnNoAnswerTimeoutChanged
		{
			get
			{
				return this.m_IsFwdOnNoAnswerTimeoutDirty;
			}
		}

		/// <summary>
		/// Voice mailbox location.
		/// </summary>
		public virtual string VoiceMailFile
		{
			get
			{
				return m_TUserEntry.m_VoiceMailFile;
			}
			set
			{
				if(value == null)
				{
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				}

				m_IsVoiceMailFileDirty = CheckChanged(m_IsVoiceMailFileDirty, this.m_TUserEntry.m_VoiceMailFile, value, this.m_TUserEntry.m_VoiceMailFile_Is_Null);
                m_TUserEntry.m_VoiceMailFile = value;
				m_TUserEntry.m_VoiceMailFile_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="VoiceMailFile"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsVoiceMailFileNull
		{
			get
			{
				return this.m_TUserEntry.m_VoiceMailFile_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property VoiceMailFile has been changed. 
		/// </summary>
		public virtual bool VoiceMailFileChanged
		{
			get
			{
				return this.m_IsVoiceMailFileDirty;
			}
		}

		/// <summary>
		/// Maximum recording length.
		/// </summary>
		public virtual int MaxVoiceMailRecLen
		{
			get
			{
				return m_TUserEntry.m_MaxVoiceMailRecLen;
			}
			set
			{
				m_IsMaxVoiceMailRecLenDirty = CheckChanged(m_IsMaxVoiceMailRecLenDirty, this.m_TUserEntry.m_MaxVoiceMailRecLen, value, this.m_TUserEntry.m_MaxVoiceMailRecLen_Is_Null);
                m_TUserEntry.m_MaxVoiceMailRecLen = value;
				m_TUserEntry.m_MaxVoiceMailRecLen_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="MaxVoiceMailRecLen"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsMaxVoiceMailRecLenNull
		{
			get
			{
				return this.m_TUserEntry.m_MaxVoiceMailRecLen_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property MaxVoiceMailRecLen has been changed. 
		/// </summary>
		public virtual bool MaxVoiceMailRecLenChanged
		{
			get
			{
				return this.m_IsMaxVoiceMailRecLenDirty;
			}
		}

		/// <summary>
		/// H.323 alias (if any).
		/// </summary>
		public virtual string H323Alias
		{
			get
			{
				return m_TUserEntry.m_H323Alias;
			}
			set
			{
				if(value == null)
				{
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				}

				m_IsH323AliasDirty = CheckChanged(m_IsH323AliasDirty, this.m_TUserEntry.m_H323Alias, value, this.m_TUserEntry.m_H323Alias_Is_Null);
                m_TUserEntry.m_H323Alias = value;
				m_TUserEntry.m_H323Alias_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="H323Alias"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsH323AliasNull
		{
			get
			{
				return this.m_TUserEntry.m_H323Alias_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property H323Alias has been changed. 
		/// </summary>
		public virtual bool H323AliasChanged
		{
			get
			{
				return this.m_IsH323AliasDirty;
			}
		}

		/// <summary>
		/// Whether the user is allowed to make H.323 logins.
		/// </summary>
		public virtual bool H323LoginAllowed
		{
			get
			{
				return m_TUserEntry.m_H323LoginAllowed;
			}
			set
			{
				m_IsH323LoginAllowedDirty = CheckChanged(m_IsH323LoginAllowedDirty, this.m_TUserEntry.m_H323LoginAllowed, value, this.m_TUserEntry.m_H323LoginAllowed_Is_Null);
                m_TUserEntry.m_H323LoginAllowed = value;
				m_TUserEntry.m_H323LoginAllowed_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="H323LoginAllowed"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsH323LoginAllowedNull
		{
			get
			{
				return this.m_TUserEntry.m_H323LoginAllowed_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property H323LoginAllowed has been changed. 
		/// </summary>
		public virtual bool H323LoginAllowedChanged
		{
			get
			{
				return this.m_IsH323LoginAllowedDirty;
			}
		}

		/// <summary>
		/// Call forwarding, busy.
		/// </summary>
		public virtual int CurrentUserSituation
		{
			get
			{
				return m_TUserEntry.m_CurrentUserSituation;
			}
			set
			{
				m_IsCurrentUserSituationDirty = CheckChanged(m_IsCurrentUserSituationDirty, this.m_TUserEntry.m_CurrentUserSituation, value, this.m_TUserEntry.m_CurrentUserSituation_Is_Null);
                m_TUserEntry.m_CurrentUserSituation = value;
				m_TUserEntry.m_CurrentUserSituation_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="CurrentUserSituation"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsCurrentUserSituationNull
		{
			get
			{
				return this.m_TUserEntry.m_CurrentUserSituation_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property CurrentUserSituation has been changed. 
		/// </summary>
		public virtual bool CurrentUserSituationChanged
		{
			get
			{
				return this.m_IsCurrentUserSituationDirty;
			}
		}

		/// <summary>
		/// contains information whether the user has a unlistenened voice mailbox.
		/// Bit 0: Unlistenened messages
		/// Bit 1: Unlistenened email
		/// Bit 2: Unlistenened SMS
		/// </summary>
		public virtual int NewVoicemail
		{
			get
			{
				return m_TUserEntry.m_NewVoicemail;
			}
			set
			{
				// The value is a bit set, for example 5 means bits 0 and 2 are set: unlistened
				// messages and unlistened SMS.
				m_IsNewVoicemailDirty = CheckChanged(m_IsNewVoicemailDirty, this.m_TUserEntry.m_NewVoicemail, value, this.m_TUserEntry.m_NewVoicemail_Is_Null);
                m_TUserEntry.m_NewVoicemail = value;
				m_TUserEntry.m_NewVoicemail_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="NewVoicemail"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsNewVoicemailNull
		{
			get
			{
				return this.m_TUserEntry.m_NewVoicemail_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property NewVoicemail has been changed. 
		/// </summary>
		public virtual bool NewVoicemailChanged
		{
			get
			{
				return this.m_IsNewVoicemailDirty;
			}
		}

		/// <summary>
		/// Type of faxes.
		/// </summary>
		public virtual FaxType FaxType
		{
			get
			{
				// The stored byte is cast straight to the enum with no range check, so a stored
				// value with no named member comes back as an unnamed FaxType value rather than an
				// error.
				return (FaxType)m_TUserEntry.m_FaxType;
			}
			set
			{
				m_IsFaxTypeDirty = CheckChanged(m_IsFaxTypeDirty, this.m_TUserEntry.m_FaxType, value, this.m_TUserEntry.m_FaxType_Is_Null);
                // The enum is narrowed to a byte for storage; if the enum's underlying type is
                // wider, a value above 255 wraps in an unchecked context, for example 256 is
                // stored as 0.
                m_TUserEntry.m_FaxType = (byte)value;
				m_TUserEntry.m_FaxType_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="FaxType"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsFaxTypeNull
		{
			get
			{
				return this.m_TUserEntry.m_FaxType_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property FaxType has been changed. 
		/// </summary>
		public virtual bool FaxTypeChanged
		{
			get
			{
				return this.m_IsFaxTypeDirty;
			}
		}

		/// <summary>
		/// Exchange relevant mailbox.
		/// </summary>
		public virtual string ExchangeMailbox
		{
			get
			{
				return m_TUserEntry.m_ExchangeMailbox;
			}
			set
			{
				if(value == null)
				{
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				}

				m_IsExchangeMailboxDirty = CheckChanged(m_IsExchangeMailboxDirty, this.m_TUserEntry.m_ExchangeMailbox, value, this.m_TUserEntry.m_ExchangeMailbox_Is_Null);
                m_TUserEntry.m_ExchangeMailbox = value;
				m_TUserEntry.m_ExchangeMailbox_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="ExchangeMailbox"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsExchangeMailboxNull
		{
			get
			{
				return this.m_TUserEntry.m_ExchangeMailbox_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property ExchangeMailbox has been changed. 
		/// </summary>
		public virtual bool ExchangeMailboxChanged
		{
			get
			{
				return this.m_IsExchangeMailboxDirty;
			}
		}

		/// <summary>
		/// Exchange relevant mailbox ID.
		/// </summary>
		public virtual string ExchangeMailboxID
		{
			get
			{
				return m_TUserEntry.m_ExchangeMailboxID;
			}
			set
			{
				if(value == null)
				{
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				}

				m_IsExchangeMailboxIDDirty = CheckChanged(m_IsExchangeMailboxIDDirty, this.m_TUserEntry.m_ExchangeMailboxID, value, this.m_TUserEntry.m_ExchangeMailboxID_Is_Null);
                m_TUserEntry.m_ExchangeMailboxID = value;
				m_TUserEntry.m_ExchangeMailboxID_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="ExchangeMailboxID"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsExchangeMailboxIDNull
		{
			get
			{
				return this.m_TUserEntry.m_ExchangeMailboxID_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property ExchangeMailboxID has been changed. 
		/// </summary>
		public virtual bool ExchangeMailboxIDChanged
		{
			get
			{
				return this.m_IsExchangeMailboxIDDirty;
			}
		}

		/// <summary>
		/// Time of the last failed attempt at a PIN-based (secure) login.
		/// </summary>
		public virtual TorveRia.Proxies.ComplexDataTypes.SDateTime LastFailedPINAuth
		{
			get
			{
				// Each read builds a new SDateTime around the stored DateTime, so changing the
				// returned object does not change this entry or mark it dirty; assign it back to
				// record a change.
				return new TorveRia.Proxies.ComplexDataTypes.SDateTime(m_TUserEntry.m_LastFailedPINAuth);
			}
			set
			{
				// The null check guards the value.DateTime read below as well as forcing SetNull
				// for clearing.
				if(value == null)
				{
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				}

				m_IsLastFailedPINAuthDirty = CheckChanged(m_IsLastFailedPINAuthDirty, this.m_TUserEntry.m_LastFailedPINAuth, value, this.m_TUserEntry.m_LastFailedPINAuth_Is_Null);
                // Only the DateTime inside the wrapper is kept; the wrapper passed in is not
                // retained.
                m_TUserEntry.m_LastFailedPINAuth = value.DateTime;
				m_TUserEntry.m_LastFailedPINAuth_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="LastFailedPINAuth"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsLastFailedPINAuthNull
		{
			get
			{
				return this.m_TUserEntry.m_LastFailedPINAuth_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property LastFailedPINAuth has been changed. 
		/// </summary>
		public virtual bool LastFailedPINAuthChanged
		{
			get
			{
				return this.m_IsLastFailedPINAuthDirty;
			}
		}

		/// <summary>
		/// Number of failed logins based on ingenious identification (since the last successful login or release).
		/// </summary>
		public virtual int NumFailedPINAuth
		{
			get
			{
				return m_TUserEntry.m_NumFailedPINAuth;
			}
			set
			{
				m_IsNumFailedPINAuthDirty = CheckChanged(m_IsNumFailedPINAuthDirty, this.m_TUserEntry.m_NumFailedPINAuth, value, this.m_TUserEntry.m_NumFailedPINAuth_Is_Null);
                m_TUserEntry.m_NumFailedPINAuth = value;
				m_TUserEntry.m_NumFailedPINAuth_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="NumFailedPINAuth"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsNumFailedPINAuthNull
		{
			get
			{
				return this.m_TUserEntry.m_NumFailedPINAuth_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property NumFailedPINAuth has been changed. 
		/// </summary>
		public virtual bool NumFailedPINAuthChanged
		{
			get
			{
				return this.m_IsNumFailedPINAuthDirty;
			}
		}

		/// <summary>
		/// Use Codec G.711 for H.323 connection.
		/// </summary>
		public virtual bool CodecG711
		{
			get
			{
				return m_TUserEntry.m_CodecG711;
			}
			set
			{
				m_IsCodecG711Dirty = CheckChanged(m_IsCodecG711Dirty, this.m_TUserEntry.m_CodecG711, value, this.m_TUserEntry.m_CodecG711_Is_Null);
                m_TUserEntry.m_CodecG711 = value;
				m_TUserEntry.m_CodecG711_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="CodecG711"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsCodecG711Null
		{
			get
			{
				return this.m_TUserEntry.m_CodecG711_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property CodecG711 has been changed. 
		/// </summary>
		public virtual bool CodecG711Changed
		{
			get
			{
				return this.m_IsCodecG711Dirty;
			}
		}

		/// <summary>
		/// Use Codec T.38 for H.323 connection.
		/// </summary>
		public virtual bool CodecT38
		{
			get
			{
				return m_TUserEntry.m_CodecT38;
			}
			set
			{
				m_IsCodecT38Dirty = CheckChanged(m_IsCodecT38Dirty, this.m_TUserEntry.m_CodecT38, value, this.m_TUserEntry.m_CodecT38_Is_Null);
                m_TUserEntry.m_CodecT38 = value;
				m_TUserEntry.m_CodecT38_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="CodecT38"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsCodecT38Null
		{
			get
			{
				return this.m_TUserEntry.m_CodecT38_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property CodecT38 has been changed. 
		/// </summary>
		public virtual bool CodecT38Changed
		{
			get
			{
				return this.m_IsCodecT38Dirty;
			}
		}

		/// <summary>
		/// Time of login.
		/// </summary>
		public virtual TorveRia.Proxies.ComplexDataTypes.SDateTime LoginTime
		{
			get
			{
				// As with LastFailedPINAuth, a fresh wrapper is returned on every read, so edits
				// to it are not written back.
				return new TorveRia.Proxies.ComplexDataTypes.SDateTime(m_TUserEntry.m_LoginTime);
			}
			set
			{
				if(value == null)
				{
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				}

				m_IsLoginTimeDirty = CheckChanged(m_IsLoginTimeDirty, this.m_TUserEntry.m_LoginTime, value, this.m_TUserEntry.m_LoginTime_Is_Null);
                m_TUserEntry.m_LoginTime = value.DateTime;
				m_TUserEntry.m_LoginTime_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="LoginTime"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsLoginTimeNull
		{
			get
			{
				return this.m_TUserEntry.m_LoginTime_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property LoginTime has been changed. 
		/// </summary>
		public virtual bool LoginTimeChanged
		{
			get
			{
				return this.m_IsLoginTimeDirty;
			}
		}

		/// <summary>
		/// Use Codec G.729 for H.323 connection.
		/// </summary>
		public virtual bool CodecG729
		{
			get
			{
				return m_TUserEntry.m_CodecG729;
			}
			set
			{
				m_IsCodecG729Dirty = CheckChanged(m_IsCodecG729Dirty, this.m_TUserEntry.m_CodecG729, value, this.m_TUserEntry.m_CodecG729_Is_Null);
                m_TUserEntry.m_CodecG729 = value;
				m_TUserEntry.m_CodecG729_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="CodecG729"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsCodecG729Null
		{
			get
			{
				return this.m_TUserEntry.m_CodecG729_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property CodecG729 has been changed. 
		/// </summary>
		public virtual bool CodecG729Changed
		{
			get
			{
				return this.m_IsCodecG729Dirty;
			}
		}

		/// <summary>
		/// Conference Account.
		/// </summary>
		public virtual bool ConferenceUser
		{
			get
			{
				return m_TUserEntry.m_ConferenceUser;
			}
			set
			{
				m_IsConferenceUserDirty = CheckChanged(m_IsConferenceUserDirty, this.m_TUserEntry.m_ConferenceUser, value, this.m_TUserEntry.m_ConferenceUser_Is_Null);
                m_TUserEntry.m_ConferenceUser = value;
				m_TUserEntry.m_ConferenceUser_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="ConferenceUser"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsConferenceUserNull
		{
			get
			{
				return this.m_TUserEntry.m_ConferenceUser_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property ConferenceUser has been changed. 
		/// </summary>
		public virtual bool ConferenceUserChanged
		{
			get
			{
				return this.m_IsConferenceUserDirty;
			}
		}

		/// <summary>
		///  Recording codec to use
		///  0=WAV, 1=GSM, 2=G.729, 3=G722.2.
		/// </summary>
		public virtual RecordingCodec RecordingCodec
		{
			get
			{
				// Like FaxType, an out-of-range stored byte is returned as an unnamed
				// RecordingCodec value.
				return (RecordingCodec)m_TUserEntry.m_RecordingCodec;
			}
			set
			{
				m_IsRecordingCodecDirty = CheckChanged(m_IsRecordingCodecDirty, this.m_TUserEntry.m_RecordingCodec, value, this.m_TUserEntry.m_RecordingCodec_Is_Null);
                // The enum is narrowed to a byte for storage, with the same wrap-around as FaxType
                // if the enum's underlying type is wider.
                m_TUserEntry.m_RecordingCodec = (byte)value;
				m_TUserEntry.m_RecordingCodec_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="RecordingCodec"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsRecordingCodecNull
		{
			get
			{
				return this.m_TUserEntry.m_RecordingCodec_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property RecordingCodec has been changed. 
		/// </summary>
		public virtual bool RecordingCodecChanged
		{
			get
			{
				return this.m_IsRecordingCodecDirty;
			}
		}

		/// <summary>
		/// Whether SIP-based logins should be allowed. Also applies to forwarding and voicemail connections.
		/// </summary>
		public virtual bool SIPLoginAllowed
		{
			get
			{
				return m_TUserEntry.m_SIPLoginAllowed;
			}
			set
			{
				m_IsSIPLoginAllowedDirty = CheckChanged(m_IsSIPLoginAllowedDirty, this.m_TUserEntry.m_SIPLoginAllowed, value, this.m_TUserEntry.m_SIPLoginAllowed_Is_Null);
                m_TUserEntry.m_SIPLoginAllowed = value;
				m_TUserEntry.m_SIPLoginAllowed_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="SIPLoginAllowed"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsSIPLoginAllowedNull
		{
			get
			{
				return this.m_TUserEntry.m_SIPLoginAllowed_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property SIPLoginAllowed has been changed. 
		/// </summary>
		public virtual bool SIPLoginAllowedChanged
		{
			get
			{
				return this.m_IsSIPLoginAllowedDirty;
			}
		}

		/// <summary>
		/// Authentication mode for SIP Endpoints
		/// 0=SIP_AUTH_PASSWORD: Authentication is done by username/password
		/// 1=SIP_AUTH_PIN: Authentication is done by PIN
		/// 2=SIP_AUTH_BOTH: Both password and PIN are allowed
		/// 3=SIP_AUTH_ANY: Registration is always successful
		/// 4=SIP_AUTH_LOCATION_ID: Registration is possible if the User entry has the same LocationID as the User Entry
		/// </summary>
		public virtual SIPAuthMode SIPAuthMode
		{
			get
			{
				// Like FaxType, an out-of-range stored byte is returned as an unnamed SIPAuthMode
				// value.
				return (SIPAuthMode)m_TUserEntry.m_SIPAuthMode;
			}
			set
			{
				m_IsSIPAuthModeDirty = CheckChanged(m_IsSIPAuthModeDirty, this.m_TUserEntry.m_SIPAuthMode, value, this.m_TUserEntry.m_SIPAuthMode_Is_Null);
                // The enum is narrowed to a byte for storage, with the same wrap-around as FaxType
                // if the enum's underlying type is wider.
                m_TUserEntry.m_SIPAuthMode = (byte)value;
				m_TUserEntry.m_SIPAuthMode_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="SIPAuthMode"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsSIPAuthModeNull
		{
			get
			{
				return this.m_TUserEntry.m_SIPAuthMode_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property SIPAuthMode has been changed. 
		/// </summary>
		public virtual bool SIPAuthModeChanged
		{
			get
			{
				return this.m_IsSIPAuthModeDirty;
			}
		}

		/// <summary>
		/// endpoint type to which the login was made. 
		/// 0=LOGIN_DEVICE_UNKNWON: Unknown endpoint type.
		/// 1=LOGIN_DEVICE_H323: H.323 Endpoint.
		/// 2=LOGIN_DEVICE_SIP: SIP endpoint.
		/// 3=LOGIN_DEVICE_BLUFFIER: Bluffer.
		/// 4=LOGIN_DEVICE_NEPHO: Nepho.
		/// 5=LOGIN_DEVICE_NEPHO_TRUNK: Nepho Trunk.
		/// 6=LOGIN_DEVICE_MOBILE_EXTENSION: Mobile extension.
		/// 7=LOGIN_DEVICE_MOBILE_EXTENSION_GROUP: Mobile extension group.
		/// </summary>
		public virtual LoginDeviceType LoginDeviceType
		{
			get
			{
				// Like FaxType, an out-of-range stored byte is returned as an unnamed
				// LoginDeviceType value.
				return (LoginDeviceType)m_TUserEntry.m_LoginDeviceType;
			}
			set
			{
				m_IsLoginDeviceTypeDirty = CheckChanged(m_IsLoginDeviceTypeDirty, this.m_TUserEntry.m_LoginDeviceType, value, this.m_TUserEntry.m_LoginDeviceType_Is_Null);
                // The enum is narrowed to a byte for storage, with the same wrap-around as FaxType
                // if the enum's underlying type is wider.
                m_TUserEntry.m_LoginDeviceType = (byte)value;
				m_TUserEntry.m_LoginDeviceType_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="LoginDeviceType"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsLoginDeviceTypeNull
		{
			get
			{
				return this.m_TUserEntry.m_LoginDeviceType_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property LoginDeviceType has been changed. 
		/// </summary>
		public virtual bool LoginDeviceTypeChanged
		{
			get
			{
				return this.m_IsLoginDeviceTypeDirty;
			}
		}

		/// <summary>
		/// Profile ID.
		/// </summary>
		public virtual int ProfileID
		{
			get
			{
				return m_TUserEntry.m_ProfileID;
			}
			set
			{
				m_IsProfileIDDirty = CheckChanged(m_IsProfileIDDirty, this.m_TUserEntry.m_ProfileID, value, this.m_TUserEntry.m_ProfileID_Is_Null);
                m_TUserEntry.m_ProfileID = value;
				m_TUserEntry.m_ProfileID_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="ProfileID"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsProfileIDNull
		{
			get
			{
				return this.m_TUserEntry.m_ProfileID_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property ProfileID has been changed. 
		/// </summary>
		public virtual bool ProfileIDChanged
		{
			get
			{
				return this.m_IsProfileIDDirty;
			}
		}

		/// <summary>
		/// Switching ID.
		/// </summary>
		public virtual int LocationID
		{
			get
			{
				return m_TUserEntry.m_LocationID;
			}
			set
			{
				m_IsLocationIDDirty = CheckChanged(m_IsLocationIDDirty, this.m_TUserEntry.m_LocationID, value, this.m_TUserEntry.m_LocationID_Is_Null);
                m_TUserEntry.m_LocationID = value;
				m_TUserEntry.m_LocationID_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="LocationID"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsLocationIDNull
		{
			get
			{
				return this.m_TUserEntry.m_LocationID_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property LocationID has been changed. 
		/// </summary>
		public virtual bool LocationIDChanged
		{
			get
			{
				return this.m_IsLocationIDDirty;
			}
		}

		/// <summary>
		/// Features Profile ID.
		/// </summary>
		public virtual int FeatureProfileID
		{
			get
			{
				return m_TUserEntry.m_FeatureProfileID;
			}
			set
			{
				m_IsFeatureProfileIDDirty = CheckChanged(m_IsFeatureProfileIDDirty, this.m_TUserEntry.m_FeatureProfileID, value, this.m_TUserEntry.m_FeatureProfileID_Is_Null);
                m_TUserEntry.m_FeatureProfileID = value;
				m_TUserEntry.m_FeatureProfileID_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="FeatureProfileID"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsFeatureProfileIDNull
		{
			get
			{
				return this.m_TUserEntry.m_FeatureProfileID_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property FeatureProfileID has been changed. 
		/// </summary>
		public virtual bool FeatureProfileIDChanged
		{
			get
			{
				return this.m_IsFeatureProfileIDDirty;
			}
		}
        		/// <summary>
		/// If the endpoint of this user logs on to the Windows domain on which IpPbx runs, then the endpoint is automatically logged on.
		/// </summary>
		public virtual bool WindowsLoginAllowed
		{
			get
			{
				return m_TUserEntry.m_WindowsLoginAllowed;
			}
			set
			{
				m_IsWindowsLoginAllowedDirty = CheckChanged(m_IsWindowsLoginAllowedDirty, this.m_TUserEntry.m_WindowsLoginAllowed, value, this.m_TUserEntry.m_WindowsLoginAllowed_Is_Null);
                m_TUserEntry.m_WindowsLoginAllowed = value;
				m_TUserEntry.m_WindowsLoginAllowed_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="WindowsLoginAllowed"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsWindowsLoginAllowedNull
		{
			get
			{
				return this.m_TUserEntry.m_WindowsLoginAllowed_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property WindowsLoginAllowed has been changed. 
		/// </summary>
		public virtual bool WindowsLoginAllowedChanged
		{
			get
			{
				return this.m_IsWindowsLoginAllowedDirty;
			}
		}

		/// <summary>
		/// Profile ID for accessing the Web Admin.
		/// </summary>
		public virtual int AdminProfileID
		{
			get
			{
				return m_TUserEntry.m_AdminProfileID;
			}
			set
			{
				m_IsAdminProfileIDDirty = CheckChanged(m_IsAdminProfileIDDirty, this.m_TUserEntry.m_AdminProfileID, value, this.m_TUserEntry.m_AdminProfileID_Is_Null);
                m_TUserEntry.m_AdminProfileID = value;
				m_TUserEntry.m_AdminProfileID_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="AdminProfileID"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsAdminProfileIDNull
		{
			get
			{
				return this.m_TUserEntry.m_AdminProfileID_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property AdminProfileID has been changed. 
		/// </summary>
		public virtual bool AdminProfileIDChanged
		{
			get
			{
				return this.m_IsAdminProfileIDDirty;
			}
		}

		/// <summary>
		/// Value-type flag with the same dirty and null tracking as the other properties; assigning
		/// it clears the null flag.
		/// </summary>
		public virtual bool RIEnabled
		{
			get
			{
				return m_TUserEntry.m_RIEnabled;
			}
			set
			{
				m_IsRIEnabledDirty = CheckChanged(m_IsRIEnabledDirty, this.m_TUserEntry.m_RIEnabled, value, this.m_TUserEntry.m_RIEnabled_Is_Null);
                m_TUserEntry.m_RIEnabled = value;
				m_TUserEntry.m_RIEnabled_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="RIEnabled"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsRIEnabledNull
		{
			get
			{
				return this.m_TUserEntry.m_RIEnabled_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property RIEnabled has been changed. 
		/// </summary>
		public virtual bool RIEnabledChanged
		{
			get
			{
				return this.m_IsRIEnabledDirty;
			}
		}

		/// <summary>
		/// Value-type flag with the same dirty and null tracking as the other properties; assigning
		/// it clears the null flag.
		/// </summary>
		public virtual bool RIUsePIN
		{
			get
			{
				return m_TUserEntry.m_RIUsePIN;
			}
			set
			{
				m_IsRIUsePINDirty = CheckChanged(m_IsRIUsePINDirty, this.m_TUserEntry.m_RIUsePIN, value, this.m_TUserEntry.m_RIUsePIN_Is_Null);
                m_TUserEntry.m_RIUsePIN = value;
				m_TUserEntry.m_RIUsePIN_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="RIUsePIN"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsRIUsePINNull
		{
			get
			{
				return this.m_TUserEntry.m_RIUsePIN_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property RIUsePIN has been changed. 
		/// </summary>
		public virtual bool RIUsePINChanged
		{
			get
			{
				return this.m_IsRIUsePINDirty;
			}
		}

		public virtual byte[] RIPIN
		{
			get
			{
				// The stored array itself is returned, not a copy, so writing into it changes this
				// entry without setting the dirty flag.
				return m_TUserEntry.m_RIPIN;
			}
			set
			{
				if(value == null)
				{
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				}

				// CheckChanged receives the two array references; whether equal contents in a
				// different array count as a change depends on CheckChanged.
				m_IsRIPINDirty = CheckChanged(m_IsRIPINDirty, this.m_TUserEntry.m_RIPIN, value, this.m_TUserEntry.m_RIPIN_Is_Null);
                // The caller's array is kept by reference; changing its bytes after assignment
                // changes the stored PIN without marking it dirty. Pass a copy if the caller keeps
                // using the array.
                m_TUserEntry.m_RIPIN = value;
				m_TUserEntry.m_RIPIN_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="RIPIN"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsRIPINNull
		{
			get
			{
				return this.m_TUserEntry.m_RIPIN_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property RIPIN has been changed. 
		/// </summary>
		public virtual bool RIPINChanged
		{
			get
			{
				return this.m_IsRIPINDirty;
			}
		}

		/// <summary>
		/// Whether to permit multiple simultaneous calls.
		/// </summary>
		public virtual bool EnableParallelCalls
		{
			get
			{
				return m_TUserEntry.m_EnableParallelCalls;
			}
			set
			{
				m_IsEnableParallelCallsDirty = CheckChanged(m_IsEnableParallelCallsDirty, this.m_TUserEntry.m_EnableParallelCalls, value, this.m_TUserEntry.m_EnableParallelCalls_Is_Null);
                m_TUserEntry.m_EnableParallelCalls = value;
				m_TUserEntry.m_EnableParallelCalls_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="EnableParallelCalls"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsEnableParallelCallsNull
		{
			get
			{
				return this.m_TUserEntry.m_EnableParallelCalls_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property EnableParallelCalls has been changed. 
		/// </summary>
		public virtual bool EnableParallelCallsChanged
		{
			get
			{
				return this.m_IsEnableParallelCallsDirty;
			}
		}

		/// <summary>
		/// Whether to permit mobile extensions.
		/// </summary>
		public virtual bool MobileExtensionEnabled
		{
			get
			{
				return m_TUserEntry.m_MobileExtensionEnabled;
			}
			set
			{
				m_IsMobileExtensionEnabledDirty = CheckChanged(m_IsMobileExtensionEnabledDirty, this.m_TUserEntry.m_MobileExtensionEnabled, value, this.m_TUserEntry.m_MobileExtensionEnabled_Is_Null);
                m_TUserEntry.m_MobileExtensionEnabled = value;
				m_TUserEntry.m_MobileExtensionEnabled_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="MobileExtensionEnabled"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsMobileExtensionEnabledNull
		{
			get
			{
				return this.m_TUserEntry.m_MobileExtensionEnabled_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property MobileExtensionEnabled has been changed. 
		/// </summary>
		public virtual bool MobileExtensionEnabledChanged
		{
			get
			{
				return this.m_IsMobileExtensionEnabledDirty;
			}
		}

		/// <summary>
		/// Null is rejected by the setter; use SetNull to clear this number.
		/// </summary>
		public virtual string NumberMobilePhone
		{
			get
			{
				return m_TUserEntry.m_NumberMobilePhone;
			}
			set
			{
				if(value == null)
				{
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				}

				m_IsNumberMobilePhoneDirty = CheckChanged(m_IsNumberMobilePhoneDirty, this.m_TUserEntry.m_NumberMobilePhone, value, this.m_TUserEntry.m_NumberMobilePhone_Is_Null);
                m_TUserEntry.m_NumberMobilePhone = value;
				m_TUserEntry.m_NumberMobilePhone_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="NumberMobilePhone"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsNumberMobilePhoneNull
		{
			get
			{
				return this.m_TUserEntry.m_NumberMobilePhone_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property NumberMobilePhone has been changed. 
		/// </summary>
		public virtual bool NumberMobilePhoneChanged
		{
			get
			{
				return this.m_IsNumberMobilePhoneDirty;
			}
		}

		/// <summary>
		/// The getter returns the stored Guid even while IsLoginIDNull is true, so check the null
		/// flag before relying on it.
		/// </summary>
		public virtual System.Guid LoginID
		{
			get
			{
				return m_TUserEntry.m_LoginID;
			}
			set
			{
				// Guid is a value type, so no null check is needed here; an empty value can only
				// be recorded through SetNull and the null flag.
				m_IsLoginIDDirty = CheckChanged(m_IsLoginIDDirty, this.m_TUserEntry.m_LoginID, value, this.m_TUserEntry.m_LoginID_Is_Null);
                m_TUserEntry.m_LoginID = value;
				m_TUserEntry.m_LoginID_Is_Null = false;
			}
		}

		/// <summary>
		/// indicates if <see cref="LoginID"/> is set to null (<see cref="SObject.SetNull"/> was called)
		/// </summary>
		public virtual bool IsLoginIDNull
		{
			get
			{
				return this.m_TUserEntry.m_LoginID_Is_Null;
			}
		}

		/// <summary>
		/// Get a value indicating if property LoginID has been changed. 
		/// </summary>
		public virtual bool LoginIDChanged
		{
			get
			{
				return this.m_IsLoginIDDirty;
			}
		}

		/// <summary>
		/// Whether IpPbx logins should be allowed
		/// </summary>
		public virtual bool IpPbxLoginAllowed
		{
			get
			{
				return m_TUserEntry.m_IpPbxLoginAllowed;
			}
			set
			{
                // Same order as the other setters: compare against the old value and old null flag
                // first, then store, then clear the null flag.
                m_IsIpPbxLoginAllowedDirty = CheckChanged(m_IsIpPbxLoginAllowedDirty, this.m_TUserEntry.m_IpPbxLoginAllowed, value, this.m_TUserEntry.m_IpPbxLoginAllowed_Is_Null);
                m_TUserEntry.m_IpPbxLoginAllowed = value;
				m_TUserEntry.m_IpPbxLoginAllowed_Is_Null = false;
			}
		}
    }
}
