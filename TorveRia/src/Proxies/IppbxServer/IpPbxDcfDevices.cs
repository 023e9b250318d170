/*
 * Keeps an in-memory registry of devices, grouped first by integer user id and then by lower-cased
 * hardware id. Add and remove calls keep it current, and lookups read it. Incoming identifiers are
 * passed through TryNormalizeHardwareId before lookup, and only identifiers it can parse (a MAC
 * address inside a SIP user id, or an IPEI) can ever match. Firmware settings are copied onto
 * every stored device with a matching PhoneID, whichever user it belongs to. At verbose trace
 * level the whole map is written to the trace after some changes and on failed checks.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using IpPbx.Configuration.Model.Info;
using TorveRia.WSCDS;
using TorroTia.Tracing;
using IpPbx.Configuration.Model.DataAnnotations;

namespace TorveRia.Proxies.IppbxServer
{
    using Firmware = TorveRia.WSCDS.Firmware;
    internal class IpPbxDcfDevices
    {
        /// <summary>
        /// The outer key is the user id and the inner key is the hardware id lower-cased at insert,
        /// so every lookup must lower-case too.
        /// </summary>
        private ConcurrentDictionary<int, ConcurrentDictionary<string, DcfDeviceInfo>> dcfUserDevices;

        internal IpPbxDcfDevices()
        {
            dcfUserDevices = new ConcurrentDictionary<int, ConcurrentDictionary<string, DcfDeviceInfo>>();
        }

        internal void AddOrModify(DcfDeviceInfo dcfDeviceInfo)
        {
            ConcurrentDictionary<string, DcfDeviceInfo> devices;
            // The inner map for a user is created when that user's first device arrives.
            if (!dcfUserDevices.TryGetValue(dcfDeviceInfo.UserId, out devices))
            {
                devices = new ConcurrentDictionary<string, DcfDeviceInfo>();
                dcfUserDevices[dcfDeviceInfo.UserId] = devices;
            }
            // Keys differ only by case, so "AB12" replaces "ab12", while the same hardware id
            // under another user gets its own entry.
            devices[dcfDeviceInfo.HardwareId.ToLowerInvariant()] = dcfDeviceInfo;

            // The check avoids building the full dump, which walks every user, unless it will be
            // written.
            if(_classTrace.TraceSwitch.Level == TraceLevel.Verbose)
            {
                _classTrace.TraceVerbose(nameof(AddOrModify), "Dump all dcf devices:");
                STrace.WriteBlock(_classTrace, TraceLevel.Verbose, Verbose());
            }
        }

        internal void ApplyConfiguredFirmware(Firmware firmware)
        {
            // Works on a snapshot of the per-user maps and updates matching devices of all users.
            foreach (var devices in dcfUserDevices.Values.ToList())
            {
                var matchingDevices = devices.Values.Where(x => x.PhoneID == firmware.PhoneID).ToList();
                matchingDevices.ForEach(x =>
                {
                    x.ConfiguredFirmwareVersion = firmware.Version;
                    x.ConfiguredFirmwareUpdateEnabled = firmware.Enabled;
                });
            }
        }

        internal void RemoveSpecificDcfDevice(DcfDeviceInfo dcfDeviceInfo)
        {
            ConcurrentDictionary<string, DcfDeviceInfo> devices;
            if (dcfUserDevices.TryGetValue(dcfDeviceInfo.UserId, out devices))
            {
                DcfDeviceInfo removed;
                // An unknown user or hardware id is a no-op.
                devices.TryRemove(dcfDeviceInfo.HardwareId.ToLowerInvariant(), out removed);
            }
        }

        internal void RemoveAllDcfDevicesOfUser(int userId)
        {
            ConcurrentDictionary<string, DcfDeviceInfo> devices;
            // Drops the user's whole device map at once.
            dcfUserDevices.TryRemove(userId, out devices);
        }

        /// <summary>
        /// Get the Dcf device information of a specific user
        /// </summary>
        /// <param name="userId">User Id</param>
        /// <param name="provUri">Base provisioning URL</param>
        /// <returns>A list of device. Might be empty.</returns>
        internal ICollection<DcfDeviceInfo> GetUserDeviceInfoList(int userId, string provUri)
        {
            ConcurrentDictionary<string, DcfDeviceInfo> devices;
            if (dcfUserDevices.TryGetValue(userId, out devices))
            {
                var deviceList = devices.Values.ToList();
                // Stamps the given URL onto each device before returning it.
                deviceList.ForEach(x => x.BaseProvisioningUrl = provUri);
                return deviceList;
            }
            else
            {
                // An unknown user yields an empty list, never null.
                return new List<DcfDeviceInfo>();
            }
        }

        /// <summary>
        /// Check if the device idendifier, whether it is SIP UserId or Hardware ID, is known device based on 
        /// existing information in DCF message. 
        /// </summary>
        /// <param name="hardwareId">The requestor device information</param>
        /// <returns>True, it is known device. False otherwise.</returns>
        internal bool IsWellKnownDcfDevice(string hardwareId)
        {
            string normalizedHardwareId;
            // The raw id is never looked up as given, so input in neither recognized form returns
            // false.
            if (!TryNormalizeHardwareId(hardwareId, out normalizedHardwareId))
            {
                return false;
            }

            // Scans every user's map; the result is true if any user holds the id.
            var result = dcfUserDevices.Values.Any(x => x.ContainsKey(normalizedHardwareId.ToLowerInvariant()));
            if (!result && _classTrace.TraceSwitch.Level == TraceLevel.Verbose )
            {
                _classTrace.TraceVerbose(nameof(IsWellKnownDcfDevice), $"All dcf devices:");
                STrace.WriteBlock(_classTrace, TraceLevel.Verbose, Verbose());
            }
            return result;
        }

        internal DcfDeviceInfo GetDcfDeviceByHardwareId(string hardwareId)
        {
            string normalizedHardwareId;
            if (!TryNormalizeHardwareId(hardwareId, out normalizedHardwareId))
            {
                // Both an unparseable and an unknown id yield a new empty DcfDeviceInfo rather
                // than null.
                return new DcfDeviceInfo();
            }

            var devices = dcfUserDevices.Values.FirstOrDefault(x => x.ContainsKey(normalizedHardwareId.ToLowerInvariant()));
            // If several users hold the same hardware id, the first map found in enumeration order
            // wins.
            return devices == null ? new DcfDeviceInfo() : devices[normalizedHardwareId.ToLowerInvariant()];
        }

        internal static bool TryNormalizeHardwareId(string hardwareId, out string normalizedHardwareId)
        {
            string macAddress;
            // The MAC form is tried before the IPEI form, and the first that parses decides the
            // result.
            if (MacAddressAttribute.TryGetMacAddressFromSipUserId(hardwareId, out macAddress))
            {
                normalizedHardwareId = MacAddressAttribute.FromMacAddressToHardwareId(macAddress);
                _classTrace.TraceVerbose(nameof(TryNormalizeHardwareId), "Incoming " + hardwareId + ", Outgoing: "+normalizedHardwareId);
                return true;
            }

            string ipei;
            if (IpeiAttribute.TryGetIpeiFromHardwareId(hardwareId, out ipei))
            {
                normalizedHardwareId = IpeiAttribute.IpeiToHardwareId(ipei);
                _classTrace.TraceVerbose(nameof(TryNormalizeHardwareId), "Incoming " + hardwareId + ", Outgoing: " + normalizedHardwareId);
                return true;
            }

            // On failure the out value is null, so callers must check the return value first.
            normalizedHardwareId = null;
            return false;
        }

        private string Verbose()
        {
            StringBuilder builder = new StringBuilder();
            foreach(var userDevices in dcfUserDevices)
            {
                // Writes one line per user with that user's hardware-id keys joined by commas.
                builder.AppendLine($"UserId: {userDevices.Key}, Devices: {string.Join(", ", userDevices.Value.Keys)}");
            }
            return builder.ToString();
        }

        /// <summary>
        /// Static so the static TryNormalizeHardwareId can trace through it too.
        /// </summary>
        private static STraceInfo _classTrace = new STraceInfo(TraceModules.ConfigDataClient, typeof(IpPbxDcfDevices));
    }
}
