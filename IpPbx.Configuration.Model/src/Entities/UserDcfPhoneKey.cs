namespace IpPbx.Configuration.Model.Entities
{
    /// <summary>
    /// Key settings for velvodex-pbx-service.
    /// </summary>
    public class UserDcfPhoneKey
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the device identifier.
        /// </summary>
        /// <value>
        /// The device identifier.
        /// </value>
        public int DeviceId { get; set; }

        /// <summary>
        /// Gets or sets the key module.
        /// </summary>
        /// <value>
        /// The key module.
        /// </value>
        public int KeyModule { get; set; }

        /// <summary>
        /// Gets or sets the index of the key.
        /// </summary>
        /// <value>
        /// The index of the key.
        /// </value>
        public int KeyIndex { get; set; }

        /// <summary>
        /// Gets or sets the function.
        /// </summary>
        /// <value>
        /// The function.
        /// </value>
        public PhoneKeyFunction Function { get; set; }

        /// <summary>
        /// Gets or sets the label.
        /// </summary>
        /// <value>
        /// The label.
        /// </value>
        public string Label { get; set; }

        /// <summary>
        /// Gets or sets the speeddial index.
        /// </summary>
        /// <value>
        /// The speeddial index.
        /// </value>
        public int? SpeedDialIndex { get; set; }

        /// <summary>
        /// Gets or sets the internal number configured to the key
        /// </summary>
        /// <value>
        /// The internal number.
        /// </value>
        public string InternalNumber { get; set; }
    }
}
