/*
 * Serializable holder of one integer option for Outlook security warnings, defaulting to 0.
 */
namespace IpPbx.Client.Plugin.Outlook.RegistrySettings
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    [Serializable]
    public class OutlookSecurityManagerOptions
    {
        public int DisableOutlookSecurityWarnings { get; set; }
    }
}
