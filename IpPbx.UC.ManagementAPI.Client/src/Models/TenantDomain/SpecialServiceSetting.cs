/*
 * One service setting keyed by service, host name and key. It holds either a string or a nullable
 * int value, tagged by ValueType, plus default, reset, UI-masking and decryption status flags. A
 * nested enum gives the level the setting applies at.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class SpecialServiceSetting
    {
        #region Public Properties

        public string Service { get; set; }

        public string HostName { get; set; }

        public string Key { get; set; }

        public bool Default { get; set; }

        public string ValueType { get; set; }

        public string ValueString { get; set; }

        /// <summary>
        /// Nullable, so a string-typed setting can leave the int value null.
        /// </summary>
        public int? ValueDword { get; set; }

        public bool ResetToDefault { get; set; }

        public SettingAccessLevel Level { get; set; }

        public bool ObscureInUI { get; set; }

        /// <summary>
        /// bool? gives three states: null, true and false.
        /// </summary>
        public bool? DecryptionSucceeded { get; set; }

        public string ErrorMessage { get; set; }

        #endregion

        #region Public Types

        /// <summary>
        /// Enumerates the supported access levels for <see cref="SpecialServiceSetting"/> objects.
        /// </summary>
        public enum SettingAccessLevel
        {
            /// <summary>
            /// First member, so an unset Level reads as Service (0).
            /// </summary>
            Service,

            Server,

            Platform,
        }

        #endregion
    }
}
