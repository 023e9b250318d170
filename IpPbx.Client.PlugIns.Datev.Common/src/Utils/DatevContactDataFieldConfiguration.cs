using System;
using Microsoft.Win32;
using IpPbx.Client.PlugIns.ContactStore.Common;

namespace IpPbx.Client.PlugIns.Datev.Common.Utils
{
    /// <summary>
    /// Holds the configuration for DATEV contact data mapping.
    /// </summary>
    public class DatevContactDataFieldConfiguration : IDatevContactDataFieldConfiguration
    {
        /// <summary>Registry mapping for DATEV ID</summary>
        const string ValueNameAddressatenID = "AddressatenID";
        /// <summary>Registry mapping for DATEV note</summary>
        const string ValueNameNote = "Note";
        /// <summary>Registry mapping for DATEV name</summary>
        const string ValueNameAddressatenName = "AddressatenName";


        /// <summary>
        /// Null or empty makes Load a no-op, leaving all three field names empty so
        /// DatevContactData uses its built-in fallbacks.
        /// </summary>
        string regKeyPath = string.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="DatevContactDataFieldConfiguration"/> class.
        /// </summary>
        public DatevContactDataFieldConfiguration(string regKeyPath)
        {
            this.regKeyPath = regKeyPath;
            // Empty, not null, so callers can test with IsNullOrEmpty and get the default mapping
            // before Load runs.
            this.FieldAddressatenID = string.Empty;
            this.FieldAddressatenName = string.Empty;
            this.FieldNote = string.Empty;
        }

        /// <summary>
        /// Gets or sets the DATEV addressaten ID field name.
        /// </summary>
        /// <value>The DATEV addressaten ID field name.</value>
        public string FieldAddressatenID { get; set; }

        /// <summary>
        /// Gets or sets the DATEV note field name.
        /// </summary>
        /// <value>The DATEV note field name.</value>
        public string FieldNote { get; set; }

        /// <summary>
        /// Gets or sets the DATEV addressaten name field name.
        /// </summary>
        /// <value>The DATEV addressaten name field name.</value>
        public string FieldAddressatenName { get; set; }

        /// <summary>
        /// Loads the data configuration from windows registry.
        /// </summary>
        public void Load()
        {
            // Load can be called again; values are only overwritten, never reset, so removed
            // registry values keep their last loaded setting.
            if (string.IsNullOrEmpty(regKeyPath))
                return;

            try
            {
                //HKEY_LOCAL_MACHINE or HKEY_CURRENT_USER!
                string subKeyPath = string.Format(@"{0}\{1}", regKeyPath, "Fields");
                RegistryKey key = null;

                // Machine key is read first and the user key second, so a non-empty user value
                // overrides the machine value per field; empty or non-string values leave the
                // earlier setting.
                using (key = Registry.LocalMachine.OpenSubKey(subKeyPath))
                    ReadFieldConfigByKey(key);

                // OpenSubKey returns null when the key is absent; ReadFieldConfigByKey handles
                // that, so a missing key is not an error.
                using (key = Registry.CurrentUser.OpenSubKey(subKeyPath))
                    ReadFieldConfigByKey(key);

            }
            catch (Exception ex)
            {
                // Any registry error is logged and swallowed; fields read before the failure stay
                // set, so a partial load is possible.
                Tracer.TraceException(ex, "Datev Field Configuration Load");
            }
        }

        private void ReadFieldConfigByKey(RegistryKey key)
        {
            if (key == null)
                return;

            // The "as string" cast drops values stored with a non-string registry type, such as
            // DWORD.
            string value = key.GetValue(ValueNameAddressatenID) as string;
            if (!string.IsNullOrEmpty(value))
                this.FieldAddressatenID = value;

            value = key.GetValue(ValueNameAddressatenName) as string;
            if (!string.IsNullOrEmpty(value))
                this.FieldAddressatenName = value;

            value = key.GetValue(ValueNameNote) as string;
            if (!string.IsNullOrEmpty(value))
                this.FieldNote = value;
        }

    }
}
