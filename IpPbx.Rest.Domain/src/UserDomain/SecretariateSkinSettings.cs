/*
 * Holds the selected skin of each side of a relation and a skin option that is serialized by name.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IpPbx.Rest.Domain.UserDomain
{
    public class SecretariateSkinSettings: ValidatedEntity
    {
        public string ManagerSelectedSkin { get; set; }
        public string SecretariateSelectedSkin { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public SecretariateSkinSettingsOption SkinSettingsOption { get; set; }

        public override void Validate()
        {
            base.Validate();
            if (SkinSettingsOption == SecretariateSkinSettingsOption.Unchanged)
            {
                return;
            }

            // TransferToManager needs SecretariateSelectedSkin, and TransferToSecretariate needs
            // ManagerSelectedSkin. Only null is rejected, so an empty string passes, and any other
            // option passes without further checks.
            if ((SkinSettingsOption == SecretariateSkinSettingsOption.TransferToManager &&
                 SecretariateSelectedSkin == null) ||
                (SkinSettingsOption == SecretariateSkinSettingsOption.TransferToSecretariate &&
                 ManagerSelectedSkin == null))
            {
                throw new ValidationException("Shared Skin is missing");
            }
        }
    }
}
