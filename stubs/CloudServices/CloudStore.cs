// Stand-in for the cloud services the REST API's clients (032) call: its settings and in-memory
// store. The accounts, their passwords and the tokens are the configuration server stand-in's own
// (CdsStore, made from the same settings), so a token issued here opens that server; beside them
// the store holds the second factors' shared keys (time-based codes, by Otp.NET), the tenant with
// its reseller, the key-value sessions, the firmware list and the phones registered for redirect
// provisioning, with a log of each registration call.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using CdsServer;
using IpPbx.Rest.CommonServices.FirmwareInfoService.Models;
using IpPbx.Rest.CommonServices.PowerCloudApiService;
using IpPbx.Rest.CommonServices.RedirectProvisioningService.Models;
using OtpNet;

namespace CloudServices
{
    /// <summary>Addresses, tenant and firmware (App.config appSettings).</summary>
    public class CloudSettings
    {
        /// <summary>The base address of each service, as its clients are configured with it.</summary>
        public string CloudApiUrl = "http://127.0.0.1:9300/", FirmwareInfoUrl = "http://127.0.0.1:9301/", RedirectProvisioningUrl = "http://127.0.0.1:9302/";
        public int TenantId = 1, ResellerId = 1;
        public string TenantName = "Tenant", TenantVersion = "1.0", ScaleUnit = "local";
        /// <summary>The version id the firmware is listed under, and the firmware: "vendorId:vendor:deviceTypeId:deviceType:version:url;...".</summary>
        public string FirmwareVersionId = "fis-1", Firmwares = "";

        public static CloudSettings FromAppSettings()
        {
            CloudSettings settings = new CloudSettings();
            foreach (FieldInfo field in typeof(CloudSettings).GetFields())
            {
                string value = ConfigurationManager.AppSettings[field.Name];
                if (value != null)
                    field.SetValue(settings, Convert.ChangeType(value, field.FieldType));
            }
            return settings;
        }
    }

    public class CloudStore
    {
        /// <summary>A phone registered for redirect provisioning, by its MAC address.</summary>
        public class Registration
        {
            public string TenantIdentifier;
            public string RegistrationUrl;
            public Device Device;
        }

        public CloudStore(CloudSettings settings, CdsSettings accounts)
        {
            Settings = settings;
            Accounts = new CdsStore(accounts);
            Firmwares = (settings.Firmwares ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(f => f.Split(new[] { ':' }, 6))
                .Select(f => new FisFirmware { VendorId = f[0], Vendor = f[1], DeviceTypeId = f[2], DeviceType = f[3], FirmwareVersion = f[4], FirmwareUrl = f[5] }).ToList();
        }

        public CloudSettings Settings { get; private set; }

        /// <summary>The accounts and the tokens, as the configuration server stand-in keeps them.</summary>
        public CdsStore Accounts { get; private set; }

        public readonly List<FisFirmware> Firmwares;

        /// <summary>The key-value sessions by "session/tenantId".</summary>
        public readonly Dictionary<string, PowerCloudKvSessionInfo> Sessions = new Dictionary<string, PowerCloudKvSessionInfo>();

        public readonly Dictionary<string, Registration> Registrations = new Dictionary<string, Registration>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Each registration call as "register|updateregistration|unregister MAC tenant url".</summary>
        public readonly List<string> RegistrationLog = new List<string>();

        /// <summary>The accounts' shared keys of the second factor (Base32), by user id, made at their first login with two factors.</summary>
        public readonly Dictionary<int, string> SharedKeys = new Dictionary<int, string>();

        /// <summary>The first factors given out, to the account each is of (used once).</summary>
        public readonly Dictionary<string, CdsStore.Account> FirstFactors = new Dictionary<string, CdsStore.Account>();

        /// <summary>The first factor of an account whose password was checked, with the shared key its second factor (a time-based code) is made from.</summary>
        public PowerCloudFirstFactorAuthenticationResult FirstFactor(CdsStore.Account account)
        {
            string firstFactor = Guid.NewGuid().ToString("N");
            lock (FirstFactors)
            {
                FirstFactors[firstFactor] = account;
                if (!SharedKeys.ContainsKey(account.UserId))
                    SharedKeys[account.UserId] = Base32Encoding.ToString(KeyGeneration.GenerateRandomKey(20));
                return new PowerCloudFirstFactorAuthenticationResult { AccessToken = firstFactor, UserId = account.UserId, SharedKey = SharedKeys[account.UserId] };
            }
        }

        /// <summary>The account of a first factor and the current code of its shared key; else an access fault.</summary>
        public CdsStore.Account SecondFactor(string firstFactor, string code)
        {
            CdsStore.Account account;
            lock (FirstFactors)
            {
                if (firstFactor == null || !FirstFactors.TryGetValue(firstFactor, out account))
                    throw CdsFault.AccessDenied("Unknown first factor.");
                long step;
                if (!new Totp(Base32Encoding.ToBytes(SharedKeys[account.UserId])).VerifyTotp(code ?? string.Empty, out step))
                    throw CdsFault.AccessDenied("Wrong second factor.");
                FirstFactors.Remove(firstFactor);
            }
            return account;
        }

        public TenantInfoModel TenantInfo(CdsStore.Account account)
        {
            return new TenantInfoModel
            {
                TenantId = Settings.TenantId, UserId = account.UserId, TenantDomain = Accounts.Settings.TenantDomain, TenantName = Settings.TenantName,
                ResellerId = Settings.ResellerId, UCTenantAddress = Accounts.Settings.InstanceAddress, ScaleUnitShortName = Settings.ScaleUnit
            };
        }

        /// <summary>The reseller's tenants an account may switch into.</summary>
        public List<PowerCloudTenantSwitchInfoModel> TenantSwitchInfo(int resellerId, CdsStore.Account account)
        {
            List<PowerCloudTenantSwitchInfoModel> tenants = new List<PowerCloudTenantSwitchInfoModel>();
            if (resellerId == Settings.ResellerId)
                tenants.Add(new PowerCloudTenantSwitchInfoModel
                {
                    Id = Settings.TenantId, ResellerId = resellerId, Name = Settings.TenantName, Accessible = account.IsAdmin,
                    Version = Settings.TenantVersion, SCU = Settings.ScaleUnit, Domain = Accounts.Settings.TenantDomain
                });
            return tenants;
        }

        /// <summary>
        /// Registers, re-registers or unregisters phones; a MAC address registered already is refused
        /// (and nothing of that call registered).
        /// </summary>
        public DeviceRegistrationResponse Redirect(string operation, DevicesRegistrationInfo info)
        {
            lock (Registrations)
            {
                if (operation == "register" && info.Devices.Any(d => Registrations.ContainsKey(d.MacAddress)))
                    return new DeviceRegistrationResponse { Code = "MacIsAlreadyRegistered", DeviceWasRegistered = false, IsSuccessful = false };
                foreach (Device device in info.Devices)
                {
                    if (operation == "unregister")
                        Registrations.Remove(device.MacAddress);
                    else
                        Registrations[device.MacAddress] = new Registration { TenantIdentifier = info.TenantIdentifier, RegistrationUrl = info.RegistrationUrl, Device = device };
                    string entry = string.Join(" ", operation, device.MacAddress, info.TenantIdentifier, info.RegistrationUrl);
                    RegistrationLog.Add(entry);
                    Console.WriteLine("CloudServices: " + entry);
                }
            }
            return new DeviceRegistrationResponse { Code = "Success", DeviceWasRegistered = operation != "unregister", IsSuccessful = true };
        }
    }
}
