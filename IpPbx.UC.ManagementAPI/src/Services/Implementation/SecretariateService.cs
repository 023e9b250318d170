/*
 * Wraps the user-level secretariate relation calls: listing a user's relations of one type,
 * reading a single relation by partner alone or by partner and type, and creating, editing or
 * deleting one. Each method builds a fresh request object from the client factory, fills a
 * matching parameters object and returns the response value untouched. No validation or caching
 * happens here.
 */
using IpPbx.UC.ManagementAPI.Client.Models.DataProviders.UserDataProviders.Secretariate;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.users;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Services;

namespace IpPbx.UC.ManagementAPI.Services.Implementation;

public class SecretariateService(IClientFactory clientFactory) : BaseService(clientFactory), ISecretariateService
{
    public async Task<IEnumerable<SecretariateRelation>> GetRelations(int userId, string relationType)
    {
        var response = await new Secretariate(clientFactory).Secretariate_GetAsync(new Secretariate.SecretariateGetParameters()
        {
            UserId = userId,
            RelationType = relationType
        });

        return response.Value;
    }

    /// <summary>
    /// Goes through the separate SecretariateInfo request instead of Secretariate. Unlike
    /// GetRelation, it also sends the relation type along with the partner id.
    /// </summary>
    public async Task<SecretariateRelation> GetRelationInfo(int userId, int partnerUserId, string relationType)
    {
        var response = await new SecretariateInfo(clientFactory).SecretariateInfo_GetAsync(new SecretariateInfo.SecretariateInfoGetParameters()
        {
            UserId = userId,
            PartnerUserId = partnerUserId,
            RelationType = relationType,
        });

        return response.Value;
    }

    public async Task<SecretariateOperationResult> CreateRelation(int userId, SecretariateRelation secretariateRelation)
    {
        var response = await new Secretariate(clientFactory).Secretariate_PostAsync(new Secretariate.SecretariatePostParameters()
        {
            UserId = userId,
            SecretariateRelation = secretariateRelation
        });

        return response.Value;
    }

    /// <summary>
    /// The response is awaited, so the delete has finished and any exception from the call has
    /// propagated before the returned task completes. Its value is discarded, so callers learn
    /// nothing beyond completion.
    /// </summary>
    public async Task DeleteRelation(int userId, int partnerUserId)
    {
        _ = await new Secretariate(clientFactory).Secretariate_DeleteAsync(new Secretariate.SecretariateDeleteParameters()
        {
            UserId = userId,
            PartnerUserId = partnerUserId
        });
    }

    public async Task<SecretariateRelation> GetRelation(int userId, int partnerUserId)
    {
        var response = await new Secretariate(clientFactory).Secretariate_GetByPartnerIdAsync(new Secretariate.SecretariateGetByPartnerIdParameters()
        {
            UserId = userId,
            PartnerUserId = partnerUserId,
        });

        return response.Value;
    }

    /// <summary>
    /// Mirrors CreateRelation with the same user id and relation body, but issues a Put instead of
    /// a Post.
    /// </summary>
    public async Task<SecretariateOperationResult> EditRelation(int userId, SecretariateRelation secretariateRelation)
    {
        var response = await new Secretariate(clientFactory).Secretariate_PutAsync(new Secretariate.SecretariatePutParameters()
        {
            UserId = userId,
            SecretariateRelation = secretariateRelation
        });

        return response.Value;
    }
}
