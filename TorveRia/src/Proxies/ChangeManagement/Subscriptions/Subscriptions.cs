/*
 * Defines typed change notifications for configuration entities. For most kinds there is an
 * event-args class that carries the changed entity together with its TChangeInfo, and a
 * subscription class with an internal Notify method that passes a change on. Each of those methods
 * builds the event args, raises the class's public event, calls an overridable hook, hands the
 * args to the inherited Notify for registered subscribers, and then calls TraceNotify. Any
 * exception on that path is caught and traced, so the caller never sees it and the remaining steps
 * are skipped. A few subscriptions only pass a SubscriptionType to GenericSubscription.
 */
using IpPbx.Configuration.Model;
using IpPbx.Configuration.Model.Entities;
using System;
using System.ServiceModel;
using System.Diagnostics;

using TorveRia;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
	/// <summary>
	/// Event data for a change to a user's SIP credentials. It is tagged
	/// SubscriptionType.UserSipCredentials and TableName "Users" by both constructors.
	/// </summary>
	public class UserSipCredentialsEventArgs : CallbackEventArgs
    {
		private SipCredentials sipCredentials;

		/// <summary>
		/// The parameterless form starts from an empty TChangeInfo and no credentials, so
		/// UserSipCredentials returns null until other code supplies a value.
		/// </summary>
		public UserSipCredentialsEventArgs()
            : base(SubscriptionType.UserSipCredentials, new TChangeInfo())
		{
			this.sipCredentials = null;
			TableName = "Users";
		}

        /// <summary>
        /// Internal constructor used by UserSipCredentialsSubscription.NotifyUserSipCredentials;
        /// the credentials object is stored as given, without checks.
        /// </summary>
        internal UserSipCredentialsEventArgs(TChangeInfo Info, SipCredentials sipCredentials)
            : base(SubscriptionType.UserSipCredentials, Info)
		{
			this.sipCredentials = sipCredentials;
			TableName = "Users";
		}

        public SipCredentials UserSipCredentials
		{
			get { return sipCredentials;}
		}
		
		/// <summary>
		/// Reports only the subscription type followed by a literal "...", so log lines do not show
		/// the entity contents.
		/// </summary>
		public override string ToString()
		{
			return string.Format("Type: {0}, ...",
				m_SubscriptionType);		   
		}        
        
		#region Internals
		/// <summary>
		/// Lets internal code set the inherited m_Created flag; nothing shown here reads it back.
		/// </summary>
		[InternalUseOnly(true)]
		internal void SetCreated(bool value) { m_Created = value;}
		#endregion // Internals
	}		

	

	/// <summary>
	/// Delivers message-count changes for a user. Handlers can attach to UserMessageCountChanged,
	/// subclasses can override OnUserMessageCountChanged, or callers can register through the
	/// CallbackSubscription base.
	/// </summary>
	public class UserMessageCountSubscription : CallbackSubscription
    {
		public event OnUserMessageCountChanged UserMessageCountChanged;

        public UserMessageCountSubscription()
            : base(SubscriptionType.MessageCount)
		{
		}		

		
		/// <summary>
		/// The order is event handlers, then the virtual hook, then the base Notify, then
		/// TraceNotify. If an earlier step throws, the later steps do not run for this change.
		/// </summary>
		internal void NotifyMessageCount(TChangeInfo info, TMessageCount config)
		{
			try 
			{
				ClassTrace.TraceInfo("NotifyMessageCount", "User: {0}", info.EntityID); 
				UserMessageCountEventArgs eventArgs = new UserMessageCountEventArgs(info, config);
			
				// The null check skips raising the event when no handler is attached; handlers run
				// synchronously on the notifying thread.
				if( UserMessageCountChanged != null)
				{
					UserMessageCountChanged(this, eventArgs);
				}
					
				// The hook gets the raw TChangeInfo and entity rather than the event args; the
				// base version does nothing.
				OnUserMessageCountChanged(info, config);
				
				// Inform all our subscribers
				Notify(eventArgs);
				// Runs only after every delivery above has returned without throwing.
				TraceNotify(eventArgs);
				
			} 
			catch(Exception ex)
			{
				// The exception is swallowed here. Its message is traced at error level, and the
				// full exception is written only when the switch also allows info output.
				ClassTrace.TraceError("Notify", "Notify failed: {0}", ex.Message);
				if (ClassTrace.TraceSwitch.TraceInfo)
					ClassTrace.TraceException(ex, true);
			}
		}
		
		// Callbacks can override this
		public virtual void OnUserMessageCountChanged(TChangeInfo info, TMessageCount messageCount)
		{
		}
	}		


	/// <summary>
	/// Delivers service-setting changes through the same four-step sequence as the other callback
	/// subscriptions.
	/// </summary>
	public class ServiceSettingSubscription : CallbackSubscription
    {
		public event OnServiceSettingChanged ServiceSettingChanged;

        public ServiceSettingSubscription()
            : base(SubscriptionType.ServiceSettings)
		{
		}				
		
		/// <summary>
		/// Unlike the neighbouring methods, this one formats the owner text with string.Format
		/// before passing it to TraceInfo.
		/// </summary>
		internal void NotifyServiceSetting(TChangeInfo info, ServiceSetting config)
		{
			try 
			{
				ClassTrace.TraceInfo("NotifyServiceSetting", string.Format("Owner: {0}", info.EntityID));
				ServiceSettingEventArgs eventArgs = new ServiceSettingEventArgs(info, config);
			
				if( ServiceSettingChanged != null)
				{
					ServiceSettingChanged(this, eventArgs);
				}
					
				// The overridable hook here is named OnServerSettingsChanged, although the event
				// is named ServiceSettingChanged; subclasses must override this exact name.
				OnServerSettingsChanged(info, config);
				
				// Inform all our subscribers
				Notify(eventArgs);
				TraceNotify(eventArgs);
				
			} 
			catch(Exception ex)
			{
				ClassTrace.TraceError("Notify", "Notify failed: {0}", ex.Message);
				if (ClassTrace.TraceSwitch.TraceInfo)
					ClassTrace.TraceException(ex, true);
			}
		}
		
		// Callbacks can override this
		public virtual void OnServerSettingsChanged(TChangeInfo info, ServiceSetting setting)
		{
		}
	}		

	/// <summary>
	/// Delivers changes to a user's SIP credentials and wraps them in UserSipCredentialsEventArgs.
	/// </summary>
	public class UserSipCredentialsSubscription : CallbackSubscription
    {
		public event OnUserSipCredentialsChanged UserSipCredentialsChanged;

        public UserSipCredentialsSubscription()
            : base(SubscriptionType.UserSipCredentials)
		{
		}		

		
		/// <summary>
		/// info.EntityID is read before anything else runs, so a null info fails inside the try and
		/// nothing is delivered.
		/// </summary>
		internal void NotifyUserSipCredentials(TChangeInfo info, SipCredentials config)
		{
			try 
			{
				ClassTrace.TraceInfo("NotifyUserSipCredentials", "User: {0}", info.EntityID); 
				UserSipCredentialsEventArgs eventArgs = new UserSipCredentialsEventArgs(info, config);
			
				if( UserSipCredentialsChanged != null)
				{
					UserSipCredentialsChanged(this, eventArgs);
				}
					
				OnUserSipCredentialsChanged(info, config);
				
				// Inform all our subscribers
				Notify(eventArgs);
				TraceNotify(eventArgs);
				
			} 
			catch(Exception ex)
			{
				ClassTrace.TraceError("Notify", "Notify failed: {0}", ex.Message);
				if (ClassTrace.TraceSwitch.TraceInfo)
					ClassTrace.TraceException(ex, true);
			}
		}
		
		// Callbacks can override this
		public virtual void OnUserSipCredentialsChanged(TChangeInfo info, SipCredentials sipCredentialsConfig)
		{
		}
	}		


	/// <summary>
	/// Base for subscriptions bound to one user ID, which is exposed read-only through UserID.
	/// </summary>
	public class UserSubscription : CallbackSubscription
    {
		protected int	userID;
		
		/// <summary>
		/// Uses the base's parameterless constructor and sets userID to 0, so this form is not tied
		/// to any particular user.
		/// </summary>
		public UserSubscription()
            : base()
		{
			userID = 0;			
		}
		
		/// <summary>
		/// Stores the user ID without validation and passes the subscription type on to the base.
		/// </summary>
		public UserSubscription(int userID, SubscriptionType eType)
            : base(eType)
		{
            this.userID = userID;
		}

		public int UserID
		{
			get { return userID;}
		}
	}		

	/// <summary>
	/// Event data for a change to a user's system phone assignment.
	/// </summary>
	public class UserSystemPhoneEventArgs : CallbackEventArgs
    {
		private TUserSystemPhone config;

		/// <summary>
		/// The parameterless constructor sets TableName to an empty string, while the internal
		/// constructor below sets it to "Users".
		/// </summary>
		public UserSystemPhoneEventArgs()
            : base(SubscriptionType.UserSystemPhone, new TChangeInfo())
		{
			this.config = null;
			TableName = "";
		}

        internal UserSystemPhoneEventArgs(TChangeInfo Info, TUserSystemPhone config)
            : base(SubscriptionType.UserSystemPhone, Info)
		{
			this.config = config;
			TableName = "Users";
		}

        public TUserSystemPhone SystemPhoneInfo
		{
			get { return config;}
		}
		
		public override string ToString()
		{
			return string.Format("Type: {0}, ...",
				m_SubscriptionType);		   
		}        
        
		#region Internals
		[InternalUseOnly(true)]
		internal void SetCreated(bool value) { m_Created = value;}
		#endregion // Internals
	}		

	

	/// <summary>
	/// Delivers system-phone changes for a user through the shared event, hook, subscriber and
	/// trace sequence.
	/// </summary>
	public class UserSystemPhoneSubscription : CallbackSubscription
    {
		public event OnUserSystemPhoneChanged UserSystemPhoneChanged;

        public UserSystemPhoneSubscription()
            : base(SubscriptionType.UserSystemPhone)
		{
		}		

		
		/// <summary>
		/// Traces the user from info.EntityID, wraps config in UserSystemPhoneEventArgs and then
		/// notifies.
		/// </summary>
		internal void NotifyUserSystemPhoneChanged(TChangeInfo info, TUserSystemPhone config)
		{
			try 
			{
				ClassTrace.TraceInfo("NotifyUserSystemPhoneChanged", "User: {0}", info.EntityID); 
				UserSystemPhoneEventArgs eventArgs = new UserSystemPhoneEventArgs(info, config);
			
				if( UserSystemPhoneChanged != null)
				{
					UserSystemPhoneChanged(this, eventArgs);
				}
					
				OnUserSystemPhoneChanged(info, config);
				
				// Inform all our subscribers
				Notify(eventArgs);
				TraceNotify(eventArgs);
				
			} 
			catch(Exception ex)
			{
				ClassTrace.TraceError("Notify", "Notify failed: {0}", ex.Message);
				if (ClassTrace.TraceSwitch.TraceInfo)
					ClassTrace.TraceException(ex, true);
			}
		}
		
		// Callbacks can override this
		public virtual void OnUserSystemPhoneChanged(TChangeInfo info, TUserSystemPhone userSystemPhoneInfo)
		{
		}
	}		


	/// <summary>
	/// Has no typed notify method or event; all behaviour comes from GenericSubscription, set up
	/// for SubscriptionType.ProviderProfiles.
	/// </summary>
	public class ProviderProfileSubscription : GenericSubscription
    {
        public ProviderProfileSubscription()
            : base(SubscriptionType.ProviderProfiles)
		{
		}	
	}		


	public class NumberProfileSubscription : GenericSubscription
    {
        public NumberProfileSubscription()
            : base(SubscriptionType.NumberProfiles)
		{
		}	
	}		

	/// <summary>
	/// Event data for global firmware FTP settings. It carries the new TGlobalFirmware and the
	/// names of the properties that changed.
	/// </summary>
	public class GlobalFtpConfigEventArgs : CallbackEventArgs
    {
		private TGlobalFirmware config;
		private SStringList modifiedProperties;

		/// <summary>
		/// This constructor does not assign config or modifiedProperties, so both properties return
		/// null on an instance built this way.
		/// </summary>
		public GlobalFtpConfigEventArgs()
            : base(SubscriptionType.GlobalFirmwareFTP, new TChangeInfo() )
		{
			TableName = "GlobalConfig";
		}   
 
        /// <summary>
        /// The string array is wrapped in an SStringList, so subscribers receive the changed
        /// property names in that collection type.
        /// </summary>
        internal GlobalFtpConfigEventArgs(TChangeInfo Info, TGlobalFirmware config, string[] ModifiedProperties)
            : base(SubscriptionType.GlobalFirmwareFTP, Info)
		{
			this.config = config;
			modifiedProperties = new SStringList(ModifiedProperties);
			TableName = "GlobalConfig";
		}

		public TGlobalFirmware GlobalFirmwareConfig
		{
			get { return config;}
		}
		
		public SStringList ModifiedProperties
		{
			get { return modifiedProperties; }
		}
		
		public override string ToString()
		{
			return string.Format("Type: {0}, ...",
				m_SubscriptionType);		   
		}        
	}		
	

	
	/// <summary>
	/// Delivers changes to the global firmware FTP configuration.
	/// </summary>
	public class GlobalFtpConfigSubscription : CallbackSubscription
    {
		public event OnCallbackGlobalFtpConfig GlobalFtpConfigChanged;

        public GlobalFtpConfigSubscription()
            : base(SubscriptionType.GlobalFirmwareFTP)
		{
		}		
		
		/// <summary>
		/// Passes ModifiedProperties on to the event args so that handlers can react only to the
		/// fields that changed.
		/// </summary>
		internal void NotifyFtpChange(TChangeInfo Info, TGlobalFirmware config, string[] ModifiedProperties)
		{   
			try
			{
				ClassTrace.TraceInfo("GlobalFtpConfigSubscription", "Entry: {0}", Info.EntityID);   			
				   
				GlobalFtpConfigEventArgs eventArgs = new GlobalFtpConfigEventArgs(Info, config, ModifiedProperties);   
			
				if( GlobalFtpConfigChanged != null)
				{
					GlobalFtpConfigChanged(this, eventArgs);
				}

				
				// Unlike the other hooks in this file, this one receives the whole event args,
				// which includes ModifiedProperties, instead of the bare entity.
				OnGlobalFtpConfigChanged(Info, eventArgs);
				
				// Inform all our subscribers
				Notify(eventArgs);
				TraceNotify(eventArgs);
				
			} 
			catch(Exception ex)
			{
				ClassTrace.TraceError("Notify", "Notify failed: {0}", ex.Message);
				if (ClassTrace.TraceSwitch.TraceInfo)
					ClassTrace.TraceException(ex, true);
			}
		}
		
		// Callbacks can override this
		public virtual void OnGlobalFtpConfigChanged(TChangeInfo Info, GlobalFtpConfigEventArgs args)
		{
		}
	}		


	/// <summary>
	/// Has no typed notify method or event; all behaviour comes from GenericSubscription, set up
	/// for SubscriptionType.PhoneController.
	/// </summary>
	public class PhoneControllerSubscription : GenericSubscription
    {
        public PhoneControllerSubscription()
            : base(SubscriptionType.PhoneController)
		{
		}	
	}		


	/// <summary>
	/// Event data for a change to a user's phone client configuration, stored under TableName
	/// "Users".
	/// </summary>
	public class UserPhoneClientEventArgs : CallbackEventArgs
    {
		private TPhoneUserClient config;

		public UserPhoneClientEventArgs()
            : base(SubscriptionType.UserPhoneClient, new TChangeInfo() )
		{
			this.config = null;
			TableName = "Users";
		}   
 
        internal UserPhoneClientEventArgs(TChangeInfo Info, TPhoneUserClient config)
            : base(SubscriptionType.UserPhoneClient, Info)
		{
			this.config = config;
			TableName = "Users";
		}

        public TPhoneUserClient UserPhoneConfig
		{
			get { return config;}
		}
		
		public override string ToString()
		{
			return string.Format("Type: {0}, ...",
				m_SubscriptionType);		   
		}        
        
		#region Internals
		[InternalUseOnly(true)]
		internal void SetCreated(bool value) { m_Created = value;}
		#endregion // Internals
	}		

	

	/// <summary>
	/// Delivers phone client configuration changes through UserPhoneClientConfigChanged, the
	/// OnUserPhoneClientConfigChanged hook and the base Notify.
	/// </summary>
	public class UserPhoneClientSubscription : CallbackSubscription
    {
		public event OnUserPhoneClientChanged UserPhoneClientConfigChanged;

        public UserPhoneClientSubscription()
            : base(SubscriptionType.UserPhoneClient)
		{
		}		

		
		/// <summary>
		/// Same sequence as the other typed notifiers; the user is identified in the trace only by
		/// info.EntityID.
		/// </summary>
		internal void NotifyPhoneClient(TChangeInfo info, TPhoneUserClient config)
		{
			try 
			{
				ClassTrace.TraceInfo("NotifyPhoneClient", "User: {0}", info.EntityID); 
				UserPhoneClientEventArgs eventArgs = new UserPhoneClientEventArgs(info, config);
			
				if( UserPhoneClientConfigChanged != null)
				{
					UserPhoneClientConfigChanged(this, eventArgs);
				}
					
				OnUserPhoneClientConfigChanged(info, config);
				
				// Inform all our subscribers
				Notify(eventArgs);
				TraceNotify(eventArgs);
				
			} 
			catch(Exception ex)
			{
				ClassTrace.TraceError("Notify", "Notify failed: {0}", ex.Message);
				if (ClassTrace.TraceSwitch.TraceInfo)
					ClassTrace.TraceException(ex, true);
			}
		}
		
		// Callbacks can override this
		public virtual void OnUserPhoneClientConfigChanged(TChangeInfo info, TPhoneUserClient config)
		{
		}
	}		

	/// <summary>
	/// Event data for a change to a user's phone configuration (TPhoneUser), stored under TableName
	/// "Users".
	/// </summary>
	public class UserPhoneEventArgs : CallbackEventArgs
    {
		private TPhoneUser config;

		public UserPhoneEventArgs()
            : base(SubscriptionType.UserPhone, new TChangeInfo() )
		{
			this.config = null;
			TableName = "Users";
		}   
 
        internal UserPhoneEventArgs(TChangeInfo Info, TPhoneUser config)
            : base(SubscriptionType.UserPhone, Info)
		{
			this.config = config;
			TableName = "Users";
		}

        public TPhoneUser UserPhoneConfig
		{
			get { return config;}
		}
		
		public override string ToString()
		{
			return string.Format("Type: {0}, ...",
				m_SubscriptionType);		   
		}        
        
		#region Internals
		[InternalUseOnly(true)]
		internal void SetCreated(bool value) { m_Created = value;}
		#endregion // Internals
	}		

	

	/// <summary>
	/// Delivers TPhoneUser changes; it is kept apart from UserPhoneClientSubscription by its
	/// SubscriptionType.UserPhone.
	/// </summary>
	public class UserPhoneSubscription : CallbackSubscription
    {
		public event OnUserPhoneChanged UserPhoneConfigChanged;

        public UserPhoneSubscription()
            : base(SubscriptionType.UserPhone)
		{
		}		

		
		/// <summary>
		/// Builds UserPhoneEventArgs and delivers it in order: event, hook, base subscribers,
		/// trace.
		/// </summary>
		internal void NotifyPhone(TChangeInfo info, TPhoneUser config)
		{
			try 
			{
				ClassTrace.TraceInfo("NotifyPhone", "User: {0}", info.EntityID); 
				UserPhoneEventArgs eventArgs = new UserPhoneEventArgs(info, config);
			
				if( UserPhoneConfigChanged != null)
				{
					UserPhoneConfigChanged(this, eventArgs);
				}
					
				OnUserPhoneConfigChanged(info, config);
				
				// Inform all our subscribers
				Notify(eventArgs);
				TraceNotify(eventArgs);
				
			} 
			catch(Exception ex)
			{
				ClassTrace.TraceError("Notify", "Notify failed: {0}", ex.Message);
				if (ClassTrace.TraceSwitch.TraceInfo)
					ClassTrace.TraceException(ex, true);
			}
		}
		
		// Callbacks can override this
		public virtual void OnUserPhoneConfigChanged(TChangeInfo info, TPhoneUser config)
		{
		}
	}

	/// <summary>
	/// Event data for a TUserMeuClientConfig change, tagged SubscriptionType.UserMeuClientConfig.
	/// </summary>
	public class UserMeuClientEventArgs : CallbackEventArgs
    {
		private TUserMeuClientConfig config;

		public UserMeuClientEventArgs()
            : base(SubscriptionType.UserMeuClientConfig, new TChangeInfo())
		{
			this.config = null;
			TableName = "Users";
		}

        internal UserMeuClientEventArgs(TChangeInfo Info, TUserMeuClientConfig config)
            : base(SubscriptionType.UserMeuClientConfig, Info)
		{
			this.config = config;
			TableName = "Users";
		}

        public TUserMeuClientConfig UserMeuClientConfig
		{
			get { return config;}
		}
		
		public override string ToString()
		{
			return string.Format("Type: {0}, ...",
				m_SubscriptionType);		   
		}        
        
		#region Internals
		[InternalUseOnly(true)]
		internal void SetCreated(bool value) { m_Created = value;}
		#endregion // Internals
	}		

	

	/// <summary>
	/// Delivers TUserMeuClientConfig changes. UserMeuSubscription uses the same notify method name
	/// for a different config type.
	/// </summary>
	public class UserMeuClientSubscription : CallbackSubscription
    {
		public event OnUserMeuClientChanged UserMeuClientConfigChanged;

        public UserMeuClientSubscription()
            : base(SubscriptionType.UserMeuClientConfig)
		{
		}		

		
		/// <summary>
		/// Because the config types differ, these two NotifyMeu methods live in separate classes
		/// and do not collide.
		/// </summary>
		internal void NotifyMeu(TChangeInfo info, TUserMeuClientConfig config)
		{
			try 
			{
				ClassTrace.TraceInfo("NotifyMeu", "User: {0}", info.EntityID); 
				UserMeuClientEventArgs eventArgs = new UserMeuClientEventArgs(info, config);
			
				if( UserMeuClientConfigChanged != null)
				{
					UserMeuClientConfigChanged(this, eventArgs);
				}
					
				// A subclass must override OnUserMeuChanged with the TUserMeuClientConfig
				// parameter to be reached from this call.
				OnUserMeuChanged(info, config);
				
				// Inform all our subscribers
				Notify(eventArgs);
				TraceNotify(eventArgs);
				
			} 
			catch(Exception ex)
			{
				ClassTrace.TraceError("Notify", "Notify failed: {0}", ex.Message);
				if (ClassTrace.TraceSwitch.TraceInfo)
					ClassTrace.TraceException(ex, true);
			}
		}
		
		// Callbacks can override this
		public virtual void OnUserMeuChanged(TChangeInfo info, TUserMeuClientConfig userStaticConfig)
		{
		}
	}		

	/// <summary>
	/// Event data for a public number change. Neither constructor sets TableName, so it keeps
	/// whatever CallbackEventArgs sets.
	/// </summary>
	public class PublicNumberEventArgs : CallbackEventArgs
    {
		private TPublicNumber config;

		/// <summary>
		/// Starts with an empty TChangeInfo and a null PublicNumberConfig.
		/// </summary>
		public PublicNumberEventArgs()
            : base(SubscriptionType.PublicNumbers, new TChangeInfo() )
		{
			this.config = null;
		}   
 
        internal PublicNumberEventArgs(TChangeInfo Info, TPublicNumber config)
            : base(SubscriptionType.PublicNumbers, Info)
		{
			this.config = config;
		}

        public TPublicNumber PublicNumberConfig
		{
			get { return config;}
		}
		
		public override string ToString()
		{
			return string.Format("Type: {0}, ...",
				m_SubscriptionType);		   
		}        
	}		
	

	
	/// <summary>
	/// Delivers public number changes. Its error handling also raises the trace level so that a
	/// failure is recorded.
	/// </summary>
	public class PublicNumberSubscription : CallbackSubscription
    {
		public event OnPublicNumberChanged PublicNumberChanged;
        public PublicNumberSubscription()
            : base(SubscriptionType.PublicNumbers)
		{
		}		
		
		/// <summary>
		/// Unlike most notifiers here, the trace line reads fields of config rather than info, so a
		/// null config throws before any delivery and only the error trace happens.
		/// </summary>
		internal void NotifyPublicNumber(TChangeInfo info, TPublicNumber config)
		{
			try 
			{
				ClassTrace.TraceInfo("NotifyPublicNumber", "NumberID: {0},{1}", config.PublicNumberID, config.Number);
				PublicNumberEventArgs eventArgs = new PublicNumberEventArgs(info, config);
			
				if( PublicNumberChanged != null)
				{
					PublicNumberChanged(this, eventArgs);
				}
					
				OnPublicNumberChanged(info, config);
				
				// Inform all our subscribers
				Notify(eventArgs);
				TraceNotify(eventArgs);
				
			} 
			catch(Exception ex)
			{
				// When error tracing is off, the switch level is raised to Error for this and all
				// later traces in the class. For example, a switch at Off becomes Error, so the
				// next line writes the message.
				if (!ClassTrace.TraceSwitch.TraceError)
					ClassTrace.TraceSwitch.Level = TraceLevel.Error;

				ClassTrace.TraceError("Notify", "Notify failed: {0}", ex.Message);
				// After the level has just been raised to Error, this Info check is false, so the
				// full exception is written only if the switch was already at Info or higher.
				if (ClassTrace.TraceSwitch.TraceInfo)
					ClassTrace.TraceException(ex, true);
			}
		}
		
		// Callbacks can override this
		public virtual void OnPublicNumberChanged(TChangeInfo info, TPublicNumber internalNumberConfig)
		{
		}
	}



	/// <summary>
	/// Event data for a TUserMeuConfig change, tagged SubscriptionType.UserMeuConfig, with
	/// TableName "Users".
	/// </summary>
	public class UserMeuEventArgs : CallbackEventArgs
    {
		private TUserMeuConfig config;

		public UserMeuEventArgs()
            : base(SubscriptionType.UserMeuConfig, new TChangeInfo())
		{
			this.config = null;
			TableName = "Users";
		}

        internal UserMeuEventArgs(TChangeInfo Info, TUserMeuConfig config)
            : base(SubscriptionType.UserMeuConfig, Info)
		{
			this.config = config;
			TableName = "Users";
		}

        public TUserMeuConfig UserMeuConfig
		{
			get { return config;}
		}
		
		public override string ToString()
		{
			return string.Format("Type: {0}, ...",
				m_SubscriptionType);		   
		}        
        
		#region Internals
		[InternalUseOnly(true)]
		internal void SetCreated(bool value) { m_Created = value;}
		#endregion // Internals
	}		

	

	/// <summary>
	/// Delivers TUserMeuConfig changes. Its event uses the OnUserMeuChanged delegate type, whose
	/// name matches the virtual hook below.
	/// </summary>
	public class UserMeuSubscription : CallbackSubscription
    {
        public event OnUserMeuChanged UserMeuConfigChanged;

        public UserMeuSubscription()
            : base(SubscriptionType.UserMeuConfig)
		{
		}		

		
		/// <summary>
		/// Same delivery order as the other notifiers, using UserMeuEventArgs.
		/// </summary>
		internal void NotifyMeu(TChangeInfo info, TUserMeuConfig config)
		{
			try 
			{
				ClassTrace.TraceInfo("NotifyMeu", "User: {0}", info.EntityID); 
				UserMeuEventArgs eventArgs = new UserMeuEventArgs(info, config);
			
				if( UserMeuConfigChanged != null)
				{
					UserMeuConfigChanged(this, eventArgs);
				}
					
				OnUserMeuChanged(info, config);
				
				// Inform all our subscribers
				Notify(eventArgs);
				TraceNotify(eventArgs);
				
			} 
			catch(Exception ex)
			{
				ClassTrace.TraceError("Notify", "Notify failed: {0}", ex.Message);
				if (ClassTrace.TraceSwitch.TraceInfo)
					ClassTrace.TraceException(ex, true);
			}
		}
		
		// Callbacks can override this
		public virtual void OnUserMeuChanged(TChangeInfo info, TUserMeuConfig userMeuConfig)
		{
		}
	}

	/// <summary>
	/// Event data for a location's public access prefix entry.
	/// </summary>
	public class PublicAccessPrefixEventArgs : CallbackEventArgs
    {
		private TPublicAccessPrefix config;

		public PublicAccessPrefixEventArgs()
            : base(SubscriptionType.PublicAcccessPrefix, new TChangeInfo() )
		{
			this.config = null;
			// TableName combines the table and the entry kind with a "#" separator; both
			// constructors use the same value.
			TableName = "Locations#PublicAcccessPrefix";
		}   
 
        internal PublicAccessPrefixEventArgs(TChangeInfo Info, TPublicAccessPrefix config)
            : base(SubscriptionType.PublicAcccessPrefix, Info)
		{
			this.config = config;
			TableName = "Locations#PublicAcccessPrefix";
		}

        public TPublicAccessPrefix PublicAccessPrefix
		{
			get { return config;}
		}
		
		public override string ToString()
		{
			return string.Format("Type: {0}, ...",
				m_SubscriptionType);		   
		}        

	}		
	

	
	/// <summary>
	/// Delivers public access prefix changes, with the same raising of the error level on failure
	/// as PublicNumberSubscription.
	/// </summary>
	public class PublicAccessPrefixSubscription : CallbackSubscription
    {
		public event OnPublicAccessPrefixChanged PublicAccessPrefixChanged;
        public PublicAccessPrefixSubscription()
            : base(SubscriptionType.PublicAcccessPrefix)
		{
		}		
		
		internal void NotifyPublicAccessPrefix(TChangeInfo info, TPublicAccessPrefix config)
		{
			try 
			{
				// Reads config.PublicAccessPrefixID and config.LocationID for the trace, so a null
				// config ends the call in the catch block before any handler runs.
				ClassTrace.TraceInfo("NotifyPublicAccessPrefix", "Entry: {0}, Location: {1}", config.PublicAccessPrefixID, config.LocationID);
				PublicAccessPrefixEventArgs eventArgs = new PublicAccessPrefixEventArgs(info, config);
			
				if( PublicAccessPrefixChanged != null)
				{
					PublicAccessPrefixChanged(this, eventArgs);
				}
					
				OnPublicAccessPrefixChanged(info, config);
				
				// Inform all our subscribers
				Notify(eventArgs);
				TraceNotify(eventArgs);
				
			} 
			catch(Exception ex)
			{
				// Raises a switch that is below Error to Error, and it stays there after this
				// call. With the level at exactly Error, the exception dump below is skipped.
				if (!ClassTrace.TraceSwitch.TraceError)
					ClassTrace.TraceSwitch.Level = TraceLevel.Error;

				ClassTrace.TraceError("Notify", "Notify failed: {0}", ex.Message);
				if (ClassTrace.TraceSwitch.TraceInfo)
					ClassTrace.TraceException(ex, true);
			}
		}
		
		// Callbacks can override this
		public virtual void OnPublicAccessPrefixChanged(TChangeInfo info, TPublicAccessPrefix parallelCallConfig)
		{
		}
	}

	/// <summary>
	/// Event data for one location record (TLocation), tagged SubscriptionType.LocationEntry and
	/// table "Locations".
	/// </summary>
	public class LocationEntryEventArgs : CallbackEventArgs
    {
		TLocation config;
		
		public LocationEntryEventArgs()
            : base(SubscriptionType.LocationEntry, new TChangeInfo())
		{
			this.config = null;
			TableName = "Locations";
		}

        internal LocationEntryEventArgs(TChangeInfo Info, TLocation config)
            : base(SubscriptionType.LocationEntry, Info)
		{
			this.config = config;
			TableName = "Locations";
		}

		public TLocation LocationEntryConfig
		{
			get { return config;}
		}
		
		public override string ToString()
		{
			return string.Format("Type: {0}, ...",
				m_SubscriptionType);		   
		}        

	}		
	

	
	/// <summary>
	/// Delivers single location entry changes, as opposed to LocationSubscription, which only
	/// reports changed property names.
	/// </summary>
	public class LocationEntrySubscription : CallbackSubscription
    {
		public event OnLocationEntryChanged LocationEntryChanged;

        public LocationEntrySubscription()
            : base(SubscriptionType.LocationEntry)
		{
		}		
		
		/// <summary>
		/// Traces info.EntityID as the location, then runs the usual event, hook, base subscribers
		/// and trace sequence.
		/// </summary>
		internal void NotifyLocationEntry(TChangeInfo info, TLocation config)
		{
			try 
			{
				ClassTrace.TraceInfo("NotifyLocationEntry", "Location: {0}", info.EntityID);   			
				   
				LocationEntryEventArgs eventArgs = new LocationEntryEventArgs(info, config);
			
				if( LocationEntryChanged != null)
				{
					LocationEntryChanged(this, eventArgs);
				}

				OnLocationEntryChanged(info, config);
				
				// Inform all our subscribers
				Notify(eventArgs);
				TraceNotify(eventArgs);
				
			} 
			catch(Exception ex)
			{
				ClassTrace.TraceError("Notify", "Notify failed: {0}", ex.Message);
				if (ClassTrace.TraceSwitch.TraceInfo)
					ClassTrace.TraceException(ex, true);
			}
		}
		
		// Callbacks can override this
		public virtual void OnLocationEntryChanged(TChangeInfo info, TLocation config)
		{
		}
	}		

	/// <summary>
	/// Event data for a location change that carries no entity, only the list of modified property
	/// names.
	/// </summary>
	public class LocationEventArgs : CallbackEventArgs
    {
		private SStringList modifiedProperties;

		public LocationEventArgs()
            : base(SubscriptionType.Location, new TChangeInfo() )
		{
			// The parameterless constructor starts with an empty SStringList instead of null, so
			// handlers can enumerate ModifiedProperties without a null check.
			this.modifiedProperties = new SStringList();
			TableName = "Locations";
		}   
 
        internal LocationEventArgs(TChangeInfo Info, string[] ModifiedProperties)
            : base(SubscriptionType.Location,Info)
		{
			modifiedProperties = new SStringList(ModifiedProperties);
			TableName = "Locations";
		}

		public SStringList ModifiedProperties
		{
			get { return modifiedProperties;}
		}
		
		public override string ToString()
		{
			return string.Format("Type: {0}, ...",
				m_SubscriptionType);		   
		}        
	}		
	

	
	/// <summary>
	/// Delivers location changes by overriding the base's generic Notify instead of adding its own
	/// typed method.
	/// </summary>
	public class LocationSubscription : CallbackSubscription
    {
        public event OnCallbackLocationConfig LocationChanged;

        public LocationSubscription()
            : base(SubscriptionType.Location)
        {
        }

		/// <summary>
		/// Because this overrides the base Notify(TChangeInfo, string[]), base code that dispatches
		/// generically reaches this typed path. Unlike the others, it writes no entry trace.
		/// </summary>
		internal override void Notify(TChangeInfo Info, string[] modifiedPoperties)
		{   
			try
			{
				// The property name array becomes an SStringList inside LocationEventArgs;
				// TChangeInfo is passed through unchanged.
				LocationEventArgs eventArgs = new LocationEventArgs(Info, modifiedPoperties);   
			
				if( LocationChanged != null)
				{
					LocationChanged(this, eventArgs);
				}

				
				// The hook receives the event args, so overriders see ModifiedProperties; the base
				// version is empty.
				OnLocationChanged(Info, eventArgs);
				
				// Inform all our subscribers
				Notify(eventArgs);
				TraceNotify(eventArgs);
				
			} 
			catch(Exception ex)
			{
				ClassTrace.TraceError("Notify", "Notify failed: {0}", ex.Message);
				if (ClassTrace.TraceSwitch.TraceInfo)
					ClassTrace.TraceException(ex, true);
			}
		}
		
		public virtual void OnLocationChanged(TChangeInfo Info, LocationEventArgs args)
		{
		}
	}		


	/// <summary>
	/// Event data for a group record (TGroup), tagged SubscriptionType.Groups and TableName
	/// "Groups". The file defines no matching group subscription class.
	/// </summary>
	public class GroupEventArgs : CallbackEventArgs
    {
		TGroup config;
		
		public GroupEventArgs()
            : base(SubscriptionType.Groups, new TChangeInfo())
		{
			this.config = null;
			TableName = "Groups";
		}

        internal GroupEventArgs(TChangeInfo Info, TGroup config)
            : base(SubscriptionType.Groups, Info)
		{
			this.config = config;
			TableName = "Groups";
		}

		public TGroup GroupConfig
		{
			get{return config;}
		}
		
		public override string ToString()
		{
			return string.Format("Type: {0}, ...",
				m_SubscriptionType);
		}        

	}		
	

}
