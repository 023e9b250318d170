/*
 * Reads, creates, updates and deletes tenant trunks, checks trunk names and addresses, and lists
 * trunk groups. Each method builds a new TenantTrunks or NameValidation request over BaseService's
 * clientFactory and returns the response's Value. Trunk groups are handed to a TrunkGroupsService
 * made on the same factory, so both go out through the same client factory.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Utils;

namespace IpPbx.UC.ManagementAPI.Services.Implementation;

public class TrunksService : BaseService, ITrunksService
{
    public TrunksService(IClientFactory clientFactory) : base(clientFactory)
    {
    }

    public Task<IEnumerable<TrunkGroupInfo>> GetAllTrunkGroups()
    {
        // A new TrunkGroupsService is made on each call; no instance is cached.
        return new TrunkGroupsService(clientFactory).GetAllTrunkGroups();
    }

    public async Task<IEnumerable<ShortTrunkInfo>> GetAllTrunks()
    {
        // Only one page is fetched, sized by Constants.DefaultPageSize. Trunks beyond that page
        // are not returned, and only Results is kept.
        var parameters = new TenantTrunks.TenantTrunksGetParameters { Page = Constants.DefaultPageNumber, PageSize = Constants.DefaultPageSize };
        return (await new TenantTrunks(clientFactory).TenantTrunks_GetAsync(parameters)).Value.Results;
    }

    public async Task<Trunk> GetTrunk(int id)
    {
        return (await new TenantTrunks(clientFactory).TenantTrunks_GetByIdAsync(new TenantTrunks.TenantTrunksGetByIdParameters { TrunkId = id })).Value;
    }

    public async Task<Trunk> GetTrunkDefault(int trunkGroupId)
    {
        // Asks for the default trunk of the given trunk group; no trunk id is involved.
        return (await new TenantTrunks(clientFactory).TenantTrunksDefault_GetAsync(new TenantTrunks.TenantTrunksDefaultGetParameters { TrunkGroupId = trunkGroupId })).Value;
    }

    public async Task<object> DeleteTrunk(int id)
    {
        // Delete and update both return the untyped Value, whatever the server sent back.
        return (await new TenantTrunks(clientFactory).TenantTrunks_DeleteAsync(new TenantTrunks.TenantTrunksDeleteParameters { TrunkId = id })).Value;
    }

    public async Task<Trunk> CreateTrunk(TrunkWrite trunk)
    {
        // Takes the write model and returns the trunk as the server gives it back.
        return (await new TenantTrunks(clientFactory).TenantTrunks_PostAsync(new TenantTrunks.TenantTrunksPostParameters { Trunk = trunk })).Value;
    }

    public async Task<object> UpdateTrunk(TrunkWrite trunk, int trunkId)
    {
        return (await new TenantTrunks(clientFactory).TenantTrunks_PutAsync(new TenantTrunks.TenantTrunksPutParameters { TrunkId = trunkId, Trunk = trunk })).Value;
    }

    public async Task<bool> IsTrunkNameUnique(string name, int? id)
    {
        // This is the same validation request as for phonebook names, here with EntityType
        // "Trunk"; the id is passed through as given.
        var parameters = new NameValidation.NameValidationGetParameters { Name = name, EntityType = "Trunk", Id = id };
        return (await new NameValidation(clientFactory).NameValidation_GetAsync(parameters)).Value;
    }

    public async Task<AddressValidationResult> TenantTrunkAddressValidation(string address)
    {
        var parameters = new TenantTrunks.TenantTrunkAddressValidationGetParameters { Address = address };
        // The address is sent as given, and the validation result is returned as it comes.
        return (await new TenantTrunks(clientFactory).TenantTrunkAddressValidation_GetAsync(parameters)).Value;
    }
}
