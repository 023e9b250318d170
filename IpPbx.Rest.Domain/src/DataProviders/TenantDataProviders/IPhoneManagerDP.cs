/*
 * Declares phone address range management and scanning settings: ranges are listed, added, edited
 * and deleted, and the scanning state is read and updated through ScanningSettings.
 */
using System.Collections.Generic;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    public interface IPhoneManagerDP
    {
        IEnumerable<PhoneAddressRange> GetAddressRanges();

        void DeleteAddressRange(int addressRangeId);

        void UpdateScanningState(ScanningSettings scanningSettings);

        ScanningSettings GetScanningSettings();

        void EditPhoneAddressRange(PhoneAddressRange phoneAddressRange);

        void AddPhoneAddressRange(PhoneAddressRange phoneAddressRange);

        /// <summary>
        /// addressRangeId is nullable, so a from and to address pair can be checked without an
        /// existing range's ID.
        /// </summary>
        bool IsValidIpAddressRange(int? addressRangeId, string fromAddress, string toAddress);

        string GetIpAddress();
    }
}
