/*
 * Implements IPrincipalNumbersService for groups. The generic principalId becomes the GroupId of
 * each request. Number mappings go through GroupNumber requests, and alternative numbers, which
 * are plain internal number strings, go through GroupAlternativeNumber requests. Each call builds
 * a fresh request from the inherited clientFactory and returns the response Value where there is
 * one.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Services.Implementation;

public class GroupNumbersService : BaseService, IPrincipalNumbersService
{
    public GroupNumbersService(IClientFactory clientFactory) : base(clientFactory)
    {
    }

    /// <summary>
    /// The principal id is treated as a group id. The result is returned as an IEnumerable without
    /// being copied.
    /// </summary>
    public async Task<IEnumerable<NumberMapping>> GetNumbersAsync(int principalId)
    {
        var request = new GroupNumber(clientFactory);
        var requestParameters = new GroupNumber.GroupNumberGetParameters()
        {
            GroupId = principalId,
        };
        var result = await request.GroupNumber_GetAsync(requestParameters);
        return result.Value;
    }

    /// <summary>
    /// Returns the integer Value of the POST response for the new mapping.
    /// </summary>
    public async Task<int> CreateNumberAsync(int principalId, NumberMapping numberMapping)
    {
        var request = new GroupNumber(clientFactory);
        var requestParameters = new GroupNumber.GroupNumberPostParameters()
        {
            GroupId = principalId,
            NumberMapping = numberMapping,
        };
        var result = await request.GroupNumber_PostAsync(requestParameters);
        return result.Value;
    }

    /// <summary>
    /// The target number is taken from numberMapping.InternalNumberId, so the mapping must already
    /// carry the id of the entry it replaces. The parameter type and method used here are the
    /// UserNumber ones exposed by the GroupNumber request.
    /// </summary>
    public async Task UpdateNumberAsync(int principalId, NumberMapping numberMapping)
    {
        var request = new GroupNumber(clientFactory);
        var requestParameters = new GroupNumber.UserNumberPutByInternalNumberIdParameters()
        {
            GroupId = principalId,
            InternalNumberId = numberMapping.InternalNumberId,
            NumberMapping = numberMapping,
        };
        await request.UserNumber_Put_ByInternalNumberIdAsync(requestParameters);
    }

    /// <summary>
    /// The number is removed by its internal id, unlike alternative numbers, which are removed by
    /// their number string.
    /// </summary>
    public async Task DeleteNumberAsync(int principalId, int internalNumberId)
    {
        var request = new GroupNumber(clientFactory);
        var requestParameters = new GroupNumber.GroupNumberDeleteParameters()
        {
            GroupId = principalId,
            InternalNumberId = internalNumberId,
        };
        await request.GroupNumber_DeleteAsync(requestParameters);
    }

    /// <summary>
    /// Alternative numbers are read through their own request type, apart from the number mappings.
    /// </summary>
    public async Task<IEnumerable<AlternativeNumber>> GetAlternativeNumbersAsync(int principalId)
    {
        var request = new GroupAlternativeNumber(clientFactory);
        var requestParameters = new GroupAlternativeNumber.GroupAlternativeNumberGetParameters
        {
            GroupId = principalId,
        };
        var result = await request.GroupAlternativeNumber_GetAsync(requestParameters);
        return result.Value;
    }

    /// <summary>
    /// Only the internal number string is sent; no id is returned to the caller.
    /// </summary>
    public async Task AddAlternativeNumberAsync(int principalId, string internalNumber)
    {
        var request = new GroupAlternativeNumber(clientFactory);
        var requestParameters = new GroupAlternativeNumber.GroupAlternativeNumberPostParameters
        {
            GroupId = principalId,
            InternalNumber = internalNumber,
        };
        await request.GroupAlternativeNumber_PostAsync(requestParameters);
    }

    /// <summary>
    /// The number to remove is found by matching its string, so it must equal the value that was
    /// added.
    /// </summary>
    public async Task DeleteAlernativeNumberAsync(int principalId, string internalNumber)
    {
        var request = new GroupAlternativeNumber(clientFactory);
        var requestParameters = new GroupAlternativeNumber.GroupAlternativeNumberDeleteParameters
        {
            GroupId = principalId,
            InternalNumber = internalNumber
        };
        await request.GroupAlternativeNumber_DeleteAsync(requestParameters);
    }
}
