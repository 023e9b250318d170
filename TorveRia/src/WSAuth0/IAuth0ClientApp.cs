namespace TorveRia.WSAuth0 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WSAuth0.IAuth0ClientApp")]
    public interface IAuth0ClientApp {

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuth0ClientApp/GetVersionInfo", ReplyAction="http://tempuri.org/IAuth0ClientApp/GetVersionInfoResponse")]
        TorveRia.WSAuth0.ScacVersionInfo GetVersionInfo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuth0ClientApp/GetVersionInfo", ReplyAction="http://tempuri.org/IAuth0ClientApp/GetVersionInfoResponse")]
        System.Threading.Tasks.Task<TorveRia.WSAuth0.ScacVersionInfo> GetVersionInfoAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuth0ClientApp/InitClient", ReplyAction="http://tempuri.org/IAuth0ClientApp/InitClientResponse")]
        bool InitClient(TorveRia.WSAuth0.ScacInitClientRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuth0ClientApp/InitClient", ReplyAction="http://tempuri.org/IAuth0ClientApp/InitClientResponse")]
        System.Threading.Tasks.Task<bool> InitClientAsync(TorveRia.WSAuth0.ScacInitClientRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuth0ClientApp/Login", ReplyAction="http://tempuri.org/IAuth0ClientApp/LoginResponse")]
        TorveRia.WSAuth0.ScacLoginReply Login(TorveRia.WSAuth0.ScacLoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuth0ClientApp/Login", ReplyAction="http://tempuri.org/IAuth0ClientApp/LoginResponse")]
        System.Threading.Tasks.Task<TorveRia.WSAuth0.ScacLoginReply> LoginAsync(TorveRia.WSAuth0.ScacLoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuth0ClientApp/RemoveFromCache", ReplyAction="http://tempuri.org/IAuth0ClientApp/RemoveFromCacheResponse")]
        bool RemoveFromCache(TorveRia.WSAuth0.ScacRemoveFromCacheRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuth0ClientApp/RemoveFromCache", ReplyAction="http://tempuri.org/IAuth0ClientApp/RemoveFromCacheResponse")]
        System.Threading.Tasks.Task<bool> RemoveFromCacheAsync(TorveRia.WSAuth0.ScacRemoveFromCacheRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuth0ClientApp/Shutdown", ReplyAction="http://tempuri.org/IAuth0ClientApp/ShutdownResponse")]
        void Shutdown();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuth0ClientApp/Shutdown", ReplyAction="http://tempuri.org/IAuth0ClientApp/ShutdownResponse")]
        System.Threading.Tasks.Task ShutdownAsync();
    }
}
