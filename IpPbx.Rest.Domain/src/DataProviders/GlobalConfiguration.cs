/*
 * Wraps one tenant's global configuration entry, which is loaded once in the constructor, and
 * translates between REST settings objects and that entry's raw fields. Most setters only change
 * the in-memory entry and set a dirty flag, so `Update` must be called afterwards to persist them.
 * Remote connector settings are the exception: they are read and saved straight through the config
 * enumeration on every access. The installation type, read once at construction, decides which
 * fields a setter may change and what some getters report.
 */
using IpPbx.Configuration.Model.Entities;
using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.TenantDomain;
using JetBrains.Annotations;
using TorveRia;
using TorveRia.Proxies.GlobalConfig;
using TorveRia.WSAdminFacade;
using DefaultVoiceTranscriptionEnabled = TorveRia.Proxies.GlobalConfig.DefaultVoiceTranscriptionEnabled;
using RecordingCodec = IpPbx.Rest.Domain.TenantDomain.RecordingCodec;

namespace IpPbx.Rest.Domain.DataProviders
{
	/// <summary>
	/// A data provider that wraps the global configuration instance of a tenant.
	/// </summary>
	internal class GlobalConfiguration
	{
		private readonly TorveRia.Proxies.Admin.AdminFacade adminFacade;
		private readonly TorveRia.Proxies.GlobalConfig.GlobalConfigEntry globalConfigEntry;
		private readonly GlobalConfigEnum globalConfigEnum;
		private readonly InstallationType installationType;

		/// <summary>
		/// Dirty flag that `Update` checks. It is set by the entry-based setters when given a
		/// non-null value. The remote connector setter never sets it, because it saves on its own.
		/// </summary>
		private bool configurationUpdated;

		/// <summary>
		/// Creates a new instance of the <see cref="GlobalConfiguration"/> class.
		/// </summary>
		/// <param name="libManager">Library entrance</param>
		/// <param name="readOnly">Whether to create a read-only entry that can assure that the data is loaded across all devices.</param>
		public GlobalConfiguration([NotNull] LibManager libManager, bool readOnly = false)
		{
			this.adminFacade = libManager.GetAdminFacade();
			this.globalConfigEnum = libManager.GetGlobalConfigEnum();
			// With `readOnly` the read-only entry is requested; otherwise the current object is
			// used. Either way, every property below reads and writes this single instance.
			this.globalConfigEntry = readOnly
				? this.globalConfigEnum.GetGlobalConfigReadOnlyEntry()
				: this.globalConfigEnum.GetCurrentObject();
			this.installationType = libManager.GetInstallationType();

			// The check runs after all the other lookups, so a missing entry still costs those
			// calls. Callers get a `NotFoundException` rather than a later null dereference in
			// some property.
			if (globalConfigEntry == null)
			{
				throw new NotFoundException("GlobalConfigEntry not found.");
			}
		}

		/// <summary>
		/// Gets the <see cref="MessagingSystem"/> that is used to handle notifications for this tenant.
		/// </summary>
		[UsedImplicitly]
		public MessagingSystem MessagingSystem => globalConfigEntry.MessagingSystem;

		/// <summary>
		/// Gets or sets the <see cref="LoginSettings"/>.
		/// </summary>
		[UsedImplicitly]
		public LoginSettings LoginSettings { get => GetLoginSettings(); set => SetLoginSettings(value); }

		/// <summary>
		/// Gets or sets the <see cref="LoginDeviceSettings"/>.
		/// </summary>
		[UsedImplicitly]
		public LoginDeviceSettings LoginDeviceSettings { get => GetLoginDeviceSettings(); set => SetLoginDeviceSettings(value); }

		/// <summary>
		/// Gets or sets the <see cref="GlobalVoicemailConfiguration"/>.
		/// </summary>
		[UsedImplicitly]
		public GlobalVoicemailConfiguration GlobalVoicemailConfiguration { get => GetGlobalVoicemailConfiguration(); set => SetGlobalVoiceMailConfiguration(value); }

		/// <summary>
		/// Gets or sets the music on hold settings for the tenant.
		/// </summary>
		[UsedImplicitly]
		public MusicOnHoldSettings MusicOnHoldSettings { get => GetMusicOnHoldSettings(); set => SetMusicOnHoldSettings(value); }

		/// <summary>
		/// Gets or sets the <see cref="RemoteConnectorSettings"/>.
		/// </summary>
		[UsedImplicitly]
		public RemoteConnectorSettings RemoteConnectorSettings { get => GetRemoteConnectorSettings(); set => SetRemoteConnectorSettings(value); }
		
		/// <summary>
		/// Gets or sets the <see cref="InternalNumbersRange"/>.
		/// </summary>
		public InternalNumbersRange InternalNumbersRange { get => GetInternalNumbersRange(); set => SetInternalNumbersRange(value); }

