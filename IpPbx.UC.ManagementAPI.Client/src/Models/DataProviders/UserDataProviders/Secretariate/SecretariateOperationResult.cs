/*
 * Carries warning messages from a secretariate operation; the array may be null.
 */
#nullable enable

namespace IpPbx.UC.ManagementAPI.Client.Models.DataProviders.UserDataProviders.Secretariate
{
    public class SecretariateOperationResult
    {
        public string[]? WarningMessages { get; set; }
    }
}
