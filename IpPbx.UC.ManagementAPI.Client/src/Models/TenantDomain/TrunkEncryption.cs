/*
 * A static preshared key string and a media encryption type that defaults to Preferred.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class TrunkEncryption
    {
        public string PresharedKeyStatic { get; set; }

        public MediaEncryptionType MediaEncryptionType { get; set; } = MediaEncryptionType.Preferred;
    }
}
