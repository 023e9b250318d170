namespace IpPbx.Configuration.Model
{
    /// <summary>
    /// The SIP login of one device of a user.
    /// </summary>
    public class SipCredentials
    {
        public int EntryID { get; set; }

        public int UserID { get; set; }

        public DeviceConfigType DeviceConfigType { get; set; }

        public string DeviceID { get; set; }

        public string SIPUserID { get; set; }

        public string SIPUserName { get; set; }

        public string SipPasswordHash { get; set; }
    }
}
