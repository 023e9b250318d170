namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// How a user is signalled when calls come in.
    /// </summary>
    public class UserRingingSettings
    {
        /// <summary>
        /// Internal calls can be signaled acoustically while the user is already engaged in a call. 
        /// If this setting is activated and a call signals (forwarded) to a cell phone that are routed 
        /// through Velvodex, the announcement of the caller name is also played.
        /// </summary>
        public bool AcousticSecondCallSignaling { get; set; }

        /// <summary>
        /// The user's device is ringing with a very short interval signaling that another person
        /// tries to reach us and we cannot be called.
        /// </summary>
        public bool AttentionToneForSignaledCalls { get; set; }

        /// <summary>
        /// This setting controls how the CTI devices of the user 
        /// can be ringed. Look at RingingOfCTIDevicesOption for more information.
        /// </summary>
        public string RingingOfCtiDevices { get; set; }
    }
}
