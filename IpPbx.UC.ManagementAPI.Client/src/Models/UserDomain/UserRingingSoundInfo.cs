namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// Ringing sound settings for one kind of call.
    /// </summary>
    public class UserRingingSoundInfo
    {
        /// <summary>
        /// The name of the call, the ringing sound is being used for
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// If ringing by phone number, this is it. For other types it is <see cref="string.Empty"/>
        /// </summary>
        public string Number { get; set; }
        /// <summary>
        /// The file name, i.e. its ID, as required by velvodex
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// The ringing level
        /// </summary>
        public int RingingLevel { get; set; }
        /// <summary>
        /// The ringing interval
        /// </summary>
        public int RingingInterval { get; set; }
        /// <summary>
        /// Flag if the user will be allowed to change it
        /// </summary>
        public bool IsEditable { get; set; }
    }
}
