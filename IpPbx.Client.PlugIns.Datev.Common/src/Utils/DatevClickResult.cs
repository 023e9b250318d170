/*
 * Result codes that XML serialization writes as the digits "0" to "3" in declaration order.
 */
namespace IpPbx.Client.PlugIns.Datev.Common.Utils
{
    using System.Xml.Serialization;

    public enum DatevClickResult
    {
        [XmlEnum("0")]
        None,

        [XmlEnum("1")]
        Exception,

        [XmlEnum("2")]
        NoContactFound,

        [XmlEnum("3")]
        ParamError
    }
}
