/*
 * Wraps a single media encryption mode enum in its own object.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class MediaEncryptionSettings
    {
        public MediaEncryptionType MediaEncryptionType { get; set; }
    }
}
