// Request and response messages of the operations of this service that take them, as the
// client methods beside them fill and read them.
namespace TorveRia.WSIppbxServerFacade {

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddRedialItemResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddRedialItemResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TRedialItemEnum.TRedialItemEntry RedialEntry;

        /// <summary>
        /// The serializer needs this parameterless constructor to create the message before it
        /// fills RedialEntry from the reply.
        /// </summary>
        public AddRedialItemResponse() {
        }

        /// <summary>
        /// Sets the single body member, so the instance is ready to serialize without further
        /// assignments.
        /// </summary>
        public AddRedialItemResponse(TRedialItemEnum.TRedialItemEntry RedialEntry) {
            this.RedialEntry = RedialEntry;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllSignallingData", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetAllSignallingDataRequest {

        /// <summary>
        /// With no body members, the request is sent as an empty GetAllSignallingData wrapper
        /// element; only the wrapper name tells the service which operation is meant.
        /// </summary>
        public GetAllSignallingDataRequest() {
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllUserNumberMappings", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetAllUserNumberMappingsRequest {

        /// <summary>
        /// As with the other empty requests, only the GetAllUserNumberMappings wrapper element goes
        /// out, with nothing inside it.
        /// </summary>
        public GetAllUserNumberMappingsRequest() {
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMultipleMatchingNumberOwners", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetMultipleMatchingNumberOwnersRequest {

        /// <summary>
        /// The array's elements are written in array order inside the wrapper, each as one entry of
        /// the requests element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TMatchingNumberOwnerRequest[] requests;

        public GetMultipleMatchingNumberOwnersRequest() {
        }

        /// <summary>
        /// Stores the caller's array reference rather than a copy, so changing the array before the
        /// call is sent changes what is sent.
        /// </summary>
        public GetMultipleMatchingNumberOwnersRequest(TMatchingNumberOwnerRequest[] requests) {
            this.requests = requests;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMultipleMatchingNumberOwnersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetMultipleMatchingNumberOwnersResponse {

        /// <summary>
        /// The reply uses the same member name and element type as the request, so the service
        /// returns the TMatchingNumberOwnerRequest entries under the
        /// GetMultipleMatchingNumberOwnersResponse wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TMatchingNumberOwnerRequest[] requests;

        public GetMultipleMatchingNumberOwnersResponse() {
        }

        public GetMultipleMatchingNumberOwnersResponse(TMatchingNumberOwnerRequest[] requests) {
            this.requests = requests;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNameByNumberNewResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetNameByNumberNewResponse {

        /// <summary>
        /// Order=0 puts the result string first in the reply body, ahead of matchType (Order=1) and
        /// hiddenNumber (Order=2); changing these Order values changes the expected element
        /// sequence.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetNameByNumberNewResult;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public IpPbx.Configuration.Model.Info.NameByNumberMatchType matchType;

        /// <summary>
        /// Read as the third element; a reply that leaves it out leaves the field at false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool hiddenNumber;

        public GetNameByNumberNewResponse() {
        }

        /// <summary>
        /// Arguments follow the same 0, 1, 2 order as the body members.
        /// </summary>
        public GetNameByNumberNewResponse(string GetNameByNumberNewResult, IpPbx.Configuration.Model.Info.NameByNumberMatchType matchType, bool hiddenNumber) {
            this.GetNameByNumberNewResult = GetNameByNumberNewResult;
            this.matchType = matchType;
            this.hiddenNumber = hiddenNumber;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNewOldPhoneCallCount", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetNewOldPhoneCallCountRequest {

        /// <summary>
        /// Sent as the only element inside the GetNewOldPhoneCallCount wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int iUserID;

        public GetNewOldPhoneCallCountRequest() {
        }

        public GetNewOldPhoneCallCountRequest(int iUserID) {
            this.iUserID = iUserID;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublicNumberOwner", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetPublicNumberOwnerRequest {

        /// <summary>
        /// The number travels as a string, so leading zeros or a plus sign reach the service
        /// exactly as given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string PublicNumber;

        public GetPublicNumberOwnerRequest() {
        }

        public GetPublicNumberOwnerRequest(string PublicNumber) {
            this.PublicNumber = PublicNumber;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRichPresenceInfo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRichPresenceInfoRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int iUserID;

        public GetRichPresenceInfoRequest() {
        }

        public GetRichPresenceInfoRequest(int iUserID) {
            this.iUserID = iUserID;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRootAndServerCertificate", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRootAndServerCertificateRequest {

        public GetRootAndServerCertificateRequest() {
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRootAndServerCertificateResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRootAndServerCertificateResponse {

        /// <summary>
        /// The boolean result comes first (Order=0); Certificates follows as the second element
        /// (Order=1).
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool GetRootAndServerCertificateResult;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Certificates;

        public GetRootAndServerCertificateResponse() {
        }

        public GetRootAndServerCertificateResponse(bool GetRootAndServerCertificateResult, string Certificates) {
            this.GetRootAndServerCertificateResult = GetRootAndServerCertificateResult;
            this.Certificates = Certificates;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSchemaVersion", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetSchemaVersionRequest {

        /// <summary>
        /// Empty request: only the GetSchemaVersion wrapper identifies the call.
        /// </summary>
        public GetSchemaVersionRequest() {
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="IsPublicNumberConfiguredOnTrunk", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class IsPublicNumberConfiguredOnTrunkRequest {

        /// <summary>
        /// Same shape as GetPublicNumberOwnerRequest, but wrapped under
        /// IsPublicNumberConfiguredOnTrunk.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string PublicNumber;

        public IsPublicNumberConfiguredOnTrunkRequest() {
        }

        public IsPublicNumberConfiguredOnTrunkRequest(string PublicNumber) {
            this.PublicNumber = PublicNumber;
        }

    }
}
