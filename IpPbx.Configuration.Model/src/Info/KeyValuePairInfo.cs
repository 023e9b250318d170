using System.ComponentModel.DataAnnotations;
using System;
using System.Collections.Generic;

namespace IpPbx.Configuration.Model.Info
{
	/// <summary>
	/// Client data entry: a string key with an int or string value, which can be linked to a
	/// predefined key.
	/// </summary>
	public class KeyValuePairInfo
	{
		/// <summary>
		/// Values are implicit and consecutive from None = 0, so inserting a member changes every
		/// later number. Member names round-trip through Key via ToString and Enum.TryParse, so
		/// renaming a member changes the key text.
		/// </summary>
		public enum PredefinedClientDataKey
		{
			/// <summary>This is not a predefined client data key. The value has to be read without any prefix and the key has to be provided.</summary>
			None = 0,
			/// <summary> Phone Control 1 - ON / 0 - OFF </summary>
			PhoneControl,
			/// <summary> Forward Immediately 1 - ON / 0 - OFF </summary>
			DefaultForwardImmediately,
			/// <summary> Forward Immediately Target dial number </summary>
			DefaultForwardImmediatelyDialNumber,
			/// <summary> Forward Immediately Target the Voicemail system - 0 or 1 </summary>
			DefaultForwardImmediatelyToVoicemail,
			/// <summary> Forward Immediately 1 - ON / 0 - OFF </summary>
			TemporaryForwardImmediately,
			/// <summary> Forward Immediately Target dial number </summary>
			TemporaryForwardImmediatelyDialNumber,
			/// <summary> Forward Immediately Target the Voicemail system - 0 or 1 </summary>
			TemporaryForwardImmediatelyToVoicemail,
			/// <summary> Forward Delayed 1 - ON / 0 - OFF </summary>
			ForwardDelayed,
			/// <summary> Forward Delayed Timeout in Sec </summary>
			ForwardDelayedTimeout,
			/// <summary> Forward Delayed Target Dial number </summary>
			ForwardDelayedDialnumber,
			/// <summary> Forward Delayed Target the Voicemail system - 0 or 1  </summary>
			ForwardDelayedToVoicemail,
			/// <summary> Forward On Busy 1 - ON / 0 - OFF  </summary>
			ForwardOnBusy,
			/// <summary> Forward On Busy Target Dial number  </summary>
			ForwardOnBusyDialnumber,
			/// <summary> Forward On Busy Target the Voicemail  system - 0 or 1  </summary>
			ForwardOnBusyToVoicemail,
			/// <summary> Enable Callrecording Feature  1 - ON / 0 - OFF  </summary>
			RecordingEnabled,
			/// <summary> Enable "Record all Calls Checkbox - 0 or 1  </summary>
			RecordAllCalls,
			/// <summary> Enable Storing calls separate to a new callback file -0 or 1  </summary>
			StoreCallbackToSeparateFile,
			/// <summary> Recorded Calls Folder and Config  value is JSON Format : {"Root":"C|0","User":"folder", "Callbacks":"folder","IsDefaultFolder":true }  - EMPTY means Application Path
			/// </summary>
			/// <remarks>
			/// The values are: Windows Folder Path Disk , Folder and Flags Calls are stored in the User Folder. A default Foldername is used if no name is specified.
			/// Optionally Callbacks can be stored within the Callback subfolder.. if not the same value as user is used  (Empty is allowed ).
			/// If define subfolders see boolean isdefaultfolder if controls the Visible state in the GUI  ,
			/// if true for user the userfoldername is ignored  , for callbacks the same flag is set . Can 
			/// only be changed by the Administrator.
			/// </remarks>
			RecordedCallsFolder,
			/// <summary> application sharing allowed  config - 0 or 1  </summary>
			AppSharingAllowed,
			/// <summary> application sharing enabled user preference - 0 or 1  </summary>
			AppSharingEnabled,
			/// <summary> Show Vanity Numbers only in display - 0 or 1 - default 1 </summary>
			UseVanityNumbers,
			/// <summary> Edit Skin Mode is allowed </summary>
			EditSkinModeAllowed,
			/// <summary> Skin Change Allowed 0 or 1 </summary>
			SkinChangeAllowed,
			/// <summary> Maximize On Second Call 0 or 1  </summary>
			MaximizeOnSecondCall,
			/// <summary>  Don't show Enter Edit Mode dialog  boolean as int here - 1 or 0 </summary>
			DontShowEnterEditDlg,
			/// <summary>  Minimize To TrayIcon  </summary>
			MinimizeToTrayIcon,
			/// <summary>  Call Notification In Tray </summary>
			CallNotificationInTray,
			/// <summary>  Call Notification In Tray - no popup </summary>
			CallNotificationInTrayN,
			/// <summary> Minimize When Inactive boolean as int here - 1 or 0 </summary>
			MinimizeWhenInactive,
			/// <summary>  Always On Top  boolean as int here - 1 or 0 </summary>
			AlwaysOnTop,
			/// <summary>  PopUp On Incoming Call  boolean as int here - 1 or 0 </summary>
			PopUpOnIncomingCall,
			/// <summary>  PopUp When Active boolean as int here - 1 or 0 </summary>
			PopUpWhenActive,
			/// <summary> Accept calls with return - boolean as int here - 1 or 0 </summary>
			AcceptCallsWithReturn,
			/// <summary> Enable Num Lock boolean as int here - 1 or 0 </summary>
			EnableNumLock,
			/// <summary> Transfer Via Hook On - 1 or 0 </summary>
			TransferViaHookOn,
			/// <summary>  Skin name </summary>
			SkinName,
			/// <summary> DefaultCheckVoicemail 0 or 1 </summary>
			DefaultCheckVoicemail,
			/// <summary>  Ringing Sound Selected Internal
			/// Not supported any more - clientdata records with this key are deleted (get method) or ignored / deleted info appears in log file
			/// </summary>
			RingingSoundInternal,
			/// <summary>  Ringing Sound Selected External
			/// Not supported any more - clientdata records with this key are deleted (get method) or ignored / deleted info appears in log file 
			/// </summary>
			RingingSoundExternal,
			/// <summary> Internal ringing interval </summary>
			RingingInternalInterval,
			/// <summary> External ringing interval </summary>
			RingingExternalInterval,
			/// <summary> Internal ringing level 0 - 100 </summary>
			RingingInternalLevel,
			/// <summary> External ringing level 0 - 100 </summary>
			RingingExternalLevel,
			/// <summary> Signal Group Notification Call for Groups allowed if account is member of group </summary>
			SignalGroupNotificationCall,
			/// <summary> Enable Knocking Sound if alt notification ringing fails </summary>
			EnableKnockingSound,
			/// <summary> CTI ringing mode </summary>
			CtiRingingMode,
			/// <summary> Use Phone Headset ControlFlag 1 or 0 </summary>
			UsePhoneHeadset,
			/// <summary> UserCompatGroup control features for compatibility with earlier version as global admin user group/editcallrouting perm </summary>                    
			EnableCallRoutingManager,
			/// <summary> UserCompatGroup control features for compatibility with earlier version as global admin user group/graphicalscripteditor perm </summary>                    
			EnableGraphicalScriptEditor,
			/// <summary> Permission to use the mobile extension - 1 or 0 </summary>            
			EnableMobileExtensionUse,
			/// <summary> UserCompatGroup control features for compatibility with earlier version as global admin user group/placemycall perm </summary>                    
			EnableLocalSettings,
			/// <summary> UserCompatGroup control features for compatibility with earlier version as global admin user group/soundwizard perm </summary>                    
			EnableSoundWizard,
			/// <summary> UserCompatGroup control features for compatibility with earlier version as global admin user group/userprofile perm </summary>                    
			EnableUserProfile,
			/// <summary> UserCompatGroup control features for compatibility with earlier version as global admin user group/forwardings perm </summary>                    
			EnableForwardings,
			/// <summary> Enable Global Phonebook Edit </summary>
			EnableEditGlobalPhonebook,
			/// <summary> Userdefined Encryption Allowed </summary>
			UserDefinedEncryptionAllowed,
			/// <summary> User Video Allowed </summary>
			UserVideoAllowed,
			/// <summary> Use IM Client allowed </summary>
			UseIMClientAllowed,
			/// <summary> User can Upload Own Picture </summary>
			UploadOwnUserPictureAllowed,
			/// <summary> User Can change Own picture </summary>
			ChangeOwnUserPictureAllowed,
			/// <summary> Value of the last Callcontrol processed Call Id </summary>
			CtiMasterLastId,
			/// <summary> Value of the last Callcontrol processed Call Id  on Attach event </summary>
			CtiSlaveLastId,
			/// <summary> Value of the last Callcontrol processed Call Id Type </summary>
			CtiSlaveLastType,
			/// <summary> Always Autoredial, false : '0', true : '1'</summary>
			AlwaysAutoredial,
			/// <summary> Autoredial Timeout in sec - value: 0 is off</summary>
			AutoredialTimeout,
			/// <summary> Timestamp of the latest caller </summary>
			LatestCallerTimeStamp,
			/// <summary> Timestamp of the latest callback request </summary>
			LatestCallbackRequestTimeStamp,
			/// <summary> Change Local own Number per Line Key allowed, true : 1, false : 0 </summary>
			ChangeLineNumbersAllowed,
			/// <summary> Change of the app mode allowed </summary>
			AppModeChangeAllowed,

