namespace TorveRia.WSIppbxServerFacade {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SPCBState", Namespace="http://schemas.datacontract.org/2004/07/SelneRioLib.Datamanager")]
    public enum SPCBState : int {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SPCBStateNoCallback = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SPCBStateCallbackRequested = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SPCBStateCallbackCompleted = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SPCBStatePhoneCallDeleted = 3,
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SPCState", Namespace="http://schemas.datacontract.org/2004/07/SelneRioLib.Datamanager")]
    public enum SPCState : int {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SPCStateAccepted = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SPCStateNotAccepted = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SPCStateAskedForCallback = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SPCStateCalledBack = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SPCStateDiverted = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SPCStateDivertedVoicemail = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SPCStateUnknown = 6,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SPCStateAcceptedByTransfer = 7,
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServerType", Namespace="http://schemas.datacontract.org/2004/07/SelneRioLib.Datamanager")]
    public enum ServerType : int {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Enterprise = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Hosted = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cloud = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        CloudLicensed = 3,
    }
}
