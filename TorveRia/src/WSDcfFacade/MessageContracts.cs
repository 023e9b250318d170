// Request and response messages of the operations of this service that take them, as the
// client methods beside them fill and read them.
namespace TorveRia.WSDcfFacade {

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDcfDeviceInfos", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetDcfDeviceInfosRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public IpPbx.Configuration.Model.Parameters.UserDcfDeviceQueryParameters parameters;

        public GetDcfDeviceInfosRequest() {
        }

        public GetDcfDeviceInfosRequest(IpPbx.Configuration.Model.Parameters.UserDcfDeviceQueryParameters parameters) {
            this.parameters = parameters;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDcfDeviceInfosResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetDcfDeviceInfosResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public IpPbx.Configuration.Model.Info.DcfDeviceInfo[] GetDcfDeviceInfosResult;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int totalCount;

        public GetDcfDeviceInfosResponse() {
        }

        public GetDcfDeviceInfosResponse(IpPbx.Configuration.Model.Info.DcfDeviceInfo[] GetDcfDeviceInfosResult, int totalCount) {
            this.GetDcfDeviceInfosResult = GetDcfDeviceInfosResult;
            this.totalCount = totalCount;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetHttpsRootCertificate", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetHttpsRootCertificateRequest {

        /// <summary>
        /// IsWrapped is true, so the message body still carries an empty GetHttpsRootCertificate
        /// wrapper element in the tempuri.org namespace. That wrapper names the operation on the
        /// wire even though the request carries no data.
        /// </summary>
        public GetHttpsRootCertificateRequest() {
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetHttpsRootCertificateResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetHttpsRootCertificateResponse {

        /// <summary>
        /// The boolean result is serialized first because its Order is 0, and certificate follows
        /// at Order 1. The certificate is a plain string, and this type enforces no format on it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool GetHttpsRootCertificateResult;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string certificate;

        /// <summary>
        /// Leaves the result false and certificate null, so a reader should not assume a
        /// certificate string is present.
        /// </summary>
        public GetHttpsRootCertificateResponse() {
        }

        public GetHttpsRootCertificateResponse(bool GetHttpsRootCertificateResult, string certificate) {
            this.GetHttpsRootCertificateResult = GetHttpsRootCertificateResult;
            this.certificate = certificate;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetOpenVpnServerState", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetOpenVpnServerStateRequest {

        /// <summary>
        /// Like the other empty requests, this sends only the GetOpenVpnServerState wrapper element
        /// with no child members.
        /// </summary>
        public GetOpenVpnServerStateRequest() {
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetOpenVpnServerStateResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetOpenVpnServerStateResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public IpPbx.Configuration.Model.Info.OpenVpnServerSetupState GetOpenVpnServerStateResult;

        /// <summary>
        /// Serialized after the setup state because its Order is 1. The endPoint reference is held
        /// as given and is not copied.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public IpPbx.Configuration.Model.Entities.EndPoint endPoint;

        public GetOpenVpnServerStateResponse() {
        }

        public GetOpenVpnServerStateResponse(IpPbx.Configuration.Model.Info.OpenVpnServerSetupState GetOpenVpnServerStateResult, IpPbx.Configuration.Model.Entities.EndPoint endPoint) {
            this.GetOpenVpnServerStateResult = GetOpenVpnServerStateResult;
            this.endPoint = endPoint;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="OnOpenVpnServerRenewal", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class OnOpenVpnServerRenewalRequest {

        /// <summary>
        /// Carries only the OnOpenVpnServerRenewal wrapper element, because this class declares no
        /// body members.
        /// </summary>
        public OnOpenVpnServerRenewalRequest() {
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="OnOpenVpnServerRenewalResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class OnOpenVpnServerRenewalResponse {

        /// <summary>
        /// The three body members are written in Order 0, 1, 2: the update info, then
        /// revocationList, then certificatePem. A reader matching elements by position depends on
        /// this sequence.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public IpPbx.Configuration.Model.Info.OpenVpnServerUpdateInfo OnOpenVpnServerRenewalResult;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string revocationList;

        /// <summary>
        /// Holds text exactly as assigned. Nothing here parses it or checks that it is PEM.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string certificatePem;

        public OnOpenVpnServerRenewalResponse() {
        }

        public OnOpenVpnServerRenewalResponse(IpPbx.Configuration.Model.Info.OpenVpnServerUpdateInfo OnOpenVpnServerRenewalResult, string revocationList, string certificatePem) {
            this.OnOpenVpnServerRenewalResult = OnOpenVpnServerRenewalResult;
            this.revocationList = revocationList;
            this.certificatePem = certificatePem;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="OnOpenVpnServerSetup", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class OnOpenVpnServerSetupRequest {

        /// <summary>
        /// host, port and protocol are written in Order 0, 1, 2 inside the OnOpenVpnServerSetup
        /// wrapper element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string host;

        /// <summary>
        /// The port is a plain int with no range check here. A value such as 0 or 70000 is carried
        /// unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int port;

        /// <summary>
        /// The protocol is a free string, and this type restricts its value in no way.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string protocol;

        public OnOpenVpnServerSetupRequest() {
        }

        /// <summary>
        /// Assigns the three arguments straight to the fields without validation, so null host or
        /// protocol values pass through.
        /// </summary>
        public OnOpenVpnServerSetupRequest(string host, int port, string protocol) {
            this.host = host;
            this.port = port;
            this.protocol = protocol;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="OnOpenVpnServerSetupResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class OnOpenVpnServerSetupResponse {

        /// <summary>
        /// The boolean result comes first at Order 0, and certificatePem comes second at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool OnOpenVpnServerSetupResult;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string certificatePem;

        /// <summary>
        /// Leaves the result false and certificatePem null until they are assigned.
        /// </summary>
        public OnOpenVpnServerSetupResponse() {
        }

        /// <summary>
        /// Copies both arguments into the fields as given, with no check that the certificate is
        /// set when the result is true.
        /// </summary>
        public OnOpenVpnServerSetupResponse(bool OnOpenVpnServerSetupResult, string certificatePem) {
            this.OnOpenVpnServerSetupResult = OnOpenVpnServerSetupResult;
            this.certificatePem = certificatePem;
        }

    }
}