			/// <summary>
			/// Extends the web API to handle both numbers and entries in blacklists.
			/// <remarks>
			/// When the clientData entry is set to 1, call initiations are only blocked if they are complete entries on the blacklist.
			/// When it is set to 0, all calls are rejected which have a matching prefix on any blacklist(the entries are handled as number).
			/// </remarks>
			/// </summary>
			BlockdialingOnly,
			/// <summary>
			/// Same as Configuration.ClientDataKeys.TransportMode
			/// </summary>
			SIPTransportMode,
			/// <summary> Edit home screen allowed </summary>
			EditHomeScreen,
			// The permissions the REST domain layer names besides the client's own (Permission).
			LicenseInformation,
			ShowChat,
			UserAddIpDevice
		}

		/// <summary>
		/// Most of these default to 1 in CreateDefault. EditSkinModeAllowed, UserVideoAllowed and
		/// EnableMobileExtensionUse fall through to 0.
		/// </summary>
		public static List<PredefinedClientDataKey> FunctionalPermissionClientDataKeys = new List<PredefinedClientDataKey>
		{
			PredefinedClientDataKey.AppSharingAllowed,
			PredefinedClientDataKey.EditSkinModeAllowed,
			PredefinedClientDataKey.SkinChangeAllowed,
			PredefinedClientDataKey.UserDefinedEncryptionAllowed,
			PredefinedClientDataKey.UserVideoAllowed,
			PredefinedClientDataKey.UseIMClientAllowed,
			PredefinedClientDataKey.UploadOwnUserPictureAllowed,
			PredefinedClientDataKey.ChangeOwnUserPictureAllowed,
			PredefinedClientDataKey.ChangeLineNumbersAllowed,
			PredefinedClientDataKey.EnableForwardings,
			PredefinedClientDataKey.EnableCallRoutingManager,
			PredefinedClientDataKey.RecordingEnabled,
			PredefinedClientDataKey.EnableLocalSettings,
			PredefinedClientDataKey.EnableUserProfile,
			PredefinedClientDataKey.EnableGraphicalScriptEditor,
			PredefinedClientDataKey.EnableMobileExtensionUse,
			PredefinedClientDataKey.EditHomeScreen
		};

