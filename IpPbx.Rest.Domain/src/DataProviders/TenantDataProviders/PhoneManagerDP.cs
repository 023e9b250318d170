/*
 * Manages the single phone controller configuration in the admin facade: its IP address ranges,
 * each mapped to a phone manager address, and its scan schedule. Every read and write first
 * fetches the controller through GetPhoneController. The add, validity and scan-state paths create
 * the controller with default settings when none exists. Adding, editing and deleting ranges are
 * refused while a scan runs, and new or changed ranges must parse, be in order and not overlap any
 * other stored range. Scanning state is held only in the stored start time and period: the fixed
 * stopScanningTime value means stopped, and any other time means started until that time plus the
 * period.
 */
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.TenantDomain;
using TorveRia.Proxies.Admin;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    /// <summary>
    /// Provides data for a phone manager domain
    /// </summary>
    /// <remarks>This data provider uses ECS administration data access classes directly</remarks>
    internal class PhoneManagerDP : DataProvider, IPhoneManagerDP
    {
        /// <summary>
        /// Sentinel start time, written when a controller is created or scanning is stopped;
        /// GetScanningSettings reads a stored start time equal to it as stopped.
        /// </summary>
        private static readonly TorveRia.Proxies.ComplexDataTypes.SDateTime stopScanningTime
            = new TorveRia.Proxies.ComplexDataTypes.SDateTime(new DateTime(1970, 1, 10, 12, 0, 0));

        /// <summary>
        /// Passed unchanged as the rescan argument on every configuration create and modify call.
        /// </summary>
        private const int RescanInterval = 30;
        /// <summary>
        /// Converts between the hour-based Period of ScanningSettings and the seconds stored on the
        /// controller; also the period given to a newly created controller.
        /// </summary>
        private const int SecondsInHour = 3600;

        public PhoneManagerDP(DataProviderContext dpc) : base(dpc) { }

        public IEnumerable<PhoneAddressRange> GetAddressRanges()
        {
            var addressRanges = new List<PhoneAddressRange>();
            // Null when no controller configuration exists, in which case an empty list is
            // returned and nothing is created.
            var pone = GetPhoneController();
            if (pone != null)
            {
                pone.PhoneControllerAddressRangeEntryCollection.Cast<PhoneControllerAddressRangeEntry>()
                    .ToList()
                    .ForEach(range =>
                    {
                        addressRanges.Add(new PhoneAddressRange
                        {
                            Id = range.PhoneControllerAddressRangeID,
                            FromAddress = range.BeginAddress,
                            ToAddress = range.EndAddress,
                            PhoneManagerAddress = range.PhoneMgr
                        });
                    });
            }
            return addressRanges;
        }

        public void AddPhoneAddressRange(PhoneAddressRange phoneAddressRange)
        {
            // Throws PhoneAddressRangeScanningStartedException while a scan is running, before
            // anything is created or validated.
            ScanningInProgressCheck();

            var phoneController = GetPhoneController();
            if (phoneController == null)
            {
                // Creates the controller with a one-hour period and the sentinel start time, so it
                // starts out not scanning.
                AdminFacade.AddPhoneControllerConfiguration(SecondsInHour, RescanInterval, stopScanningTime);
            }
            // Re-read so that the entry just created, with its ID and empty range collection, is
            // used below.
            phoneController = GetPhoneController(); // Get it again if it was not there

            var phoneControllerAddressRangeEntryCollection = phoneController.PhoneControllerAddressRangeEntryCollection.Cast<PhoneControllerAddressRangeEntry>();

            // A null id excludes no stored range, so the new range is checked against all of them;
            // unparseable or reversed addresses also end in this exception.
            if (!IPAddressRangeIsValid(phoneControllerAddressRangeEntryCollection, null, phoneAddressRange.FromAddress, phoneAddressRange.ToAddress))
            {
                throw new OverlappingAddressRangesException($"IP Address range overlaps existing ip address ranges");
            }
        
            // The range is stored under the fetched controller ID with an empty fallback phone
            // manager.
            AdminFacade.AddPhoneControllerAddressRange(
                phoneController.PhoneControllerID,
                phoneAddressRange.FromAddress,
                phoneAddressRange.ToAddress,
                string.Empty,  // fallback phone manager (phoneAddressRange.FallbackPhoneManagerAddress) is not configured in REST API
                0,
                phoneAddressRange.PhoneManagerAddress);
        }

        public void EditPhoneAddressRange(PhoneAddressRange phoneAddressRange)
        {
            ScanningInProgressCheck();

            var phoneController = GetPhoneController();
            if (phoneController == null)
            {
                throw new NotFoundException("Phone controller not found.");
            }
            var phoneControllerAddressRangeEntryCollection = phoneController.PhoneControllerAddressRangeEntryCollection.Cast<PhoneControllerAddressRangeEntry>();

            // Excluding the range's own id lets it overlap its previous bounds. This check runs
            // before the existence check, so an unknown id with invalid or overlapping addresses
            // reports an overlap rather than NotFound.
            if (!IPAddressRangeIsValid(phoneControllerAddressRangeEntryCollection, phoneAddressRange.Id, phoneAddressRange.FromAddress, phoneAddressRange.ToAddress))
            {
                throw new OverlappingAddressRangesException($"IP Address range overlaps existing ip address ranges");
            }

            var addressRangeToEdit = phoneControllerAddressRangeEntryCollection
                .FirstOrDefault(sel => sel.PhoneControllerAddressRangeID == phoneAddressRange.Id);
            if (addressRangeToEdit == null)
            {
                throw new NotFoundException($"Phone address range with id {phoneAddressRange.Id} not found.");
            }

            // The fallback phone manager is copied from the stored entry, so an edit keeps it.
            AdminFacade.ModifyPhoneControllerAddressRange(
                phoneAddressRange.Id,
                phoneController.PhoneControllerID,
                phoneAddressRange.FromAddress,
                phoneAddressRange.ToAddress,
                addressRangeToEdit.FallbackPhoneMgr,  // fallback phone manager (FallbackPhoneManagerAddress) is not edited and managed in REST API
                addressRangeToEdit.Id,
                phoneAddressRange.PhoneManagerAddress);
        }

        public void DeleteAddressRange(int addressRangeId)
        {
            ScanningInProgressCheck();

            var phoneController = GetPhoneController();
            if (phoneController == null)
            {
                throw new NotFoundException("Phone controller not found.");
            }

            // The range id is not looked up locally before the delete call.
            AdminFacade.DeletePhoneControllerAddressRange(phoneController.PhoneControllerID, addressRangeId);
        }

        /// <summary>
        /// Unlike the range methods, this does not call ScanningInProgressCheck; StartScanning and
        /// StopScanning each read the current state and throw when it already matches the request.
        /// </summary>
        public void UpdateScanningState(ScanningSettings scanningSettings)
        {
            if (GetPhoneController() == null)
            {
                AdminFacade.AddPhoneControllerConfiguration(SecondsInHour, RescanInterval, stopScanningTime);
            }

            // The second fetch picks up the controller just created when there was none.
            var phoneControllerId = GetPhoneController().PhoneControllerID;

            if (scanningSettings.ScanningState == ScanningState.Started)
            {
                // Period here is in hours; StartScanning converts it to seconds.
                StartScanning(phoneControllerId, scanningSettings.Period);
            }

            else
            {
                StopScanning(phoneControllerId, scanningSettings.Period);
            }
        }

        public ScanningSettings GetScanningSettings()
        {
            // Returned as is when there is no controller or no stored start time or period:
            // Stopped with a one-hour period.
            var scanningSettings = new ScanningSettings
            {
                ScanningState = ScanningState.Stopped,
                Period = 1
            };

            var pbxValues = GetPhoneController();
            if (pbxValues != null)
            {
                var Id = pbxValues.PhoneControllerID;
                var pone = AdminFacade.GetPhoneControllerConfiguration(Id).Cast<PhoneControllerEntry>().FirstOrDefault();
                // The null checks read the entry from GetPhoneController, while the values come
                // from the entry returned for this controller's ID.
                if (pone != null && !pbxValues.IsStartTimeNull && !pbxValues.IsPeriodNull)
                {
                    // Integer division truncates to whole hours: 7200 s gives 2, and 5400 s gives
                    // 1.
                    scanningSettings.Period = pone.Period / SecondsInHour;

                    var startTime = pone.StartTime;

                    // A scan counts as started only while now (local time) is before StartTime plus
                    // Period. For example, a start at 10:00 with a 3600 s period is "Started"
                    // until 11:00, then "Stopped" again even though the stored time is still set.
                    if (startTime.CompareTo(stopScanningTime) != 0)
                    {
                        var timeScanningEnd = startTime
                            .Add(new TorveRia.Proxies.ComplexDataTypes.STimeSpan(0, 0, pone.Period));

                        var now = TorveRia.Proxies.ComplexDataTypes.SDateTime.Now;
                        if (timeScanningEnd.CompareTo(now) > 0)
                        {
                            scanningSettings.ScanningState = ScanningState.Started;
                        }
                    }
                }
            }

            return scanningSettings;
        }

        #region private

        private void StartScanning(int phoneControllerId, int period)
        {
            // A running scan cannot be restarted or extended; it must be stopped first.
            var scanningState = GetScanningSettings().ScanningState;
            if (scanningState == ScanningState.Started)
            {
                throw new PhoneAddressRangeScanningStartedException("Scanning is already in progress. New scanning process cannot be started");
            }

            // Converts hours to seconds: a period of 2 becomes 7200.
            int periodInSec = period * SecondsInHour;

            /* Add 6 seconds to the current time to start scanning.
             * Because phone controller scanning start time
             * should be greater than one minute from phone controller set time
             */
            var startTime = TorveRia.Proxies.ComplexDataTypes.SDateTime.Now
                .Add(new TorveRia.Proxies.ComplexDataTypes.STimeSpan(0, 0, 0, 6));

            // Replaces the stored start time and period; GetScanningSettings then reports Started
            // until the start time plus periodInSec.
            AdminFacade.ModifyPhoneControllerConfiguration(phoneControllerId, periodInSec, RescanInterval, startTime);
        }

        private void StopScanning(int phoneControllerId, int period)
        {
            int periodInSec = period * SecondsInHour;

            ScanningSettings scanningSettings = GetScanningSettings();
            var scanningState = scanningSettings.ScanningState;
            // GetScanningSettings returns only Started or Stopped, so after this throw the state
            // is Started and the branch below always runs.
            if (scanningState == ScanningState.Stopped)
            {
                throw new PhoneAddressRangeScanningStoppedException("Scanning is already stopped");
            }

            if (scanningState == ScanningState.Started)
            {
                var phoneController = AdminFacade.GetPhoneControllerConfiguration(phoneControllerId)
                    .Cast<PhoneControllerEntry>().FirstOrDefault();

                if (phoneController != null)
                {
                    // The stored period in seconds replaces the one computed from the request, so
                    // stopping keeps the configured duration rather than the caller's period.
                    periodInSec = phoneController.Period;
                }
            }

            // Writing the sentinel start time is what GetScanningSettings reads back as stopped.
            AdminFacade.ModifyPhoneControllerConfiguration(phoneControllerId, periodInSec, RescanInterval, stopScanningTime);
        }

        private PhoneControllerEntry GetPhoneController()
        {
            // Asks the facade for configuration 0 and takes its first entry; returns null when the
            // result is empty.
            return AdminFacade.GetPhoneControllerConfiguration(0)
                .Cast<PhoneControllerEntry>()
                .FirstOrDefault();
        }

        private void ScanningInProgressCheck()
        {
            // Shared guard used by add, edit and delete of address ranges.
            var scanningState = GetScanningSettings().ScanningState;
            if (scanningState == ScanningState.Started)
            {
                throw new PhoneAddressRangeScanningStartedException("Scanning is in progress.");
            }
        }

        /// <summary>
        /// This method checks address ranges validity.
        /// Each address is first parsed into a 64bit type so that addresses such as 518.23.4.11 aren’t considered valid
        /// </summary>
        /// <param name="fromAddress"> from ip address</param>
        /// <param name="toAddress"> to ip address</param>
        /// <returns>true if address is valid</returns>
        private (bool isValid, long? calculatedFromAddress, long? calculatedToAddress) IPAddressesCheck(string fromAddress, string toAddress)
        {
            // Both addresses must parse, and the out variables are read only after both succeed.
            if (!IPAddress.TryParse(fromAddress, out IPAddress tmpFrom) || !IPAddress.TryParse(toAddress, out IPAddress tmpTo))
            {
                return (false, null, null);
            }

            long calculatedFromAddress = BitConverter.ToUInt32(tmpFrom.GetAddressBytes().Reverse().ToArray(), 0);
            long calculatedToAddress = BitConverter.ToUInt32(tmpTo.GetAddressBytes().Reverse().ToArray(), 0);

            // Equal bounds pass, so a range may hold a single address.
            if (calculatedFromAddress > calculatedToAddress)
            {
                return (false, null, null);
            }

            return (true, calculatedFromAddress, calculatedToAddress);
        }

        /// <summary>
        /// Checks if given ip address range is valid
        /// </summary>
        /// <param name="phoneControllerAddressRangeEntryCollection">Collection of PhoneControllerAddressRangeEntry</param>
        /// <param name="addressRangeId">Address range id, can be null, for example when we are adding new address range</param>
        /// <param name="fromAddress">REST API communication DTO for Phone Address Range</param>
        /// <param name="toAddress">REST API communication DTO for Phone Address Range</param>
        /// <returns>true or false</returns>
        private bool IPAddressRangeIsValid(IEnumerable<PhoneControllerAddressRangeEntry> phoneControllerAddressRangeEntryCollection, int? addressRangeId, string fromAddress, string toAddress)
        {
            var addressesValidity = IPAddressesCheck(fromAddress, toAddress);
            if (!addressesValidity.isValid)
            {
                return false;
            }
            // When addressRangeId is null the comparison is true for every entry, so no range is
            // excluded.
            var validRange = phoneControllerAddressRangeEntryCollection
                .Where(sel => sel.PhoneControllerAddressRangeID != addressRangeId).ToList(); // all address ranges except the one we editing or adding
            foreach (var addressRange in validRange)
            {          
                // on each iteration, an ip address range from the collection is read, the input address range is checked for inclusion in these ip address ranges.
                if (IsInRange(addressRange.BeginAddress, addressRange.EndAddress, addressesValidity.calculatedFromAddress, addressesValidity.calculatedToAddress))
                {
                    // The first overlap found ends the check.
                    return false;
                }
            }
            return true;
        }

        private bool IsInRange(string startIpAddress, string endIpAddress, long? calculatedFromAddress, long? calculatedToAddress)
        {
            // Stored bounds are converted the same way as in IPAddressesCheck; IPAddress.Parse
            // throws FormatException if a stored bound does not parse.
            long tmpStart = BitConverter.ToUInt32(IPAddress.Parse(startIpAddress).GetAddressBytes().Reverse().ToArray(), 0);
            long tmpEnd = BitConverter.ToUInt32(IPAddress.Parse(endIpAddress).GetAddressBytes().Reverse().ToArray(), 0);
            return ((calculatedFromAddress >= tmpStart && calculatedFromAddress <= tmpEnd) || (calculatedToAddress >= tmpStart && calculatedToAddress <= tmpEnd)
                || (calculatedFromAddress <= tmpStart && calculatedToAddress >= tmpEnd));
        }

        #endregion
        /// <summary>
        /// Public form of the overlap check. Like AddPhoneAddressRange, it creates a default
        /// controller when none exists, so calling it can write configuration.
        /// </summary>
        public bool IsValidIpAddressRange(int? addressRangeId, string fromAddress, string toAddress)
        {
            var phoneController = GetPhoneController();
            if (phoneController == null)
            {
                AdminFacade.AddPhoneControllerConfiguration(SecondsInHour, RescanInterval, stopScanningTime);
            }
            phoneController = GetPhoneController();
            var phoneControllerAddressRangeEntryCollection = phoneController.PhoneControllerAddressRangeEntryCollection.Cast<PhoneControllerAddressRangeEntry>();

            return IPAddressRangeIsValid(phoneControllerAddressRangeEntryCollection, addressRangeId, fromAddress, toAddress);
        }

        public string GetIpAddress()
        {
            return AdminFacade.GetPbxServiceIpAddress();
        }
    }
}
