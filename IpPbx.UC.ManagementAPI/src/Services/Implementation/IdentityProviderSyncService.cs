/*
 * Manages the federated identities of tenant users: it deletes or resyncs one user's federated
 * identity by user id, lists all of them, and starts an import. Each method builds a new
 * IdentityProviderSync request over BaseService's clientFactory and awaits it. Only the list call
 * returns data.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Services.Implementation;

public class IdentityProviderSyncService : BaseService, IIdentityProviderSyncService
{
    public IdentityProviderSyncService(IClientFactory clientFactory) : base(clientFactory)
    {
    }

    public async Task DeleteFederatedIdentityAsync(int userId)
    {
        await new IdentityProviderSync(clientFactory).FederatedIdentity_DeleteByUserIdAsync(new IdentityProviderSync.FederatedIdentityParameters { UserId = userId });
    }

    public async Task SyncFederatedIdentityByUserIdAsync(int userId)
    {
        await new IdentityProviderSync(clientFactory).FederatedIdentity_SyncByUserIdAsync(new IdentityProviderSync.FederatedIdentityParameters { UserId = userId });
    }

    public async Task<FederatedIdentityUserList> GetFederatedIdentityListAsync()
    {
        return (await new IdentityProviderSync(clientFactory).FederatedIdentity_GetAllIdentitiesAsync()).Value;
    }

    public async Task StartImport()
    {
        await new IdentityProviderSync(clientFactory).FederatedIdentity_StartImportAsync();
    }
}
