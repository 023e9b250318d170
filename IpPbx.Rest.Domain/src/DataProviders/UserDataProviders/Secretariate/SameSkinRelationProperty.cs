/*
 * Makes manager and secretariate use the same client skin. Get reports whether both have the same
 * non-default skin and, in edit mode, gives each user's selection with the system default shown as
 * empty. Set copies one user's chosen skin to the other as the option says. It copies the skin's
 * files first when the target user cannot see any file of that skin. It then saves the target's
 * skin preference.
 */
using System;
using TorveRia.Proxies.Files;
using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders.Secretariate
{
	public class SameSkinRelationProperty : BaseSecretariateProperty
	{
		/// <summary>
		/// Marker for the system default skin, always compared without regard to case.
		/// </summary>
		private const string DefaultSystemSkin = "<use VelvodexServer default>";

		public SameSkinRelationProperty(SecretariateRelationContext relationship) : base(relationship)
		{
		}

		public override void Get(SecretariateRelation secretariateRelation)
		{
			string secretariateSkin = relationship.SecretariateClientPreferences.Skins.SelectedSkin;
			string managerSkin = relationship.ManagerUserClientPreferences.Skins.SelectedSkin;
			// An empty or default skin on either side means "not the same", even if both are
			// default.
			bool isEmptyOrDefault = string.IsNullOrEmpty(secretariateSkin) || string.IsNullOrEmpty(managerSkin) || 
									secretariateSkin.Equals(DefaultSystemSkin, StringComparison.InvariantCultureIgnoreCase) || managerSkin.Equals(DefaultSystemSkin, StringComparison.InvariantCultureIgnoreCase);
			// For example, "Blue" and "blue" count as the same skin.
			secretariateRelation.SameVelvodexItSkin = !isEmptyOrDefault && secretariateSkin.Equals(managerSkin, StringComparison.InvariantCultureIgnoreCase);

			if (this.relationship.IsEdit)
			{
				secretariateRelation.SkinSettings = new SecretariateSkinSettings
				{
					ManagerSelectedSkin = this.GetDefaultSelectedSkinName(this.relationship.ManagerUserClientPreferences.Skins.SelectedSkin),
					SecretariateSelectedSkin = this.GetDefaultSelectedSkinName(this.relationship.SecretariateClientPreferences.Skins.SelectedSkin)
				};
			}
		}

		private string GetDefaultSelectedSkinName(string selectedSkin)
		{
			// Null and named skins pass through unchanged. Only the default marker becomes empty
			// text.
			if (string.Equals(selectedSkin, DefaultSystemSkin, StringComparison.InvariantCultureIgnoreCase))
			{
				return string.Empty;
			}
			else
			{
				return selectedSkin;
			}
		}

		public override void Set(SecretariateRelation secretariateRelation, SecretariateOperationResult result)
		{
			// With no skin settings, or the option Unchanged, nothing is written.
			if (secretariateRelation.SkinSettings == null || secretariateRelation.SkinSettings.SkinSettingsOption == SecretariateSkinSettingsOption.Unchanged)
			{
				return;
			}

			try
			{
				this.SetSameUserSkinRelation(secretariateRelation);
			}
			catch (Exception ex)
			{
				Logger.Error("Secretariate Same user skin error", ex);
				result.WarningMessages.Add(SecretariateWarning.SameSkin);
			}
		}

		private void SetSameUserSkinRelation(SecretariateRelation secretariateRelation)
		{
			if (secretariateRelation.SkinSettings.SkinSettingsOption == SecretariateSkinSettingsOption.TransferToManager)
			{
				this.SetSameSelectedSkin(this.relationship.ManagerUserId, this.relationship.SecretariateUserId, this.relationship.ManagerUserClientPreferences.Skins, secretariateRelation.SkinSettings.SecretariateSelectedSkin, this.relationship.FilesFacade);
			}
			else
			{
				this.SetSameSelectedSkin(this.relationship.SecretariateUserId, this.relationship.ManagerUserId, this.relationship.SecretariateClientPreferences.Skins, secretariateRelation.SkinSettings.ManagerSelectedSkin, this.relationship.FilesFacade);
			}
		}

		private void SetSameSelectedSkin(int toUserId, int fromUserId, SkinSettings skinSettings, string selectedSkin, FilesFacade filesFacade)
		{
			// An empty skin name copies no files and is stored as the selected skin, which clears
			// the choice.
			if (!string.IsNullOrEmpty(selectedSkin))
			{
				this.CopySkinFileIfNeeded(toUserId, fromUserId, selectedSkin, filesFacade);
			}

			// The preferences object held in the context is changed in place before it is saved
			// for the target user.
			skinSettings.SelectedSkin = selectedSkin;
			this.SetUserSkin(toUserId, skinSettings);
		}

		private void CopySkinFileIfNeeded(int toUserId, int fromUserId, string selectedSkin, FilesFacade filesFacade)
		{
			bool copyFile = false;
			// The target user's lookup spans all scopes. If it returns any file, the skin counts
			// as available and nothing is copied.
			using (var toSecretariateFileList = filesFacade.GetFileList(selectedSkin, FileScope.ALL, PreDefinedFileCategory.Skins, toUserId, true))
			{
				if (toSecretariateFileList.Count == 0)
				{
					copyFile = true;
				}
			}

			if (copyFile)
			{
				// Only files in the source user's own scope are copied, each keeping its metadata.
				// A missing description becomes empty text.
				foreach (FileListEntry fileListEntry in filesFacade.GetFileList(selectedSkin, FileScope.User, PreDefinedFileCategory.Skins, fromUserId, false))
				{
					filesFacade.CopyIpPbxFile(fileListEntry.FileID, fileListEntry.Name, fileListEntry.Scope, toUserId, fileListEntry.Category, fileListEntry.Hidden, fileListEntry.Private, fileListEntry.Description ?? string.Empty, fileListEntry.SystemFile, fileListEntry.Culture, false, true);
				}
			}
		}

		private void SetUserSkin(int userId, SkinSettings skinSettings)
		{
			// The saved preferences carry only the skin settings.
			ClientPreferences clientPreferences = new ClientPreferences
			{
				Skins = skinSettings
			};

			this.relationship.DataProvider.ClientPreferences.SetClientPreferences(userId, clientPreferences);
		}

		/// <summary>
		/// Removing the relation leaves both users' skins as they are.
		/// </summary>
		public override void Delete()
		{
		}
	}
}
