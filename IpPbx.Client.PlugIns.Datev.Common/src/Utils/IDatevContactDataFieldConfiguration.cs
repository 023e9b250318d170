namespace IpPbx.Client.PlugIns.Datev.Common.Utils
{
    /// <summary>
    /// Interface for DATEV adapter field configuration
    /// </summary>
    public interface IDatevContactDataFieldConfiguration
    {
        /// <summary>
        /// Gets or sets the DATEV ID field name.
        /// </summary>
        /// <value>The DATEV ID field name.</value>
        string FieldAddressatenID { get; set; }

        /// <summary>
        /// Gets or sets the DATEV name field name.
        /// </summary>
        /// <value>The DATEV name field name.</value>
        string FieldAddressatenName { get; set; }

        /// <summary>
        /// Gets or sets the DATEV note field name.
        /// </summary>
        /// <value>The DATEV note field name.</value>
        string FieldNote { get; set; }

        /// <summary>
        /// Loads the Configuration from windows registry.
        /// </summary>
        void Load();
    }
}
