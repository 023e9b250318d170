/*
 * Describes a relation between a user and a partner user: its type, the call forwarding and
 * signaling flags, and optional skin and speed dial settings. Validate runs the annotation checks,
 * then validates the nested skin and speed dial settings when they are present. Finally it rejects
 * a relation that would change nothing.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IpPbx.Rest.Domain.UserDomain
{
    public class SecretariateRelation : ValidatedEntity
    {
        public int PartnerUserId { get; set; }
        public string PartnerUserName { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public SecretariateRelationType RelationType { get; set; }
        public bool UnconditionalAndNoReplyCallForwarding { get; set; }
        public bool NoReplyCallForwarding { get; set; }
        public bool MutualSignaling { get; set; }
        public bool SameVelvodexItSkin { get; set; }
        public SecretariateSkinSettings SkinSettings { get; set; }
        public SecretariateSpeedDialSettings SpeedDialSettings { get; set; }

        public override void Validate()
        {
            base.Validate();
            SkinSettings?.Validate();
            SpeedDialSettings?.Validate();
            // A section counts as empty when it is missing or its option is Unchanged. The same
            // rule is applied to each first speed dial below.
            bool isSkinSettingsEmpty = SkinSettings == null ||
                                       SkinSettings.SkinSettingsOption == SecretariateSkinSettingsOption.Unchanged;
            bool isManagerSpeedDialEmpty = SpeedDialSettings == null ||
                                           SpeedDialSettings.ManagerFirstSpeedDial == null ||
                                           SpeedDialSettings.ManagerFirstSpeedDial.Option ==
                                           SecretariateSpeedDialOption.Unchanged;
            bool isSecretariateSpeedDialEmpty = SpeedDialSettings == null ||
                                                SpeedDialSettings.SecretariateFirstSpeedDial == null ||
                                                SpeedDialSettings.SecretariateFirstSpeedDial.Option ==
                                                SecretariateSpeedDialOption.Unchanged;

            // Fails only when all three sections are empty and all three flags are false. For
            // example, skin settings set to Unchanged with no speed dial settings still pass if
            // MutualSignaling alone is true.
            if (isSkinSettingsEmpty &&
                isManagerSpeedDialEmpty &&
                isSecretariateSpeedDialEmpty &&
                !UnconditionalAndNoReplyCallForwarding &&
                !MutualSignaling &&
                !NoReplyCallForwarding)
            {
                throw new ValidationException("Relation cannot be created or changed.");
            }
        }
    }
}
