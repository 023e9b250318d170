/*
 * Keeps each SIP setting of a bundle as its own named, typed parameter row in the bundle's
 * parameter collection. Every property reads through FindParameter and writes through
 * GetOrAddParameter, which creates the row the first time a setting is written. A missing row and
 * an empty value slot both read as null. For value types, Required turns that null into an
 * SArgumentException, so callers check the matching is...Null property before reading. A setting
 * becomes null again only when SetNull removes its row.
 */
using System;

namespace TorveRia.Proxies.PortBundle
{
    // The SIP settings of a trunk group. They are kept as parameters of the bundle (one
    // PortBundleParameterEntry per setting, by name), as PortManager.PortEntry reads them.
    public partial class PortBundleEntry
    {
        /// <summary>
        /// Scans the collection in order and returns the first row whose name matches, ignoring
        /// case. If two rows differ only in case, such as "DTMFMode" and "dtmfmode", only the
        /// earlier one is ever read, updated or removed. When there is no collection, the result is
        /// null, so reads return null instead of throwing.
        /// </summary>
        private PortBundleParameterEntry FindParameter(string name)
        {
            PortBundleParameterEntryCollection parameters = PortBundleParameterEntryCollection;
            if (parameters == null)
                return null;
            for (int i = 0; i < parameters.Count; i++)
            {
                if (string.Equals(parameters[i].Name, name, StringComparison.OrdinalIgnoreCase))
                    return parameters[i];
            }
            return null;
        }

        private PortBundleParameterEntry GetOrAddParameter(string name, PortParameterType type)
        {
            // An existing row is reused as found, and its ValueType is not changed here. Only the
            // setter's value slot is written.
            PortBundleParameterEntry parameter = FindParameter(name);
            if (parameter == null)
            {
                parameter = new PortBundleParameterEntry { Name = name, ValueType = type };
                // The new row gets the bundle's ID only when the bundle already has one. Otherwise
                // PortBundleID stays unset on the row.
                if (!IsPortBundleIDNull)
                    parameter.PortBundleID = PortBundleID;
                // The collection must exist before a setting is first written, because it is used
                // here without the null check that FindParameter makes.
                PortBundleParameterEntryCollection.Add(parameter);
            }
            return parameter;
        }

        private string GetString(string name)
        {
            PortBundleParameterEntry p = FindParameter(name);
            // Each getter checks only the null flag of its own slot. A row written through
            // SetString still reads as null through GetInt.
            return p == null || p.IsValueStringNull ? null : p.ValueString;
        }

        private int? GetInt(string name)
        {
            PortBundleParameterEntry p = FindParameter(name);
            return p == null || p.IsValueIntNull ? (int?)null : p.ValueInt;
        }

        private bool? GetBool(string name)
        {
            PortBundleParameterEntry p = FindParameter(name);
            return p == null || p.IsValueBitNull ? (bool?)null : p.ValueBit;
        }

        /// <summary>
        /// Each setter writes a single value slot and leaves the row's other slots untouched.
        /// </summary>
        private void SetString(string name, string value) { GetOrAddParameter(name, PortParameterType.T_STR).ValueString = value; }
        private void SetInt(string name, int value) { GetOrAddParameter(name, PortParameterType.T_INT).ValueInt = value; }
        private void SetBool(string name, bool value) { GetOrAddParameter(name, PortParameterType.T_BOOL).ValueBit = value; }

        /// <summary>Removes the setting, so it reads as null.</summary>
        private void SetNull(string name)
        {
            // Removes at most one row, the first match by name, after which is...Null reports
            // true.
            PortBundleParameterEntry p = FindParameter(name);
            if (p != null)
                PortBundleParameterEntryCollection.Remove(p);
        }

        /// <summary>
        /// Unwraps a read value or throws with the setting's name. For example, a missing
        /// SIPProxyPort throws "SIPProxyPort is null", while a stored 5060 returns 5060.
        /// </summary>
        private static T Required<T>(T? value, string name) where T : struct
        {
            if (!value.HasValue)
                throw new TorroTia.Exceptions.SArgumentException(name + " is null");
            return value.Value;
        }

        public bool isDTMFModeNull => GetInt("DTMFMode") == null;
        /// <summary>
        /// Enum settings are stored as ints and cast back without checking, so a stored number that
        /// is not a defined member is still returned.
        /// </summary>
        public SIPDTMFMode DTMFMode { get => (SIPDTMFMode)Required(GetInt("DTMFMode"), "DTMFMode"); set => SetInt("DTMFMode", (int)value); }

        public bool isSIPNumberFormatNull => GetInt("SIPNumberFormat") == null;
        public SIPNumberFormat SIPNumberFormat { get => (SIPNumberFormat)Required(GetInt("SIPNumberFormat"), "SIPNumberFormat"); set => SetInt("SIPNumberFormat", (int)value); }

