using System;

namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    /// <summary>
    /// Selectable types are STR, INT, GUID and BOOL; TEXT, DECIMAL and BINARY cannot be selected.
    /// </summary>
    public enum PortParameterType
    {
        /// <summary>String type, selectable</summary>
        T_STR = 0x00,
        /// <summary>Integer type, selectable</summary>
        T_INT = 0x01,
        /// <summary>Text type, NOT selectable</summary>
        T_TEXT = 0x02,
        /// <summary>GUID type, selectable</summary>
        T_GUID = 0x03,
        /// <summary>Double type, NOT selectable</summary>
        T_DECIMAL = 0x04,
        /// <summary>Binary type, NOT selectable</summary>
        T_BINARY = 0x05,
        /// <summary>Boolean type, selectable</summary>
        T_BOOL = 0x06
    }
}
