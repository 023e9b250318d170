// Request and response messages of the operations of this service that take them, as the
// client methods beside them fill and read them.
namespace TorveRia.WSDlsFacade {

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetClientCertificate", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetClientCertificateRequest {

        /// <summary>
        /// Without a Name setting, the field name becomes the element name inside the wrapper, so
        /// renaming tenantId changes what is sent; Order 0 puts it first.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int tenantId;

        /// <summary>
        /// Order 1 places password after tenantId inside the GetClientCertificate element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string password;

        /// <summary>
        /// Leaves tenantId at 0 and password null, so a caller using this form must set both fields
        /// itself.
        /// </summary>
        public GetClientCertificateRequest() {
        }

        /// <summary>
        /// Copies both values straight into the fields with no checks, so a null password passes
        /// through unchanged.
        /// </summary>
        public GetClientCertificateRequest(int tenantId, string password) {
            this.tenantId = tenantId;
            this.password = password;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetClientCertificateResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetClientCertificateResponse {

        /// <summary>
        /// The field name doubles as the element name, so it must keep matching
        /// GetClientCertificateResult on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool GetClientCertificateResult;

        /// <summary>
        /// Order 1 follows the bool result, and both sit inside one GetClientCertificateResponse
        /// element because IsWrapped is true.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string certificate;

        public GetClientCertificateResponse() {
        }

        /// <summary>
        /// The parameters share the field names, so this. is needed to reach the fields rather than
        /// the parameters.
        /// </summary>
        public GetClientCertificateResponse(bool GetClientCertificateResult, string certificate) {
            this.GetClientCertificateResult = GetClientCertificateResult;
            this.certificate = certificate;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetHttpsRootCertificate", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetHttpsRootCertificateRequest {

        /// <summary>
        /// With no body members, this request serializes to an empty GetHttpsRootCertificate
        /// wrapper element.
        /// </summary>
        public GetHttpsRootCertificateRequest() {
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetHttpsRootCertificateResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetHttpsRootCertificateResponse {

        /// <summary>
        /// The bool comes first in the body, before certificate, because of Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool GetHttpsRootCertificateResult;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string certificate;

        public GetHttpsRootCertificateResponse() {
        }

        /// <summary>
        /// Stores both values unchanged, in the same order they are sent.
        /// </summary>
        public GetHttpsRootCertificateResponse(bool GetHttpsRootCertificateResult, string certificate) {
            this.GetHttpsRootCertificateResult = GetHttpsRootCertificateResult;
            this.certificate = certificate;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRootCertificates", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRootCertificatesRequest {

        /// <summary>
        /// This is the only body member, so the wrapper holds just a tenantId element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int tenantId;

        public GetRootCertificatesRequest() {
        }

        public GetRootCertificatesRequest(int tenantId) {
            this.tenantId = tenantId;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRootCertificatesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRootCertificatesResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool GetRootCertificatesResult;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string certificate;

        /// <summary>
        /// Order 2 makes spareCertificate the last child: GetRootCertificatesResult, then
        /// certificate, then spareCertificate inside GetRootCertificatesResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string spareCertificate;

        public GetRootCertificatesResponse() {
        }

        /// <summary>
        /// Takes all three body values in their Order sequence and stores each one unchanged.
        /// </summary>
        public GetRootCertificatesResponse(bool GetRootCertificatesResult, string certificate, string spareCertificate) {
            this.GetRootCertificatesResult = GetRootCertificatesResult;
            this.certificate = certificate;
            this.spareCertificate = spareCertificate;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServerCertificate", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetServerCertificateRequest {

        /// <summary>
        /// Same shape as GetClientCertificateRequest, with tenantId first and password second, but
        /// wrapped in GetServerCertificate.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int tenantId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string password;

        public GetServerCertificateRequest() {
        }

        public GetServerCertificateRequest(int tenantId, string password) {
            this.tenantId = tenantId;
            this.password = password;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServerCertificateResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetServerCertificateResponse {

        /// <summary>
        /// The Order 0 result is followed by certificate at Order 1, and the element names come
        /// from the field names.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool GetServerCertificateResult;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string certificate;

        public GetServerCertificateResponse() {
        }

        public GetServerCertificateResponse(bool GetServerCertificateResult, string certificate) {
            this.GetServerCertificateResult = GetServerCertificateResult;
            this.certificate = certificate;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserDateTimeOffset", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetUserDateTimeOffsetRequest {

        /// <summary>
        /// Keyed by userId rather than tenantId, unlike the certificate requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int userId;

        public GetUserDateTimeOffsetRequest() {
        }

        /// <summary>
        /// Stores userId unchanged; the parameterless constructor leaves it at 0.
        /// </summary>
        public GetUserDateTimeOffsetRequest(int userId) {
            this.userId = userId;
        }

    }
}