        public bool isProviderEncryptionModeNull => GetInt("ProviderEncryptionMode") == null;
        public ProviderEncryptionMode ProviderEncryptionMode { get => (ProviderEncryptionMode)Required(GetInt("ProviderEncryptionMode"), "ProviderEncryptionMode"); set => SetInt("ProviderEncryptionMode", (int)value); }

        public bool isSipTransportTypeNull => GetInt("SipTransportType") == null;
        public SipTransportType SipTransportType { get => (SipTransportType)Required(GetInt("SipTransportType"), "SipTransportType"); set => SetInt("SipTransportType", (int)value); }

        public bool isSIPProxyNameNull => GetString("SIPProxyName") == null;
        /// <summary>
        /// String settings never throw on read; a missing row simply returns null.
        /// </summary>
        public string SIPProxyName { get => GetString("SIPProxyName"); set => SetString("SIPProxyName", value); }

        public bool isSIPProxyPortNull => GetInt("SIPProxyPort") == null;
        public int SIPProxyPort { get => Required(GetInt("SIPProxyPort"), "SIPProxyPort"); set => SetInt("SIPProxyPort", value); }

        public bool isSIPOutboundProxyNameNull => GetString("SIPOutboundProxyName") == null;
        public string SIPOutboundProxyName { get => GetString("SIPOutboundProxyName"); set => SetString("SIPOutboundProxyName", value); }

        public bool isSIPOutboundProxyPortNull => GetInt("SIPOutboundProxyPort") == null;
        public int SIPOutboundProxyPort { get => Required(GetInt("SIPOutboundProxyPort"), "SIPOutboundProxyPort"); set => SetInt("SIPOutboundProxyPort", value); }

        public bool isSIPRealmNull => GetString("SIPRealm") == null;
        public string SIPRealm { get => GetString("SIPRealm"); set => SetString("SIPRealm", value); }

        public bool isSIPRegistrarEnableNull => GetBool("SIPRegistrarEnable") == null;
        public bool SIPRegistrarEnable { get => Required(GetBool("SIPRegistrarEnable"), "SIPRegistrarEnable"); set => SetBool("SIPRegistrarEnable", value); }

        public bool isSIPRegistrarNameNull => GetString("SIPRegistrarName") == null;
        public string SIPRegistrarName { get => GetString("SIPRegistrarName"); set => SetString("SIPRegistrarName", value); }
        /// <summary>
        /// These setters are the only way to clear a setting: they remove its row rather than store
        /// a null value. Settings without such a method cannot be cleared through this class.
        /// </summary>
        public void setSIPRegistrarNameNull() { SetNull("SIPRegistrarName"); }

        public bool isSIPRegistrarPortNull => GetInt("SIPRegistrarPort") == null;
        public int SIPRegistrarPort { get => Required(GetInt("SIPRegistrarPort"), "SIPRegistrarPort"); set => SetInt("SIPRegistrarPort", value); }
        public void setSIPRegistrarPortNull() { SetNull("SIPRegistrarPort"); }

        public bool isSIPRegistrarIntervalNull => GetInt("SIPRegistrarInterval") == null;
        public int SIPRegistrarInterval { get => Required(GetInt("SIPRegistrarInterval"), "SIPRegistrarInterval"); set => SetInt("SIPRegistrarInterval", value); }
        public void setSIPRegistrarIntervalNull() { SetNull("SIPRegistrarInterval"); }

        public bool isSIPSTUNEnableNull => GetBool("SIPSTUNEnable") == null;
        public bool SIPSTUNEnable { get => Required(GetBool("SIPSTUNEnable"), "SIPSTUNEnable"); set => SetBool("SIPSTUNEnable", value); }
        public void setSIPSTUNEnableNull() { SetNull("SIPSTUNEnable"); }

        public bool isSIPSTUNServerNameNull => GetString("SIPSTUNServerName") == null;
        public string SIPSTUNServerName { get => GetString("SIPSTUNServerName"); set => SetString("SIPSTUNServerName", value); }
        public void setSIPSTUNServerNameNull() { SetNull("SIPSTUNServerName"); }

        public bool isSIPSTUNServerPortNull => GetInt("SIPSTUNServerPort") == null;
        public int SIPSTUNServerPort { get => Required(GetInt("SIPSTUNServerPort"), "SIPSTUNServerPort"); set => SetInt("SIPSTUNServerPort", value); }

        /// <summary>The outbound number replacements of the bundle.</summary>
        public PortBundleLineOutNumReplEntryCollection GetLineOutNumRepls()
        {
            // Returns the bundle's live collection, so changes made through it act on the bundle
            // itself.
            return PortBundleLineOutNumReplEntryCollection;
        }

        /// <summary>Takes the provider of the profile for this bundle.</summary>
        public void setProviderProfile(ProviderProfileEntry profile)
        {
            // Copies two fields from the profile: ProviderName is stored as ProviderSettingsName.
            // A null profile throws a NullReferenceException here.
            ProviderID = profile.ProviderID;
            ProviderSettingsName = profile.ProviderName;
        }
    }
}
