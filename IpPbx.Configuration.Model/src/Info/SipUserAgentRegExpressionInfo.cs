/*
 * Parses a SIP User-Agent string with a regular expression; each position is the capture group
 * number for vendor, product name, product version or firmware version, serialized under short
 * JSON names.
 */
namespace IpPbx.Configuration.Model.Info
{
    public class SipUserAgentRegExpressionInfo
    {
        [Newtonsoft.Json.JsonProperty(PropertyName = "RegExp")]
        public string RegularExpression { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "VP")]
        public int? VendorPosition { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PNP")]
        public int? ProductNamePosition { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PVP")]
        public int? ProductVersionPosition { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "FP")]
        public int? FirmwareVersionPosition { get; set; }

        /// <summary>
        /// For "Vendor-Model/1.2.3 (45)", group 1 gives "Vendor", group 2 "Model", group 3 "1.2.3"
        /// as firmware; group 4, "45", matches but no position uses it, and ProductVersionPosition
        /// stays null.
        /// </summary>
        public static SipUserAgentRegExpressionInfo CreateDectOne()
        {
            return new SipUserAgentRegExpressionInfo
            {
                RegularExpression = @"^[ ]*(.[^\-]+)\-(.[^/]+)/([\d\\.]+) \(([\d]+)\)[ ]*$",
                FirmwareVersionPosition = 3,
                ProductNamePosition = 2,
                VendorPosition = 1
            };
        }
    }
}
