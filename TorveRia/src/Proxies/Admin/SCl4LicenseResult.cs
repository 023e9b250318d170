/*
 * License check results with explicit values 0 to 24. The six members 0 to 5 all carry Success in
 * their names, so result <= SCl4LRSuccessUpdateLicenseRequired separates them from every other
 * result. This works only while no new success value is added above 6.
 */
namespace TorveRia.Proxies.Admin
{
    public enum SCl4LicenseResult
    {
        SCl4LRSuccess = 0,
        SCl4LRSuccessLimited = 1,
        SCl4LRSuccessHardwareChange = 2,
        SCl4LRSuccessEvaluation = 3,
        SCl4LRSuccessExpired = 4,
        SCl4LRSuccessUpdateLicenseRequired = 5,
        /// <summary>
        /// SCl4LRFailure at 6 is the first member whose name lacks Success; every member from here
        /// to 24 is likewise outside the success block.
        /// </summary>
        SCl4LRFailure = 6,
        SCl4LRDecryptionFailed = 7,
        SCl4LRSignatureVerificationFailed = 8,
        SCl4LRWrongProductID = 9,
        SCl4LRWrongOEMID = 10,
        SCl4LRWrongVersionID = 11,
        SCl4LRNoLicenseInstalled = 12,
        SCl4LRAllLimitedLicensesExpired = 13,
        SCl4LRAllLicensesExpired = 14,
        SCl4LROnlyExpiredEvaluation = 15,
        SCl4LRKeyIsBetaFailure = 16,
        SCl4LRKeyIsDeletedFailure = 17,
        SCl4LRKeyAllreadyExisted = 18,
        SCl4LRDemokeyNotAdded = 19,
        SCL4LRHardwareNotValid = 20,
        SCl4LRLimitedKeyNotFound = 21,
        SCl4LROtherServerExist = 22,
        SCl4LRServerCompactLimitation = 23,
        SCl4LRServerAlbinoniExist = 24,
    }
}
