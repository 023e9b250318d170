/*
 * Wraps a settings object decoded from a byte blob and exposes its flag, ringing, recording, skin,
 * line key, shortcut and relation fields as domain objects. Stored flags are integers, so every
 * getter turns them into booleans and every setter turns booleans back into integers. Callers
 * build an instance from a blob, read or change groups of settings, and then call GetBlob to get
 * the updated bytes. Nothing is written back to any store here, so changes are lost unless GetBlob
 * is called before Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IpPbx.Rest.Domain.UserDomain;
using IpPbxBLOB;
using TorveRia.Proxies.PhoneClient;

namespace IpPbx.Rest.Domain.Infrastructure
{
	public sealed class BlobUserSettings : IDisposable
	{
		/// <summary>
		/// The decoded settings that every getter and setter reads and writes directly. Changes are
		/// only visible to the outside through GetBlob.
		/// </summary>
		private readonly UserSettings userSettings;
		/// <summary>
		/// Appended to build the Number of the two fixed ringing entries. Internal gets "*" alone,
		/// and External with a prefix of "0" gets "0*".
		/// </summary>
		private const string systemRingingDefaultNumberPart = "*";
		/// <summary>
		/// Used both to label the fixed internal entry and to recognise it again in
		/// SetRingingSounds. Changing the name breaks that round trip.
		/// </summary>
		private const string internalRingingName = "Internal";
		private const string externalRingingName = "External";

		public BlobUserSettings(byte[] blob)
		{
			userSettings = new UserSettings();
			// Loads the blob into the settings object. Every later read depends on this having
			// been done.
			userSettings.SetBLOB(blob);
		}

		public byte[] GetBlob()
		{
			return userSettings.GetBLOB();
		}

		public bool TransferOnHookOn
		{
			// Any positive stored value reads as true; zero or a negative value reads as false.
			get { return IntToBool(userSettings.m_bTransferViaHookOn); }
			set { userSettings.m_bTransferViaHookOn = BoolToInt(value); }
		}

		public int MaxLineKeysCount
		{
			get { return userSettings.m_iNumberOfLineKeys; }
			// Setting this resizes the stored line key array to match; it does more than change
			// the count.
			set { SetMaxLineKeysCount(value); }
		}

		public int MaxShortcutsCount
		{
			get { return userSettings.m_iNumberOfUrlKeys; }
			set { SetMaxShortcutListCount(value); }
		}

		/// <summary>
		/// AppMode is not stored in the blob; the argument is passed through unchanged.
		/// CanChangeSkins is read here, but only SetSkinSettings writes it.
		/// </summary>
		public VelvodexItConfiguration GetVelvodexItConfiguration(AppMode appMode)
		{
			return new VelvodexItConfiguration
			{
				EnableApplicationSharing = IntToBool(userSettings.m_bAppSharingEnabled),
				CallNotificationWithTrayIconForRegularCalls = IntToBool(userSettings.m_bCallNotificationInTray),
				CallNotificationWithTrayIconForNotificationCalls = IntToBool(userSettings.m_bCallNotificationInTrayN),
				AllwaysOnTop = IntToBool(userSettings.m_bAlwaysOnTop),
				PopUpOnRinging = IntToBool(userSettings.m_bPopUpOnIncomingCall),
				PopUpWhenInCall = IntToBool(userSettings.m_bPopUpWhenActive),
				MinimizeAfterCall = IntToBool(userSettings.m_bMinimizeWhenInactive),
				MinimizeToTrayIcon = IntToBool(userSettings.m_bMinimizeToTrayIcon),
				CanChangeSkins = IntToBool(userSettings.m_bSkinChangeAllowed),
				AppMode = appMode
			};
		}

		public void SetVelvodexItConfiguration(VelvodexItConfiguration configuration)
		{
			userSettings.m_bAppSharingEnabled = BoolToInt(configuration.EnableApplicationSharing);
			userSettings.m_bCallNotificationInTray = BoolToInt(configuration.CallNotificationWithTrayIconForRegularCalls);
			userSettings.m_bCallNotificationInTrayN = BoolToInt(configuration.CallNotificationWithTrayIconForNotificationCalls);
			userSettings.m_bAlwaysOnTop = BoolToInt(configuration.AllwaysOnTop);
			userSettings.m_bPopUpOnIncomingCall = BoolToInt(configuration.PopUpOnRinging);
			userSettings.m_bPopUpWhenActive = BoolToInt(configuration.PopUpWhenInCall);
			userSettings.m_bMinimizeWhenInactive = BoolToInt(configuration.MinimizeAfterCall);
			userSettings.m_bMinimizeToTrayIcon = BoolToInt(configuration.MinimizeToTrayIcon);
		}

		/// <summary>
		/// Fills only the four list settings kept in the blob. Any other properties of the result
		/// keep their defaults.
		/// </summary>
		public UserListsConfiguration GetPartialUserListsConfiguration()
		{
			return new UserListsConfiguration
			{
				AlwaysUseAutomaticRedial = IntToBool(userSettings.m_bAlwaysAutoredial),
				AutomaticRedialTimeout = userSettings.m_iAutoredialTimeout,
				ShortcutsListMaxLength = userSettings.m_iNumberOfUrlKeys,
				VoicemailButtonDefaultRemoteInquire = IntToBool(userSettings.m_iDefaultCheckVoicemail)
			};
		}

		public UserRecordingSettings GetRecordingSettings()
		{
			return new UserRecordingSettings
			{
				RecordingEnabled = IntToBool(userSettings.m_bRecordingEnabled),
				RecordAllCalls = IntToBool(userSettings.m_bRecordAllCalls),
				StoreCallbackToSeparateFile = IntToBool(userSettings.m_bStoreCallbackToSeparateFile),
				RecordedCallsFolder =
					IntToBool(userSettings.m_bStoreCallbackToSeparateFile)
						? userSettings.m_szRecordedCallsFolder
						: string.Empty
			};
		}

		public void SetRecordingSettings(UserRecordingSettings recordingSettings)
		{
			userSettings.m_bRecordingEnabled = BoolToInt(recordingSettings.RecordingEnabled);
			userSettings.m_bRecordAllCalls = BoolToInt(recordingSettings.RecordAllCalls);
			userSettings.m_bStoreCallbackToSeparateFile = BoolToInt(recordingSettings.StoreCallbackToSeparateFile);
			// Clears the stored folder when the separate-file flag is off, so it matches what the
			// getter reports.
			userSettings.m_szRecordedCallsFolder = recordingSettings.StoreCallbackToSeparateFile ? recordingSettings.RecordedCallsFolder : string.Empty;
		}

		public UserRingingSettings GetRingingSettings()
		{
			return new UserRingingSettings
			{
				AcousticSecondCallSignaling = IntToBool(userSettings.m_bEnableKnockingSound),
				AttentionToneForSignaledCalls = IntToBool(userSettings.m_bSignalGroupNotificationCall),
				RingingOfCtiDevices = (CtiRingingMode)userSettings.m_iCtiRingingMode
			};
		}

		public void SetRingingSettings(UserRingingSettings ringingSettings)
		{
			userSettings.m_bEnableKnockingSound = BoolToInt(ringingSettings.AcousticSecondCallSignaling);
			userSettings.m_bSignalGroupNotificationCall = BoolToInt(ringingSettings.AttentionToneForSignaledCalls);
			userSettings.m_iCtiRingingMode = (int)ringingSettings.RingingOfCtiDevices;
		}

		/// <summary>
		/// Returns Internal first, then External, then the stored sound entries in their array
		/// order. Only the stored entries are marked editable.
		/// </summary>
		public List<UserRingingSoundInfo> GetRingingSounds(PhoneClientViewEntry phoneClientViewEntry)
		{
			var list = new List<UserRingingSoundInfo> { GetInternalRingingSoundSetting(), GetExternalRingingSoundSetting(phoneClientViewEntry) };
			list.AddRange(userSettings.m_RingingSoundArray.Select(setting => new UserRingingSoundInfo
			{
				Name = setting.Name,
				Number = setting.Number,
				FileName = setting.FileName,
				RingingInterval = setting.RingingInterval,
				RingingLevel = (int)setting.SWWaveEndpoingRingingLevel,
				IsEditable = true
			}));
			return list;
		}

		private UserRingingSoundInfo GetInternalRingingSoundSetting()
		{
			return new UserRingingSoundInfo
			{
				Name = internalRingingName,
				Number = systemRingingDefaultNumberPart,
				FileName = userSettings.m_szRingingSoundInternal,
				RingingLevel = userSettings.m_iRingingInternalLevel,
				RingingInterval = userSettings.m_iRingingInternalInterval,
				IsEditable = false
			};
		}

		/// <summary>
		/// The number combines the entry's default public access prefix with "*", so it depends on
		/// the caller's entry and not on the blob.
		/// </summary>
		private UserRingingSoundInfo GetExternalRingingSoundSetting(PhoneClientViewEntry phoneClientViewEntry)
		{
			return new UserRingingSoundInfo
			{
				Name = externalRingingName,
				Number = phoneClientViewEntry.DefaultPublicAccessPrefix + systemRingingDefaultNumberPart,
				FileName = userSettings.m_szRingingSoundExternal,
				RingingLevel = userSettings.m_iRingingExternalLevel,
				RingingInterval = userSettings.m_iRingingExternalInterval,
				IsEditable = false
			};
		}

		/// <summary>
		/// Editable entries together replace the whole stored array, so passing none empties it.
		/// Non-editable entries update the fixed fields only when their name is External or
		/// Internal; any other non-editable entry is ignored. If a name repeats, the last one wins.
		/// </summary>
		public void SetRingingSounds(IEnumerable<UserRingingSoundInfo> ringingSounds)
		{
			var settings = new List<CRingingSoundSetting>();

			foreach (var info in ringingSounds)
			{
				if (info.IsEditable)
				{
					settings.Add(new CRingingSoundSetting { FileName = info.FileName, Name = info.Name, Number = info.Number, RingingInterval = info.RingingInterval, SWWaveEndpoingRingingLevel = (uint)info.RingingLevel });
				}
				else if (info.Name == externalRingingName)
				{
					SetExternalRingingSoundSetting(info);
				}
				else if (info.Name == internalRingingName)
				{
					SetInternalRingingSoundSetting(info);
				}
			}
			userSettings.m_RingingSoundArray = settings.ToArray();
		}

		private void SetExternalRingingSoundSetting(UserRingingSoundInfo userRingingSoundInfo)
		{
			userSettings.m_szRingingSoundExternal = userRingingSoundInfo.FileName;
			userSettings.m_iRingingExternalLevel = userRingingSoundInfo.RingingLevel;
			userSettings.m_iRingingExternalInterval = userRingingSoundInfo.RingingInterval;
		}

		private void SetInternalRingingSoundSetting(UserRingingSoundInfo userRingingSoundInfo)
		{
			userSettings.m_szRingingSoundInternal = userRingingSoundInfo.FileName;
			userSettings.m_iRingingInternalLevel = userRingingSoundInfo.RingingLevel;
			userSettings.m_iRingingInternalInterval = userRingingSoundInfo.RingingInterval;
		}

		public void SetPartialUserListsConfiguration(UserListsConfiguration configuration)
		{
			userSettings.m_bAlwaysAutoredial = BoolToInt(configuration.AlwaysUseAutomaticRedial);
			userSettings.m_iAutoredialTimeout = configuration.AutomaticRedialTimeout;
			userSettings.m_iDefaultCheckVoicemail = BoolToInt(configuration.VoicemailButtonDefaultRemoteInquire);
			// Assigns through the property rather than the field, so the shortcut array is resized
			// as well.
			MaxShortcutsCount = configuration.ShortcutsListMaxLength;
		}

		public SkinSettings GetSkinSettings()
		{
			return new SkinSettings
			{
				SelectedSkin = userSettings.m_szSkinName,
				EditSkinModeAllowed = IntToBool(userSettings.m_bEditSkinModeAllowed),
				SkinChangeAllowed = IntToBool(userSettings.m_bSkinChangeAllowed)
			};
		}

		public void SetSkinSettings(SkinSettings skinSettings)
		{
			userSettings.m_szSkinName = skinSettings.SelectedSkin;
			userSettings.m_bEditSkinModeAllowed = BoolToInt(skinSettings.EditSkinModeAllowed);
			userSettings.m_bSkinChangeAllowed = BoolToInt(skinSettings.SkinChangeAllowed);
		}

		/// <summary>
		/// Resizes the shortcut array to the new count by adding blank entries at the end or
		/// removing entries from the end. For example, going from 3 to 5 appends two blanks, and
		/// going from 5 to 2 removes indexes 4, 3 and 2. Shrinking assumes the array holds at least
		/// the stored count of entries.
		/// </summary>
		private void SetMaxShortcutListCount(int maxShortcutListCount)
		{
			if (maxShortcutListCount == userSettings.m_iNumberOfUrlKeys)
				return;

			var blobList = userSettings.m_UrlKeySettings.ToList();

			var curCount = userSettings.m_iNumberOfUrlKeys;

			if (maxShortcutListCount > curCount)
			{
				for (var i = curCount; i < maxShortcutListCount; i++)
					blobList.Add(GetDefaultUrlKeySetting());
			}
			else
			{
				for (var i = curCount - 1; i >= maxShortcutListCount; i--)
					blobList.RemoveAt(i);
			}

			userSettings.m_UrlKeySettings = blobList.ToArray();
			// The count is updated only after the array, so the two stay in step.
			userSettings.m_iNumberOfUrlKeys = maxShortcutListCount;
		}

		private CUrlSetting GetDefaultUrlKeySetting()
		{
			return new CUrlSetting
			{
				CommandLine = string.Empty,
				CurrentDirectory = string.Empty,
				Title = string.Empty,
				UserBitmap = string.Empty,
				UserBitmapChanged = BoolToInt(false),
				UserBitmapFullPath = string.Empty,
				UserBitmapPathValidated = BoolToInt(false)
			};
		}

		/// <summary>
		/// Each Index and id is the 1-based array position, so the first stored key gets 1.
		/// </summary>
		public LineKeyConfiguration[] GetLineKeys()
		{
			return
				userSettings.m_LineKeySettings.Select((key, index) => FromLineKeyBlob(key, index + 1)).ToArray();
		}

		public void SetLineKeys(LineKeyConfiguration[] lineKeys)
		{
			// Only the order of the Index values is kept, not the values themselves. For example,
			// Indexes 2, 5 and 9 read back as 1, 2 and 3. The stored count is not touched here;
			// MaxLineKeysCount sets it.
			userSettings.m_LineKeySettings = lineKeys.OrderBy(key => key.Index).Select(ToLineKeyBlob).ToArray();
		}

		public List<UserShortcutConfiguration> GetShortcuts()
		{
			return userSettings.m_UrlKeySettings.Select((key, index) => FromShortcutBlob(key, index + 1)).ToList();
		}

		public void SetShortcuts(List<UserShortcutConfiguration> shortcuts)
		{
			// As with line keys, the entries are sorted by Index and only their order survives.
			// The count field is left as it was.
			userSettings.m_UrlKeySettings = shortcuts.OrderBy(key => key.Index).Select(ToShortcutBlob).ToArray();
		}

		/// <summary>
		/// Works the same way as SetMaxShortcutListCount, applied to the line key array and its
		/// count.
		/// </summary>
		private void SetMaxLineKeysCount(int maxLineKeysCount)
		{
			if (maxLineKeysCount == userSettings.m_iNumberOfLineKeys)
				return;

			var blobList = userSettings.m_LineKeySettings.ToList();

			var curCount = userSettings.m_iNumberOfLineKeys;

			if (maxLineKeysCount > curCount)
			{
				for (var i = curCount; i < maxLineKeysCount; i++)
					blobList.Add(GetDefaultLineKeySetting());
			}
			else
			{
				for (var i = curCount - 1; i >= maxLineKeysCount; i--)
					blobList.RemoveAt(i);
			}

			userSettings.m_LineKeySettings = blobList.ToArray();
			userSettings.m_iNumberOfLineKeys = maxLineKeysCount;
		}

		/// <summary>
		/// The template for new or missing line keys: all flags are 0, strings are empty and the
		/// wrap-up timeout is 120.
		/// </summary>
		private CLineKeySetting GetDefaultLineKeySetting()
		{
			return new CLineKeySetting
			{
				LineDisabled = BoolToInt(false),
				ExtensionOutGoing = string.Empty,
				ExtensionInComing = string.Empty,
				DefaultLine = BoolToInt(false),
				EnableWrapUpTime = BoolToInt(false),
				HideDialNumber = BoolToInt(false),
				Title = string.Empty,
				ExtOutByAdmin = BoolToInt(false),
				WrapUpTimeout = 120
			};
		}

		public LineKeyConfiguration FromLineKeyBlob(CLineKeySetting lineKeySetting, int index)
		{
			// A null stored entry is read as the default template, so callers never see a null.
			if (lineKeySetting == null)
				lineKeySetting = GetDefaultLineKeySetting();
			return new LineKeyConfiguration
			{
				Index = index,
				LineKeyConfigurationId = index,
				Disabled = IntToBool(lineKeySetting.LineDisabled),
				ExtensionOutgoing = lineKeySetting.ExtensionOutGoing,
				ExtensionsIncomming = lineKeySetting.ExtensionInComing,
				IsDefault = IntToBool(lineKeySetting.DefaultLine),
				IsWrapUpTimeEnabled = IntToBool(lineKeySetting.EnableWrapUpTime),
				IsDialNumberHidden = IntToBool(lineKeySetting.HideDialNumber),
				Label = lineKeySetting.Title,
				IsOutgoingCallAllowed = IntToBool(lineKeySetting.ExtOutByAdmin),
				WrapUpTimeout = lineKeySetting.WrapUpTimeout
			};
		}

		/// <summary>
		/// Null strings become empty strings, and a null wrap-up timeout becomes 0.
		/// </summary>
		private CLineKeySetting ToLineKeyBlob(LineKeyConfiguration lineKey)
		{
			return new CLineKeySetting
			{
				LineDisabled = BoolToInt(lineKey.Disabled),
				ExtensionOutGoing = lineKey.ExtensionOutgoing ?? string.Empty,
				ExtensionInComing = lineKey.ExtensionsIncomming ?? string.Empty,
				DefaultLine = BoolToInt(lineKey.IsDefault),
				EnableWrapUpTime = BoolToInt(lineKey.IsWrapUpTimeEnabled),
				HideDialNumber = BoolToInt(lineKey.IsDialNumberHidden),
				Title = lineKey.Label ?? string.Empty,
				ExtOutByAdmin = BoolToInt(lineKey.IsOutgoingCallAllowed),
				WrapUpTimeout = lineKey.WrapUpTimeout ?? 0
			};
		}

		private UserShortcutConfiguration FromShortcutBlob(CUrlSetting curl, int index)
		{
			return new UserShortcutConfiguration
			{
				Index = index,
				Command = curl.CommandLine,
				Label = curl.Title,
				CurrentDirectory = curl.CurrentDirectory,
				UserBitmap = curl.UserBitmap
			};
		}

		/// <summary>
		/// Only Title is guarded against null. The bitmap flag and full path fields are not set
		/// from the shortcut.
		/// </summary>
		private CUrlSetting ToShortcutBlob(UserShortcutConfiguration shortcut)
		{
			return new CUrlSetting
			{
				Title = shortcut.Label ?? string.Empty,
				CommandLine = shortcut.Command,
				CurrentDirectory = shortcut.CurrentDirectory,
				UserBitmap = shortcut.UserBitmap
			};
		}

		/// <summary>
		/// Positive means true, so a stored negative value reads as false.
		/// </summary>
		private bool IntToBool(int value)
		{
			return value > 0;
		}

		private int BoolToInt(bool value)
		{
			return value ? 1 : 0;
		}

		/// <summary>
		/// Deferred query: it filters when enumerated, over the array the field held at the time of
		/// the call.
		/// </summary>
		public System.Collections.Generic.IEnumerable<CSpecialRelation> GetSpecialRelationsByType(SecretariateRelationType relationType)
		{
			return userSettings.m_SpecialRelation.Where(s => s.RelationType == (uint)relationType);            
        }

		/// <summary>
		/// Duplicates are detected by partner and type only; userId appears only in the message.
		/// The new relation is appended to a fresh array that replaces the old one.
		/// </summary>
		public void CreateSecretariateRelation(int userId, int partnerUserId, SecretariateRelationType relationType)
		{
			var relations = userSettings.m_SpecialRelation.ToList();
			var relationTypeValue = (uint) relationType;
            if (relations.Any(rel => rel.PartnerUserId == partnerUserId && rel.RelationType == relationTypeValue))
				throw new DuplicateException($"Relation {relationType.ToString()} between user id {userId} and partner user id {partnerUserId} already exists");

			relations.Add(new CSpecialRelation { PartnerUserId = (uint) partnerUserId, RelationType = relationTypeValue });

			userSettings.m_SpecialRelation = relations.ToArray();
		}

		public CSpecialRelation GetSpecialRelation(int partnerUserId)
		{
			// Returns the first Manager or Secretariate relation with this partner, or null when there
			// is none.
			return userSettings.m_SpecialRelation.FirstOrDefault(rel => rel.PartnerUserId == partnerUserId && (rel.RelationType == (uint) SecretariateRelationType.Manager || rel.RelationType == (uint) SecretariateRelationType.Secretariate));
        }

		public void DeleteRelation(int partnerUserId, SecretariateRelationType relationType)
		{
			// A missing relation leaves the list unchanged, and only the first match is removed.
			// The array is rewritten either way.
			var relations = userSettings.m_SpecialRelation.ToList();
			var relationToDelete = userSettings.m_SpecialRelation.FirstOrDefault(rel => rel.PartnerUserId == partnerUserId && rel.RelationType == (uint) relationType);

			relations.Remove(relationToDelete);
			userSettings.m_SpecialRelation = relations.ToArray();
		}

		#region Dispose Stuff

		public void Dispose()
		{
			// Forwards to the wrapped settings object; the instance must not be used after this
			// call.
			userSettings.Dispose();
		}

		#endregion
	}
}