		/// <summary>
		/// Gets or sets the <see cref="DefaultCodecFilterSettings"/>.
		/// </summary>
		[UsedImplicitly]
		public DefaultCodecFilterSettings DefaultCodecFilter { get => GetDefaultCodecFilter(); set => SetDefaultCodecFilter(value); }

		/// <summary>
		/// Updates the configuration.
		/// </summary>
		public void Update()
		{
			// If no setter has changed anything, `Update` does nothing and no write reaches the
			// entry. Changes made only through `RemoteConnectorSettings` are not affected by this
			// call.
			if (configurationUpdated)
			{
				globalConfigEntry.Update(true);
			}
		}

		#region Login Settings
		/// <summary>
		/// `LockUserAfterFailedLogin` is derived from the attempt count. For example, 5 gives true
		/// and 5, while 0 gives false and 0. The first-logon flag is true only when the stored
		/// value is exactly 1. The two-factor value comes from the admin facade, not from the
		/// entry.
		/// </summary>
		private LoginSettings GetLoginSettings()
		{
			return new LoginSettings
			{
				TenantDomain = globalConfigEntry.TenantDomain,
				EnforceStrongUserPasswords = globalConfigEntry.DefaultPasswordPolicyEnabled == DefaultPasswordPolicyEnabled.YES,
				EnforceFirstLogonPasswordChange = globalConfigEntry.DefaultInitialPasswordExpiration == 1,
				LockUserAfterFailedLogin = globalConfigEntry.MaxFailedLoginAttempts > 0,
				MaxLoginAttempts = globalConfigEntry.MaxFailedLoginAttempts,
				EnableTwoFactorAuthentication = adminFacade.GetTwoFactorAuthenticationRequiredForAllAdminProfiles()
			};
		}

		/// <summary>
		/// A null value is ignored and leaves the dirty flag unset.
		/// </summary>
		private void SetLoginSettings(LoginSettings loginSettings)
		{
			if (loginSettings != null)
			{
				// The federation config is fetched even when the domain branch is skipped. It is
				// only consulted inside that branch.
				var federationConfig = adminFacade.GetFederationConfig();
				// On VelvodexOn installations, strong passwords are always enforced, the tenant
				// domain is never changed, and the two-factor setting is never changed.
				var forceStrongUserPasswords = installationType == InstallationType.VelvodexOn;

				// The tenant domain changes only if the new value is not blank, the installation
				// is neither CloudLicensed nor VelvodexOn, and the tenant is not a federation
				// operator. In every other case the stored domain is kept without any error.
				if (!string.IsNullOrWhiteSpace(loginSettings.TenantDomain) &&
					installationType != InstallationType.CloudLicensed && !forceStrongUserPasswords)
				{
					if (federationConfig == null || !federationConfig.OperatorTenant)
					{
						globalConfigEntry.TenantDomain = loginSettings.TenantDomain;
					}
				}

				// On VelvodexOn the policy stays TRUE even when the request asks for FALSE.
				globalConfigEntry.DefaultPasswordPolicyEnabled = (loginSettings.EnforceStrongUserPasswords || forceStrongUserPasswords)
					? DefaultPasswordPolicyEnabled.YES
					: DefaultPasswordPolicyEnabled.NO;
				
				// Stored as 1 or 0, which matches the getter's `== 1` test, so the value
				// round-trips.
				globalConfigEntry.DefaultInitialPasswordExpiration = (byte)(loginSettings.EnforceFirstLogonPasswordChange ? 1 : 0);

				// When locking is off, 0 is stored whatever `MaxLoginAttempts` holds. Reading it
				// back therefore reports 0 attempts. The cast to short is done without a range
				// check here.
				globalConfigEntry.MaxFailedLoginAttempts = loginSettings.LockUserAfterFailedLogin ? (short)loginSettings.MaxLoginAttempts : (short)0;

				this.configurationUpdated = true;

				// The two-factor setting is written directly through the admin facade, not
				// deferred to `Update`. It changes only for callers holding the Admin role and
				// never on VelvodexOn. In other cases the requested value is dropped without an
				// error.
				if (!forceStrongUserPasswords && adminFacade.HasRole(BuildInRoles.Admin))
				{
					adminFacade.SetTwoFactorAuthenticationRequiredForAllAdminProfiles(
						loginSettings.EnableTwoFactorAuthentication);
				}
			}
		}
		#endregion

