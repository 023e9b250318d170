/*
 * Codes stored in ExceptionDocument.ErrorCode to tell failures apart beyond the HTTP status.
 * Numbering starts at 1, so an unset value of 0 matches no member. The PowerCloud client maps a
 * 404 to TenantNotFound and other failures to GeneralError.
 */
namespace IpPbx.Rest.CommonServices.Exceptions
{
    public enum ManagementApiErrorCode
    {
        GeneralError = 1,
        TenantNotFound = 2,
        ResellerNotFound = 3,
        InvalidCredentials = 4,
        UserNeedsToChangePassword = 5,
        UserLocked = 6,
        EntityNotFound = 7,
        InvalidEntity = 8,
        RmsTenantInstanceNotFound = 9,
        OperationTemporarilyNotPossible = 10,
        EntityStillInUse = 11,
        EntityDuplicated = 12,
        UcSoftwareVersionNotFound = 13,
        ServiceNotAvailable = 14,
        EntityNotFullyAvailable = 15,
        RmsOfficeUpdateError = 16,
        InvalidClientCertificate = 17,
        HttpHeaderNotFound = 18,
        OperatorFail = 19,
        OperatorProductQueryFailed = 20,
        OperatorOrderFailed = 21,
        OperatorSubscriptionFetchFailed = 22,
        DnsInvalidCredentials = 23,
        DnsInvalidZoneName = 24,
        OperationOnTargetNotAllowed = 25,
        InvalidArgument = 26,
    }
}
