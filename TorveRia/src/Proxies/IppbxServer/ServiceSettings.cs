/*
 * Caches one service's settings for this machine, reads them from the server through the
 * LibManager's facade, and writes them back. Current values, default values, access levels and
 * encryption flags sit in separate concurrent dictionaries keyed by setting name. InitLibManager
 * must run first: it loads the settings, then subscribes to server changes using the owner hash
 * learned from that load. Each pushed change is merged by ApplySetting and announced through
 * ChangeReceived. Callers seed keys with PatchNumericValueFromRegistry and
 * PatchTextValueFromRegistry, which set Dirty, and SaveSettings sends every key back.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using IpPbx.Configuration.Model.Entities;
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.Proxies.ChangeManagement;
using TorveRia.WSCDS;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.IppbxServer
{
    public class ServiceSettings : IDataCache
    {
        private static STraceInfo ClassTrace = new STraceInfo(TraceModules.TRACE_CLIENT_SERVICESETTINGS, typeof(ServiceSettings));
        /// <summary>
        /// Set by InitLibManager. Every method that reaches the server needs it to have run first.
        /// </summary>
        private LibManager _libManager;
        private string _serviceName;
        /// <summary>
        /// Owner hash of the last setting loaded. It stays 0 until a load returns at least one
        /// setting.
        /// </summary>
        private int _ownerHash;

        /// <summary>
        /// Settings are read, written and deleted per host, under this machine's name.
        /// </summary>
        private readonly string _hostname = Environment.MachineName;

        private ConcurrentDictionary<string, string> _stringValues;
        private ConcurrentDictionary<string, string> _stringDefaultValues;
        private ConcurrentDictionary<string, int> _numericValues;
        private ConcurrentDictionary<string, int> _numericDefaultValues;
        /// <summary>
        /// Filled from default entries on load and by the Patch methods. SaveSettings sends
        /// Advanced for any key missing here.
        /// </summary>
        private ConcurrentDictionary<string, SettingAccessLevel> _accessLevels;
        /// <summary>
        /// True marks a key whose string is saved as EncryptedString; Verbose masks the current
        /// value of such keys.
        /// </summary>
        private ConcurrentDictionary<string, bool> _encryptionFlags;
        private ServiceSettingSubscription _serviceSettingSubscription;
        /// <summary>
        /// Kept so DeinitChangeManagement can detach the same delegate it attached.
        /// </summary>
        private OnServiceSettingChanged _serviceSettingChangedHandler;
        /// <summary>
        /// If the registry value has changed in a way that it needs to be written
        /// out to the server, this flag is set.
        /// </summary>
        public bool Dirty { get; private set; }
        
        public ServiceSettings()
        {
            _stringValues = new ConcurrentDictionary<string, string>();
            _stringDefaultValues = new ConcurrentDictionary<string, string>();
            _numericValues = new ConcurrentDictionary<string, int>();
            _numericDefaultValues = new ConcurrentDictionary<string, int>();
            _accessLevels = new ConcurrentDictionary<string, SettingAccessLevel>();
            _encryptionFlags = new ConcurrentDictionary<string, bool>();
        }

        /// <summary>
        /// The order matters: Load must set _ownerHash before InitChangeManagement can subscribe.
        /// </summary>
        public void InitLibManager(LibManager libManager, string serviceName)
        {
            _libManager = libManager;
            _serviceName = serviceName;
            Load();
            InitChangeManagement();
        }

        /**
         * This is not part of the constructor as in this phase the
         * server wont be answering yet and load will fail. Also, 
         * ownerhash is not known until after the first load.
         */
        internal void InitChangeManagement()
        {
            ClassTrace.TraceInfo("InitChangeManagement", "()");

            // No service settings? We cannot subscribe
            if (_ownerHash == 0)
            {
                // Zero means no load has yet returned a setting, so there is no entity to
                // subscribe to. SaveSettings tries again after writing.
                ClassTrace.Trace("ServiceSettings", "No service settings. Subscription skipped");
                return;
            }

            _serviceSettingChangedHandler = onServiceSettingChanged;
            _serviceSettingSubscription = new ServiceSettingSubscription();
            _serviceSettingSubscription.ServiceSettingChanged += _serviceSettingChangedHandler;
            _serviceSettingSubscription.EntityID = _ownerHash;
            _libManager.Subscribe(_serviceSettingSubscription);
            // DeinitChangeManagement undoes both steps, passing null to unregister.
            _libManager.RegisterServiceSettings(this);
        }

        public void DeinitChangeManagement()
        {
            IppbxServerFacade.ServerTrace.TraceInfo("DeinitChangeManagement", "()");

            // Nothing was set up if InitLibManager never ran.
            if (_libManager == null) return;

            // Unregister with libmanager
            _libManager.RegisterServiceSettings(null);
            // Null if the subscription was skipped for lack of an owner hash, or was already
            // removed; then only the registration is cleared.
            if (_serviceSettingSubscription != null)
            {
                _libManager.UnSubscribe(_serviceSettingSubscription);
                _serviceSettingSubscription.ServiceSettingChanged -= _serviceSettingChangedHandler;
                _serviceSettingSubscription = null;
                _serviceSettingChangedHandler = null;
            }
        }

        /// <summary>
        /// Merges the pushed setting into the existing dictionaries without clearing them, so other
        /// keys keep their values. ChangeReceived is raised only after the cache is updated and
        /// carries the setting's owner hash.
        /// </summary>
        private void onServiceSettingChanged(ServiceSettingSubscription sender, ServiceSettingEventArgs args)
        {
            var setting = args.ServiceSetting;
            if (setting == null)
            {
                ClassTrace.TraceError("onServiceSettingChanged", "setting is null");
                return;
            }
            ApplySetting(setting);

            // Trigger event to the subscriber
            if (ChangeReceived != null)
                ChangeReceived(this, new CallbackEventArgs(SubscriptionType.ServiceSettings, setting.GetOwnerHash()));
        }

        /// <summary>
        /// Full reload with retries; the existing subscription is left untouched.
        /// </summary>
        public void LoadAllAfterReconnect()
        {
            Load();
        }

        /// <summary>
        /// Numeric keys are listed first, then string keys, each with its default and access level.
        /// A key missing from those maps shows its type's default value.
        /// </summary>
        public string Verbose()
        {
            var sb = new StringBuilder();
            sb.AppendLine("Service " + _serviceName);
            foreach (var v in _numericValues)
            {
                int tmpdef;
                _numericDefaultValues.TryGetValue(v.Key, out tmpdef);
                SettingAccessLevel tmpnace;
                _accessLevels.TryGetValue(v.Key, out tmpnace);
                sb.AppendLine(string.Format("{0}:\t{1} Default: {2} AccessLevel: {3}", v.Key, v.Value, tmpdef, tmpnace));
            }
            foreach (var v in _stringValues)
            {
                string tmpdef;
                _stringDefaultValues.TryGetValue(v.Key, out tmpdef);
                SettingAccessLevel tmpnace;
                _accessLevels.TryGetValue(v.Key, out tmpnace);
                var tmpEnc = false;
                _encryptionFlags.TryGetValue(v.Key, out tmpEnc);
                var value = tmpEnc ? "*****" : v.Value;  // do not output passwords ...
                sb.AppendLine(string.Format("{0}:\t{1} Default: {2} AccessLevel: {3} Encrypted: {4}", v.Key, value, tmpdef, tmpnace, tmpEnc));
            }
            return sb.ToString();
        }

        internal void Load()
        {
            // Retries, at once and with no delay, only while Load(out) reports a timeout. Retry
            // can reach 11, so there are at most 12 attempts. Success or any other failure ends
            // the loop, and failures are only traced.
            int retry = 0;
            while (true)
            {
                bool doRetry;
                if (!Load(out doRetry))
                {
                    if (doRetry && retry <= 10)
                    {
                        retry++;
                        continue;
                    }
                    break;
                }
                break;
            }
        }

        /**
         * Loadfunktion, damit bei Bedarf der Versuch einfach wiederholt wird.
         */
        internal bool Load(out bool retry)
        {
            // Success returns true. Any other exception than STimeoutException returns false with
            // retry still false.
            retry = false;
            ClassTrace.Trace("Load", "(serviceName: " + _serviceName + ")");
            try
            {
                var ippbxserver = _libManager.GetIppbxServerFacade();
                // New dictionaries replace the old ones before the fetch, so if GetServiceSettings
                // throws, the cache is left empty.
                _stringValues = new ConcurrentDictionary<string, string>();
                _stringDefaultValues = new ConcurrentDictionary<string, string>();
                _numericValues = new ConcurrentDictionary<string, int>();
                _numericDefaultValues = new ConcurrentDictionary<string, int>();
                _accessLevels = new ConcurrentDictionary<string, SettingAccessLevel>();
                _encryptionFlags = new ConcurrentDictionary<string, bool>();

                var settings = ippbxserver.GetServiceSettings(_serviceName, _hostname);              
                if (!_stringValues.IsEmpty) _stringValues.Clear();
                if (!_stringDefaultValues.IsEmpty) _stringDefaultValues.Clear();
                if (!_numericValues.IsEmpty) _numericValues.Clear();
                if (!_numericDefaultValues.IsEmpty) _numericDefaultValues.Clear();
                // Each entry is routed by its Default flag. _ownerHash takes each entry's hash in
                // turn and keeps the last one.
                foreach (var serviceSetting in settings)
                {
                    _ownerHash = serviceSetting.GetOwnerHash();
                    ApplySetting(serviceSetting);
                }
                ClassTrace.Trace("Load", string.Format("(serviceName: {0}) Found {1} settings (incl. default values)", _serviceName, settings.Count));
                return true;
            }
            catch (STimeoutException soape)
            {
                ClassTrace.TraceWarning("Load", "{0}", soape.Message);
                retry = true;
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("Load", "Failed with " + ex.Message);
                ClassTrace.TraceException(ex, true);
            }
            return false;
        }

        private void ApplySetting(ServiceSetting serviceSetting)
        {
            // Only default entries set the encryption flag and access level; current entries
            // change just the value. A default entry of any other value type still records its
            // flag and level. A missing Dword value is stored as 0.
            if (serviceSetting.Default)
            {
                if (serviceSetting.ValueType == ServiceSettingValueType.Dword)
                {
                    _numericDefaultValues[serviceSetting.Key] = serviceSetting.ValueDword ?? 0;
                }
                if (serviceSetting.ValueType == ServiceSettingValueType.String)
                    _stringDefaultValues[serviceSetting.Key] = serviceSetting.ValueString;
                if (serviceSetting.ValueType == ServiceSettingValueType.EncryptedString)
                    _stringDefaultValues[serviceSetting.Key] = serviceSetting.ValueString;// encrypted
                _encryptionFlags[serviceSetting.Key] = serviceSetting.ValueType == ServiceSettingValueType.EncryptedString;
                _accessLevels[serviceSetting.Key] = serviceSetting.Level;
            }
            else
            {
                if (serviceSetting.ValueType == ServiceSettingValueType.Dword)
                    _numericValues[serviceSetting.Key] = serviceSetting.ValueDword ?? 0;
                // Encrypted strings share the plain string map; the flag recorded from the default
                // entry tells them apart.
                if (serviceSetting.ValueType == ServiceSettingValueType.String ||
                    serviceSetting.ValueType == ServiceSettingValueType.EncryptedString)
                    _stringValues[serviceSetting.Key] = serviceSetting.ValueString;
            }
        }

        public void SaveSettings()
        {
            ClassTrace.Trace("SaveSettings", "(serviceName: " + _serviceName + ")");
            try
            {
                var ippbxServer = _libManager.GetIppbxServerFacade();               
                var settings = new ServiceSettingList();
                // Four groups are sent for this service and host: current numbers, default
                // numbers, current strings and default strings. A key found in both a value map
                // and a default map is sent twice, once for each Default flag.
                settings.AddRange(from t in _numericValues select new ServiceSetting()
                {
                    Default = false,
                    HostName = _hostname,
                    Key = t.Key,
                    Service = _serviceName,
                    ValueType = ServiceSettingValueType.Dword,
                    ValueDword = t.Value
                });
                settings.AddRange(from t in _numericDefaultValues select new ServiceSetting()
                {
                    Default = true,
                    HostName = _hostname,
                    Key = t.Key,
                    Service = _serviceName,
                    ValueType = ServiceSettingValueType.Dword,
                    ValueDword = t.Value
                });
                settings.AddRange(from t in _stringValues select new ServiceSetting()
                {
                    Default = false,
                    HostName = _hostname,
                    Key = t.Key,
                    Service = _serviceName,
                    ValueType = ServiceSettingValueType.String,
                    ValueString = t.Value
                });
                settings.AddRange(from t in _stringDefaultValues select new ServiceSetting()
                {
                    Default = true,
                    HostName = _hostname,
                    Key = t.Key,
                    Service = _serviceName,
                    ValueType = ServiceSettingValueType.String,
                    ValueString = t.Value
                });
                // Keys with no stored level are sent as Advanced. Any entry whose key is flagged
                // encrypted is sent as EncryptedString.
                settings.ForEach(
                    s =>
                    {
                        SettingAccessLevel tempLevel;
                        s.Level = _accessLevels.TryGetValue(s.Key, out tempLevel) ? tempLevel : SettingAccessLevel.Advanced;
                        var tempEncrypted = false;
                        if (_encryptionFlags.TryGetValue(s.Key, out tempEncrypted) && tempEncrypted)
                        {
                            s.ValueType = ServiceSettingValueType.EncryptedString;
                        }
                    });
                ippbxServer.SetServiceSettings(settings);

                // Reached only after the server accepted the list. On an exception the flag stays
                // set and the error is only traced.
                Dirty = false;

                // With no subscription, for example when the first load found no settings, a
                // reload learns the owner hash of the settings just written so
                // InitChangeManagement can subscribe.
                if (_serviceSettingSubscription == null)
                {
                    Load();
                    InitChangeManagement();
                }
                ClassTrace.Trace("SaveSettings", string.Format("(serviceName: {0}) {1} settings written (incl. default values)", _serviceName, settings.Count));
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("SaveSettings", "Failed with " + ex.Message);
                ClassTrace.TraceException(ex, true);
            }

        }

        public bool IsEmpty
        {
            get
            {
                // && binds before ||, so the cache counts as empty when the string map is missing
                // or both current-value maps are empty. Defaults are not counted.
                return _stringValues == null || _stringValues.IsEmpty && _numericValues.IsEmpty;
            }
        }

        public bool ContainsKey(string key)
        {
            // Checks current values only, so a key known only as a default returns false; Contains
            // does the same.
            return _stringValues.ContainsKey(key) || _numericValues.ContainsKey(key);
        }

        public void DeleteAll()
        {
            // The keys are copied first because DeleteKey removes entries from these maps. Keys
            // held only as defaults are not visited.
            _numericValues.Keys.ToList().ForEach(DeleteKey);
            _stringValues.Keys.ToList().ForEach(DeleteKey);
        }

        public void DeleteKey(string key)
        {
            // The key is removed from every local map before the server call. A server failure is
            // traced, but the local removal stays and Dirty is not changed.
            try
            {
                int tmp;
                _numericDefaultValues.TryRemove(key, out tmp);
                _numericValues.TryRemove(key, out tmp);
                string tmps;
                _stringDefaultValues.TryRemove(key, out tmps);
                _stringValues.TryRemove(key, out tmps);
                SettingAccessLevel tmpnace;
                _accessLevels.TryRemove(key, out tmpnace);
                bool tmpEnc;
                _encryptionFlags.TryRemove(key, out tmpEnc);
                var ippbxServer = _libManager.GetIppbxServerFacade();
                ippbxServer.DeleteServiceSetting(_serviceName, _hostname, key);
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("DeleteKey", key + " failed with: " + ex.Message);
            }
        }

        public bool Contains(string key)
        {
            return _numericValues.ContainsKey(key) || _stringValues.ContainsKey(key);
        }

        /// <summary>
        /// Brings the level and default in line with the caller's values and sets Dirty on any
        /// change. An existing current value wins over the one passed in. Example: for a new key
        /// with value 5 and default 3, the maps get 5 and 3, Dirty becomes true and 5 is returned.
        /// A second call passing 9 returns 5 and sets Dirty only if the level or default differ.
        /// </summary>
        public int PatchNumericValueFromRegistry(string key, int value, int defaultValue, SettingAccessLevel level)
        {
            SettingAccessLevel tempLevel;
            if (_accessLevels.TryGetValue(key, out tempLevel))
            {
                if (tempLevel != level)
                {
                    _accessLevels[key] = level;
                    Dirty = true;
                }
            }
            else
            {
                _accessLevels[key] = level;
                Dirty = true;
            }
            //Default Value für die Dauer der Session aktualisieren
            int tmp;
            if (_numericDefaultValues.TryGetValue(key, out tmp))
            {
                if (tmp != defaultValue)
                {
                    _numericDefaultValues[key] = defaultValue;
                    Dirty = true;
                }
            }
            else
            {
                _numericDefaultValues[key] = defaultValue;
                Dirty = true;
            }

            if (_numericValues.TryGetValue(key, out tmp))
            {
                return tmp;
            }
            _numericValues[key] = value;
            Dirty = true;
            return value;
        }

        public string PatchTextValueFromRegistry(string key, string value, string defaultValue, SettingAccessLevel level)
        {
            return PatchTextValueFromRegistry(key, value, defaultValue, level, false);
        }

        /// <summary>
        /// Follows the numeric version, but compares defaults ordinally. The encryption flag is
        /// written only when the value is newly stored, so an existing key keeps its earlier flag.
        /// </summary>
        public string PatchTextValueFromRegistry(string key, string value, string defaultValue, SettingAccessLevel level, bool encrypted)
        {
            SettingAccessLevel tempLevel;
            if (_accessLevels.TryGetValue(key, out tempLevel))
            {
                if (tempLevel != level)
                {
                    _accessLevels[key] = level;
                    Dirty = true;
                }
            }
            else
            {
                _accessLevels[key] = level;
                Dirty = true;
            }
            //Default Value für die Dauer der Session aktualisieren
            string tmp;
            if (_stringDefaultValues.TryGetValue(key, out tmp))
            {
                if (string.CompareOrdinal(tmp, defaultValue) != 0)
                {
                    _stringDefaultValues[key] = defaultValue;
                    Dirty = true;
                }
            }
            else
            {
                _stringDefaultValues[key] = defaultValue;
                Dirty = true;
            }

            if (_stringValues.TryGetValue(key, out tmp))
            {
                return tmp;
            }
            _stringValues[key] = value;
            _encryptionFlags[key] = encrypted;
            Dirty = true;
            return value;
        }

        /// <summary>
        /// Raised by onServiceSettingChanged after a pushed setting has been applied.
        /// </summary>
        public event ChangeReceivedEventHandler ChangeReceived;
    }
}
