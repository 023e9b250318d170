/*
 * Numbers the kinds of firmware and logo files. The last three names are aliases with the same
 * values as earlier members, so turning a value back into a name may give either spelling.
 */
using System;
using System.Runtime.Serialization;

namespace IpPbx.Cloud.Configuration.Model
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/IpPbx.Cloud.Configuration.Model")]
    public enum FirmwareFileType
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CloudConnectorBox_Firmware = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dcf_Firmware = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dcf_Logo = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnifyFirmware = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnifyLogo = 4,

        // The other names the DLS facades use: DlsFacade reads the phone firmware and logo that
        // DlsAdminFacade stores.
        CloudConnectorBoxFirmware = CloudConnectorBox_Firmware,

        /// <summary>
        /// Firmware equals 3 and Logo equals 4, so a value stored under one name compares equal
        /// under the other.
        /// </summary>
        Firmware = UnifyFirmware,

        Logo = UnifyLogo,
    }
}