		#region Login Device Settings
		private LoginDeviceSettings GetLoginDeviceSettings()
		{
			// Each boolean tests one bit of the flags value, so any combination of device types
			// can be reported as enabled at once.
			return new LoginDeviceSettings
			{
				IsVelvodexIt = globalConfigEntry.LoginDeviceType.HasFlag(LoginDeviceType.LoginDeviceTypeCOMClient),
				IsVelvodexPhone = globalConfigEntry.LoginDeviceType.HasFlag(LoginDeviceType.LoginDeviceTypePhone),
				IsSipDevice = globalConfigEntry.LoginDeviceType.HasFlag(LoginDeviceType.LoginDeviceTypeSIP),
				IsBasicClient = globalConfigEntry.LoginDeviceType.HasFlag(LoginDeviceType.LoginDeviceTypeMobile),
			};
		}

		private void SetLoginDeviceSettings(LoginDeviceSettings loginDeviceSettings)
		{
			if (loginDeviceSettings != null)
			{
				// Starting from an empty mask means any device type not selected is cleared rather
				// than kept. For example, IsVelvodexIt plus IsSipDevice stores COMClient | SIP,
				// and all false stores 0.
				var loginDeviceType = (LoginDeviceType)0;
				if (loginDeviceSettings.IsVelvodexIt) { loginDeviceType |= LoginDeviceType.LoginDeviceTypeCOMClient; }
				if (loginDeviceSettings.IsVelvodexPhone) { loginDeviceType |= LoginDeviceType.LoginDeviceTypePhone; }
				if (loginDeviceSettings.IsSipDevice) { loginDeviceType |= LoginDeviceType.LoginDeviceTypeSIP; }
				if (loginDeviceSettings.IsBasicClient) { loginDeviceType |= LoginDeviceType.LoginDeviceTypeMobile; }

				globalConfigEntry.LoginDeviceType = loginDeviceType;

				configurationUpdated = true;
			}
		}
		#endregion

		#region Global Voicemail Configuration
		private GlobalVoicemailConfiguration GetGlobalVoicemailConfiguration()
		{
			return new GlobalVoicemailConfiguration
			{
				DefaultVoiceMailFile = globalConfigEntry.DefaultVoiceMailFile,
				VoiceMailRecCodec = (RecordingCodec)globalConfigEntry.VoiceMailRecCodec,
				ServerDefaultVoiceTranscriptionEnabled =
					installationType == InstallationType.VelvodexOn || installationType == InstallationType.CloudLicensed
						? globalConfigEntry.ServerDefaultVoiceTranscriptionEnabled
						: DefaultVoiceTranscriptionEnabled.NotAllowed,
				InstallationType = this.installationType,
			};
		}

		private void SetGlobalVoiceMailConfiguration(GlobalVoicemailConfiguration globalVoicemailConfiguration)
		{
			if (globalVoicemailConfiguration != null)
			{
				globalConfigEntry.DefaultVoiceMailFile = globalVoicemailConfiguration.DefaultVoiceMailFile;
				// The REST codec enum is cast to its numeric value, so its members must share
				// numbers with the stored codec codes.
				globalConfigEntry.VoiceMailRecCodec = (byte)globalVoicemailConfiguration.VoiceMailRecCodec;
				// On other installation types the requested transcription value is ignored, which
				// matches the getter reporting `NotAllowed` there.
				if (installationType == InstallationType.VelvodexOn || installationType == InstallationType.CloudLicensed)
				{
					globalConfigEntry.ServerDefaultVoiceTranscriptionEnabled = globalVoicemailConfiguration.ServerDefaultVoiceTranscriptionEnabled;
				}

				configurationUpdated = true;
			}
		}
		#endregion
		#region Music on hold
		private MusicOnHoldSettings GetMusicOnHoldSettings()
		{
			return new MusicOnHoldSettings
			{
				FileName = globalConfigEntry.HoldMusicFile,
				Volume = globalConfigEntry.HoldmusicVolume
			};
		}

		/// <summary>
		/// A null value is ignored. Otherwise the file name and volume are copied as given, with no
		/// check on either.
		/// </summary>
		private void SetMusicOnHoldSettings(MusicOnHoldSettings musicOnHoldSettings)
		{
			if (musicOnHoldSettings != null)
			{
				globalConfigEntry.HoldMusicFile = musicOnHoldSettings.FileName;
				globalConfigEntry.HoldmusicVolume = musicOnHoldSettings.Volume;

				configurationUpdated = true;
			}
		}
		#endregion

		#region Remote Connector Settings
		/// <summary>
		/// Get the <see cref="RemoteConnectorSettings"/>.
		/// </summary>
		private RemoteConnectorSettings GetRemoteConnectorSettings()
		{
			// The config is fetched again on every read rather than cached. A value saved by the
			// setter is therefore visible on the next get.
			var remoteConnectorConfig = globalConfigEnum.GetRemoteConnectorConfig();
			return new RemoteConnectorSettings
			{
				EnableRemoteAccess = remoteConnectorConfig.Enabled,
				AuthenticationServer = remoteConnectorConfig.AuthenticationEndpoint.Host,
				AuthenticationPort = remoteConnectorConfig.AuthenticationEndpoint.Port,
				RemoteConnectorServer = remoteConnectorConfig.ConnectorEndpoint.Host,
				RemoteConnectorPort = remoteConnectorConfig.ConnectorEndpoint.Port
			};
		}

