/*
 * Declares operations on SecretariateRelation records between a user and a partner user. Listing
 * and the info lookup also filter by a relationType string. Creation and editing return a
 * SecretariateOperationResult, and deletion names the relation only by the two user ids.
 */
using IpPbx.UC.ManagementAPI.Client.Models.DataProviders.UserDataProviders.Secretariate;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface ISecretariateService
    {
        Task<IEnumerable<SecretariateRelation>> GetRelations(int userId, string relationType);

        Task DeleteRelation(int userId, int partnerUserId);

        Task<SecretariateRelation> GetRelationInfo(int userId, int partnerUserId, string relationType);

        Task<SecretariateRelation> GetRelation(int userId, int partnerUserId);

        Task<SecretariateOperationResult> CreateRelation(int userId, SecretariateRelation secretariateRelation);

        Task<SecretariateOperationResult> EditRelation(int userId, SecretariateRelation secretariateRelation);
    }
}
