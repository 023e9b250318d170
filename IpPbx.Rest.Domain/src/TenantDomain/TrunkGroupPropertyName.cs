/*
 * Trunk group property names; EnableCallRecording is the only member and equals 0.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public enum TrunkGroupPropertyName
    {
        EnableCallRecording
    };
}
