/*
 * Keeps the first speed dial (Id 0) of manager and secretariate pointing at each other. Get reads
 * both users' first speed dial and their voice numbers in edit mode. Set writes the secretariate's
 * number with the secretariate's name into the manager's list, and the manager's number with the
 * manager's name into the secretariate's list. Depending on the option it either overwrites slot 0
 * or shifts the existing dials first. Delete removes a first speed dial only when it holds one of
 * the partner's voice numbers, then shifts the rest down.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;
using NumberType = IpPbx.Rest.Domain.TenantDomain.NumberType;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders.Secretariate
{
	public class FirstSpeedDialRelationProperty : BaseSecretariateProperty
	{
		/// <summary>
		/// The slot Id that counts as the first speed dial.
		/// </summary>
		private const int firstSpeedDialId = 0;

		public FirstSpeedDialRelationProperty(SecretariateRelationContext relationship) : base(relationship)
		{
		}

		public override void Get(SecretariateRelation secretariateRelation)
		{
			// Speed dial details are loaded only when an existing relation is being edited.
			if (this.relationship.IsEdit)
			{
				secretariateRelation.SpeedDialSettings = new SecretariateSpeedDialSettings
				{
					ManagerFirstSpeedDial = this.GetFirstSpeedDial(relationship.ManagerUserId),
					SecretariateFirstSpeedDial = this.GetFirstSpeedDial(relationship.SecretariateUserId)
				};
			}
		}

		private SecretariateFirstSpeedDial GetFirstSpeedDial(int userId)
		{
			SpeedDial firstSpeedDial = this.relationship.DataProvider.SpeedDials.GetSpeedDial(userId, firstSpeedDialId);
			return new SecretariateFirstSpeedDial()
			{
				Number = firstSpeedDial.Number,
				Label = firstSpeedDial.Label,
				Numbers = GetVoiceNumbers(userId)
			};
		}

		private IEnumerable<string> GetVoiceNumbers(int userId)
		{
			// Returns the internal numbers of the user's mappings whose type text equals the name
			// of the Voice enum value.
			return this.relationship.NumberMappingsDP.GetUserNumberMappings(userId).Where(num => num.NumberType == NumberType.Voice.ToString()).Select(sel => sel.InternalNumber);
		}

		public override void Set(SecretariateRelation secretariateRelation, SecretariateOperationResult result)
		{
			// With no speed dial settings in the request, neither user's speed dials are touched.
			if (secretariateRelation.SpeedDialSettings == null)
			{
				return;
			}

			try
			{
				// Each user's option comes from their own settings, while the number and label
				// come from the partner. A missing settings object counts as Unchanged.
				this.SaveFirstSpeedDialSettings(relationship.ManagerUserId, secretariateRelation.SpeedDialSettings.ManagerFirstSpeedDial?.Option ?? SecretariateSpeedDialOption.Unchanged, secretariateRelation.SpeedDialSettings.SecretariateFirstSpeedDial?.Number, this.relationship.SecretariateName);
				this.SaveFirstSpeedDialSettings(relationship.SecretariateUserId, secretariateRelation.SpeedDialSettings.SecretariateFirstSpeedDial?.Option ?? SecretariateSpeedDialOption.Unchanged, secretariateRelation.SpeedDialSettings.ManagerFirstSpeedDial?.Number, this.relationship.ManagerName);
			}
			catch (Exception ex)
			{
				Logger.Error("Secretariate First speed dial error", ex);
				result.WarningMessages.Add(SecretariateWarning.FirstSpeedDial);
			}
		}

		private void SaveFirstSpeedDialSettings(int userId, SecretariateSpeedDialOption option, string firstSpeedDialNumber, string firstSpeedDialLabel)
		{
			if (option == SecretariateSpeedDialOption.Unchanged)
			{
				return;
			}

			// The whole list is read, changed in memory and written back in one PutSpeedDials
			// call.
			List<SpeedDial> oldSpeedDials = this.relationship.DataProvider.SpeedDials.GetSpeedDials(userId).Results.ToList();
			if (option == SecretariateSpeedDialOption.Insert)
			{
				// Insert moves every dial up one slot. The dial whose Id is count-1 wraps round to
				// Id 0. For example, Ids 0,1,2 become 1,2,0, and the wrapped dial is then
				// overwritten as the new first entry.
				oldSpeedDials.ForEach(sel => { ShiftSpeedDial(sel, oldSpeedDials.Count); });
			}

			// For any option other than Unchanged or Insert, slot 0 is overwritten in place. If no
			// Id 0 exists, the list is still written back unchanged.
			OverwriteFirstSpeedDial(ref oldSpeedDials, firstSpeedDialNumber, firstSpeedDialLabel);
			this.relationship.DataProvider.SpeedDials.PutSpeedDials(userId, oldSpeedDials);
		}

		private void ShiftSpeedDial(SpeedDial speedDial, int totalSpeedDials)
		{
			if (speedDial.Id < totalSpeedDials - 1)
			{
				speedDial.Id++;
				speedDial.Index++;
			}
			else
			{
				speedDial.Id = firstSpeedDialId;
				speedDial.Index = 1;
			}
		}

		private static void OverwriteFirstSpeedDial(ref List<SpeedDial> speedDials, string firstSpeedDialNumber, string firstSpeedDialLabel)
		{
			SpeedDial firstSpeedDial = speedDials.FirstOrDefault(sel => sel.Id == firstSpeedDialId);
			if (firstSpeedDial != null)
			{
				firstSpeedDial.Number = firstSpeedDialNumber;
				firstSpeedDial.Label = firstSpeedDialLabel;
				// Fixed dialing flags are set, and any user bitmap is cleared for the new first
				// entry.
				firstSpeedDial.ClearDisplayBeforeDialing = true;
				firstSpeedDial.DialImmediately = true;
				firstSpeedDial.Intercom = false;
				firstSpeedDial.UserBitmap = string.Empty;
			}
		}

		public override void Delete()
		{
			// Run once in each direction so that each user's list is checked against the other
			// user's voice numbers.
			this.RemoveFirstSpeedDialSettings(relationship.ManagerUserId, relationship.SecretariateUserId);
			this.RemoveFirstSpeedDialSettings(relationship.SecretariateUserId, relationship.ManagerUserId);
		}

		private void RemoveFirstSpeedDialSettings(int userId, int partnerId)
		{
			List<SpeedDial> speedDials = this.relationship.DataProvider.SpeedDials.GetSpeedDials(userId).Results.ToList();
			// Only when a first entry was removed is the list renumbered and saved. Otherwise
			// nothing is written.
			if (this.DeleteFirstSpeedDial(ref speedDials, partnerId))
			{
				// Every Id above 0 drops by one, so Ids 1,2,3 become 0,1,2 and the old second
				// entry becomes first.
				speedDials.ForEach(sel => { UnshiftSpeedDial(sel); });
				this.relationship.DataProvider.SpeedDials.PutSpeedDials(userId, speedDials);
			}
		}

		private bool DeleteFirstSpeedDial(ref List<SpeedDial> speedDials, int partnerId)
		{
			SpeedDial firstSpeedDial = speedDials.FirstOrDefault(sel => sel.Id == firstSpeedDialId);
			if (firstSpeedDial == null)
			{
				return false;
			}

			// The first entry is removed only if its number is one of the partner's voice numbers,
			// so a first speed dial the user set to another number is kept.
			if (this.GetVoiceNumbers(partnerId).Contains(firstSpeedDial.Number))
			{
				speedDials.Remove(firstSpeedDial);
				return true;
			}

			return false;
		}

		private void UnshiftSpeedDial(SpeedDial speedDial) {
			if (speedDial.Id > firstSpeedDialId)
			{
				speedDial.Id--;
				speedDial.Index--;
			}
		}
	}
}
