/*
 * Lists click result codes that XML serialization writes as the digit strings shown, not as member
 * names.
 */
using System.Xml.Serialization;

namespace IpPbx.Client.PlugIns.Datev.Enums
{
    /// <summary>
    /// Datev click result codes.
    /// </summary>
    public enum DatevClickResult
    {
        /// <summary>
        /// None is both the zero default and serialized "0".
        /// </summary>
        [XmlEnum("0")] None,
        [XmlEnum("1")] Exception,
        [XmlEnum("2")] NoContactFound,
        [XmlEnum("3")] ParamError,
        [XmlEnum("4")] NoCallDataFound
    }
}
