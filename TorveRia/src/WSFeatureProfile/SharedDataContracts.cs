// Data contracts that the generated code of this service names and that were generated
// only beside another service; the wire contract is the same.
using System.Runtime.Serialization;
namespace TorveRia.WSFeatureProfile {

    // As in TorveRia.WSPhoneClientFacade.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Feature", Namespace="http://schemas.datacontract.org/2004/07/IpPbx.Web.Model")]
    public enum Feature : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BasicFunctionality = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VelvodexCTI = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VelvodexFax = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OptionPackVelvodexVoicemail = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        OptionPackVelvodexRecord = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        CallRouting = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OptionPackVelvodexECR = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Conferencing = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ThirdPartyVelvodexPhone = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OptionPackVelvodexMonitor = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VelvodexMobile = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OptionPackLotusNotesAccess = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VelvodexPlusVisualContacts = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VelvodexPlusDATEV = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VelvodexPlusVisualApps = 14,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        VelvodexPlusVisualGroupsStandard = 15,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        VelvodexPlusVisualGroupsEnhanced = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VelvodexCTIPlus = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VelvodexSkypeConnector = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VelvodexPhoneDCF = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VelvodexPlusVisualGroupsUserStandard = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VelvodexPlusVisualGroupsUserEnhanced = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MsTeamsConnector = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EstosMetaDirectory = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserVoiceMessageTranscription = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FederatedAuthentication = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VelvodexDirect4MSTeams = 26,
    }
}
