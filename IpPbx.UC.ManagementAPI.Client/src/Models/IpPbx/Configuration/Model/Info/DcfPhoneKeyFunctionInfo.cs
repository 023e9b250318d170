namespace IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Info
{
    /// <summary>
    /// Represents one button of the device.
    /// </summary>
    public class DcfPhoneKeyFunctionInfo
    {
        /// <summary>
        /// Represents the culture for which the key function is provided.
        /// </summary>
        public string Culture { get; set; }
        /// <summary>
        /// The functin that is provided by the button.
        /// </summary>
        public string Function { get; set; }
        /// <summary>
        /// The default label of the button.
        /// </summary>
        public string DefaultLabel { get; set; }
        /// <summary>
        /// The description of the button.
        /// </summary>
        public string Description { get; set; }

    }
}