		/// <summary>
		/// Equals compares Key case-insensitively, so "PhoneControl" and "phonecontrol" are the
		/// same key.
		/// </summary>
		[Required]
		public string Key { get; set; }

		public int? ValueInt { get; set; }

		/// <summary>
		/// ValueInt holds the 0/1 flags and numbers. ValueString is limited to 256 characters.
		/// Either value may be null.
		/// </summary>
		[StringLength(256)]
		public string ValueString { get; set; }

		public PredefinedClientDataKey PredefinedKey { get; set; } = PredefinedClientDataKey.None;

		/// <summary>
		/// PredefinedKey is not compared, so two entries that differ only in it are equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			var data = obj as KeyValuePairInfo;
			if (data != null)
			{
				return String.Equals(Key, data.Key, StringComparison.OrdinalIgnoreCase)
					   && ValueInt == data.ValueInt
					   && String.Equals(ValueString, data.ValueString, StringComparison.Ordinal);
			}

			return false;
		}

		/// <summary>
		/// Key is lowercased so that keys Equals treats as equal regardless of case hash alike.
		/// ValueString uses the default ordinal string hash, matching its ordinal comparison.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked // Overflow is fine, just wrap
			{
				int hash = 17;
				hash = hash * 23 + (Key == null ? 0 : Key.ToLowerInvariant().GetHashCode());
				hash = hash * 23 + ValueInt.GetHashCode();
				hash = hash * 23 + (ValueString == null ? 0 : ValueString.GetHashCode());
				return hash;
			}
		}

		/// <summary>
		/// Brings Key and PredefinedKey into step. It parses first, so that the Key fill below sees
		/// the parsed value.
		/// </summary>
		public void HandlePredefinedKey()
		{
			// Parses only when no key is set yet, so an explicitly set PredefinedKey is never
			// overwritten from Key. The parse ignores case, and a null Key simply fails. A numeric
			// Key such as "5" also parses, even if no member has that value.
			if (PredefinedKey == PredefinedClientDataKey.None)
			{
				if (Enum.TryParse(Key, true, out PredefinedClientDataKey parsedKey))
				{
					PredefinedKey = parsedKey;
				}
			}

			// Key is filled only when it is empty, so a Key that did not parse is kept as it is.
			// When Key is empty and PredefinedKey is None, Key stays empty and fails [Required].
			if (string.IsNullOrEmpty(Key) && PredefinedKey != PredefinedClientDataKey.None)
			{
				Key = PredefinedKey.ToString();
			}
		}

		/// <summary>
		/// Builds the default entry for a key. The timeout, interval and level keys get their own
		/// numbers, the listed features get 1, and everything else gets 0. ValueString is always
		/// null, even for text keys such as SkinName.
		/// </summary>
		public static KeyValuePairInfo CreateDefault(PredefinedClientDataKey predefinedKey)
		{
			int? valueInt = null;
			string valueString = null;

			switch (predefinedKey)
			{
				case PredefinedClientDataKey.ForwardDelayedTimeout:
					// 15 seconds; the enum docs give this timeout in seconds.
					valueInt = 15;
					break;

				case PredefinedClientDataKey.AutoredialTimeout:
					// 60 seconds; a value of 0 would turn autoredial off.
					valueInt = 60;
					break;

				case PredefinedClientDataKey.RingingInternalInterval:
				case PredefinedClientDataKey.RingingExternalInterval:
					valueInt = 3;
					break;

				case PredefinedClientDataKey.RingingInternalLevel:
				case PredefinedClientDataKey.RingingExternalLevel:
					// Levels run from 0 to 100, so 50 is the midpoint.
					valueInt = 50;
					break;

				case PredefinedClientDataKey.RecordingEnabled:
				case PredefinedClientDataKey.AppSharingAllowed:
				case PredefinedClientDataKey.UseVanityNumbers:
				case PredefinedClientDataKey.SkinChangeAllowed:
				case PredefinedClientDataKey.CallNotificationInTray:
				case PredefinedClientDataKey.CallNotificationInTrayN:
				case PredefinedClientDataKey.PopUpOnIncomingCall:
				case PredefinedClientDataKey.PopUpWhenActive:
				case PredefinedClientDataKey.TransferViaHookOn:
				case PredefinedClientDataKey.SignalGroupNotificationCall:
				case PredefinedClientDataKey.EnableKnockingSound:
				case PredefinedClientDataKey.EnableCallRoutingManager:
				case PredefinedClientDataKey.EnableGraphicalScriptEditor:
				case PredefinedClientDataKey.EnableLocalSettings:
				case PredefinedClientDataKey.EnableSoundWizard:
				case PredefinedClientDataKey.EnableUserProfile:
				case PredefinedClientDataKey.EnableForwardings:
				case PredefinedClientDataKey.UserDefinedEncryptionAllowed:
				case PredefinedClientDataKey.UseIMClientAllowed:
				case PredefinedClientDataKey.UploadOwnUserPictureAllowed:
				case PredefinedClientDataKey.ChangeOwnUserPictureAllowed:
				case PredefinedClientDataKey.ChangeLineNumbersAllowed:
				case PredefinedClientDataKey.EditHomeScreen:
					// These features and permissions are on by default.
					valueInt = 1;
					break;

				default:
					// Also covers None and the string-valued keys, which get 0 rather than a
					// string.
					valueInt = 0;
					break;
			}

			// Key is set to the member name, so a later HandlePredefinedKey parses it back to the
			// same key.
			return new KeyValuePairInfo
			{
				PredefinedKey = predefinedKey,
				Key = predefinedKey.ToString(),
				ValueInt = valueInt,
				ValueString = valueString
			};
		}
	}
}
