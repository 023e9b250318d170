/*
 * Integer status codes for management errors, nine consecutive values from 544 to 552. Each value
 * is distinct, so a code maps back to exactly one error name.
 */
namespace IpPbx.UC.Portal.Models.Shared
{
    public static class ManagementStatusCodes
    {
        public const int WelcomeMailError = 544;
        public const int AddCertificatePhoneError = 545;
        public const int MacAddressAlreadyRegisteredException = 546;
        public const int RpsServiceUnavailableException = 547;
        public const int PhoneAddressRangeScanningStartedException = 548;
        public const int PhoneAddressRangeScanningStoppedException = 549;
        public const int OverlappingAddressRangesException = 550;
        public const int ConferenceRoomCountExceedMaximumException = 551;
        public const int ConferenceRoomNoLicenseException = 552;
    }
}
