/*
 * Declares a model type that has no properties or behavior.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class CallingRightsUsageModel
    {
    }
}
