namespace TorveRia.WSIppbxServerFacade {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCurrentUserName", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCurrentUserNameRequest {
        public GetCurrentUserNameRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCurrentUserNameResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]


    public class GetCurrentUserNameResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int GetCurrentUserNameResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string UserName;
        
        public GetCurrentUserNameResponse() {
        }
        
        public GetCurrentUserNameResponse(int GetCurrentUserNameResult, string UserName) {
            this.GetCurrentUserNameResult = GetCurrentUserNameResult;
            this.UserName = UserName;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMatchingRoutedNumberEntries", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetMatchingRoutedNumberEntriesRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string number;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string numberServerRepresentation;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int callingPartyID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int callingPartyType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string callingPartyNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public System.DateTime dateTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public bool ReturnAllPossible;
        
        public GetMatchingRoutedNumberEntriesRequest() {
        }
        
        public GetMatchingRoutedNumberEntriesRequest(string number, string numberServerRepresentation, int callingPartyID, int callingPartyType, string callingPartyNumber, System.DateTime dateTime, bool ReturnAllPossible) {
            this.number = number;
            this.numberServerRepresentation = numberServerRepresentation;
            this.callingPartyID = callingPartyID;
            this.callingPartyType = callingPartyType;
            this.callingPartyNumber = callingPartyNumber;
            this.dateTime = dateTime;
            this.ReturnAllPossible = ReturnAllPossible;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMatchingRoutedNumberEntriesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetMatchingRoutedNumberEntriesResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TMatchingRoutedNumberEnum GetMatchingRoutedNumberEntriesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int PossibleMatchingEntries;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int PossibleMatchingPrefixes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string resultingNumber;
        
        public GetMatchingRoutedNumberEntriesResponse() {
        }
        
        public GetMatchingRoutedNumberEntriesResponse(TMatchingRoutedNumberEnum GetMatchingRoutedNumberEntriesResult, int PossibleMatchingEntries, int PossibleMatchingPrefixes, string resultingNumber) {
            this.GetMatchingRoutedNumberEntriesResult = GetMatchingRoutedNumberEntriesResult;
            this.PossibleMatchingEntries = PossibleMatchingEntries;
            this.PossibleMatchingPrefixes = PossibleMatchingPrefixes;
            this.resultingNumber = resultingNumber;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMatchingNumberOwners", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetMatchingNumberOwnersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int callingPartyID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int callingPartyType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string number;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool includePublicNumbers;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool includeInternalNumbers;
        
        public GetMatchingNumberOwnersRequest() {
        }
        
        public GetMatchingNumberOwnersRequest(int callingPartyID, int callingPartyType, string number, bool includePublicNumbers, bool includeInternalNumbers) {
            this.callingPartyID = callingPartyID;
            this.callingPartyType = callingPartyType;
            this.number = number;
            this.includePublicNumbers = includePublicNumbers;
            this.includeInternalNumbers = includeInternalNumbers;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMatchingNumberOwnersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetMatchingNumberOwnersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TNumberOwnerListEnum GetMatchingNumberOwnersResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int PossibleHits;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool IsNumberConfiguredOnTrunk;
        
        public GetMatchingNumberOwnersResponse() {
        }
        
        public GetMatchingNumberOwnersResponse(TNumberOwnerListEnum GetMatchingNumberOwnersResult, int PossibleHits, bool IsNumberConfiguredOnTrunk) {
            this.GetMatchingNumberOwnersResult = GetMatchingNumberOwnersResult;
            this.PossibleHits = PossibleHits;
            this.IsNumberConfiguredOnTrunk = IsNumberConfiguredOnTrunk;
        }
    }
}
