/*
 * Fetches and restarts Microsoft Teams provisioning tasks by their integer id through the REST
 * client. Both methods create a new MsTeamsProvisioningTask request per call from the client
 * factory, and only the fetch returns data.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Services.Implementation;
public class MsTeamsProvisioningTaskService : BaseService, IMsTeamsProvisioningTaskService
{
    public MsTeamsProvisioningTaskService(IClientFactory clientFactory) : base(clientFactory)
    { }

    public async Task<ProvisioningTask> GetTaskAsync(int id)
    {
        var response = await new MsTeamsProvisioningTask(clientFactory)
            .MsTeamsProvisioningTask_GetAsync(new MsTeamsProvisioningTask.MsTeamsProvisioningTaskGetParameters
            {
                Id = id
            });

        return response.Value;
    }

    public async Task RestartProvisioningTaskAsync(int id)
    {
        // A restart is done by sending a DELETE for the task id, and the response is awaited but
        // not returned.
        await new MsTeamsProvisioningTask(clientFactory)
            .MsTeamsProvisioningTask_DeleteAsync(new MsTeamsProvisioningTask.MsTeamsProvisioningTaskDeleteParameters
            {
                Id = id
            });
    }
}
