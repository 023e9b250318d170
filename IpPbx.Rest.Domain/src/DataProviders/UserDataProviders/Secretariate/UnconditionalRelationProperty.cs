/*
 * Maps the manager's unconditional, busy and no-reply call forwarding to and from one boolean on
 * the secretariate relation model. Get reports true only when all three forwardings are enabled
 * toward one of the secretariate's voice numbers and the manager's attention tone for signaled
 * calls is off. Set either points all three at the secretariate's first voice number and clears
 * that tone, or undoes any forwarding still aimed at the secretariate. Delete performs the same
 * undo. Each path loads the manager's forwarding configuration, edits it in place and writes it
 * back.
 */
namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders.Secretariate
{
    using Extensions;
    using System.Collections.Generic;
    using System.Linq;
    using IpPbx.Rest.Domain.TenantDomain;
    using IpPbx.Rest.Domain.UserDomain;
    using NumberType = IpPbx.Rest.Domain.TenantDomain.NumberType;

    /// <summary>
    /// Secretariate Unconditional And No Reply Call Forwarding Property
    /// </summary>
    public class UnconditionalRelationProperty : BaseSecretariateProperty
    {
        /// <summary>
        /// Stored as the no-reply number when that forwarding is moved back to voicemail on
        /// removal.
        /// </summary>
        private const string Voicemail = "voicemail";

        public UnconditionalRelationProperty(SecretariateRelationContext context) 
            : base(context)
        {
        }

        /// <inheritdoc />
        public override void Get(SecretariateRelation secretariateRelation)
        {
            // Forwarding is always read from the manager, whichever side of the relation the
            // current user is on, because the context derived ManagerUserId from the relation
            // type.
            var forwardingSettings = this.relationship.DataProvider.ForwardingConfigurations.GetForwardingConfiguration(this.relationship.ManagerUserId);
            var secretariateNumbers = this.GetSecretariateNumbers();

            // The checks run in order and stop at the first forwarding that is off or points
            // elsewhere, e.g. Unconditional enabled to "201" but Busy disabled yields false
            // without reading the ring settings.
            if (!this.IsForwardingEnabled(forwardingSettings.Unconditional.State, secretariateNumbers, forwardingSettings.Unconditional.Number))
            {
                secretariateRelation.UnconditionalAndNoReplyCallForwarding = false;
                return;
            }

            if (!this.IsForwardingEnabled(forwardingSettings.Busy.State, secretariateNumbers, forwardingSettings.Busy.Number))
            {
                secretariateRelation.UnconditionalAndNoReplyCallForwarding = false;
                return;
            }

            if (!this.IsForwardingEnabled(forwardingSettings.NoReply.State, secretariateNumbers, forwardingSettings.NoReply.Number))
            {
                secretariateRelation.UnconditionalAndNoReplyCallForwarding = false;
                return;
            }

            // Even with all three forwardings pointing at the secretariate, the flag is true only
            // when AttentionToneForSignaledCalls is false, matching Set, which clears that tone.
            secretariateRelation.UnconditionalAndNoReplyCallForwarding = !relationship.ManagerUserClientPreferences.Ringing.AttentionToneForSignaledCalls;
        }

        private bool IsForwardingEnabled(ForwardingState forwardingState, IEnumerable<NumberMapping> secretariateNumbers, string forwardingNumber)
        {
            // Numbers are compared case-insensitively; an empty number list makes Any false, so a
            // secretariate without voice numbers never counts as a target.
            return forwardingState == ForwardingState.Enabled && secretariateNumbers.Any(sel => sel.InternalNumber.Equals(forwardingNumber, System.StringComparison.InvariantCultureIgnoreCase));
        }

        /// <inheritdoc />
        public override void Set(SecretariateRelation secretariateRelation, SecretariateOperationResult result)
        {
            // Any exception is logged and turned into the Unconditional warning instead of being
            // thrown, so the caller's loop over the other relation properties continues.
            try
            {
                var managerForwardingConfig = this.relationship.DataProvider.ForwardingConfigurations.GetForwardingConfiguration(this.relationship.ManagerUserId);
                if (secretariateRelation.UnconditionalAndNoReplyCallForwarding)
                {
                    this.SetUnconditionalForwardingToManager(managerForwardingConfig, result);
                    this.SetAttentionToneForSignaledCalls(false);
                }
                else
                {
                    this.RemoveUnconditionalForwardingFromManager(managerForwardingConfig);
                }

                // Writes the edited configuration; the helper methods called above also save it
                // themselves.
                this.relationship.DataProvider.ForwardingConfigurations.SetForwardingConfiguration(this.relationship.ManagerUserId, managerForwardingConfig);
            }
            catch (System.Exception e)
            {
                Logger.Error("Secretariate Unconditional forwarding from manager error", e);
                result.WarningMessages.Add(SecretariateWarning.Unconditional);
            }
        }

        /// <summary>
        /// Sets the unconditional forwarding to secretariate for the manager
        /// </summary>
        /// <param name="managerForwardingConfig">Manager forwarding configuration</param>
        /// <param name="result">Result object</param>
        private void SetUnconditionalForwardingToManager(ForwardingConfiguration managerForwardingConfig, SecretariateOperationResult result)
        {
            // Only the first voice mapping, in the order the number-mapping provider returns,
            // becomes the target; e.g. voice numbers "201" and "202" send all three forwardings to
            // "201".
            var voiceNumber = GetSecretariateNumbers().FirstOrDefault();
            if (voiceNumber != null)
            {
                this.EnableForwarding(managerForwardingConfig.Unconditional, voiceNumber.InternalNumber);
                this.EnableForwarding(managerForwardingConfig.Busy, voiceNumber.InternalNumber);
                this.EnableForwarding(managerForwardingConfig.NoReply, voiceNumber.InternalNumber);
            }
            else
            {
                // With no voice number the forwardings stay as they were and UnconditionalNotSet
                // is reported, yet Set still goes on to clear the attention tone.
                result.WarningMessages.Add(SecretariateWarning.UnconditionalNotSet);
            }

            this.relationship.DataProvider.ForwardingConfigurations.SetForwardingConfiguration(this.relationship.ManagerUserId, managerForwardingConfig);
        }

        /// <summary>
        /// Sets the manager's AttentionToneForSignaledCalls
        /// </summary>
        /// <param name="value">New value of setting</param>
        private void SetAttentionToneForSignaledCalls(bool value)
        {
            // ManagerUserClientPreferences calls the provider on each access, so rs is a freshly
            // loaded copy of the ringing settings.
            var rs = this.relationship.ManagerUserClientPreferences.Ringing;
            // Saves only when the value actually changes.
            if (rs.AttentionToneForSignaledCalls != value)
            {
                rs.AttentionToneForSignaledCalls = value;
                ClientPreferences clientPreferences = new ClientPreferences
                {
                    Ringing = rs
                };
                this.relationship.DataProvider.ClientPreferences.SetClientPreferences(this.relationship.ManagerUserId, clientPreferences);
            }
        }

        /// <summary>
        /// Removes unconditional, busy and no reply forwarding from manager if they are pointing to the Secretariate
        /// </summary>
        /// <param name="managerForwardingConfig">Manager forwarding config</param>
        private void RemoveUnconditionalForwardingFromManager(ForwardingConfiguration managerForwardingConfig)
        {
            this.RemoveUnconditionalForwarding(managerForwardingConfig);
        }

        /// <summary>
        /// Removes the unconditional forwarding from the manager's forward to voicemail
        /// </summary>
        /// <param name="managerForwardingConfig">Manager config to change</param>
        private void RemoveUnconditionalForwarding(ForwardingConfiguration managerForwardingConfig)
        {

            var secretariateNumbers = this.GetSecretariateNumbers();

            // Only forwardings that are enabled and aimed at one of the secretariate's voice
            // numbers are changed; one set to another number or already disabled is kept.
            if (IsForwardingEnabled(managerForwardingConfig.Unconditional.State, secretariateNumbers, managerForwardingConfig.Unconditional.Number))
            {
                managerForwardingConfig.Unconditional.State = ForwardingState.Disabled;
            }

            if (IsForwardingEnabled(managerForwardingConfig.Busy.State, secretariateNumbers, managerForwardingConfig.Busy.Number))
            {
                managerForwardingConfig.Busy.State = ForwardingState.Disabled;
            }

            if (IsForwardingEnabled(managerForwardingConfig.NoReply.State, secretariateNumbers, managerForwardingConfig.NoReply.Number))
            {
                // No-reply falls back to voicemail rather than being disabled, e.g. NoReply
                // enabled to "201" becomes ToVoiceMail with number "voicemail", while
                // Unconditional and Busy just become Disabled.
                managerForwardingConfig.NoReply.State = ForwardingState.ToVoiceMail;
                managerForwardingConfig.NoReply.Number = Voicemail;
            }

            this.relationship.DataProvider.ForwardingConfigurations.SetForwardingConfiguration(this.relationship.ManagerUserId, managerForwardingConfig);
        }

        /// <summary>
        /// Changes the given forwarding to enabled and sets the number
        /// </summary>
        /// <param name="forwarding">Forwarding to change</param>
        /// <param name="number">The number to set</param>
        private void EnableForwarding(Forwarding forwarding, string number)
        {
            forwarding.State = ForwardingState.Enabled;
            forwarding.Number = number;
        }

        /// <summary>
        /// Gets the Manager's Secretariate numbers
        /// </summary>
        /// <returns>Numbers</returns>
        private IEnumerable<NumberMapping> GetSecretariateNumbers()
        {
            var numberMappings = this.relationship.NumberMappingsDP.GetUserNumberMappings(this.relationship.SecretariateUserId);
            // Keeps mappings whose type string equals the Voice enum name; the query is deferred,
            // so each Any in the callers re-filters the list fetched here.
            return numberMappings.Where(num => num.NumberType == NumberType.Voice.ToString());
        }

        /// <inheritdoc />
        public override void Delete()
        {
            // Delete only undoes the forwarding and leaves the manager's attention tone as it is.
            var managerForwardingConfig = this.relationship.DataProvider.ForwardingConfigurations.GetForwardingConfiguration(this.relationship.ManagerUserId);
            this.RemoveUnconditionalForwardingFromManager(managerForwardingConfig);
        }
    }
}
