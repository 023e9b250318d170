namespace TorveRia.Proxies.IppbxServer
{
    // Type of the client. Client registeration types, paired to CMgrClientType
    public enum DeviceType
    {
        /// <summary>
        /// Explicit values matter because they pair with client registration types elsewhere.
        /// </summary>
        SCl2DeviceTypeUnknown = 0,      // Type is unknown. 
        SCl2DeviceTypeCOMClient = 1,		// COM interface client (application) type
        SCl2DeviceTypeH323Client = 2,		// H.323 compatible client
        SCl2DeviceTypePhone = 3,		// Classical or IP phone
        SCl2DeviceTypeConference = 4,		// DLAN Conference/announcement engine
        SCl2DeviceTypeSIPClient = 5,		// SIP v2.0 compatible client
    }
}
