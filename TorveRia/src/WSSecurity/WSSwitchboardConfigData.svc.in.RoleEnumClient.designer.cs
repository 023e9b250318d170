namespace TorveRia.WSSecurity {
    using System;

    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RoleEnumClient : System.ServiceModel.ClientBase<IRoleEnum>, IRoleEnum {
        
        public RoleEnumClient() {
        }
        
        public RoleEnumClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RoleEnumClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RoleEnumClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RoleEnumClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void Ping() {
            base.Channel.Ping();
        }
        
        public string[] GetSupportedClientVersions() {
            return base.Channel.GetSupportedClientVersions();
        }
        
        public int GetCurrentUserID() {
            return base.Channel.GetCurrentUserID();
        }
        
        public int GetCurrentUserName(out string UserName) {
            return base.Channel.GetCurrentUserName(out UserName);
        }
        
        public void CheckVersion() {
            base.Channel.CheckVersion();
        }
        
        public bool HasRole(BuildInRoles role) {
            return base.Channel.HasRole(role);
        }
        
        public string[] GetPossibleIpPbxUserNames() {
            return base.Channel.GetPossibleIpPbxUserNames();
        }
        
        public System.TimeSpan GetServerRequestTimeOut() {
            return base.Channel.GetServerRequestTimeOut();
        }
        
        public void Clear(System.Guid RowId) {
            base.Channel.Clear(RowId);
        }
        
        public TOrderBy[] getOrderByList() {
            return base.Channel.getOrderByList();
        }
        
        public void updateEntry(ref TRoleEnum.TRoleEntry tEntry, bool validateAndSave) {
            base.Channel.updateEntry(ref tEntry, validateAndSave);
        }
        
        public void updateEnum(ref TRoleEnum tEnum) {
            base.Channel.updateEnum(ref tEnum);
        }
        
        public void reloadEnum(ref TRoleEnum tEnum) {
            base.Channel.reloadEnum(ref tEnum);
        }
        
        public TRoleEnum getEnumByID(int RoleID) {
            return base.Channel.getEnumByID(RoleID);
        }
        
        public TRoleEnum getEnum(TOrderBy[] orderByList) {
            return base.Channel.getEnum(orderByList);
        }
    }
}
