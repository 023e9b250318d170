/*
 * Handles the secretariate's own No Reply and Busy call forwarding to voicemail. Get reports it as
 * on only when both forwardings are in the ToVoiceMail state with the voicemail number. Set reads
 * the secretariate's forwarding configuration, changes the two forwardings in place and writes the
 * whole configuration back. Delete leaves forwarding as it is.
 */
using System;
using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders.Secretariate
{
	public class NoReplyRelationProperty : BaseSecretariateProperty
	{
		/// <summary>
		/// Used both as the number that is written and as the number that Get requires.
		/// </summary>
		private const string Voicemail = "voicemail";

		public NoReplyRelationProperty(SecretariateRelationContext relationship) : base(relationship)
		{
		}

		public override void Get(SecretariateRelation secretariateRelation)
		{
			ForwardingConfiguration secretariateForwardingConfig = this.relationship.DataProvider.ForwardingConfigurations.GetForwardingConfiguration(relationship.SecretariateUserId);
			// Both No Reply and Busy must forward to voicemail. If either one does not, the flag
			// is false.
			if (!this.IsForwardingToVoicemail(secretariateForwardingConfig.NoReply))
			{
				secretariateRelation.NoReplyCallForwarding = false;
				return;
			}
			else if (!this.IsForwardingToVoicemail(secretariateForwardingConfig.Busy))
			{
				secretariateRelation.NoReplyCallForwarding = false;
				return;
			}

			secretariateRelation.NoReplyCallForwarding = true;
		}

		private bool IsForwardingToVoicemail(Forwarding forwarding)
		{
			return forwarding.State == ForwardingState.ToVoiceMail && forwarding.Number == Voicemail;
		}

		public override void Set(SecretariateRelation secretariateRelation, SecretariateOperationResult result)
		{
			try
			{
				ForwardingConfiguration secretariateForwardingConfig = this.relationship.DataProvider.ForwardingConfigurations.GetForwardingConfiguration(relationship.SecretariateUserId);
				if (secretariateRelation.NoReplyCallForwarding)
				{
					this.SetNoReplyCallForwardingToSecretariate(secretariateForwardingConfig, result);
				}
				else
				{
					this.ResetNoReplyCallForwardingToSecretariate(secretariateForwardingConfig);
				}
			}
			catch (Exception ex)
			{
				Logger.Error("No reply call forwarding to secretariate error", ex);
				result.WarningMessages.Add(SecretariateWarning.NoReply);
			}
		}

		private void SetNoReplyCallForwardingToSecretariate(ForwardingConfiguration secretariateForwardingConfig, SecretariateOperationResult result)
		{
			// Each forwarding is checked on its own, so one may switch to voicemail while the
			// other only adds a warning. The configuration is saved either way.
			this.EnableForwardingToVoicemail(secretariateForwardingConfig.NoReply, result);
			this.EnableForwardingToVoicemail(secretariateForwardingConfig.Busy, result);
			this.relationship.DataProvider.ForwardingConfigurations.SetForwardingConfiguration(relationship.SecretariateUserId, secretariateForwardingConfig);
		}

		private void ResetNoReplyCallForwardingToSecretariate(ForwardingConfiguration secretariateForwardingConfig)
		{
			// Only forwardings now set to voicemail are disabled. Other states and numbers are
			// left as they are.
			if(secretariateForwardingConfig.NoReply.State == ForwardingState.ToVoiceMail)
			{
				this.RemoveForwardingToVoicemail(secretariateForwardingConfig.NoReply);
			}

			if (secretariateForwardingConfig.Busy.State == ForwardingState.ToVoiceMail)
			{
				this.RemoveForwardingToVoicemail(secretariateForwardingConfig.Busy);
			}

			this.relationship.DataProvider.ForwardingConfigurations.SetForwardingConfiguration(relationship.SecretariateUserId, secretariateForwardingConfig);
		}

		private void EnableForwardingToVoicemail(Forwarding forwarding, SecretariateOperationResult result)
		{
			// A forwarding that is already Enabled is not overridden. NoReplyNotSet is added
			// instead, and it can be added twice if both forwardings are Enabled.
			if (forwarding.State != ForwardingState.Enabled)
			{
				forwarding.State = ForwardingState.ToVoiceMail;
				forwarding.Number = Voicemail;
			}
			else
			{
				result.WarningMessages.Add(SecretariateWarning.NoReplyNotSet);
			}
		}

		private void RemoveForwardingToVoicemail(Forwarding forwarding)
		{
			// Only the state changes, so the voicemail number stays stored.
			forwarding.State = ForwardingState.Disabled;
		}

		public override void Delete()
		{
		}
	}
}
