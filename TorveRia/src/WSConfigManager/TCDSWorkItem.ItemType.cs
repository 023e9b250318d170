namespace TorveRia.WSConfigManager {

    public partial class TCDSWorkItem {

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TCDSWorkItem.ItemType", Namespace="http://schemas.datacontract.org/2004/07/RenviLix.Transport")]
        public enum ItemType : int {
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Unknown = 0,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            AddCurrentUserDevice = 1,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            RemoveCurrentUserDevice = 2,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            AddCurrentPortDevice = 3,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            RemoveCurrentPortDevice = 4,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            AddRedialItem = 5,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            AddUserPhoneCall = 6,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            AddUserPhoneCallbackRequest = 7,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            SetUserPhoneCallbackRequestState = 8,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            DeletePhoneCallbackRequestByPeers = 9,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            ReRegisterUserDevice = 10,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            ReRegisterPortDevice = 11,
        }
    }
}
