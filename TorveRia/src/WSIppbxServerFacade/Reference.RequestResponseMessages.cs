#pragma warning disable 1591

namespace TorveRia.WSIppbxServerFacade {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMatchingNumberOwnersEx", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetMatchingNumberOwnersExRequest {
        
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
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public bool includeMobilePhoneNumbers;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public bool includeExternalNumbers;
        
        public GetMatchingNumberOwnersExRequest() {
        }
        
        public GetMatchingNumberOwnersExRequest(int callingPartyID, int callingPartyType, string number, bool includePublicNumbers, bool includeInternalNumbers, bool includeMobilePhoneNumbers, bool includeExternalNumbers) {
            this.callingPartyID = callingPartyID;
            this.callingPartyType = callingPartyType;
            this.number = number;
            this.includePublicNumbers = includePublicNumbers;
            this.includeInternalNumbers = includeInternalNumbers;
            this.includeMobilePhoneNumbers = includeMobilePhoneNumbers;
            this.includeExternalNumbers = includeExternalNumbers;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMatchingNumberOwnersExResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetMatchingNumberOwnersExResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TorveRia.WSIppbxServerFacade.TNumberOwnerListEnum GetMatchingNumberOwnersExResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int PossibleHits;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool IsNumberConfiguredOnTrunk;
        
        public GetMatchingNumberOwnersExResponse() {
        }
        
        public GetMatchingNumberOwnersExResponse(TorveRia.WSIppbxServerFacade.TNumberOwnerListEnum GetMatchingNumberOwnersExResult, int PossibleHits, bool IsNumberConfiguredOnTrunk) {
            this.GetMatchingNumberOwnersExResult = GetMatchingNumberOwnersExResult;
            this.PossibleHits = PossibleHits;
            this.IsNumberConfiguredOnTrunk = IsNumberConfiguredOnTrunk;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSignalRelations", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetSignalRelationsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int iUserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool bOnlyLocal;
        
        public GetSignalRelationsRequest() {
        }
        
        public GetSignalRelationsRequest(int iUserID, bool bOnlyLocal) {
            this.iUserID = iUserID;
            this.bOnlyLocal = bOnlyLocal;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSignalRelationsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetSignalRelationsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TorveRia.WSIppbxServerFacade.TSignalRelationForUser GetSignalRelationsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int iLocalSiteID;
        
        public GetSignalRelationsResponse() {
        }
        
        public GetSignalRelationsResponse(TorveRia.WSIppbxServerFacade.TSignalRelationForUser GetSignalRelationsResult, int iLocalSiteID) {
            this.GetSignalRelationsResult = GetSignalRelationsResult;
            this.iLocalSiteID = iLocalSiteID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMultipleSignalRelations", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetMultipleSignalRelationsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int[] UserIDs;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool bOnlyLocal;
        
        public GetMultipleSignalRelationsRequest() {
        }
        
        public GetMultipleSignalRelationsRequest(int[] UserIDs, bool bOnlyLocal) {
            this.UserIDs = UserIDs;
            this.bOnlyLocal = bOnlyLocal;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMultipleSignalRelationsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetMultipleSignalRelationsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TorveRia.WSIppbxServerFacade.TSignalRelationForUser[] GetMultipleSignalRelationsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int iLocalSiteID;
        
        public GetMultipleSignalRelationsResponse() {
        }
        
        public GetMultipleSignalRelationsResponse(TorveRia.WSIppbxServerFacade.TSignalRelationForUser[] GetMultipleSignalRelationsResult, int iLocalSiteID) {
            this.GetMultipleSignalRelationsResult = GetMultipleSignalRelationsResult;
            this.iLocalSiteID = iLocalSiteID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllSignallingDataResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetAllSignallingDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public IpPbx.Configuration.Model.Entities.Membership[] memberships;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public IpPbx.Configuration.Model.Entities.SignalRelation[] relations;
        
        public GetAllSignallingDataResponse() {
        }
        
        public GetAllSignallingDataResponse(IpPbx.Configuration.Model.Entities.Membership[] memberships, IpPbx.Configuration.Model.Entities.SignalRelation[] relations) {
            this.memberships = memberships;
            this.relations = relations;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNameByNumberNew", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetNameByNumberNewRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string numberFilter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int userId;
        
        public GetNameByNumberNewRequest() {
        }
        
        public GetNameByNumberNewRequest(string numberFilter, int userId) {
            this.numberFilter = numberFilter;
            this.userId = userId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsPublicNumberConfiguredOnTrunkResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class IsPublicNumberConfiguredOnTrunkResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool IsPublicNumberConfiguredOnTrunkResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool Ambiguous;
        
        public IsPublicNumberConfiguredOnTrunkResponse() {
        }
        
        public IsPublicNumberConfiguredOnTrunkResponse(bool IsPublicNumberConfiguredOnTrunkResult, bool Ambiguous) {
            this.IsPublicNumberConfiguredOnTrunkResult = IsPublicNumberConfiguredOnTrunkResult;
            this.Ambiguous = Ambiguous;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSchemaVersionResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetSchemaVersionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SchemaVer;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string SchemaDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int OldVersions;
        
        public GetSchemaVersionResponse() {
        }
        
        public GetSchemaVersionResponse(string SchemaVer, string SchemaDate, int OldVersions) {
            this.SchemaVer = SchemaVer;
            this.SchemaDate = SchemaDate;
            this.OldVersions = OldVersions;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublicNumberOwnerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetPublicNumberOwnerResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool userFound;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool groupFound;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int FoundEntryID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string FoundName;
        
        public GetPublicNumberOwnerResponse() {
        }
        
        public GetPublicNumberOwnerResponse(bool userFound, bool groupFound, int FoundEntryID, string FoundName) {
            this.userFound = userFound;
            this.groupFound = groupFound;
            this.FoundEntryID = FoundEntryID;
            this.FoundName = FoundName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FillFeatureList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class FillFeatureListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TorveRia.WSIppbxServerFacade.TFeature[] Features;
        
        public FillFeatureListRequest() {
        }
        
        public FillFeatureListRequest(int UserID, TorveRia.WSIppbxServerFacade.TFeature[] Features) {
            this.UserID = UserID;
            this.Features = Features;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FillFeatureListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class FillFeatureListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string FillFeatureListResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TorveRia.WSIppbxServerFacade.TFeature[] Features;
        
        public FillFeatureListResponse() {
        }
        
        public FillFeatureListResponse(string FillFeatureListResult, TorveRia.WSIppbxServerFacade.TFeature[] Features) {
            this.FillFeatureListResult = FillFeatureListResult;
            this.Features = Features;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNewOldPhoneCallCountResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetNewOldPhoneCallCountResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int newCallCount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int oldCallCount;
        
        public GetNewOldPhoneCallCountResponse() {
        }
        
        public GetNewOldPhoneCallCountResponse(int newCallCount, int oldCallCount) {
            this.newCallCount = newCallCount;
            this.oldCallCount = oldCallCount;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddRedialItem", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddRedialItemRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TorveRia.WSIppbxServerFacade.TRedialItemEnum.TRedialItemEntry RedialEntry;
        
        public AddRedialItemRequest() {
        }
        
        public AddRedialItemRequest(int UserID, TorveRia.WSIppbxServerFacade.TRedialItemEnum.TRedialItemEntry RedialEntry) {
            this.UserID = UserID;
            this.RedialEntry = RedialEntry;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRichPresenceInfoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRichPresenceInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool bIsAway;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool bDoNotDisturb;
        
        public GetRichPresenceInfoResponse() {
        }
        
        public GetRichPresenceInfoResponse(bool bIsAway, bool bDoNotDisturb) {
            this.bIsAway = bIsAway;
            this.bDoNotDisturb = bDoNotDisturb;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllUserNumberMappingsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetAllUserNumberMappingsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TorveRia.WSIppbxServerFacade.TUserNumberMapping[] GetAllUserNumberMappingsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TorveRia.WSIppbxServerFacade.TUserInternalNumberMapping[] internalUserMappings;
        
        public GetAllUserNumberMappingsResponse() {
        }
        
        public GetAllUserNumberMappingsResponse(TorveRia.WSIppbxServerFacade.TUserNumberMapping[] GetAllUserNumberMappingsResult, TorveRia.WSIppbxServerFacade.TUserInternalNumberMapping[] internalUserMappings) {
            this.GetAllUserNumberMappingsResult = GetAllUserNumberMappingsResult;
            this.internalUserMappings = internalUserMappings;
        }
    }
}

#pragma warning restore 1591
