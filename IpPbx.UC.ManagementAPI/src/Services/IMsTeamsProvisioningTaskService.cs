using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services
{
    /// <summary>
    /// Provides services within a Teams context, related to provisioning tasks.
    /// </summary>
    public interface IMsTeamsProvisioningTaskService
    {
        /// <summary>
        /// Gets a provisioning task
        /// </summary>
        /// <param name="id">The ID of the provisioning task</param>
        Task<ProvisioningTask> GetTaskAsync(int id);

        /// <summary>
        /// Restarts the provisioning task
        /// </summary>
        /// <param name="id">The ID of the provisioning task to restart</param>
        Task RestartProvisioningTaskAsync(int id);
    }
}