		/// <summary>
		/// Sets the <see cref="RemoteConnectorSettings"/>.
		/// </summary>
		private void SetRemoteConnectorSettings(RemoteConnectorSettings remoteConnectorSettings)
		{
			// A null value changes nothing and saves nothing.
			if (remoteConnectorSettings == null)
			{
				return;
			}

			RemoteConnectorConfig remoteConnectorConfig = this.globalConfigEnum.GetRemoteConnectorConfig();
			remoteConnectorConfig.Enabled = remoteConnectorSettings.EnableRemoteAccess;

			// When remote access is being disabled, the stored endpoints are left as they were.
			// When enabling, both ports must have values, because `.Value` on an empty nullable
			// throws `InvalidOperationException`.
			if (remoteConnectorConfig.Enabled)
			{
				remoteConnectorConfig.AuthenticationEndpoint.Host = remoteConnectorSettings.AuthenticationServer;
				remoteConnectorConfig.AuthenticationEndpoint.Port = remoteConnectorSettings.AuthenticationPort.Value;
				remoteConnectorConfig.ConnectorEndpoint.Host = remoteConnectorSettings.RemoteConnectorServer;
				remoteConnectorConfig.ConnectorEndpoint.Port = remoteConnectorSettings.RemoteConnectorPort.Value;
			}

			// Saved immediately, independent of `Update` and the dirty flag.
			globalConfigEnum.SaveRemoteConnectorConfig(remoteConnectorConfig);
		}


        #endregion
        #region Internal Numbers Range
		private InternalNumbersRange GetInternalNumbersRange()
		{
			var end = globalConfigEntry.NumberRangeEnd;
			var start = globalConfigEntry.NumberRangeStart;
			return new InternalNumbersRange
			{
				Start = start,
				End = end
			};
		}

		/// <summary>
		/// Start and End are copied as given, with no check here that Start does not exceed End.
		/// </summary>
		private void SetInternalNumbersRange(InternalNumbersRange internalNumbersRange)
		{
			if (internalNumbersRange != null)
			{
				globalConfigEntry.NumberRangeStart = internalNumbersRange.Start;
				globalConfigEntry.NumberRangeEnd = internalNumbersRange.End;

				configurationUpdated = true;
			}
		}

		#endregion
        #region Default Codec Filter

		private DefaultCodecFilterSettings GetDefaultCodecFilter()
		{
			return new DefaultCodecFilterSettings
			{
				AllowTheCodecsFilter = !globalConfigEntry.Default_CodecTransparentMode,
				CodecG722 = globalConfigEntry.Default_CodecG722,
				CodecG711A = globalConfigEntry.Default_CodecG711_A_law,
				CodecG711Mu = globalConfigEntry.Default_CodecG711,
				CodecG729 = globalConfigEntry.Default_CodecG729,
				CodecT38 = globalConfigEntry.Default_CodecT38
			};
		}

		private void SetDefaultCodecFilter(DefaultCodecFilterSettings defaultCodecFilter)
		{
			if (defaultCodecFilter == null)
			{
				return;
			}

			globalConfigEntry.Default_CodecTransparentMode = !defaultCodecFilter.AllowTheCodecsFilter;

			// Allowing specific codecs while disabling the filter results in all codecs allowed
			if (!defaultCodecFilter.AllowTheCodecsFilter)
			{
				// For example, a request with the filter off and only G729 selected still stores
				// all five codecs as true. A later read then shows every codec enabled.
				globalConfigEntry.Default_CodecG722 = true;
				globalConfigEntry.Default_CodecG711_A_law = true;
				globalConfigEntry.Default_CodecG711 = true;
				globalConfigEntry.Default_CodecG729 = true;
				globalConfigEntry.Default_CodecT38 = true;
			}
			else
			{
				// With the filter on, each codec takes exactly the requested value. All five false
				// is stored as given.
				globalConfigEntry.Default_CodecG722 = defaultCodecFilter.CodecG722;
				globalConfigEntry.Default_CodecG711_A_law = defaultCodecFilter.CodecG711A;
				globalConfigEntry.Default_CodecG711 = defaultCodecFilter.CodecG711Mu;
				globalConfigEntry.Default_CodecG729 = defaultCodecFilter.CodecG729;
				globalConfigEntry.Default_CodecT38 = defaultCodecFilter.CodecT38;
			}

			// Set on both branches, so every non-null filter request is persisted by the next
			// `Update`.
			configurationUpdated = true;
		}

        #endregion
	}
}
