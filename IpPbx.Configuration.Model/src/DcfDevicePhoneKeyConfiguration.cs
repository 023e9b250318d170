using IpPbx.Configuration.Model.Entities;

namespace IpPbx.Configuration.Model
{
    /// <summary>
    /// One configured key of a desk phone or of one of its key modules.
    /// </summary>
    public class DcfDevicePhoneKeyConfiguration
    {
        public int DeviceID { get; set; }
        public int KeyModule { get; set; }
        public int KeyIndex { get; set; }
        public PhoneKeyFunction Function { get; set; }
        public string Label { get; set; }
        public int? SpeedDialIndex { get; set; }
        public string DialNumber { get; set; }
        public string InternalNumber { get; set; }
    }
}
